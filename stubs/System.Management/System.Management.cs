// Stand-in for the System.Management assembly (WMI) off Windows, where Mono's own throws
// NotImplementedException. It holds only what USBDeviceInfo.GetUSBDevices reads: a
// ManagementObjectSearcher whose rows (DeviceID, PNPDeviceID, Description) are the boards of the
// device list file named by the PICOGW_DEVICES environment variable, one board a line:
// port;PNP device ID;description;bus-reported name (lines starting with # are comments).
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

[assembly: AssemblyVersion("4.0.0.0")]

namespace System.Management
{
    public class ManagementBaseObject
    {
        private readonly Dictionary<string, object> _properties;

        internal ManagementBaseObject(Dictionary<string, object> properties)
        {
            _properties = properties;
        }

        public object this[string propertyName]
        {
            get { return _properties[propertyName]; }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementBaseObject> _objects;

        internal ManagementObjectCollection(List<ManagementBaseObject> objects)
        {
            _objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return _objects.GetEnumerator();
        }
    }

    /// <summary>
    /// Every query is answered as "SELECT * FROM Win32_SerialPort", the only one the program makes.
    /// </summary>
    public class ManagementObjectSearcher : IDisposable
    {
        public ManagementObjectSearcher(string queryString)
        {
        }

        public ManagementObjectCollection Get()
        {
            var rows = new List<ManagementBaseObject>();
            string path = Environment.GetEnvironmentVariable("PICOGW_DEVICES");
            if (!string.IsNullOrEmpty(path))
                foreach (string line in File.ReadAllLines(path))
                {
                    if (line.Trim().Length == 0 || line.StartsWith("#"))
                        continue;
                    string[] fields = line.Split(';');
                    rows.Add(new ManagementBaseObject(new Dictionary<string, object>
                    {
                        { "DeviceID", fields[0] },
                        { "PNPDeviceID", fields[1] },
                        { "Description", fields[2] }
                    }));
                }
            return new ManagementObjectCollection(rows);
        }

        public void Dispose()
        {
        }
    }
}
