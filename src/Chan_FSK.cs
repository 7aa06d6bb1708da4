using System;
using Newtonsoft.Json;

namespace PicoGW_UI
{
    [Serializable]
    public class Chan_FSK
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

        // Intermidiate frequency of the LoRa channel in Hz
        [JsonProperty("if")]
        public double If { get; set; }

        // Beandwith
        [JsonProperty("bandwidth")]
        public Double Bandwidth { get; set; }

        // Datarate
        [JsonProperty("datarate")]
        public Double DataRate { get; set; }
    }
}
