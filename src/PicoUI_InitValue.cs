/*
 * Builds fixed lists of option strings, each held in a public field that the constructor fills
 * once for callers to read. Only the channel list depends on outside data: its length comes from
 * the NB_CHANNEL application setting, read when the object is created. A blank entry leads the
 * channel, spreading factor and CRC lists.
 */
using System.Collections.Generic;

namespace PicoGW_UI
{
    public class PicoUI_InitValue
    {
        /// <summary>
        /// This field initializer runs before the constructor body, so the channel loop sees the
        /// setting's value.
        /// </summary>
        private int NB_CHANNEL = Properties.Settings.Default.NB_CHANNEL;
        public List<string> ChannelValues;
        public List<string> CrValues;
        public List<string> ModulationValues;
        public List<string> SpreadFactorValues;
        public List<string> BandwidthValues;
        public List<string> CrcValues;
        public List<string> RadioTypesValues;
        public List<string> DigitalGainValues;
        public List<string> ModulationUtilTxValues;
        public List<string> ClockValues;
        /// <summary>
        /// One counter is shared by both loops, and each loop resets it before use.
        /// </summary>
        private int i;
        public PicoUI_InitValue()
        {
            ChannelValues = new List<string>();
            // The body runs before the increment clause, so at i = 0 the blank is added ahead of
            // "0". The bound is inclusive: with NB_CHANNEL = 8 the list is "", "0" … "8", ten
            // entries.
            for (i = 0; i <= NB_CHANNEL; ChannelValues.Add(i.ToString()), i++)
            {
                if (i == 0)
                    ChannelValues.Add(string.Empty);
            }

            CrValues = new List<string>();
            CrValues.Add("4/5");
            CrValues.Add("4/6");
            CrValues.Add("4/7");
            CrValues.Add("4/8");

            ModulationValues = new List<string>();
            ModulationValues.Add("LORA");
            ModulationValues.Add("FSK");

            SpreadFactorValues = new List<string>();
            // The i = 6 pass adds a blank in place of "6", which gives "", "7" … "12", seven
            // entries.
            for (i = 6; i <= 12; i++)
            {
                if (i == 6)
                    SpreadFactorValues.Add(string.Empty);
                else
                    SpreadFactorValues.Add(i.ToString());
            }

            BandwidthValues = new List<string>();
            BandwidthValues.Add("125");
            BandwidthValues.Add("250");
            BandwidthValues.Add("500");

            CrcValues = new List<string>();
            CrcValues.Add(string.Empty);
            CrcValues.Add("true");
            CrcValues.Add("false");


            ModulationUtilTxValues = new List<string>();
            ModulationUtilTxValues.Add("LORA");
            ModulationUtilTxValues.Add("FSK");
            ModulationUtilTxValues.Add("CW");

            DigitalGainValues = new List<string>();
            DigitalGainValues.Add("1");
            DigitalGainValues.Add("7/8");
            DigitalGainValues.Add("3/4");
            DigitalGainValues.Add("1/2");

            RadioTypesValues = new List<string>();
            RadioTypesValues.Add("SX1257 - EU/US");
            RadioTypesValues.Add("SX1255 - CN");

            ClockValues = new List<string>();
            ClockValues.Add("Radio A");
            ClockValues.Add("Radio B");
        }
    }
}
