/*
 * Runs two external command-line utilities against a gateway's serial port and reports problems
 * through message boxes. StartPicoGWDfuMode asks the user to confirm, then runs the boot utility
 * in a visible window and waits for it to finish. GetUniqueIDForPicoGW runs the chip-ID utility
 * with no window, then reads the JSON file it leaves in the given directory through
 * readAndDeserializeGUIDJson, which deletes the file after parsing it. The public methods log
 * exceptions instead of throwing them, and an exit code of -100 is shown to the user as an invalid
 * port.
 */
using log4net;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace PicoGW_UI
{
    /// <summary>
    /// Inner object of the chip-ID JSON, holding the gateway_ID string.
    /// </summary>
    [Serializable]
    public class GatewayConf
    {
        [JsonProperty(PropertyName = "gateway_ID")]
        public String gateway_ID { get; set; }
    }

    /// <summary>
    /// Root of the chip-ID JSON, whose "gateway_conf" property holds the ID object.
    /// </summary>
    [Serializable]
    public class PicoGW_GUID
    {
        [JsonProperty(PropertyName = "gateway_conf")]
        public GatewayConf Gateway_Conf { get; set; }
    }

    public class PicoManager
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(PicoManager));

        public PicoManager()
        {
        }

        /// <summary>
        /// Returns true when the user chose Yes and the utility ran to exit, even with exit code
        /// -100. Returns false on No, on Cancel or on any exception. The arguments are the
        /// configured port switch, a space, then device.COMPort.
        /// </summary>
        public Boolean StartPicoGWDfuMode(USBDeviceInfo device)
        {
            Process process = null;
            Boolean bRet = false;
            try
            {
                if (MessageBox.Show(Properties.Settings.Default.Hal_Util_Boot_Message,
                    "DFU Mode Confirmation",
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    process = new Process();
                    process.StartInfo.FileName = Properties.Settings.Default.Hal_Util_Boot_Exe;
                    process.StartInfo.WorkingDirectory = Properties.Settings.Default.DIRECTORY;
                    process.StartInfo.Arguments = Properties.Settings.Default.Device_COMPort + " " + device.COMPort;
                    process.StartInfo.RedirectStandardOutput = false;
                    process.StartInfo.RedirectStandardError = false;
                    process.EnableRaisingEvents = false;
                    process.StartInfo.CreateNoWindow = false;
                    process.StartInfo.UseShellExecute = false;
                    process.Start();
                    // No timeout is given, so the calling thread stays blocked until the utility
                    // ends.
                    process.WaitForExit();
                    if (process.ExitCode == -100)
                        MessageBox.Show($"Selected port : {device.COMPort} is invalid. Please check your device port and try again.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex.ToString());
            }
            finally
            {
                // Kills the utility if an exception left it running, so no orphan process holds
                // the serial port. A utility that failed to start has no exit state to read, and
                // nothing to kill.
                try
                {
                    if (process != null)
                        if (!process.HasExited)
                            process.Kill();
                }
                catch (InvalidOperationException) { }
                process?.Dispose();
            }
            return bRet;
        }

        /// <summary>
        /// Returns the parsed gateway_ID, or an empty string if both attempts fail. The directory
        /// is the utility's working directory and is also joined directly to the configured file
        /// name, so one of the two must supply the path separator.
        /// </summary>
        public String GetUniqueIDForPicoGW(String directory, USBDeviceInfo device)
        {
            Process process = null;
            PicoGW_GUID guidData;
            String returnGUID = String.Empty;
            Boolean bRetryTest = true;
            do
            {
                try
                {
                    process = new Process();
                    process.StartInfo.FileName = Properties.Settings.Default.Hal_Util_Chip_Id_Exe;
                    process.StartInfo.WorkingDirectory = directory;
                    process.StartInfo.Arguments = Properties.Settings.Default.Device_COMPort + " " + device.COMPort;
                    process.StartInfo.RedirectStandardOutput = false;
                    process.StartInfo.RedirectStandardError = false;
                    process.EnableRaisingEvents = false;
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.UseShellExecute = false;
                    process.Start();
                    // If the utility is still running after 4000 ms, reading ExitCode throws
                    // InvalidOperationException. That exception is caught below, the finally kills
                    // the process, and the loop then retries.
                    process.WaitForExit(4000);
                    if (process.ExitCode == -100)
                        MessageBox.Show($"Selected port : {device.COMPort} is invalid. Please check your device port and try again.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                    {
                        guidData = readAndDeserializeGUIDJson(directory);
                        if (guidData != null)
                            returnGUID = guidData.Gateway_Conf.gateway_ID;
                    }

                }
                catch (Exception ex)
                {
                    _log.Error(ex.ToString());
                }
                finally
                {
                    // A utility that failed to start has no exit state to read, and nothing to
                    // kill; the retry below still follows.
                    try
                    {
                        if (process != null)
                            if (!process.HasExited)
                                process.Kill();
                    }
                    catch (InvalidOperationException) { }
                    process?.Dispose();
                }

                // bRetryTest starts true. The first failed attempt clears it and loops again, and
                // a second failure breaks out. An exit code of -100 also counts as a failure, so
                // that warning can appear twice.
                if (returnGUID == String.Empty || returnGUID == null)
                {
                    if (!bRetryTest)
                        break;
                    bRetryTest = false;
                    continue;
                }
                break;
            } while (true);
            if (returnGUID == String.Empty || returnGUID == null)
                MessageBox.Show("Can't get unique ID of PicoGW. Please change it manually. ", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return returnGUID;
        }

        /// <summary>
        /// Returns null after warning when the file is missing. If parsing throws, the exception
        /// reaches the caller's catch before the file is deleted.
        /// </summary>
        private PicoGW_GUID readAndDeserializeGUIDJson(String directory)
        {
            var filename = Properties.Settings.Default.Hal_Util_Chip_GenerateFile;
            string json;
            PicoGW_GUID picoGW_GUID = null;

            if (!File.Exists(directory + filename))
            {
                MessageBox.Show($"File {filename} not found. Can't get PicoGW unique ID",
                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return picoGW_GUID;
            }

            using (StreamReader reader = new StreamReader(directory + filename))
            {
                json = reader.ReadToEnd();
            }
            picoGW_GUID = JsonConvert.DeserializeObject<PicoGW_GUID>(json);

            // Removing the file means a later call can only read a file written by its own utility
            // run.
            File.Delete(directory + filename);

            return picoGW_GUID;
        }
    }
}
