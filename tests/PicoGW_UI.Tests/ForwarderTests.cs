/*
 * Starts the packet forwarder through the main window or through PktFwd_Applications and checks
 * what it delivers, both in the UI grids and at a UDP server that the test runs itself. The
 * constructor runs before each test. It sets one-second stat and keepalive intervals and writes a
 * two-line radio file, so uplinks and statistics arrive within seconds. The forwarder reads that
 * file from its start, so both packets are pushed right after launch. Stopping is checked by its
 * outcome: the process is gone and the button text is restored.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using PicoGW_UI.Properties;
using Xunit;

namespace PicoGW_UI.Tests
{
    /// <summary>
    /// The packet forwarder stand-in reports every second; its radio holds two packets.
    /// </summary>
    public class ForwarderTests : TestEnvironment
    {
        public ForwarderTests()
        {
            SetGatewayConf(c => { c["stat_interval"] = 1; c["keepalive_interval"] = 1; });
            string radio = Path.Combine(Folder, "radio.txt");
            // The second frame counter, 266, does not fit in one byte, so the ordering and
            // equality checks below also cover a two-byte counter.
            File.WriteAllLines(radio, new[] { Rxpk(0x26011BDA, 10, 7), Rxpk(0x260B1234, 266, 9) });
            Environment.SetEnvironmentVariable("PICOGW_RADIO", radio);
        }

        [Fact]
        public void MainWindowRunsTheForwarderAndShowsItsDecodedPacketsAndStatistics()
        {
            using (var main = new PicoGW_UI())
            {
                main.Show();
                Button start = Find<Button>(main, "b_pktFwd");
                start.PerformClick();

                // Both packets are forwarded and every datagram is acked by the window's own server.
                DataGridView stats = Find<DataGridView>(main, "dgv_stats");
                // The forwarder computes ackr as 100 × acked ÷ sent PUSH_DATA. A value of 100
                // therefore means that no push, stat or rxpk went unanswered, and rxfw reaching 2
                // means that both radio lines were forwarded.
                WaitFor(() => stats.Rows.Cast<DataGridViewRow>().Select(r => (StatInfo)r.DataBoundItem).Any(s => s._rxfw == 2 && s._ackr == 100));
                var packets = Find<DataGridView>(main, "dgv_packets").Rows.Cast<DataGridViewRow>()
                    .Select(r => (RxpkInfo)r.DataBoundItem).OrderBy(p => p.FrameCounter).ToList();
                Assert.Equal(new[] { "26011BDA", "260B1234" }, packets.Select(p => p.DeviceAddress));
                Assert.Equal(new[] { 10, 266 }, packets.Select(p => p.FrameCounter));
                // util_chip_id builds this value by inserting fffe after the first six hex digits
                // of the board's serial number.
                Assert.All(packets, p => Assert.Equal("3EA5F0FFFEC2B81C", p.GwMacAddress));

                // The same button toggles, so a second click stops the forwarder.
                start.PerformClick();
                TextBox messages = Find<TextBox>(main, "tb_messages");
                WaitFor(() => messages.Text.Contains("stopped sucessfully"));
                Assert.False(ForwarderRuns());
                Assert.Equal("Start packet forwarder", start.Text);
            }
        }

        [Fact]
        public void WithoutTheChipIdUtilityTheForwarderWarnsAndKeepsTheGatewayId()
        {
            WithoutFile(Settings.Default.Hal_Util_Chip_Id_Exe, () => Assert.Equal(new[] { "Warning" }, Answering("OK", () =>
                new PktFwd_Applications(EnumApplication.PktFwd, Settings.Default.PktFwd_Exe, Settings.Default.GLOBAL_JSON, Board()))));

            // Without the chip-id utility, global_conf.json keeps the gateway ID it already had.
            Assert.Contains("\"gateway_ID\": \"AA555A0000000000\"", File.ReadAllText("global_conf.json"));
        }

        /// <summary>
        /// Whether a stand-in forwarder still runs. Under Mono the Ctrl+C path depends on reading
        /// every process on the machine, so the test checks the outcome of Stop, not its path.
        /// </summary>
        static bool ForwarderRuns()
        {
            // Every process directory under /proc is checked. Entries with no cmdline file, or
            // processes that exit during the scan, throw IOException and count as not matching.
            return Directory.GetDirectories("/proc").Any(d =>
            {
                try { return File.ReadAllText(Path.Combine(d, "cmdline")).Contains("lora_pkt_fwd"); }
                catch (IOException) { return false; }
                catch (UnauthorizedAccessException) { return false; }
            });
        }

        [Fact]
        public void CloudModeRelaysBetweenTheForwarderAndThePublicServer()
        {
            // The down port is set apart from the up port, so each socket is distinct.
            SetGatewayConf(c => c["serv_port_down"] = 1690);
            Settings.Default.Public_ServerAdress = true;
            Settings.Default.Public_ServerAdressName = "localhost";
            Settings.Default.Public_ServerAdressPort = 1700;
            var observer = new PacketObserver();
            var pktFwd = new PktFwd_Applications(EnumApplication.PktFwd, Settings.Default.PktFwd_Exe, Settings.Default.GLOBAL_JSON, Board());
            pktFwd.SubscribePktFwd(observer);

            using (var server = new UdpClient(new IPEndPoint(IPAddress.Loopback, 1700)))
            {
                // If nothing arrives for 20 s, Receive throws and the test fails instead of
                // hanging in the loop below.
                server.Client.ReceiveTimeout = 20000;
                pktFwd.StartApp();
                try
                {
                    // The server acks everything and sends one downlink, until the forwarder's
                    // statistics say that it got both.
                    bool downlinkSent = false;
                    string stat = string.Empty;
                    // The loop ends only when one stat shows both an acked share of 100.0 and one
                    // downlink received. Until then, every datagram is answered.
                    while (!(stat.Contains("\"ackr\":100.0") && stat.Contains("\"dwnb\":1")))
                    {
                        var from = new IPEndPoint(IPAddress.Any, 0);
                        byte[] data = server.Receive(ref from);
                        // Byte 3 is the identifier: a PUSH_DATA (0) gets a PUSH_ACK (1), and any
                        // other datagram gets identifier 4. The version and token are echoed back.
                        server.Send(new byte[] { data[0], data[1], data[2], (byte)(data[3] == 0 ? 1 : 4) }, 4, from);
                        // The body is read after a 12-byte header: version, two token bytes,
                        // identifier and the 8-byte gateway EUI.
                        string body = Encoding.ASCII.GetString(data, 12, data.Length - 12);
                        if (body.Contains("\"stat\""))
                            stat = body;
                        if (data[3] == 2 && !downlinkSent)
                        {
                            // A PULL_RESP has only a 4-byte header: version 2, token 0x0001 and
                            // identifier 3, followed directly by the txpk JSON.
                            byte[] pullResp = Encoding.ASCII.GetBytes("\u0002\u0000\u0001\u0003{\"txpk\":{\"imme\":true,\"freq\":869.525,\"powe\":14,\"modu\":\"LORA\",\"datr\":\"SF9BW125\",\"codr\":\"4/5\",\"size\":1,\"data\":\"AQ==\"}}");
                            server.Send(pullResp, pullResp.Length, from);
                            downlinkSent = true;
                        }
                    }
                }
                finally
                {
                    // The forwarder is stopped even when Receive times out, so no process remains
                    // for the next test.
                    pktFwd.StopApp();
                }
            }
            // Both directions passed through the relay: the downlink sent by the server, and the
            // first radio uplink.
            Assert.Contains(observer.Received, r => r._txpk != null && r._txpk._freq == 869.525);
            Assert.Contains(observer.Received, r => r._rxpk != null && r._rxpk[0].DeviceAddress == "26011BDA");
        }
    }
}
