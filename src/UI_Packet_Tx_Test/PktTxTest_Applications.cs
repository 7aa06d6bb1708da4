using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using PicoGW_UI.Properties;
using log4net;
using System.IO;

namespace PicoGW_UI.UI_Packet_Tx_Test
{
    public class PktTxTest_Applications : ILora_Applications
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(PktTxTest_Applications));
        private EnumApplication _name;
        private string _path;
        private string _directory;

        /// <summary>
        /// Created by the launcher threads and read by StopApp; either stays null if its launcher
        /// never ran.
        /// </summary>
        private Process _process_UtilTest;
        private Process _process_PktFwd;
        private Thread _threadApp_PktUtilTest;
        private Thread _threadApp_PktFwd;


        private Thread _thread_PktToGui_Down;
        private Thread _thread_GuiToServerPublic_Down;

        /// <summary>
        /// The first socket is bound to the forwarder's downstream port; the second is connected to
        /// the public-server endpoint. Each relay thread receives on one and sends on the other.
        /// </summary>
        private UdpClient udpClient_PktFwd_Down;
        private UdpClient udpClient_PublicServer_Down;

        /// <summary>
        /// Starts as the forwarder's configured address. Each Receive in ListenPktFwd_Down
        /// overwrites it with the sender's endpoint, so ListenTxUtilTest_Down replies to whichever
        /// sender was last seen.
        /// </summary>
        private IPEndPoint pktFwdEndPoint_Down;
        /// <summary>
        /// Overwritten the same way by each Receive in ListenTxUtilTest_Down.
        /// </summary>
        private IPEndPoint publicServer;

        private PacketObservable _pktObservable;
        private PicoObservable _picoObservable;

        private GlobalConfInfo _config;
        private string _global_conf;

        /// <summary>
        /// The visibility last applied to each console. The launcher loops compare it against the
        /// setting so that a change takes effect while the program runs, and StopApp reads it to
        /// re-show a hidden console before sending keys.
        /// </summary>
        private bool _showPktFwdConsole;
        private bool _showPktTxTestConsole;

        /// <summary>
        /// Win32 ShowWindow commands for hiding and showing a window.
        /// </summary>
        private const int SW_HIDE = 0;
        private const int SW_SHOW = 5;

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern int ShowWindow(int hwnd, int cmdShow);

        private USBDeviceInfo _device;

        /// <summary>
        /// Command-line switches for the test utility, filled by the caller before StartApp. The
        /// TypeParameter.NumPort entry also selects the relay's public-server port.
        /// </summary>
        public Dictionary<string, string> parameters;

        /// <summary>
        /// Run flag polled by both launcher loops. Once it is cleared, the loops leave without
        /// reporting that their program terminated.
        /// </summary>
        public bool _IsAppStarted;

        /// <summary>
        /// Settings.Default.DIRECTORY is read only here, so later changes to it move neither the
        /// working directory nor the config path.
        /// </summary>
        public PktTxTest_Applications(EnumApplication name, string path, string globalConf, USBDeviceInfo device)
        {
            _IsAppStarted = false;
            _name = name;
            _path = path;
            _device = device;
            _directory = Settings.Default.DIRECTORY;
            parameters = new Dictionary<string, string>();
            _picoObservable = new PicoObservable();
            _pktObservable = new PacketObservable();
            _global_conf = globalConf;
        }

        public EnumApplication GetAppName()
        {
            return _name;
        }

        public bool IsAppStarted()
        {
            return _IsAppStarted;
        }

        public void StartApp()
        {
            bool socketCreation = false;
            try
            {
                // A missing or unreadable file throws into the catch below, so the start ends
                // before any thread exists.
                readAndDeserializeGlobalConfigJson(_global_conf);

                pktFwdEndPoint_Down = new IPEndPoint(IPAddress.Parse("127.0.0.1"), _config.Config_Gateway.ServPort_Down);

                // Without NumPort the port defaults to 1680; a non-numeric value throws and takes
                // the error path.
                if (parameters.ContainsKey(TypeParameter.NumPort))
                    publicServer = new IPEndPoint(IPAddress.Parse("127.0.0.2"), Convert.ToInt32(parameters[TypeParameter.NumPort]));
                else
                    publicServer = new IPEndPoint(IPAddress.Parse("127.0.0.2"), 1680);

                // Binding here is what makes the forwarder's datagrams arrive on this socket; it
                // throws if another socket already holds the port.
                udpClient_PktFwd_Down = new UdpClient(pktFwdEndPoint_Down);

                // Connecting fixes the default destination, so the relay's Send(data, length) goes
                // to publicServer.
                udpClient_PublicServer_Down = new UdpClient();
                udpClient_PublicServer_Down.Connect(publicServer);

                //Start the listening threads to retreive a feedback of the local server

                _thread_PktToGui_Down = new Thread(ListenPktFwd_Down); //by default IsBackgroung = false for thread
                _thread_PktToGui_Down.Name = "_thread_PktToGui_Down";
                _thread_PktToGui_Down.Start();

                _thread_GuiToServerPublic_Down = new Thread(ListenTxUtilTest_Down);
                _thread_GuiToServerPublic_Down.Name = "_thread_GuiToServerPublic_Down";
                _thread_GuiToServerPublic_Down.Start();
                socketCreation = true;
            }
            catch (Exception exc)
            {
                _log.Error(exc.ToString());
                MessageBox.Show("An error has encountered during socket creation." + Environment.NewLine + "Please, check your internet connexion.", "Connexion server error", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
                socketCreation = false;
            }

            if (socketCreation)
            {
                _threadApp_PktUtilTest = new Thread(Launch_PktUtilTest);
                _threadApp_PktUtilTest.Name = "_threadApp_PktUtilTest";

                _threadApp_PktFwd = new Thread(Launch_PktFwd);
                _threadApp_PktFwd.Name = "_threadApp_PktFwd";

                // Set before the launchers start, so that each one watches its program from the
                // start.
                _IsAppStarted = true;
                _threadApp_PktUtilTest.Start();
                // The test utility gets a 200 ms head start before the forwarder is launched.
                Thread.Sleep(200);
                _threadApp_PktFwd.Start();
            }
            else
            {
                _IsAppStarted = false;
                // Only PacketObservable subscribers hear of this failure; nothing is sent through
                // the PicoObservable.
                _pktObservable.ErrorObserver(new CustomException("An error has encountered during socket creation."));
            }
        }

        /// <summary>
        /// Brings the first process with that name to the foreground so that keystrokes from
        /// SendKeys reach its console; does nothing if no such process runs.
        /// </summary>
        void ActivateApp(string processName)
        {
            Process[] temp = Process.GetProcessesByName(processName);
            if (temp.Count() > 0)
                SetForegroundWindow(temp[0].MainWindowHandle);
        }

        /// <summary>
        /// Clearing _IsAppStarted first lets the launcher loops exit quietly. result starts as an
        /// error but is overwritten, and the final message always reports success.
        /// </summary>
        public void StopApp()
        {
            Cursor.Current = Cursors.WaitCursor;
            string processToKill = string.Empty;
            Result result = new Result() { type = EnumTypeResult.Error, message = string.Format("Error : Cannot stop {0} correctly.", _name) };

            _IsAppStarted = false;

            try
            {
                if (_process_UtilTest != null)
                {
                    // The scan only checks that some process with the test utility's name is
                    // running; break limits the signal to a single attempt.
                    foreach (Process process in Process.GetProcesses()) // Get the console client process
                    {
                        if (process.ProcessName == _process_UtilTest.ProcessName)
                        {
                            // A hidden console is shown first, because SendKeys types into the
                            // foreground window.
                            if (!_showPktTxTestConsole) ShowWindow(_process_UtilTest.MainWindowHandle.ToInt32(), SW_SHOW);
                            processToKill = _process_UtilTest.ProcessName;
                            ActivateApp(processToKill);
                            SendKeys.Send("^C");
                            SendKeys.Send("^C");
                            result.type = EnumTypeResult.Info;
                            result.message = string.Format("Exit signal sent to {0}; {0} will close automatically.\n", processToKill);
                            _picoObservable.TransmitMessage(new PicoInfo() { message = result.message });
                            // The wait is capped at 10 s, so a program that ignores Ctrl+C cannot
                            // hang the stop; the finally block kills it instead.
                            _process_UtilTest.WaitForExit(10000);
                            break;
                        }
                    }
                }

                if (_process_PktFwd != null)
                {
                    foreach (Process process in Process.GetProcesses()) // Get the console client process
                    {
                        if (process.ProcessName == _process_PktFwd.ProcessName)
                        {
                            if (!_showPktFwdConsole) ShowWindow(_process_PktFwd.MainWindowHandle.ToInt32(), SW_SHOW);
                            processToKill = _process_PktFwd.ProcessName;
                            ActivateApp(processToKill);
                            // The forwarder gets one Ctrl+C, the test utility two; it also waits
                            // at most 10 s.
                            SendKeys.Send("^C");
                            result.type = EnumTypeResult.Info;
                            result.message = string.Format("Exit signal sent to {0}; {0} will close automatically.\n", processToKill);
                            _picoObservable.TransmitMessage(new PicoInfo() { message = result.message });
                            _process_PktFwd.WaitForExit(10000);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex.ToString());
            }
            finally
            {
                // A program that failed to start has no exit state to read, and nothing to kill;
                // the other one is still stopped.
                try
                {
                    if (_process_UtilTest != null)
                        if (!_process_UtilTest.HasExited)
                            _process_UtilTest.Kill();
                }
                catch (InvalidOperationException) { }
                try
                {
                    if (_process_PktFwd != null)
                        if (!_process_PktFwd.HasExited)
                            _process_PktFwd.Kill();
                }
                catch (InvalidOperationException) { }
            }

            // The sockets are closed before the threads are aborted. A relay loop touching a
            // closed socket throws, logs and ends.
            pktFwdEndPoint_Down = null;
            publicServer = null;

            if (udpClient_PktFwd_Down != null) udpClient_PktFwd_Down.Client.Close();
            if (udpClient_PublicServer_Down != null) udpClient_PublicServer_Down.Client.Close();
            // Aborting a launcher raises ThreadAbortException in it, which its catch skips, so no
            // "terminated" message follows a normal stop.
            if (_threadApp_PktUtilTest != null)_threadApp_PktUtilTest.Abort();
            if (_threadApp_PktFwd != null) _threadApp_PktFwd.Abort();
            if (_thread_PktToGui_Down != null) _thread_PktToGui_Down.Abort();
            if (_thread_GuiToServerPublic_Down != null) _thread_GuiToServerPublic_Down.Abort();
            result.type = EnumTypeResult.Success;
            // processToKill holds the last name signalled, or is empty if neither program was
            // found running.
            result.message = string.Format("The process {0} stopped sucessfully.\n", processToKill);
            _picoObservable.TransmitMessage(new PicoInfo() { message = result.message });
            Cursor.Current = Cursors.Default;
        }

        internal void Subscribe(Pkt_Util_Tx_Test_UI observer)
        {
            _picoObservable.Subscribe(observer);
        }

        public virtual void SubscribePktFwd(IPacketObserver<ReceivedPacketInfo> observer)
        {
            _pktObservable.Subscribe(observer);
        }

        /// <summary>
        /// Arguments are the COM-port switch from settings followed by the device's port; a switch
        /// S and port COM5 give "S COM5".
        /// </summary>
        private void Launch_PktFwd()
        {
            try
            {
                _process_PktFwd = new Process();
                _process_PktFwd.StartInfo.FileName = Settings.Default.PktFwd_Exe;
                _process_PktFwd.StartInfo.WorkingDirectory = _directory;

                _process_PktFwd.StartInfo.Arguments = Settings.Default.Device_COMPort + " " + _device.COMPort;

                _process_PktFwd.StartInfo.RedirectStandardOutput = false;
                _process_PktFwd.StartInfo.RedirectStandardError = false;
                _process_PktFwd.EnableRaisingEvents = true;
                _process_PktFwd.StartInfo.CreateNoWindow = false;
                _process_PktFwd.StartInfo.UseShellExecute = false;
                _process_PktFwd.Start();
                _picoObservable.TransmitMessage(new PicoInfo() { message = string.Format("The process {0} started sucessfully.\n", _process_PktFwd.ProcessName) });
                _showPktFwdConsole = Settings.Default.ShowExternalConsole_PktFwd;
                // The short pause lets the console open so that MainWindowHandle refers to a real
                // window.
                Thread.Sleep(100);
                // CreateNoWindow is false here, so the console is hidden exactly when the setting
                // says not to show it.
                if (_process_PktFwd.StartInfo.CreateNoWindow == _showPktFwdConsole)
                {
                    ShowWindow(_process_PktFwd.MainWindowHandle.ToInt32(), SW_HIDE);
                }
                // Polls every millisecond until StopApp clears the flag; an exit of the forwarder
                // is turned into an exception so it reaches the catch.
                while (_IsAppStarted)
                {
                    Thread.Sleep(1);
                    if (_showPktFwdConsole != Settings.Default.ShowExternalConsole_PktFwd)
                    {
                        _showPktFwdConsole = Settings.Default.ShowExternalConsole_PktFwd;

                        if (_showPktFwdConsole)
                            ShowWindow(_process_PktFwd.MainWindowHandle.ToInt32(), SW_SHOW);
                        else
                            ShowWindow(_process_PktFwd.MainWindowHandle.ToInt32(), SW_HIDE);
                    }
                    if (_process_PktFwd.HasExited)
                    {
                        // Exit code -100 is reported as an invalid COM port with a warning box;
                        // any other exit code raises a plain exception.
                        if (_process_PktFwd.ExitCode == -100)
                        {
                            MessageBox.Show(string.Format("Selected port : {0} is invalid. Please check your device port and try again.", _device.COMPort), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            throw new CustomException(string.Format("{0} terminated because the com port is invalid.", _name.ToDescription()));
                        }
                        throw new Exception();
                    }
                }
            }
            catch (Exception e)
            {
                // An abort from StopApp is ignored. Any other end is logged, announced as a
                // termination and stops the PicoObservable.
                if (!(e is ThreadAbortException)) _log.Error(e.ToString());
                if (!(e is ThreadAbortException))
                {
                    _picoObservable.TransmitMessage(new PicoInfo() { message = string.Format("{0} terminated.\n", _name.ToDescription()) });
                    _picoObservable.Stop();
                }
            }
        }

        private void Launch_PktUtilTest()
        {
            try
            {
                _process_UtilTest = new Process();

                _process_UtilTest.StartInfo.FileName = _path;
                _process_UtilTest.StartInfo.WorkingDirectory = _directory;

                // Each entry adds " key value", so entries A=1 and B=2 give " A 1 B 2" with a
                // leading space, in the dictionary's enumeration order.
                string parametersToSend = string.Empty;
                foreach (KeyValuePair<string, string> item in parameters)
                    parametersToSend = parametersToSend + " " + item.Key + " " + item.Value;

                _process_UtilTest.StartInfo.Arguments = parametersToSend;
                // The full command line is echoed to PicoObservable subscribers before launch.
                _picoObservable.TransmitMessage(new PicoInfo() { message = _path + parametersToSend });

                _process_UtilTest.StartInfo.RedirectStandardOutput = false;
                _process_UtilTest.StartInfo.RedirectStandardError = false;
                _process_UtilTest.EnableRaisingEvents = true;
                _process_UtilTest.StartInfo.CreateNoWindow = false;
                _process_UtilTest.StartInfo.UseShellExecute = false;
                _process_UtilTest.Start();

                // If the utility has already exited, the thread ends here with no message and no
                // Stop.
                if (!_process_UtilTest.HasExited)
                {
                    _picoObservable.TransmitMessage(new PicoInfo() { message = string.Format("The process {0} started sucessfully.\n", _process_UtilTest.ProcessName) });
                    _showPktTxTestConsole = Settings.Default.ShowExternalConsole_PktTxTest;
                    // As for the forwarder, the console needs time to open before its handle is read.
                    Thread.Sleep(100);
                    // Same rule as the forwarder: hidden when the setting says not to show it.
                    if (_process_UtilTest.StartInfo.CreateNoWindow == _showPktTxTestConsole)
                    {
                        ShowWindow(_process_UtilTest.MainWindowHandle.ToInt32(), SW_HIDE);
                    }
                    while (_IsAppStarted)
                    {
                        Thread.Sleep(1);
                        if (_showPktTxTestConsole != Settings.Default.ShowExternalConsole_PktTxTest)
                        {
                            _showPktTxTestConsole = Settings.Default.ShowExternalConsole_PktTxTest;

                            if (_showPktTxTestConsole)
                                ShowWindow(_process_UtilTest.MainWindowHandle.ToInt32(), SW_SHOW);
                            else
                                ShowWindow(_process_UtilTest.MainWindowHandle.ToInt32(), SW_HIDE);
                        }

                        // Exit is routed to the catch, which announces termination and stops the
                        // PicoObservable.
                        if (_process_UtilTest.HasExited)
                            throw new Exception();
                    }
                }
            }
            catch (Exception e)
            {
                if (!(e is ThreadAbortException)) _log.Error(e.ToString());

                if (!(e is ThreadAbortException))
                {
                    _picoObservable.TransmitMessage(new PicoInfo() { message = string.Format("{0} terminated.\n", _name.ToDescription()) });
                    _picoObservable.Stop();
                }
            }
        }

        /// <summary>
        /// The path is plain concatenation, so _directory must end with a separator. A file holding
        /// only "null" leaves _config null, and StartApp then fails on Config_Gateway and takes its
        /// error path.
        /// </summary>
        void readAndDeserializeGlobalConfigJson(string fileToRead)
        {
            _config = new GlobalConfInfo();
            string GlobalConfigJson;

            using (StreamReader r = new StreamReader(_directory + fileToRead))
            {
                GlobalConfigJson = r.ReadToEnd();
            }

            _config = JsonConvert.DeserializeObject<GlobalConfInfo>(GlobalConfigJson);
        }

        /// <summary>
        /// Upstream relay from the forwarder to the public server. It polls Available every 2 ms
        /// instead of blocking in Receive.
        /// </summary>
        private void ListenPktFwd_Down()
        {
            try
            {

                while (true)
                {
                    Thread.Sleep(2);

                    if (udpClient_PktFwd_Down.Available > 0)
                    {
                        // Receive rewrites pktFwdEndPoint_Down with the sender, which the
                        // downstream relay then uses as its destination.
                        byte[] data = udpClient_PktFwd_Down.Receive(ref pktFwdEndPoint_Down);
                        udpClient_PublicServer_Down.Send(data, data.Length);

                        // Byte 3 holds the message type. Only type 0 is decoded, on a pool task so
                        // the relay is not held up; data is a fresh array each pass, so the task's
                        // copy is not overwritten.
                        if (data[3] == 0) //0x00 -> PUSH-DATA
                            Task.Run(() => _pktObservable.DeserializeAndNotify(data));
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception ends this relay for good after logging, including the
                // closed-socket error after StopApp.
                _log.Error(e.ToString());
            }
        }

        /// <summary>
        /// Downstream relay from the public server back to the forwarder, polling the same way as
        /// the upstream relay.
        /// </summary>
        private void ListenTxUtilTest_Down()
        {
            try
            {
                while (true)
                {
                    Thread.Sleep(2);

                    if (udpClient_PublicServer_Down.Available > 0)
                    {
                        byte[] data = udpClient_PublicServer_Down.Receive(ref publicServer);
                        // The destination is the forwarder's endpoint as last rewritten by
                        // ListenPktFwd_Down, that is, its actual source address.
                        udpClient_PktFwd_Down.Send(data, data.Length, pktFwdEndPoint_Down);

                        // Only type 3 messages are decoded and passed to PacketObservable
                        // subscribers.
                        if (data[3] == 3) //0x03 -> PULL-RESP
                            Task.Run(() => _pktObservable.DeserializeAndNotify(data));
                    }
                }
            }
            catch (Exception e)
            {
                _log.Error(e.ToString());
            }
        }

        /// <summary>
        /// Only the next Launch_PktFwd uses the new COM port; a forwarder that is already running
        /// keeps its arguments.
        /// </summary>
        public void SetDevice(USBDeviceInfo dev)
        {
            _device = dev;
        }
    }
}
