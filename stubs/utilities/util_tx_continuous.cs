// Stand-in for the board's continuous Tx utility (a device program: plain). Usage:
// util_tx_continuous.exe -d <port> [-f MHz] [-r 1257|1255] [--dig n] [--mix n] [--pa n]
// [--mod LORA|FSK|CW] [--sf n] [--bw kHz] [--br kbps] [--fdev kHz] [--bt n]. It prints the port
// and the settings it was given, then runs until it is stopped.
using System;
using System.Threading;

static class TxContinuous
{
    static void Main(string[] args)
    {
        for (int i = 0; i + 1 < args.Length; i += 2)
            Console.WriteLine(args[i] == "-d" ? "Port: " + args[i + 1] : args[i] + " = " + args[i + 1]);
        Console.WriteLine("Transmitting continuously until stopped.");
        Thread.Sleep(Timeout.Infinite);
    }
}
