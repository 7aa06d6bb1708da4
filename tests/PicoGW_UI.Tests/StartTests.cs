/*
 * Checks the start-up choices: the region dialog copies its region file over global_conf.json and
 * stores the choice, the port selector prefers the connected board, and the main window picks the
 * PicoGW board out of the device list.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using PicoGW_UI.Properties;
using PicoGW_UI.UI_Main;
using Xunit;

namespace PicoGW_UI.Tests
{
    public class StartTests : TestEnvironment
    {
        [Fact]
        public void RegionChoiceCopiesTheRegionFileIntoGlobalConf()
        {
            // Starting from the US file means the Europe values asserted below can only come from
            // the copy.
            File.Copy(Path.Combine("Config", "default_global_conf_US.json"), "global_conf.json", true);
            using (var dialog = new UseGlobalConfJson())
            {
                dialog.Show();
                dialog.Controls.OfType<RadioButton>().Single(r => r.Text == "Europe").Checked = true;
                Find<CheckBox>(dialog, "cb_DoNotAskMeAgain").Checked = true;
                Find<Button>(dialog, "b_apply").PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }

            var conf = JsonConvert.DeserializeObject<GlobalConfInfo>(File.ReadAllText("global_conf.json"));
            Assert.Equal(867500000, conf.Config_SX1301.Radio_0.Frequence);
            Assert.Equal(300000, conf.Config_SX1301.Chan_FSK.If);
            Assert.Equal(@"Config\default_global_conf_EU.json", Settings.Default.DEFAULT_GLOBAL_JSON);
            Assert.True(Settings.Default.GlobalConf_DoNotAskMeAgain);
        }

        [Fact]
        public void ARegionWhoseFileIsMissingIsNotStoredSoChoosingItAgainCopiesIt()
        {
            string us = Path.Combine("Config", "default_global_conf_US.json");
            Action chooseUs = () =>
            {
                using (var dialog = new UseGlobalConfJson())
                {
                    dialog.Show();
                    dialog.Controls.OfType<RadioButton>().Single(r => r.Text == "US").Checked = true;
                    Find<Button>(dialog, "b_apply").PerformClick();
                }
            };
            // With the US file moved away, the dialog shows one Error box, answered OK; the second
            // call runs with the file back and must copy it, which the US radio frequency
            // 904300000 confirms.
            WithoutFile(us, () => Assert.Equal(new[] { "Error" }, Answering("OK", chooseUs)));
            chooseUs();

            var conf = JsonConvert.DeserializeObject<GlobalConfInfo>(File.ReadAllText("global_conf.json"));
            Assert.Equal(904300000, conf.Config_SX1301.Radio_0.Frequence);
        }

        [Fact]
        public void TheOneConnectedBoardReplacesAStoredBoardOnAnotherPort()
        {
            USBDeviceInfo board = Board();
            // The stored board matches the connected one except for its port, so the selector must
            // return the connected board on Port.
            var stored = new USBDeviceInfo(board.PnpDeviceID, board.Description, "/dev/ttyS99", board.VID, board.PID, board.Identifiant, board.Nom);
            using (var selector = new PortSelector_UI(stored))
                Assert.Equal(Port, selector.GetDeviceSelected().COMPort);
        }

        [Fact]
        public void MainWindowTakesThePicoGwBoardAndLeavesOtherBoardsOut()
        {
            // Both boards sit on the same port and differ only in PNP id and names; the status
            // strip must show the PicoGW one.
            UseBoards(@"USB\VID_0483&PID_5740\0000000000AA;USB Serial Device;STM32 Virtual ComPort",
                PicoGwPnpId + ";USB Serial Device;PicoGW");

            using (var main = new PicoGW_UI())
                Assert.Equal("PicoGW (" + Port + ")", Find<StatusStrip>(main, "ss_main").Items["tssl_device"].Text);
        }
    }
}
