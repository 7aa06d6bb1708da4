/*
 * Checks the options window opened from the main menu: OK saves the CSV delimiter and the
 * region-dialog choice, and a failed DFU launch leaves both windows open.
 */
using System.Windows.Forms;
using PicoGW_UI.Properties;
using Xunit;

namespace PicoGW_UI.Tests
{
    public class OptionsTests : TestEnvironment
    {
        [Fact]
        public void OptionsSaveTheCsvDelimiterAndTheRegionDialogChoice()
        {
            using (var main = new PicoGW_UI())
            {
                main.Show();
                Find<MenuStrip>(main, "ms_main").Items["tsmi_options"].PerformClick();
                Options_UI options = main.opt_UI;
                Assert.Equal("PicoGW (" + Port + ")", Find<Label>(options, "l_valueDevice").Text);
                Find<DomainUpDown>(options, "dud_CsvDelimiter").SelectedItem = ",";
                Find<CheckBox>(options, "cb_displayConfMessage").Checked = false;
                Find<Button>(options, "b_ok").PerformClick();
                // Pressing OK must close the window and clear the main window's reference to it.
                Assert.Null(main.opt_UI);
            }

            // Reload rereads the saved store, so these asserts pass only if OK actually saved.
            Settings.Default.Reload();
            Assert.Equal(",", Settings.Default.CsvDelimiter);
            // Unticking the display box stores true in the do-not-ask setting.
            Assert.True(Settings.Default.GlobalConf_DoNotAskMeAgain);
        }

        [Fact]
        public void DfuModeWithoutTheBootUtilityKeepsTheWindowsOpen()
        {
            using (var main = new PicoGW_UI())
            {
                main.Show();
                Find<MenuStrip>(main, "ms_main").Items["tsmi_options"].PerformClick();
                Button dfu = Find<Button>(main.opt_UI, "b_startDFUmode");
                WithoutFile(Settings.Default.Hal_Util_Boot_Exe, () =>
                    Assert.Equal(new[] { "DFU Mode Confirmation" }, Answering("Yes", dfu.PerformClick)));
                Assert.False(main.IsDisposed);
                Assert.NotNull(main.opt_UI);
            }
        }
    }
}
