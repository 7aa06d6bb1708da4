using System;
using Newtonsoft.Json;

namespace PicoGW_UI
{
    [Serializable]
    public class Radio_0
    {
        /// <summary>
        /// Name is kept only in memory for the UI and is never read from or written to the JSON.
        /// </summary>
        [JsonIgnore]
        public string Name;

        // Enable of channel "multi SF" (eight comm. channels)
        [JsonProperty("enable")]
        public Boolean Enabled { get; set; }

        // Type of radio used for communication
        [JsonProperty("type")]
        public String Type { get; set; }

        // Frequency of channel in Hz
        [JsonProperty("freq")]
        public double Frequence { get; set; }

        // Rx "RSSI_max" offset to be applied
        [JsonProperty("rssi_offset")]
        public decimal RssiOffset { get; set; }

        // Enable downlink on radio
        [JsonProperty("tx_enable")]
        public Boolean TxEnable { get; set; }

        // Lower TX frequency supported
        [JsonProperty("tx_freq_min")]
        public double TxFreq_Min { get; set; }

        // Upper TX frequency supported
        [JsonProperty("tx_freq_max")]
        public double TxFreq_Max { get; set; }

    }
}
