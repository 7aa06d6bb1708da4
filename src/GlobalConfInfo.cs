/*
 * Ties the radio-chip section and the gateway section into one root object whose two JSON keys
 * match the top level of the configuration. It also offers a generic deep copy that writes an
 * object to an in-memory stream with DataContractSerializer and reads it back.
 */
using System;
using Newtonsoft.Json;

namespace PicoGW_UI
{
    [Serializable]
    public class GlobalConfInfo
    {
        [JsonProperty(PropertyName = "SX1301_conf")]
        public SX1301_conf Config_SX1301 { get; set; }

        [JsonProperty(PropertyName = "gateway_conf")]
        public Gateway_conf Config_Gateway { get; set; }

        public static T Clone<T>(T source)
        {
            if (!typeof(T).IsSerializable)
            {
                throw new ArgumentException("The type must be serializable.", "source");
            }
            // Don't serialize a null object, simply return the default for that object
            if (Object.ReferenceEquals(source, null))
            {
                return default(T);
            }
            System.Runtime.Serialization.DataContractSerializer serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(T));
            System.IO.Stream stream = new System.IO.MemoryStream();
            using (stream)
            {
                serializer.WriteObject(stream, source);
                // Rewinds so ReadObject starts at the data just written; without it the read would
                // begin at the end of the stream and fail.
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                return (T)serializer.ReadObject(stream);
            }
        }
    }
}
