/*
 * Turns an enum value into display text, and defines Filter, a holder of settable properties with
 * no behaviour.
 */
using System;
namespace PicoGW_UI
{
    public static class AttributesHelperExtension
    {
        public static string ToDescription(this Enum value)
        {
            // Reflection finds the enum field named after the value and reads its Description
            // attribute. A value without the attribute falls back to its name as written.
            var attributes = value.GetType().
                GetField(value.ToString()).GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
            var attribute = attributes.Length > 0 ? (System.ComponentModel.DescriptionAttribute)attributes[0] : null;
            return attribute == null ? value.ToString() : attribute.Description;
        }

    }
    public class Filter
    {
        public string Freq { get; set; }
        public string Chan { get; set; }
        public string Modu { get; set; }
        public string CodeRate { get; set; }
        public string MacDevice { get; set; }
        public int SF { get; set; }
        public double BW { get; set; }
        public int Size { get; set; }
        public string DataPayload { get; set; }
        public string CrcValid { get; set; }
        public string CrcError { get; set; }
        public string CrcDisabled { get; set; }
        public Filter() { }
    }
}
