// Stand-in for the board's boot utility (a device program: plain). Usage: util_boot.exe -d <port>.
// It reports the board on that port put into DFU mode and exits 0.
using System;

static class Boot
{
    static int Main(string[] args)
    {
        Console.WriteLine("Board on {0} put into DFU mode.", args.Length > 1 ? args[1] : "?");
        return 0;
    }
}
