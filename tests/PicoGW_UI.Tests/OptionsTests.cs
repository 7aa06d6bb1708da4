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
                Assert.Null(main.opt_UI);
            }

            Settings.Default.Reload();
            Assert.Equal(",", Settings.Default.CsvDelimiter);
            Assert.True(Settings.Default.GlobalConf_DoNotAskMeAgain);
        }
    }
}
