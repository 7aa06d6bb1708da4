/*
 * Holds the gateway section of the configuration as a plain object for Json.NET. Each property is
 * bound to a snake_case JSON key through JsonProperty, so renaming a C# property leaves the file
 * format unchanged, but editing a PropertyName string changes it.
 */
using System;
using Newtonsoft.Json;

namespace PicoGW_UI
{
    [Serializable]
    public class Gateway_conf
    {
        [JsonProperty(PropertyName = "gateway_ID")]
        public string GwId { get; set; }

        [JsonProperty(PropertyName = "server_address")]
        public string ServerAddress { get; set; }

        [JsonProperty(PropertyName = "serv_port_up")]
        public Int32 ServPort_Up { get; set; }

        [JsonProperty(PropertyName = "serv_port_down")]
        public Int32 ServPort_Down { get; set; }

        [JsonProperty(PropertyName = "keepalive_interval")]
        public Int32 KeepaliveInterval { get; set; }

        [JsonProperty(PropertyName = "stat_interval")]
        public Int32 StatInterval { get; set; }

        /// <summary>
        /// The unit appears only in the key name; the property stores the integer exactly as read,
        /// with no conversion here.
        /// </summary>
        [JsonProperty(PropertyName = "push_timeout_ms")]
        public Int32 PushTimeout_Ms { get; set; }

        [JsonProperty(PropertyName = "forward_crc_valid")]
        public bool ForwardCrc_Valid { get; set; }

        [JsonProperty(PropertyName = "forward_crc_error")]
        public bool ForwardCrc_Error { get; set; }

        [JsonProperty(PropertyName = "forward_crc_disabled")]
        public bool ForwardCrc_Disabled { get; set; }
    }
}
