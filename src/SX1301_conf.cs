/*
 * Mirrors the radio-chip section of the configuration JSON with one property per key. The eight
 * multi-SF channels and sixteen TX lookup-table entries are numbered individual properties, so the
 * JSON keeps fixed key names. The two JsonIgnore lists at the end let code treat those entries as
 * collections without changing the serialized form. This class does not copy between the numbered
 * properties and the lists.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PicoGW_UI
{
    [Serializable]
    public class SX1301_conf
    {
        [JsonProperty(PropertyName = "lorawan_public")]
        public bool LoraWan_Public { get; set; }

        [JsonProperty(PropertyName = "clksrc")]
        public Int32 Clksrc { get; set; }

        [JsonProperty(PropertyName = "antenna_gain")]
        public Int32 AntennaGain { get; set; }

        /// <summary>
        /// The two radios use separate types, Radio_0 and Radio_1, rather than one shared type.
        /// </summary>
        [JsonProperty(PropertyName = "radio_0")]
        public Radio_0 Radio_0 { get; set; }

        [JsonProperty(PropertyName = "radio_1")]
        public Radio_1 Radio_1 { get; set; }

        /// <summary>
        /// Eight multi-SF channels, chan_multiSF_0 through chan_multiSF_7, share the Chan_multiSF
        /// type. Each is its own slot and stays null when its key is absent from the JSON.
        /// </summary>
        [JsonProperty(PropertyName = "chan_multiSF_0")]
        public Chan_multiSF Chan_MultiSF_0 { get; set; }

        [JsonProperty(PropertyName = "chan_multiSF_1")]
        public Chan_multiSF Chan_MultiSF_1 { get; set; }

        [JsonProperty(PropertyName = "chan_multiSF_2")]
        public Chan_multiSF Chan_MultiSF_2 { get; set; }

        [JsonProperty(PropertyName = "chan_multiSF_3")]
        public Chan_multiSF Chan_MultiSF_3 { get; set; }

        [JsonProperty(PropertyName = "chan_multiSF_4")]
        public Chan_multiSF Chan_MultiSF_4 { get; set; }

        [JsonProperty(PropertyName = "chan_multiSF_5")]
        public Chan_multiSF Chan_MultiSF_5 { get; set; }

        [JsonProperty(PropertyName = "chan_multiSF_6")]
        public Chan_multiSF Chan_MultiSF_6 { get; set; }

        [JsonProperty(PropertyName = "chan_multiSF_7")]
        public Chan_multiSF Chan_MultiSF_7 { get; set; }

        [JsonProperty(PropertyName = "chan_Lora_std")]
        public Chan_lora_std Chan_Lora_Std { get; set; }

        [JsonProperty(PropertyName = "chan_FSK")]
        public Chan_FSK Chan_FSK { get; set; }

        /// <summary>
        /// Sixteen TX lookup-table slots run from tx_lut_0 to tx_lut_15. An entry with a higher
        /// index has no matching property, so Json.NET drops it on read by default.
        /// </summary>
        [JsonProperty(PropertyName = "tx_lut_0")]
        public Tx_Lut Tx_Lut_0 { get; set; }

        [JsonProperty(PropertyName = "tx_lut_1")]
        public Tx_Lut Tx_Lut_1 { get; set; }

        [JsonProperty(PropertyName = "tx_lut_2")]
        public Tx_Lut Tx_Lut_2 { get; set; }

        [JsonProperty(PropertyName = "tx_lut_3")]
        public Tx_Lut Tx_Lut_3 { get; set; }

        [JsonProperty(PropertyName = "tx_lut_4")]
        public Tx_Lut Tx_Lut_4 { get; set; }

        [JsonProperty(PropertyName = "tx_lut_5")]
        public Tx_Lut Tx_Lut_5 { get; set; }

        [JsonProperty(PropertyName = "tx_lut_6")]
        public Tx_Lut Tx_Lut_6 { get; set; }

        [JsonProperty(PropertyName = "tx_lut_7")]
        public Tx_Lut Tx_Lut_7 { get; set; }

        [JsonProperty(PropertyName = "tx_lut_8")]
        public Tx_Lut Tx_Lut_8 { get; set; }

        [JsonProperty(PropertyName = "tx_lut_9")]
        public Tx_Lut Tx_Lut_9 { get; set; }

        [JsonProperty(PropertyName = "tx_lut_10")]
        public Tx_Lut Tx_Lut_10 { get; set; }

        [JsonProperty(PropertyName = "tx_lut_11")]
        public Tx_Lut Tx_Lut_11 { get; set; }

        [JsonProperty(PropertyName = "tx_lut_12")]
        public Tx_Lut Tx_Lut_12 { get; set; }

        [JsonProperty(PropertyName = "tx_lut_13")]
        public Tx_Lut Tx_Lut_13 { get; set; }

        [JsonProperty(PropertyName = "tx_lut_14")]
        public Tx_Lut Tx_Lut_14 { get; set; }

        [JsonProperty(PropertyName = "tx_lut_15")]
        public Tx_Lut Tx_Lut_15 { get; set; }

        /// <summary>
        /// These are public fields, not properties, and JSON ignores them. They start out null, and
        /// this class never fills them.
        /// </summary>
        [JsonIgnore]
        public List<Chan_multiSF> ChanListMultiSF;

        [JsonIgnore]
        public List<Tx_Lut> TxlutList;
    }
}
