/*
 * Holds console and transmit-test parameters as static strings, each copied from the application
 * Settings by its field initializer. The copies are made once, before the first use of any field
 * of the type, so a setting saved afterwards is not seen here unless a field is reassigned. Every
 * field is public and writable, so code that assigns one changes it for the rest of the process.
 * The struct has no instance data of its own.
 */
using PicoGW_UI.Properties;

namespace PicoGW_UI
{
    public struct TypeParameter
    {
        /// <summary>
        /// General console parameters, one per Settings entry with the ConsoleParameter_ prefix;
        /// all are kept as text, even numeric ones such as Frequence or RFPower.
        /// </summary>
        public static string Frequence = Settings.Default.ConsoleParameter_Frequence;
        public static string RadioType = Settings.Default.ConsoleParameter_RadioType;
        public static string Modulation = Settings.Default.ConsoleParameter_Modulation;
        public static string SpreadingFactor = Settings.Default.ConsoleParameter_SpreadingFactor;
        public static string Bandwidth =   Settings.Default.ConsoleParameter_Bandwidth;
        public static string CodingRate = Settings.Default.ConsoleParameter_CodingRate;
        public static string FrequenceDeviation = Settings.Default.ConsoleParameter_FrequencyDeviation;
        public static string BitRate = Settings.Default.ConsoleParameter_BitRate;
        public static string RFPower = Settings.Default.ConsoleParameter_RFPower;
        public static string LoraPreambleLength = Settings.Default.ConsoleParameter_LoraPreambleLength;
        public static string PayloadSize = Settings.Default.ConsoleParameter_PayloadSize;
        public static string InvertedModulationPolarity = Settings.Default.ConsoleParameter_InvertedModulationPolarity;
        public static string PauseBetweenPackets = Settings.Default.ConsoleParameter_PauseBetweenPackets;
        public static string NbTimesRepeated = Settings.Default.ConsoleParameter_NbTimesRepeated;
        public static string Clock = Settings.Default.ConsoleParameter_Clock;
        public static string NumPort = Settings.Default.ConsoleParameter_NumPort;

        /// <summary>
        /// Values read from the ConsoleParameterPktTxTest_ settings group.
        /// </summary>
        public static string BitRatePktTxTest = Settings.Default.ConsoleParameterPktTxTest_BitRate;
        public static string TestID = Settings.Default.ConsoleParameterPktTxTest_TestID;

        /// <summary>
        /// Values read from the ConsoleParameterTxContinuous_ settings group; they are kept apart
        /// from the general ones above, so this mode has its own Modulation, Bandwidth and BitRate.
        /// </summary>
        public static string DigTxContinuous = Settings.Default.ConsoleParameterTxContinuous_Dig;
        public static string MixTxContinuous = Settings.Default.ConsoleParameterTxContinuous_Mix;
        public static string PaTxContinuous = Settings.Default.ConsoleParameterTxContinuous_Pa;
        public static string ModulationTxContinuous = Settings.Default.ConsoleParameterTxContinuous_Modulation;
        public static string SpreadingFactorTxContinuous = Settings.Default.ConsoleParameterTxContinuous_SpreadingFactor;
        public static string BandwidthTxContinuous = Settings.Default.ConsoleParameterTxContinuous_Bandwidth;
        public static string BitRateTxContinuous = Settings.Default.ConsoleParameterTxContinuous_BitRate;
        public static string FrequenceDeviationTxContinuous = Settings.Default.ConsoleParameterTxContinuous_FrequenceDeviation;
        public static string GaussianFilterTxContinuous = Settings.Default.ConsoleParameterTxContinuous_GaussianFilter;

    }

}
