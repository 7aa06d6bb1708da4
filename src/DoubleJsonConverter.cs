using System;
using Newtonsoft.Json;

namespace PicoGW_UI
{
    /// <summary>
    /// Writes a whole double as an integer (867500000, not 867500000.0), as the packet forwarder
    /// reads global_conf.json; other doubles are written as they are.
    /// </summary>
    public class DoubleJsonConverter : JsonConverter<double>
    {
        public override bool CanRead => false;

        public override void WriteJson(JsonWriter writer, double value, JsonSerializer serializer)
        {
            if (value == Math.Truncate(value))
                writer.WriteValue(Convert.ToInt64(value));
            else
                writer.WriteValue(value);
        }

        public override double ReadJson(JsonReader reader, Type objectType, double existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}
