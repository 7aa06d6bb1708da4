// Stand-in for the network Tx test utility. It needs no device, so it does the real work: it
// waits on 127.0.0.2 at the given port for the gateway's PULL_DATA, answers PULL_ACK, then sends
// the requested number of PULL_RESP, each a txpk built from its options, the given pause apart,
// and exits. Options: -u port, -f MHz, -m LORA|FSK, -s SF, -b kHz, -d FSK deviation (kHz),
// -r FSK bit rate (kbps), -p dBm, -z payload size, -t pause (ms), -x repeats, -v test ID,
// -i (inverted polarity). The payload holds the test ID and a packet counter.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

static class TxTest
{
    static readonly Dictionary<string, string> options = new Dictionary<string, string>();

    static string Option(string name, string fallback)
    {
        return options.ContainsKey(name) ? options[name] : fallback;
    }

    static double Number(string name, string fallback)
    {
        return double.Parse(Option(name, fallback), CultureInfo.InvariantCulture);
    }

    static void Main(string[] args)
    {
        bool invertedPolarity = false;
        for (int i = 0; i < args.Length; i++)
            if (args[i] == "-i")
                invertedPolarity = true;
            else if (i + 1 < args.Length)
                options[args[i]] = args[++i];

        int port = (int)Number("-u", "1680");
        int size = (int)Number("-z", "9");
        int pause = (int)Number("-t", "1000");
        int repeats = (int)Number("-x", "1");
        int testId = (int)Number("-v", "0");
        string modulation = Option("-m", "LORA").ToUpper();
        string radio = string.Format(CultureInfo.InvariantCulture, "\"imme\":true,\"freq\":{0},\"rfch\":0,\"powe\":{1},\"modu\":\"{2}\",",
            Number("-f", "868.1"), Number("-p", "14"), modulation);
        if (modulation == "FSK")
            radio += string.Format(CultureInfo.InvariantCulture, "\"datr\":{0},\"fdev\":{1},\"prea\":5,",
                Number("-r", "50") * 1000, Number("-d", "25") * 1000);
        else
            radio += string.Format("\"datr\":\"SF{0}BW{1}\",\"codr\":\"4/5\",\"ipol\":{2},\"prea\":8,",
                Option("-s", "7"), Option("-b", "125"), invertedPolarity ? "true" : "false");

        var socket = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.2"), port));
        var gateway = new IPEndPoint(IPAddress.Any, 0);
        Console.WriteLine("Waiting for the gateway's PULL_DATA on 127.0.0.2:{0}", port);
        byte[] data;
        do
            data = socket.Receive(ref gateway);
        while (data.Length < 4 || data[3] != 2);
        Answer(socket, data, gateway);

        new Thread(() =>
        {
            var from = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                byte[] received = socket.Receive(ref from);
                if (received.Length < 4)
                    continue;
                if (received[3] == 2)
                    Answer(socket, received, from);
                else if (received[3] == 5)
                    Console.WriteLine("TX_ACK: " + Encoding.ASCII.GetString(received, Math.Min(12, received.Length), Math.Max(0, received.Length - 12)));
            }
        }) { IsBackground = true }.Start();

        for (int counter = 0; counter < repeats; counter++)
        {
            var payload = new byte[size];
            for (int i = 0; i < size; i++)
                payload[i] = (byte)(i == 0 ? testId : i == 1 ? counter >> 8 : i == 2 ? counter : i);
            string txpk = "{\"txpk\":{" + radio + "\"size\":" + size + ",\"data\":\"" + Convert.ToBase64String(payload) + "\"}}";
            byte[] body = Encoding.ASCII.GetBytes(txpk);
            byte[] datagram = new byte[4 + body.Length];
            datagram[0] = 2;
            datagram[1] = (byte)(counter >> 8);
            datagram[2] = (byte)counter;
            datagram[3] = 3;
            body.CopyTo(datagram, 4);
            socket.Send(datagram, datagram.Length, gateway);
            Console.WriteLine("PULL_RESP {0}: {1}", counter + 1, txpk);
            Thread.Sleep(pause);
        }
    }

    // PULL_ACK: the version and token of the PULL_DATA, then identifier 4.
    static void Answer(UdpClient socket, byte[] pullData, IPEndPoint gateway)
    {
        socket.Send(new byte[] { pullData[0], pullData[1], pullData[2], 4 }, 4, gateway);
    }
}
