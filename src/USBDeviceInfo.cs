/*
 * Finds serial ports that belong to the gateway's USB devices and describes each one as a
 * USBDeviceInfo. GetUSBDevices joins the port names from SerialPort with the WMI Win32_SerialPort
 * objects and keeps those whose PNP device ID contains one of the two vendor strings. It then
 * splits that ID into VID, PID and instance identifier. Outside DFU mode it also asks SetupAPI,
 * through GetDeviceProperty and the P/Invoke declarations, for each device's name, and keeps only
 * devices whose name contains DeviceName. Equals compares two results field by field.
 */
using PicoGW_UI.Properties;
using PicoGW_UI.UI_Main;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Management;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace PicoGW_UI
{

    public class USBDeviceInfo : IEquatable<USBDeviceInfo>
    {
        #region winapi

        /// <summary>
        /// Mirror of the SetupAPI device information record; sequential layout keeps field order
        /// for marshalling, and cbSize must hold the structure's size before the record is passed
        /// in.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct SP_DEVINFO_DATA
        {
            public int cbSize;
            public Guid ClassGuid;
            public uint DevInst;
            public IntPtr Reserved;
        }

        /// <summary>
        /// Key passed to SetupDiGetDeviceProperty: a format GUID and a property id together name
        /// one property.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        private struct DEVPROPKEY
        {
            /// <summary>
            /// The only key defined here; GetUSBDevices passes it to read the name that its device
            /// filter matches against.
            /// </summary>
            public static readonly DEVPROPKEY DEVPKEY_Device_BusReportedDeviceDesc =
                new DEVPROPKEY { fmtid = new Guid("{540B947E-8B40-45BC-A8A2-6A0B894CBDA2}"), pid = 4 };

            public Guid fmtid;
            public uint pid;
        }

        [Flags]
        private enum DIGCF : uint
        {
            DIGCF_DEFAULT = 0x00000001,  // only valid with DIGCF_DEVICEINTERFACE
            DIGCF_PRESENT = 0x00000002,
            DIGCF_ALLCLASSES = 0x00000004,
            DIGCF_PROFILE = 0x00000008,
            DIGCF_DEVICEINTERFACE = 0x00000010,
        }

        [DllImport("setupapi.dll")]
        private static extern bool SetupDiDestroyDeviceInfoList(IntPtr DeviceInfoSet);

        [DllImport("setupapi.dll", SetLastError = true)]
        private static extern bool SetupDiEnumDeviceInfo(IntPtr DeviceInfoSet, uint MemberIndex, ref SP_DEVINFO_DATA DeviceInfoData);

        /// <summary>
        /// Bound to the wide-character entry point, so the buffer it fills holds UTF-16 text, which
        /// is read back with PtrToStringUni.
        /// </summary>
        [DllImport("setupapi.dll", EntryPoint = "SetupDiGetDevicePropertyW", SetLastError = true)]
        private static extern bool SetupDiGetDeviceProperty(IntPtr DeviceInfoSet, ref SP_DEVINFO_DATA DeviceInfoData, ref DEVPROPKEY propertyKey, out int propertyType, IntPtr propertyBuffer, int propertyBufferSize, out int requiredSize, int flags);

        /// <summary>
        /// Unicode charset, so the enumerator string, a PNP device ID, is passed as UTF-16.
        /// </summary>
        [DllImport("setupapi.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr SetupDiGetClassDevs(IntPtr ClassGuid, String Enumerator, IntPtr hwndParent, DIGCF Flags);

        /// <summary>
        /// Value that SetupDiGetClassDevs returns on failure; it is compared after a cast to
        /// IntPtr.
        /// </summary>
        private const int INVALID_HANDLE_VALUE = -1;
        /// <summary>
        /// Win32 error code meaning the enumeration index is past the last device;
        /// GetDeviceProperty treats it as "no property" rather than as an error.
        /// </summary>
        private const int ERROR_NO_MORE_ITEMS = 259;
        private const int MAX_DEVICE_ID_LEN = 200;

        #endregion

        #region win32 param

        //PICO VID PID
        private const string VID_ZENDEZA = "VID_047A";
        /// <summary>
        /// Both vendor strings are matched with Contains against the whole PNP device ID, not only
        /// its VID part.
        /// </summary>
        private const string VID_ST = "VID_0483";

        //Pico ID
        private const string ID = "3EA5F0C2B81C";

        //Device Name
        private const string DeviceName = "PicoGW";
        #endregion

        #region public param

        /// <summary>
        /// Name shown for the device. It starts as the Description passed by GetUSBDevices and,
        /// outside DFU mode, is replaced by the SetupAPI property, which may be null.
        /// </summary>
        public string Nom { get; set; }

        /// <summary>
        /// Port name such as COM3, taken from the WMI DeviceID and equal to one of the SerialPort
        /// port names.
        /// </summary>
        public string COMPort { get; private set; }

        public string Description { get; private set; }

        /// <summary>
        /// For an ID such as USB\VID_0483&amp;PID_1234\ABC, VID is VID_0483, PID is PID_1234 and
        /// Identifiant is ABC, prefixes included.
        /// </summary>
        public string VID { get; private set; }

        public string PID { get; private set; }

        public string Identifiant { get; private set; }

        public string PnpDeviceID { get; private set; }
        #endregion

        /// <summary>
        /// Stores the values as given; nom defaults to an empty string, not null.
        /// </summary>
        public USBDeviceInfo(string pnpDeviceID, string description, string ComPort, string vid, string pid, string identifiant, string nom = "")
        {
            this.Nom = nom;
            this.PnpDeviceID = pnpDeviceID;
            this.Description = description;
            this.COMPort = ComPort;
            this.VID = vid;
            this.PID = pid;
            this.Identifiant = identifiant;
        }

        /// <summary>
        /// In DFU mode, returns every port with either vendor string; otherwise the SetupAPI name
        /// must also contain PicoGW in any letter case. checkedFirmwareVersion only controls a
        /// warning and does not change the returned list.
        /// </summary>
        public static List<USBDeviceInfo> GetUSBDevices(bool modeDFU,  bool checkedFirmwareVersion = true)
        {
            List<USBDeviceInfo> listPico = new List<USBDeviceInfo>();
            List<USBDeviceInfo> PicoWrongFirmwareVersion = new List<USBDeviceInfo>();
            
            // The searcher is disposed at the end of this block, after every query below has been
            // materialised with ToList.
            using (var searcher = new ManagementObjectSearcher("SELECT * FROM WIN32_SerialPort"))
            {
                // Joining these names with the WMI objects keeps only ports known to both; a port
                // listed twice on either side yields one row per pair.
                string[] portnames = SerialPort.GetPortNames();
                // Materialised once, so each join below enumerates the same WMI results without
                // querying again.
                List<ManagementBaseObject> ports = searcher.Get().Cast<ManagementBaseObject>().ToList();

                //check the firmware version
                if (checkedFirmwareVersion)
                {
                    //get concerned Pico devices
                    var PicoConcerned = portnames.Join(ports,
                                                n => n,
                                                p => p["DeviceID"].ToString(),
                                                (n, p) => new { n, p }).Where(e => e.p["PNPDeviceID"].ToString().Contains(VID_ZENDEZA));


                    // Any joined port whose ID contains the VID_ZENDEZA string counts here, and
                    // only the first one's COM port is named in the message. An ID with fewer than
                    // three backslash-separated parts, or no '&' in the second, makes this
                    // indexing throw IndexOutOfRangeException.
                    PicoWrongFirmwareVersion = PicoConcerned.Select(e => new USBDeviceInfo(
                                                e.p["PNPDeviceID"].ToString(),
                                                e.p["Description"].ToString(),
                                                e.p["DeviceID"].ToString(),
                                                e.p["PNPDeviceID"].ToString().Split('\\')[1].Split('&')[0],
                                                e.p["PNPDeviceID"].ToString().Split('\\')[1].Split('&')[1],
                                                e.p["PNPDeviceID"].ToString().Split('\\')[2],
                                                e.p["Description"].ToString())).ToList();

                    // The message box is modal and blocks this call until the user closes it,
                    // before the device list below is built.
                    if(PicoWrongFirmwareVersion.Count > 0)
                        MessageBox.Show($"Please, udpate the picoGW ({PicoWrongFirmwareVersion.First().COMPort}) with the latest firmware.");

                }

                //select if contain VID_047A or VID_0483
                if (modeDFU)
                {
                    // DFU mode skips the name lookup, so Nom keeps the WMI Description.
                    listPico = portnames.Join(ports,
                                               n => n,
                                               p => p["DeviceID"].ToString(),
                                               (n, p) => new { n, p }).Where(e =>
                                               e.p["PNPDeviceID"].ToString().Contains(VID_ZENDEZA) ||
                                                            e.p["PNPDeviceID"].ToString().Contains(VID_ST)).Select(e => new USBDeviceInfo(
                                               e.p["PNPDeviceID"].ToString(),
                                               e.p["Description"].ToString(),
                                               e.p["DeviceID"].ToString(),
                                               e.p["PNPDeviceID"].ToString().Split('\\')[1].Split('&')[0],
                                               e.p["PNPDeviceID"].ToString().Split('\\')[1].Split('&')[1],
                                               e.p["PNPDeviceID"].ToString().Split('\\')[2],
                                               e.p["Description"].ToString())).ToList();
                }
                else
                {
                    var picoConnected = portnames.Join(ports,
                                                n => n,
                                                p => p["DeviceID"].ToString(),
                                                (n, p) => new { n, p }).Where(e =>
                                                e.p["PNPDeviceID"].ToString().Contains(VID_ZENDEZA) ||
                                                            e.p["PNPDeviceID"].ToString().Contains(VID_ST))
                                                    .Select(e => new USBDeviceInfo(
                                                e.p["PNPDeviceID"].ToString(),
                                                e.p["Description"].ToString(),
                                                e.p["DeviceID"].ToString(),
                                                e.p["PNPDeviceID"].ToString().Split('\\')[1].Split('&')[0],
                                                e.p["PNPDeviceID"].ToString().Split('\\')[1].Split('&')[1],
                                                e.p["PNPDeviceID"].ToString().Split('\\')[2],
                                                e.p["Description"].ToString())).ToList();


                    // One SetupAPI lookup per device; an exception from GetDeviceProperty
                    // propagates out of GetUSBDevices.
                    foreach (var item in picoConnected)
                    {
                        item.Nom = item.GetDeviceProperty(item.PnpDeviceID, DEVPROPKEY.DEVPKEY_Device_BusReportedDeviceDesc);
                    }

                    // Devices with a null name are dropped; both sides are lowered, so a name such
                    // as "PICOGW port" matches DeviceName.
                    listPico = picoConnected.Where(p => p.Nom != null && p.Nom.ToLower().Contains(DeviceName.ToLower())).ToList();
                }
            }

            // May be empty, but never null.
            return listPico;
        }


        /// <summary>
        /// Reads one device property as a string, or null when the device or property is absent.
        /// The PNP ID is passed as the enumerator filter, so the set is expected to hold that
        /// device, and only index 0 is read.
        /// </summary>
        private string GetDeviceProperty(string pnpDeviceId, DEVPROPKEY keyProperty)
        {
            if (pnpDeviceId == null) throw new ArgumentNullException("pnpDeviceId", "Error, pnpDeviceId null, function : GetDeviceProperty.");

            int propertyType, requiredSize;

            // ALLCLASSES lifts the class restriction; the PNP ID narrows the set instead.
            IntPtr deviceInfoSet = SetupDiGetClassDevs(IntPtr.Zero, pnpDeviceId, IntPtr.Zero, DIGCF.DIGCF_ALLCLASSES | DIGCF.DIGCF_DEVICEINTERFACE);
            if (deviceInfoSet == (IntPtr)INVALID_HANDLE_VALUE)
                throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());

            try
            {
                SP_DEVINFO_DATA deviceInfoData = new SP_DEVINFO_DATA();
                deviceInfoData.cbSize = Marshal.SizeOf(deviceInfoData);

                // If the set is empty, the call ends with ERROR_NO_MORE_ITEMS, and the method
                // returns null rather than throwing.
                if (!SetupDiEnumDeviceInfo(deviceInfoSet, 0, ref deviceInfoData))
                {
                    int lastWin32Error = Marshal.GetLastWin32Error();
                    if (lastWin32Error == ERROR_NO_MORE_ITEMS)
                        return null;

                    throw new System.ComponentModel.Win32Exception(lastWin32Error);
                }

                // Sizing call: with no buffer it only reports requiredSize in bytes. Its return
                // value is not checked, and a size of 0 means there is nothing to read.
                SetupDiGetDeviceProperty(deviceInfoSet, ref deviceInfoData, ref keyProperty, out propertyType, IntPtr.Zero, 0, out requiredSize, 0);
                if (requiredSize == 0)
                    return null;

                // Unmanaged buffer of exactly the reported size; it is freed in the inner finally
                // on every path, including the throw below.
                IntPtr propertyBuffer = Marshal.AllocHGlobal(requiredSize);
                try
                {
                    if (!SetupDiGetDeviceProperty(deviceInfoSet, ref deviceInfoData, ref keyProperty, out propertyType, propertyBuffer, requiredSize, out requiredSize, 0))
                        throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());

                    // propertyType is not checked, so the bytes are read as UTF-16 text up to the
                    // first null terminator, whatever type was returned.
                    return Marshal.PtrToStringUni(propertyBuffer);
                }
                finally
                {
                    Marshal.FreeHGlobal(propertyBuffer);
                }
            }
            finally
            {
                // Releases the device information set on every path once a valid handle was
                // obtained, including the early null returns.
                SetupDiDestroyDeviceInfoList(deviceInfoSet);
            }
        }

        /// <summary>
        /// True only when all seven properties are equal by ordinal string comparison. A null
        /// other, or a null property on this instance such as a missing Nom, throws
        /// NullReferenceException.
        /// </summary>
        public bool Equals(USBDeviceInfo other)
        {
            if (this.Nom.Equals(other.Nom) &&
                this.COMPort.Equals(other.COMPort) &&
                 this.Description.Equals(other.Description) &&
                  this.VID.Equals(other.VID) &&
                   this.PID.Equals(other.PID) &&
                    this.Identifiant.Equals(other.Identifiant) &&
                     this.PnpDeviceID.Equals(other.PnpDeviceID))
                return true;

            return false;
        }
    }
}
