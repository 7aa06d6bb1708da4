// Stand-in for the board's chip-id utility (a device program: plain). Usage: util_chip_id.exe
// -d <port>. It writes ./chip_id.json, {"gateway_conf":{"gateway_ID":"..."}}, for the board on
// that port in the device list (PICOGW_DEVICES): the EUI-64 made from the serial number at the
// end of its PNP device ID. An unknown port exits with -100.
using System;
using System.IO;
using System.Linq;
using System.Management;

static class ChipId
{
    static int Main(string[] args)
    {
        string port = args.Length > 1 ? args[1] : string.Empty;
        var board = new ManagementObjectSearcher("SELECT * FROM WIN32_SerialPort").Get().Cast<ManagementBaseObject>()
            .FirstOrDefault(p => (string)p["DeviceID"] == port);
        if (board == null)
        {
            Console.WriteLine("No board on {0}.", port);
            return -100;
        }
        string serial = ((string)board["PNPDeviceID"]).Split('\\')[2];
        string eui = (serial.Substring(0, 6) + "fffe" + serial.Substring(6)).ToLower();
        File.WriteAllText("chip_id.json", "{\"gateway_conf\":{\"gateway_ID\":\"" + eui + "\"}}");
        Console.WriteLine("Chip ID of the board on {0}: {1}", port, eui);
        return 0;
    }
}
