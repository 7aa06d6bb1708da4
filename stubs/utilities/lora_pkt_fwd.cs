// Stand-in for the board's packet forwarder (a device program: plain, its UDP side real).
// Usage: lora_pkt_fwd.exe -d <port>. It reads ./global_conf.json (gateway ID, server address,
// ports, keepalive and stat intervals), sends a PULL_DATA every keepalive interval to
// serv_port_down and a stat PUSH_DATA every stat interval to serv_port_up, and answers each
// PULL_RESP with a TX_ACK. The radio is the text file named by the PICOGW_RADIO environment
// variable: each line is one rxpk JSON object, sent in a PUSH_DATA as it appears.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

static class PacketForwarder
{
    const byte PUSH_DATA = 0, PUSH_ACK = 1, PULL_DATA = 2, PULL_RESP = 3, TX_ACK = 5;

    static readonly object counters = new object();
    static readonly JavaScriptSerializer json = new JavaScriptSerializer();
    static readonly Random random = new Random();
    static UdpClient up, down;
    static byte[] gatewayEui = new byte[8];
    static int rxnb, rxok, rxfw, pushSent, pushAcked, dwnb, txnb;

    static void Main(string[] args)
    {
        var conf = (Dictionary<string, object>)json.DeserializeObject(File.ReadAllText("global_conf.json"));
        var gateway = (Dictionary<string, object>)conf["gateway_conf"];
        ulong id = Convert.ToUInt64((string)gateway["gateway_ID"], 16);
        for (int i = 0; i < 8; i++)
            gatewayEui[i] = (byte)(id >> (56 - 8 * i));
        string address = (string)gateway["server_address"];
        IPAddress server;
        if (!IPAddress.TryParse(address, out server))
            server = Dns.GetHostAddresses(address).First(a => a.AddressFamily == AddressFamily.InterNetwork);
        up = new UdpClient();
        up.Connect(server, Convert.ToInt32(gateway["serv_port_up"]));
        down = new UdpClient();
        down.Connect(server, Convert.ToInt32(gateway["serv_port_down"]));
        int keepalive = Convert.ToInt32(gateway["keepalive_interval"]);
        int statInterval = Convert.ToInt32(gateway["stat_interval"]);
        Console.WriteLine("Packet forwarder on {0}, gateway {1}, server {2} (up {3}, down {4})", args.Length > 1 ? args[1] : "?",
            gateway["gateway_ID"], server, gateway["serv_port_up"], gateway["serv_port_down"]);

        new Thread(() => Receive(up)) { IsBackground = true }.Start();
        new Thread(() => Receive(down)) { IsBackground = true }.Start();
        new Thread(ReadRadio) { IsBackground = true }.Start();

        DateTime nextPull = DateTime.Now, nextStat = DateTime.Now.AddSeconds(statInterval);
        while (true)
        {
            if (DateTime.Now >= nextPull)
            {
                Send(down, PULL_DATA, RandomToken(), "");
                nextPull = DateTime.Now.AddSeconds(keepalive);
            }
            if (DateTime.Now >= nextStat)
            {
                string stat;
                lock (counters)
                    stat = string.Format(CultureInfo.InvariantCulture,
                        "{{\"stat\":{{\"time\":\"{0:yyyy-MM-dd HH:mm:ss} GMT\",\"rxnb\":{1},\"rxok\":{2},\"rxfw\":{3},\"ackr\":{4:0.0},\"dwnb\":{5},\"txnb\":{6}}}}}",
                        DateTime.UtcNow, rxnb, rxok, rxfw, pushSent == 0 ? 0.0 : 100.0 * pushAcked / pushSent, dwnb, txnb);
                Push(stat);
                Console.WriteLine(stat);
                nextStat = DateTime.Now.AddSeconds(statInterval);
            }
            Thread.Sleep(50);
        }
    }

    static byte[] RandomToken()
    {
        lock (random)
            return new[] { (byte)random.Next(256), (byte)random.Next(256) };
    }

    static void Send(UdpClient socket, byte type, byte[] token, string body)
    {
        byte[] payload = Encoding.ASCII.GetBytes(body);
        byte[] datagram = new byte[12 + payload.Length];
        datagram[0] = 2;
        datagram[1] = token[0];
        datagram[2] = token[1];
        datagram[3] = type;
        gatewayEui.CopyTo(datagram, 4);
        payload.CopyTo(datagram, 12);
        socket.Send(datagram, datagram.Length);
    }

    static void Push(string body)
    {
        lock (counters)
            pushSent++;
        Send(up, PUSH_DATA, RandomToken(), body);
    }

    static void Receive(UdpClient socket)
    {
        var from = new IPEndPoint(IPAddress.Any, 0);
        while (true)
        {
            byte[] data;
            try
            {
                data = socket.Receive(ref from);
            }
            catch (SocketException)
            {
                // Nobody listens on the server port yet (ICMP port unreachable).
                Thread.Sleep(100);
                continue;
            }
            if (data.Length < 4)
                continue;
            if (data[3] == PUSH_ACK)
            {
                lock (counters)
                    pushAcked++;
            }
            else if (data[3] == PULL_RESP)
            {
                string txpk = Encoding.UTF8.GetString(data, 4, data.Length - 4);
                lock (counters)
                {
                    dwnb++;
                    // This stub counts every PULL_RESP both as received and as transmitted, and
                    // acks it with error NONE without any radio step. The real forwarder counts
                    // txnb only for packets its radio sends, and it reports scheduling errors in
                    // the TX_ACK.
                    txnb++;
                }
                Console.WriteLine("Downlink sent: " + txpk);
                Send(down, TX_ACK, new[] { data[1], data[2] }, "{\"txpk_ack\":{\"error\":\"NONE\"}}");
            }
        }
    }

    static void ReadRadio()
    {
        string path = Environment.GetEnvironmentVariable("PICOGW_RADIO");
        if (string.IsNullOrEmpty(path))
            return;
        long position = 0;
        string pending = string.Empty;
        while (true)
        {
            if (File.Exists(path))
                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                {
                    stream.Seek(position, SeekOrigin.Begin);
                    var reader = new StreamReader(stream, Encoding.UTF8);
                    pending += reader.ReadToEnd();
                    position = stream.Length;
                }
            int end;
            while ((end = pending.IndexOf('\n')) >= 0)
            {
                string line = pending.Substring(0, end).Trim();
                pending = pending.Substring(end + 1);
                if (line.Length == 0)
                    continue;
                var rxpk = (Dictionary<string, object>)json.DeserializeObject(line);
                lock (counters)
                {
                    rxnb++;
                    if (rxpk.ContainsKey("stat") && Convert.ToInt32(rxpk["stat"]) == 1)
                        rxok++;
                    rxfw++;
                }
                Push("{\"rxpk\":[" + line + "]}");
                Console.WriteLine("Received: " + line);
            }
            Thread.Sleep(200);
        }
    }
}
