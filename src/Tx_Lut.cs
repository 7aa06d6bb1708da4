using System;
using Newtonsoft.Json;

namespace PicoGW_UI
{
    [Serializable]
    public class Tx_Lut
    {
        /// <summary>
        /// Name is ignored by JSON, so the table entries are identified by their position or key in
        /// the file.
        /// </summary>
        [JsonIgnore]
        public string Name;

        // power amplifier gain index
        [JsonProperty("pa_gain")]
        public int Pa_Gain { get; set; }

        // mixer gain index
        [JsonProperty("mix_gain")]
        public int Mix_Gain { get; set; }

        // Requested radio power in dBm
        [JsonProperty("rf_power")]
        public int rf_Power { get; set; }

        // digital DAC gain in dB
        [JsonProperty("dig_gain")]
        public int Dig_Gain { get; set; }
    }
}
