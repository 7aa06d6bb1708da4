/*
 * Drives the continuous-transmit window through its Start and Stop buttons against the real
 * utility and the test's single board. It checks the command line the window builds, the
 * parameters it records and the messages it shows. WithWindow builds a fresh application and
 * window for each test and disposes the window afterwards. Messages are awaited with WaitFor,
 * since they arrive after the click has returned.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using PicoGW_UI.Properties;
using PicoGW_UI.UI_Hal_Tx_Continuous;
using Xunit;

namespace PicoGW_UI.Tests
{
    public class HalTxContinuousTests : TestEnvironment
    {
        private static void WithWindow(Action<Hal_Util_Tx_Continuous_UI, HalTxContinuous_Applications> use)
        {
            // Board() demands exactly one device in the list, so the window always talks to the
            // single PicoGW board that the base constructor registers.
            var application = new HalTxContinuous_Applications(EnumApplication.HalTxContinuous, Settings.Default.HalTxContinuous_Exe, Board());
            using (var window = new Hal_Util_Tx_Continuous_UI(application))
            {
                window.Show();
                use(window, application);
            }
        }

        [Fact]
        public void StartRunsTheUtilityWithTheLoRaSettingsAndStopEndsIt()
        {
            WithWindow((window, application) =>
            {
                Find<ComboBox>(window, "cb_spreadingFactor").SelectedItem = "10";
                Find<Button>(window, "b_start").PerformClick();
                TextBox messages = Find<TextBox>(window, "tb_messages");
                WaitFor(() => messages.Text.Contains("started sucessfully"));
                // Choosing SF10 changes only the --sf argument; every other value is a window
                // default, and the port is the first on this machine.
                Assert.Contains(Settings.Default.HalTxContinuous_Exe + " -d " + Port + " -f 868.1 -r 1257 --mod LORA --sf 10 --bw 125 --dig 0 --mix 14 --pa 2", messages.Text);
                Assert.True(application.IsAppStarted());

                // A running utility is stopped, not one whose launch still waits for its console.
                System.Threading.Thread.Sleep(500);
                Find<Button>(window, "b_stop").PerformClick();
                WaitFor(() => messages.Text.Contains("stopped sucessfully"));
                Assert.True(Find<Button>(window, "b_start").Enabled);
                Assert.DoesNotContain("terminated", messages.Text);
            });
        }

        [Fact]
        public void AUtilityThatFailsToStartIsReportedAndStopStillSucceeds()
        {
            // With the executable moved away the launch fails; that must be reported as
            // "terminated", and Stop must still report success.
            WithoutFile(Settings.Default.HalTxContinuous_Exe, () => WithWindow((window, application) =>
            {
                TextBox messages = Find<TextBox>(window, "tb_messages");
                Find<Button>(window, "b_start").PerformClick();
                WaitFor(() => messages.Text.Contains("terminated"));
                Find<Button>(window, "b_stop").PerformClick();
                WaitFor(() => messages.Text.Contains("stopped sucessfully"));
            }));
        }

        [Fact]
        public void EachModulationSendsItsOwnSettingsAndAUtilityThatEndsAllowsANewStart()
        {
            WithWindow((window, application) =>
            {
                Button start = Find<Button>(window, "b_start");
                TextBox messages = Find<TextBox>(window, "tb_messages");
                Dictionary<string, string> parameters = application.parameters;
                string[] loRa = { TypeParameter.SpreadingFactorTxContinuous, TypeParameter.BandwidthTxContinuous };
                string[] fsk = { TypeParameter.BitRateTxContinuous, TypeParameter.FrequenceDeviationTxContinuous, TypeParameter.GaussianFilterTxContinuous };
                var process = typeof(HalTxContinuous_Applications).GetField("_process", BindingFlags.NonPublic | BindingFlags.Instance);

                // Counts occurrences by splitting: text holding the word twice splits into three
                // pieces, so 3 - 1 = 2.
                Func<string, int> count = word => messages.Text.Split(new[] { word }, StringSplitOptions.None).Length - 1;

                foreach (string modulation in new[] { "FSK", "CW" })
                {
                    // Baseline counts are taken before each start because both modulations run in
                    // the same window and earlier messages stay in it.
                    int started = count("started sucessfully"), terminated = count("terminated");
                    Find<ComboBox>(window, "cb_modulation").SelectedItem = modulation;
                    start.PerformClick();
                    // Parameters are read straight after the click, so they must already be
                    // recorded when the click returns; FSK has all three FSK keys, CW has none,
                    // and neither has a LoRa key.
                    Assert.Equal(modulation, parameters[TypeParameter.ModulationTxContinuous]);
                    Assert.All(loRa, key => Assert.False(parameters.ContainsKey(key)));
                    Assert.All(fsk, key => Assert.Equal(modulation == "FSK", parameters.ContainsKey(key)));

                    // The utility ends by itself: the window says so and allows a new start.
                    WaitFor(() => count("started sucessfully") > started);
                    ((Process)process.GetValue(application)).Kill();
                    // CW starts after FSK's process was killed, so its successful start proves
                    // Start was re-enabled when the utility ended.
                    WaitFor(() => start.Enabled);
                    Assert.Equal(terminated + 1, count("terminated"));
                }
            });
        }
    }
}
