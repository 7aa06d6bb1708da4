/*
 * Runs the packet transmit-test window against the real utility and the forwarder it starts, and
 * checks the listed downlinks, the recorded parameters and the forwarder's statistics. The
 * constructor shortens the forwarder's statistics and keepalive intervals to one second. RunTxTest
 * applies the settings, starts, runs the checks, always presses Stop and waits for the stop
 * message. Downlinks waits until the list holds exactly the expected number of entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PicoGW_UI.Properties;
using PicoGW_UI.UI_Packet_Tx_Test;
using Xunit;

namespace PicoGW_UI.Tests
{
    public class PktTxTestTests : TestEnvironment
    {
        public PktTxTestTests()
        {
            // This runs after the base constructor has copied the Europe configuration, so each
            // test edits a fresh copy.
            SetGatewayConf(c => { c["stat_interval"] = 1; c["keepalive_interval"] = 1; });
        }

        /// <summary>
        /// Runs the window's test with its settings changed, until its downlinks are shown, then stops it.
        /// </summary>
        private static void RunTxTest(Action<Pkt_Util_Tx_Test_UI> set, Action<Pkt_Util_Tx_Test_UI, PktTxTest_Applications, PacketObserver> check)
        {
            var application = new PktTxTest_Applications(EnumApplication.PktTxTest, Settings.Default.PktTxTest_Exe, Settings.Default.GLOBAL_JSON, Board());
            var forwarder = new PacketObserver();
            // Subscribing before the window exists means no forwarder packet is missed.
            application.SubscribePktFwd(forwarder);
            using (var window = new Pkt_Util_Tx_Test_UI(application))
            {
                window.Show();
                set(window);
                Find<Button>(window, "b_start").PerformClick();
                try
                {
                    check(window, application, forwarder);
                }
                finally
                {
                    // Stop runs even when a check fails, so the forwarder and utility do not
                    // outlive the test.
                    Find<Button>(window, "b_stop").PerformClick();
                }
                TextBox messages = Find<TextBox>(window, "tb_messages");
                WaitFor(() => messages.Text.Contains("stopped sucessfully"));
                Assert.True(Find<Button>(window, "b_start").Enabled);
            }
        }

        private static List<TxPk> Downlinks(Form window, int count)
        {
            ListBox downlinks = Find<ListBox>(window, "lb_downlinks");
            // Waits for an exact count, so a list that passes the count ends in a timeout.
            WaitFor(() => downlinks.Items.Count == count);
            return downlinks.Items.Cast<TxPk>().ToList();
        }

        [Fact]
        public void TxTestRelaysTheUtilitysDownlinksToTheForwarder()
        {
            // The utility exits one pause after its last downlink, and the relay to it ends then:
            // the pause outlasts the forwarder's statistics interval (1 s).
            RunTxTest(w =>
            {
                Find<ComboBox>(w, "cb_spreadingFactor").SelectedItem = "9";
                Find<NumericUpDown>(w, "nud_pause").Value = 2500;
            }, (window, application, forwarder) =>
            {
                // The list must reach three entries, each on 868.1 MHz with the chosen SF9 at 125
                // kHz.
                Assert.All(Downlinks(window, 3), d =>
                {
                    Assert.Equal(868.1, d._freq);
                    Assert.Equal("SF9BW125", d._datr);
                });
                // The forwarder's statistics count the three downlinks it was given.
                WaitFor(() => forwarder.Stats.Any(s => s._dwnb == 3 && s._txnb == 3));
                // The utility's end is seen.
                WaitFor(() => Find<TextBox>(window, "tb_messages").Text.Contains("terminated"));
            });
        }

        [Fact]
        public void AUtilityThatFailsToStartIsReportedAndStopStillEndsTheForwarder()
        {
            // The absent executable is reported as "terminated", and RunTxTest's Stop must still
            // complete.
            WithoutFile(Settings.Default.PktTxTest_Exe, () => RunTxTest(w => { }, (window, application, forwarder) =>
                WaitFor(() => Find<TextBox>(window, "tb_messages").Text.Contains("terminated"))));
        }

        [Fact]
        public void FskSendsItsDeviationAndBitRateAndNoLoRaSettings()
        {
            RunTxTest(w =>
            {
                Find<ComboBox>(w, "cb_modulation").SelectedItem = "FSK";
                Find<NumericUpDown>(w, "nud_frequencyDeviation").Value = 30;
                Find<NumericUpDown>(w, "nud_repeats").Value = 1;
            }, (window, application, forwarder) =>
            {
                Dictionary<string, string> parameters = application.parameters;
                Assert.Equal("FSK", parameters[TypeParameter.Modulation]);
                Assert.Equal("30", parameters[TypeParameter.FrequenceDeviation]);
                // The bit rate keeps its default of 50, while the deviation follows the entry of
                // 30.
                Assert.Equal("50", parameters[TypeParameter.BitRatePktTxTest]);
                Assert.False(parameters.ContainsKey(TypeParameter.SpreadingFactor));
                Assert.False(parameters.ContainsKey(TypeParameter.Bandwidth));
                TxPk downlink = Downlinks(window, 1).Single();
                // The downlink carries each value 1000 times larger: bit rate 50 as datr "50000"
                // and deviation 30 as fdev 30000.
                Assert.Equal("50000", downlink._datr);
                Assert.Equal(30000, downlink._fdev);
            });
        }
    }
}
