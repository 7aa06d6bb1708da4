/*
 * Opens the Properties window from the main menu, presses one of its buttons, and checks what
 * lands in global_conf.json in the current folder and in the settings.
 */
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace PicoGW_UI.Tests
{
    public class PropertiesTests : TestEnvironment
    {
        private static GlobalConfInfo ReadGlobalConf()
        {
            return JsonConvert.DeserializeObject<GlobalConfInfo>(File.ReadAllText("global_conf.json"));
        }

        /// <summary>
        /// Opens Properties from the main window, as the user does, and presses one of its buttons.
        /// </summary>
        private static void WithProperties(System.Action<Properties_UI> edit, string button)
        {
            using (var main = new PicoGW_UI())
            {
                main.Show();
                Find<MenuStrip>(main, "ms_main").Items["tsmi_properties"].PerformClick();
                // This is set when the menu item opens the window; closing the window must clear
                // it again, as the assert below checks.
                Properties_UI properties = main.properties_UI;
                edit(properties);
                Find<Button>(properties, button).PerformClick();
                properties.Close();
                Assert.Null(main.properties_UI);
            }
        }

        [Fact]
        public void ApplyWritesTheFrequencyShownInMHzInHz()
        {
            WithProperties(p => Find<NumericUpDown>(p, "nud_rdFreq").Value = 867.1m, "b_Apply");

            // 867.1 MHz is written as 867100000 Hz; the expected If of -400000 equals that value
            // minus 867500000, radio 0's frequency in the Europe file.
            Assert.Contains("\"freq\": 867100000,", File.ReadAllText("global_conf.json"));
            Assert.Equal(-400000, ReadGlobalConf().Config_SX1301.Chan_MultiSF_0.If);
        }

        [Fact]
        public void CloudModeStaysOnAcrossApplies()
        {
            Properties.Settings.Default.Public_ServerAdress = true;
            // Apply runs twice, once in the edit and once as the pressed button, and the cloud
            // setting must survive both.
            WithProperties(p => Find<Button>(p, "b_Apply").PerformClick(), "b_Apply");

            Assert.True(Properties.Settings.Default.Public_ServerAdress);
        }

        [Fact]
        public void GetGatewayUniqueIdWritesTheBoardsIdIntoGlobalConf()
        {
            WithProperties(p => { }, "b_Get_GW_UniqueID");

            Assert.Equal("3EA5F0FFFEC2B81C", ReadGlobalConf().Config_Gateway.GwId);
            // The board's id ends up in GwId, and the generated file is removed afterwards.
            Assert.False(File.Exists(Properties.Settings.Default.Hal_Util_Chip_GenerateFile));
        }
    }
}
