/*
 * Runs an external transmit utility as a child process on a background thread and relays status
 * text to subscribed UI observers through a PicoObservable. StartApp raises the started flag and
 * starts the thread. The thread builds the command line, starts the process, then polls every
 * millisecond to follow the show-console setting and to detect an exit. StopApp clears the flag,
 * sends Ctrl+C to the utility's window, kills it if it is still running, and aborts the thread.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
namespace PicoGW_UI
{
    public class HalTxContinuous_Applications : ILora_Applications
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(HalTxContinuous_Applications));
        private EnumApplication _name;
        private string _path;
        private string _directory;
        private Process _process;
        private Thread _threadApp;
        private PicoObservable _picoObservable;
        private bool _showConsole;
        private const int SW_HIDE = 0x0;
        private const int SW_SHOW = 0x05;
        private USBDeviceInfo _device;
        /// <summary>
        /// Read by the launch loop on the worker thread and cleared by StopApp, which ends the
        /// loop.
        /// </summary>
        public bool _IsAppStarted;
        /// <summary>
        /// LaunchApp reads these once, when it builds the arguments, so they must be filled before
        /// StartApp.
        /// </summary>
        public Dictionary<string, string> parameters;

        [DllImport("user32.dll")]
        public static extern int ShowWindow(int hwnd, int cmdShow);
        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);

        public HalTxContinuous_Applications(EnumApplication name, string path, USBDeviceInfo device)
        {
            _IsAppStarted = false;
            _name = name;
            _path = path;
            _device = device;
            _directory = Properties.Settings.Default.DIRECTORY;
            parameters = new Dictionary<string, string>();
            _picoObservable = new PicoObservable();
        }

        public EnumApplication GetAppName()
        {
            return _name;
        }
        public bool IsAppStarted()
        {
            return _IsAppStarted;
        }

        /// <summary>
        /// The flag is set before the thread starts, so the launch loop always sees it.
        /// </summary>
        public void StartApp()
        {
            _threadApp = new Thread(LaunchApp);
            _threadApp.Name = "_threadApp";
            _IsAppStarted = true;
            _threadApp.Start();
        }

        private void LaunchApp()
        {
            try
            {
                _process = new Process();
                _process.StartInfo.FileName = _path;
                _process.StartInfo.WorkingDirectory = _directory;
                // The arguments are the port option setting, then the device port, then each key
                // and value, all separated by spaces. With an option of -p, port COM3 and one
                // entry -f 868, this gives "-p COM3 -f 868".
                string arg = Properties.Settings.Default.Device_COMPort + " " + _device.COMPort;
                foreach (var parameter in parameters)
                {
                    arg = arg + " " + parameter.Key + " " + parameter.Value;
                }
                _picoObservable.TransmitMessage(new PicoInfo { message = _path + " " + arg});
                _process.StartInfo.Arguments = arg;
                _process.StartInfo.RedirectStandardOutput = false;
                _process.StartInfo.RedirectStandardError = false;
                _process.EnableRaisingEvents = true;
                _process.StartInfo.CreateNoWindow = false;
                _process.StartInfo.UseShellExecute = false;
                _process.Start();

                _picoObservable.TransmitMessage(new PicoInfo { message = String.Format("The process {0} started sucessfully.\n", _process.ProcessName) });

                _showConsole = Properties.Settings.Default.ShowExternalConsole_HalTxContinuous;

                // The pause gives the console window time to appear before its handle is used.
                Thread.Sleep(100);
                // CreateNoWindow is false, so this hides the window exactly when the show-console
                // setting is off.
                if (_process.StartInfo.CreateNoWindow == _showConsole)
                    ShowWindow(_process.MainWindowHandle.ToInt32(), SW_HIDE);

                while (_IsAppStarted)
                {
                    Thread.Sleep(1);
                    // A changed setting is applied while the utility runs, without a restart.
                    if (_showConsole != Properties.Settings.Default.ShowExternalConsole_HalTxContinuous)
                    {
                        _showConsole = Properties.Settings.Default.ShowExternalConsole_HalTxContinuous;
                        if (_showConsole)
                            ShowWindow(_process.MainWindowHandle.ToInt32(), SW_SHOW);
                        else
                            ShowWindow(_process.MainWindowHandle.ToInt32(), SW_HIDE);

                    }

                    // Any exit while the flag is still set counts as a failure. Both branches
                    // throw, so the catch below reports the termination and calls OnStop on the
                    // observers.
                    if (_process.HasExited)
                    {
                        // An exit code of -100 is shown to the user as an invalid COM port.
                        if (_process.ExitCode == -100)
                        {
                            MessageBox.Show(String.Format("Selected port : {0} is invalid. Please check your device port and try again.", _device.COMPort), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            throw new CustomException(String.Format("{0} terminated because the com port is invalid.", _name.ToDescription()));
                        }
                        else
                            throw new Exception();
                    }
                }
            }
            catch (Exception err)
            {
                // A ThreadAbortException comes from StopApp aborting this thread, which is a
                // requested stop, so it is neither logged nor reported.
                if (!(err is ThreadAbortException))
                    _log.Error(err.ToString());

                //check if the app is already stopped
                if (!(err is ThreadAbortException))
                {
                    _picoObservable.TransmitMessage(new PicoInfo { message = String.Format("{0} terminated.\n", _name.ToDescription()) });
                    _picoObservable.Stop();
                }
            }
        }

        private void ActivateApp(string processName)
        {
            Process[] p = Process.GetProcessesByName(processName);

            // Activate the first application we find with this name
            if (p.Count() > 0)
                SetForegroundWindow(p[0].MainWindowHandle);
        }

        public void StopApp()
        {
            string processName = string.Empty;
            // Starts as an error and is updated as each step succeeds; only its message reaches
            // the observers.
            Result result = new Result
            {
                type = EnumTypeResult.Error,
                message = String.Format("Error : Cannot stop {0} correctly.", _name)
            };

            _IsAppStarted = false;

            try
            {
                if (_process != null && !_process.HasExited)
                {
                    // If no running process matches the child's name, no exit signal is sent and
                    // the finally block kills the child.
                    foreach (Process clsProcess in Process.GetProcesses())
                    {
                        if (clsProcess.ProcessName == _process.ProcessName && _process != null)
                        {
                            // A hidden window is shown first so that it can come to the foreground
                            // and receive the keystroke.
                            if (!_showConsole)
                                ShowWindow(_process.MainWindowHandle.ToInt32(), SW_SHOW);

                            processName = _process.ProcessName;
                            ActivateApp(processName);
                            // SendKeys types Ctrl+C into the foreground window, asking the console
                            // utility to exit by itself.
                            SendKeys.Send("^C");

                            result.type = EnumTypeResult.Info;
                            result.message = String.Format("Exit signal sent to {0}; {1} will close automatically.\n", processName, processName);
                            _picoObservable.TransmitMessage(new PicoInfo { message = result.message });
                            // Waits at most ten seconds; after that the finally block kills the
                            // process.
                            _process.WaitForExit(10000);
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _log.Error(e.ToString());
            }
            finally
            {
                // Runs even if the graceful stop threw, so the utility never outlives a stop
                // request. A utility that failed to start has no exit state to read, and nothing
                // to kill.
                try
                {
                    if (_process != null && !_process.HasExited)
                        _process.Kill();
                }
                catch (InvalidOperationException) { }
            }

            // LaunchApp's catch ignores the ThreadAbortException that this raises.
            if (_threadApp != null)
                _threadApp.Abort();

            // Reported as success whether Ctrl+C or Kill ended the process; processName stays
            // empty if no match was found.
            result.type = EnumTypeResult.Success;
            result.message = String.Format("The process {0} stopped sucessfully.\n", processName);
            _picoObservable.TransmitMessage(new PicoInfo { message = result.message });

        }

        internal void Subscribe(UI_Hal_Tx_Continuous.Hal_Util_Tx_Continuous_UI observer)
        {
            _picoObservable.Subscribe(observer);
        }

        /// <summary>
        /// Takes effect on the next StartApp, since the port is read only when the arguments are
        /// built.
        /// </summary>
        public void SetDevice(USBDeviceInfo dev)
        {
            _device = dev;
        }
    }
}
