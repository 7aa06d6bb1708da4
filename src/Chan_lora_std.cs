using System;
using Newtonsoft.Json;

namespace PicoGW_UI
{
    [Serializable]
    public class Chan_lora_std
    {
        // Name of the JSON filed (e.g. "chan_multiSF_0") - JsonIgnore: data will not be serialized / de-serialized
        [JsonIgnore]
        public string Name;

        // Enable of channel 
        [JsonProperty("enable")]
        public Boolean Enabled { get; set; }

        // Index of radio used for communication
        [JsonProperty("radio")]
        public int Radio { get; set; }

        // Intermidiate frequency of the LoRa channel
        [JsonProperty("if")]
        public double If { get; set; }

        // This constant defines the frequency bandwidth occupied by an emitted signal
        [JsonProperty("bandwidth")]
        public double Bandwidth { get; set; }

        // This constant defines the chip rate
        [JsonProperty("spread_factor")]
        public int SpreadingFactor { get; set; }

    }
}
