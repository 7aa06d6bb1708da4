using System;
using System.Linq;
using System.Threading.Tasks;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Diagnostics;
using log4net;
using ThreadState = System.Threading.ThreadState;

namespace PicoGW_UI
{
    public class PktFwd_Applications : ILora_Applications
    {
        private EnumApplication _name;
        private string _path;
        private string _directory;
        private Process _process;
        private Thread _threadApp;
        private Thread _threadUDPServer_localMode;
        private Thread _thread_PktToGui_Up;
        private Thread _thread_PktToGui_Down;
        private Thread _thread_GuiToServerPublic_Up;
        private Thread _thread_GuiToServerPublic_Down;
        private UdpClient _newsock;
        private UdpClient udpClient_PktFwd_Up;
        private UdpClient udpClient_PktFwd_Down;
        private UdpClient udpClient_PublicServer_Up;
        private UdpClient udpClient_PublicServer_Down;
        private IPEndPoint pktFwdEndPoint_Up;
        private IPEndPoint pktFwdEndPoint_Down;
        private IPEndPoint publicServer;
        private PacketObservable _pktObservable;
        private GlobalConfInfo _config;
        private string _global_conf;
        private bool _showConsole;
        private USBDeviceInfo _device;
        public bool _IsAppStarted;
        private static readonly ILog _log = LogManager.GetLogger(typeof(PktFwd_Applications));
        

        #region DLL IMPORT
        [DllImport("user32.dll")]
        public static extern int ShowWindow(int hwnd, int cmdShow);
        private const int SW_HIDE = 0;
        private const int SW_SHOW = 5;
        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);
        #endregion DLL IMPORT
        #region Private Methods
        private void LaunchUdpServer()
        {
            IPAddress addr;
            string serverAdress = _config.Config_Gateway.ServerAddress;
            // Only the literal "localhost" is mapped to 127.0.0.1. Any other name that is not an
            // IP address leaves addr unset.
            if (!IPAddress.TryParse(serverAdress, out addr) && serverAdress == "localhost")
                addr = IPAddress.Parse("127.0.0.1");
            try
            {
                IPEndPoint iep1 = new IPEndPoint(addr, _config.Config_Gateway.ServPort_Up);
                // Receive overwrites this endpoint with the address and port of whoever sent the
                // datagram, so each answer goes back to that sender.
                IPEndPoint sender = new IPEndPoint(IPAddress.Any, _config.Config_Gateway.ServPort_Up); //L'ip doit être "any"
                // This buffer is reused for every reply; each branch below that answers writes all
                // of its bytes.
                Byte[] answer = new Byte[4];
                _newsock = new UdpClient(iep1);
                this._pktObservable.NotifyObserver(new Result
                {
                    type = EnumTypeResult.Info,
                    message = "Local UDP Server is ready."
                });
                // The loop polls Available every millisecond instead of blocking in Receive, so
                // clearing _IsAppStarted ends it within about a millisecond.
                while (_IsAppStarted)
                {
                    Thread.Sleep(1);
                    try
                    {
                        if (_newsock.Available > 0)
                        {
                            byte[] data = _newsock.Receive(ref sender);
                            //On transfere le packet à Gui
                            if (data[3] == 0) //0 = PUSH_DATA id du datagram. Ignorer le tableau de null car le tableau est trop grand.
                            {                                       
                                // A new data array is declared on every pass, so the task keeps
                                // its own datagram even after the loop has received the next one.
                                Task.Run(() => { _pktObservable.DeserializeAndNotify(data); }); //pour augmenter la rapidité du serveur on fait un traitement dans un autre thread
                                answer[0] = data[0];
                                answer[1] = data[1];
                                answer[2] = data[2];
                                // The answer is only four bytes: the version and token copied from
                                // the request, then the reply identifier. No JSON body follows.
                                answer[3] = 1; //on retourne PUSH_ACK donc 1
                            }
                            //Si le message provient du serveur, on l'envoi au pkt fwd en changeant l'identifiant en PULL_RESP.  
                            else if (data[3] == 2) //2 = PULL_ACK donc on change l'id vers 4
                            {
                                answer[0] = data[0];
                                answer[1] = data[1];
                                answer[2] = data[2];
                                answer[3] = 4; 
                            }
                            // Other datagrams, such as a TX_ACK, get no answer.
                            else
                                continue;
                            _newsock.Send(answer, answer.Length, sender);
                        }
                    }
                    catch (Exception ex)
                    {
                        _log.Error(ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // StopApp aborts this thread, so a ThreadAbortException means a normal stop and is
                // not logged as an error.
                if (!(ex is ThreadAbortException))
                    _log.Error(ex.ToString());
                // The status message is sent only when the forwarder thread was not aborted, which
                // means the stop did not come from StopApp. On a first start that thread may not
                // exist yet.
                if (_threadApp?.ThreadState != ThreadState.Aborted)
                    this._pktObservable.NotifyObserver(new Result
                    {
                        type = EnumTypeResult.Info,
                        message = "UDP Server is stopped."
                    });
            }
        }

        private void LaunchApp()
        {
            // This flag is never changed in this method, so the error report below depends only on
            // whether the thread was aborted.
            bool isDisposed = false;
            //Using a new process for executing the packet forwarder (start and stop can be managed)
            try
            {
                _process = new Process();
                _process.StartInfo.FileName = _path;
                _process.StartInfo.WorkingDirectory = _directory;
                // The forwarder gets two arguments: the COM port option name from the settings,
                // then the device's port.
                _process.StartInfo.Arguments = Properties.Settings.Default.Device_COMPort + " " + _device.COMPort;
                _process.StartInfo.RedirectStandardOutput = false;
                _process.StartInfo.RedirectStandardError = false;
                _process.EnableRaisingEvents = false;
                _process.StartInfo.CreateNoWindow = false;
                _process.StartInfo.UseShellExecute = false;
                _process.Start();
                this._pktObservable.NotifyObserver(new Result
                {
                    type = EnumTypeResult.Success,
                    message = string.Format("The process {0} started sucessfully.\n", _process.ProcessName)
                });
                _showConsole = Properties.Settings.Default.ShowExternalConsole_PktFwd;
                // MainWindowHandle is not available until the console window exists, so the thread
                // waits 100 ms before hiding it.
                Thread.Sleep(100); //wait for the opening of terminal and get the MainWindowHand
                // CreateNoWindow is false, so the window is hidden at start exactly when the
                // setting says not to show the console.
                if (_process.StartInfo.CreateNoWindow == _showConsole)
                    ShowWindow(_process.MainWindowHandle.ToInt32(), SW_HIDE);
                while (_IsAppStarted)
                {
                    Thread.Sleep(1);
                    // The setting is read again on every pass, so the console can be shown or
                    // hidden from the UI while the forwarder runs.
                    if (_showConsole != Properties.Settings.Default.ShowExternalConsole_PktFwd)
                    {
                        _showConsole = Properties.Settings.Default.ShowExternalConsole_PktFwd;
                        if (_showConsole)
                            ShowWindow(_process.MainWindowHandle.ToInt32(), SW_SHOW);
                        else
                            ShowWindow(_process.MainWindowHandle.ToInt32(), SW_HIDE);
                    }
                    if (_process.HasExited)
                    {
                        // The forwarder exits with -100 when it cannot use the given COM port. Any
                        // other exit reaches the generic "terminated" error in the catch block.
                        if (_process.ExitCode == -100) //Mapping error
                        {
                            System.Windows.Forms.MessageBox.Show(string.Format("Selected port : {0} is invalid. Please check your device port and try again.", _device.COMPort), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            throw new CustomException(string.Format("{0} terminated because the com port is invalid.", _name.ToDescription()));
                        }
                        else
                        {
                            throw new Exception();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (!(ex is ThreadAbortException))
                    _log.Error(ex.ToString());
                // StopApp aborts this thread after it stops the process on purpose. In that case
                // the "terminated" error is not reported.
                if (!(ex is ThreadAbortException)) //If the Thread has  been abort by the user
                {
                    if (!isDisposed)
                    {
                        this._pktObservable.ErrorObserver(new CustomException(string.Format("{0} terminated.", _name.ToDescription())));
                    }
                }
            }
        }
        #endregion
        #region Properties
        public string Path { get { return _path; } }
        public string Directory { get { return _directory; } }
        #endregion Properties
        #region Constructor
        /// <summary>
        /// Unless a custom unique ID is configured, the constructor reads the config, replaces the
        /// gateway ID with the device's ID in uppercase, and writes the file back.
        /// </summary>
        public PktFwd_Applications(EnumApplication name, string path, string globalConf, USBDeviceInfo device)
        {
            _IsAppStarted = false;
            this._name = name;
            this._path = path;
            this._directory = Properties.Settings.Default.DIRECTORY;
            this._pktObservable = new PacketObservable();
            this._global_conf = globalConf;
            this._device = device;
            if (!Properties.Settings.Default.GlobalConf_CustomUniqueID)
            {
                readAndDeserializeGlobalConfigJson(_global_conf);
                PicoManager picoman = new PicoManager();
                string uniqueID = picoman.GetUniqueIDForPicoGW(_directory, _device); //Update Unique ID on Global_Conf (used for the visual pico gw section)
                // A null or empty ID, when none could be read, leaves the config file unchanged.
                if (!string.IsNullOrEmpty(uniqueID))
                {
                    this._config.Config_Gateway.GwId = uniqueID.ToUpper(); //Mise à jour de la valeur du GWid dans Global_Conf.json
                    writeNewConfig_Json(globalConf);
                }
            }
        }

        public void SetDevice(USBDeviceInfo dev)
        {
            this._device = dev;
        }

        /// <summary>
        /// The path is the directory followed directly by globalConf, so globalConf must start with
        /// a path separator.
        /// </summary>
        private void writeNewConfig_Json(string globalConf)
        {
            //write string to file
            try
            {
                using (StreamWriter file = File.CreateText(_directory + globalConf)) //global_conf doit commencer par "/"
                {
                    JsonSerializer serializer = new JsonSerializer();
                    // Doubles are written through DoubleJsonConverter rather than the default
                    // number format.
                    serializer.Converters.Add(new DoubleJsonConverter());
                    serializer.Formatting = Formatting.Indented;
                    serializer.Serialize(file, this._config);
                }
            }
            catch (Exception ex)
            {
                // Any write failure, not only access denied, shows the access-denied message from
                // the settings.
                System.Windows.Forms.MessageBox.Show(Properties.Settings.Default.AccessDeniedGlobalConf, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _log.Error(ex.ToString());
            }
        }
        /// <summary>
        /// _config ends up holding whatever DeserializeObject returns for the file's content, and
        /// that replaces the empty object created first.
        /// </summary>
        private void readAndDeserializeGlobalConfigJson(string fileToRead)
        {
            _config = new GlobalConfInfo(); //get the parameters on the json
            string jsonContent;
            using (StreamReader file = new StreamReader(_directory + fileToRead))
            {
                jsonContent = file.ReadToEnd();
            }
            _config = JsonConvert.DeserializeObject<GlobalConfInfo>(jsonContent);
        }
        #endregion Constructor

        #region Public Methods
        public virtual void SubscribePktFwd(IPacketObserver<ReceivedPacketInfo> observer)
        {
            this._pktObservable.Subscribe(observer);
        }

        /// <summary>
        /// The configuration file is read again on every start, so port changes made since the last
        /// run take effect.
        /// </summary>
        public void StartApp()
        {
            bool start = false;
            //Global_Conf.json est reinitialiser
            readAndDeserializeGlobalConfigJson(_global_conf);
            _IsAppStarted = true;
            if (Properties.Settings.Default.Public_ServerAdress)
            {
                _log.Info("Utilisation serveur public.");
                try
                {
                    // The listeners bind to any local address on the ports from the config. Here
                    // the tool plays the server role that the packet forwarder sends to.
                    pktFwdEndPoint_Up = new IPEndPoint(IPAddress.Any, _config.Config_Gateway.ServPort_Up);
                    pktFwdEndPoint_Down = new IPEndPoint(IPAddress.Any, _config.Config_Gateway.ServPort_Down);
                    // Only the first address that DNS returns for the public server name is used.
                    publicServer = new IPEndPoint(Dns.GetHostEntry(Properties.Settings.Default.Public_ServerAdressName).AddressList[0], Properties.Settings.Default.Public_ServerAdressPort);
                    // Initialisation Up
                    udpClient_PktFwd_Up = new UdpClient(pktFwdEndPoint_Up);
                    udpClient_PktFwd_Down = new UdpClient(pktFwdEndPoint_Down);
                    udpClient_PublicServer_Up = new UdpClient();
                    // Tenter de se connecter au serveur public.
                    try
                    {
                        // Connect on a UDP client sends no packet. It only sets the default remote
                        // endpoint, which is why Send is later called without an endpoint.
                        udpClient_PublicServer_Up.Connect(publicServer);
                    }
                    catch (Exception ex)
                    {
                        _log.Error(ex.ToString());
                        System.Windows.Forms.MessageBox.Show("An error has encountered during server connection." + Environment.NewLine + "Please, check if the selected port is open in your Firewall.", "Connexion server error", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                        // A failed connect is reported but start is set to true again further
                        // down, so the relay still starts.
                        start = false;
                    }
                    // Initialisation Down
                    udpClient_PublicServer_Down = new UdpClient();
                    udpClient_PublicServer_Down.Connect(publicServer);
                    // Thread pour Up                   
                    _thread_PktToGui_Up = new Thread(ListenPktFwd_Up);
                    _thread_PktToGui_Up.Name = "_thread_PktToGui_Up"; 
                    _thread_PktToGui_Up.Start();
                    _thread_GuiToServerPublic_Up = new Thread(ListenPublicServer_Up);
                    _thread_GuiToServerPublic_Up.Name = "_thread_GuiToServerPublic_Up";
                    _thread_GuiToServerPublic_Up.Start();
                    _thread_PktToGui_Down = new Thread(ListenPktFwd_Down);
                    _thread_PktToGui_Down.Name = "_thread_PktToGui_Down";
                    _thread_PktToGui_Down.Start();
                    _thread_GuiToServerPublic_Down = new Thread(ListenPublicServer_Down);
                    _thread_GuiToServerPublic_Down.Name = "_thread_GuiToServerPublic_Down";
                    _thread_GuiToServerPublic_Down.Start();
                    start = true;
                }
                catch (Exception ex)
                {
                    _log.Error(ex.ToString());
                    // Ports already bound are freed, so a new start can bind them again.
                    udpClient_PktFwd_Up?.Close();
                    udpClient_PktFwd_Down?.Close();
                    System.Windows.Forms.MessageBox.Show("An error has encountered during socket creation." + Environment.NewLine + "Please, check your internet connexion.", "Connexion server error", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                    start = false;
                }
            }
            else //Start UDP Server
            {
                _log.Info("Utilisation serveur local");
                _threadUDPServer_localMode = new Thread(LaunchUdpServer);
                _threadUDPServer_localMode.Name = "_threadUDPServer_localMode";
                _threadUDPServer_localMode.Start();
                start = true;
            }
            // The forwarder is launched only after its server side is running, either the public
            // relay or the local server.
            if (start) //Ok donc on peut lancer le pkt fwd
            {
                _threadApp = new Thread(LaunchApp);
                _threadApp.Name = "_threadApp";
                _threadApp.Start();
            }
            else
            {
                // _IsAppStarted was set before the socket setup, so it is reset here to stop any
                // thread that did start.
                _IsAppStarted = false;
                _pktObservable.ErrorObserver(new CustomException("An error has encountered during socket creation."));
            }
        }
        private void ActivateApp(string processName)
        {
            Process[] p = Process.GetProcessesByName(processName);
            if (p.Count() > 0)
                SetForegroundWindow(p[0].MainWindowHandle);
        }
        /// <summary>
        /// The order matters. The forwarder is stopped first, then the sockets are closed, then the
        /// worker threads are aborted, and only then is success reported.
        /// </summary>
        public void StopApp()
        {
            String processName = string.Empty;
            _IsAppStarted = false;
            Result result = new Result() { type = EnumTypeResult.Error, message = string.Format("Error : Cannot stop {0} correctly.", _name) };
            try
            {
                if (_process != null && !_process.HasExited)
                {
                    foreach (var process in Process.GetProcesses())
                    {
                        if (process.ProcessName == _process.ProcessName)
                        {
                            // A hidden console cannot receive keystrokes, so it is shown before
                            // the Ctrl+C is sent.
                            if (!_showConsole) //console non visible
                                ShowWindow(_process.MainWindowHandle.ToInt32(), SW_SHOW);
                            //Processus stop
                            processName = _process.ProcessName; //Get name before stop
                            ActivateApp(processName); // On met en premier plan l'application à arreter
                            // SendKeys types into the foreground window. The console is therefore
                            // shown and brought to the front first, otherwise the Ctrl+C would
                            // reach some other window.
                            SendKeys.Send("^C");
                            result.type = EnumTypeResult.Info;
                            result.message = string.Format("Exit signal sent to {0}; {1} will close automatically.\n", processName, processName);
                            this._pktObservable.NotifyObserver(result);
                            // On affiche une fenetre pour indiquer à l'utilisateur d'attendre, une fois la fenetre fermée il a encore du temps à attendre pendant que
                            // le GW se coupe
                            UI_PacketForwarder.CustomPopUp pupPopUp = new UI_PacketForwarder.CustomPopUp("Packet forwarder information", "Please wait while system is stopping packet forwarder.");
                            pupPopUp.Activate();
                            pupPopUp.BringToFront();                                              
                            // The wait is the statistics interval plus two seconds. For example, a
                            // StatInterval of 30 gives 30*1000+2000 = 32000 ms.
                            _process.WaitForExit(_config.Config_Gateway.StatInterval * 1000 + 2000); //time out de : StatInterval + 2secondes
                            if (pupPopUp.IsDisposed) //popup destroy before
                            {
                                // The loop ends after the first process with the forwarder's name,
                                // so the Ctrl+C is sent only once.
                                break;
                            }
                            pupPopUp.ClosePopUp();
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
                // If the process is still running after the signal and the wait, or after an
                // exception, it is killed so the stop always ends it. A forwarder that failed to
                // start has no exit state to read, and nothing to kill.
                try
                {
                    if (_process != null && !_process.HasExited)
                        _process.Kill();
                }
                catch (InvalidOperationException) { }
            }
            // reinit les anciennes données
            pktFwdEndPoint_Up = null;
            pktFwdEndPoint_Down = null;
            publicServer = null;
            // Only the underlying sockets are closed. The UdpClient fields keep their references
            // and are replaced on the next StartApp.
            if (_newsock != null)
                _newsock.Client.Close();
            if (udpClient_PktFwd_Up != null)
                udpClient_PktFwd_Up.Client.Close();
            if (udpClient_PktFwd_Down != null)
                udpClient_PktFwd_Down.Client.Close();
            if (udpClient_PublicServer_Up != null)
                udpClient_PublicServer_Up.Client.Close();
            if (udpClient_PublicServer_Down != null)
                udpClient_PublicServer_Down.Client.Close();
            // Each worker thread is aborted only if it exists and is not already aborted. The
            // listener threads then land in their outer catch blocks.
            if (_threadApp != null && _threadApp.ThreadState != ThreadState.Aborted)            
                _threadApp.Abort();
            if (_threadUDPServer_localMode != null && _threadUDPServer_localMode.ThreadState != ThreadState.Aborted)
                _threadUDPServer_localMode.Abort();
            if (_thread_PktToGui_Up != null && _thread_PktToGui_Up.ThreadState != ThreadState.Aborted)
                _thread_PktToGui_Up.Abort();
            if (_thread_PktToGui_Down != null && _thread_PktToGui_Down.ThreadState != ThreadState.Aborted)
                _thread_PktToGui_Down.Abort();
            if (_thread_GuiToServerPublic_Up != null && _thread_GuiToServerPublic_Up.ThreadState != ThreadState.Aborted)
                _thread_GuiToServerPublic_Up.Abort();
            if (_thread_GuiToServerPublic_Down != null && _thread_GuiToServerPublic_Down.ThreadState != ThreadState.Aborted)
                _thread_GuiToServerPublic_Down.Abort();
            // Success is reported even if the earlier error Result was never changed. processName
            // stays empty when no running process was found.
            result.type = EnumTypeResult.Success;
            result.message = string.Format("The process {0} stopped sucessfully.\n", processName);
            this._pktObservable.NotifyObserver(result);
        }
        public EnumApplication GetAppName()
        {
            return _name;
        }
        public Boolean IsAppStarted()
        {
            return this._IsAppStarted;
        }
        #endregion
        #region Transfert thread
        /// <summary>
        /// This thread relays from the forwarder's up port to the public server and passes
        /// PUSH_DATA to the UI.
        /// </summary>
        private void ListenPktFwd_Up()
        {
            try
            {
                // This check only decides which status message is shown. The relay loop runs in
                // either case.
                if (udpClient_PublicServer_Up.Client != null)
                {
                    _pktObservable.NotifyObserver(new Result { type = EnumTypeResult.Info, message = string.Format("Can receive and transfert from packet forwarder to {0}", Properties.Settings.Default.Public_ServerAdressName) });
                }
                else
                {
                    _pktObservable.NotifyObserver(new Result { type = EnumTypeResult.Info, message = string.Format("Failure!! Transfert from packet forwarder to {0} has failed", Properties.Settings.Default.Public_ServerAdressName) });
                }
                while (_IsAppStarted)
                {
                    Thread.Sleep(1);
                    try
                    {
                        if (udpClient_PktFwd_Up.Available > 0)
                        {
                            _log.Info("UP : Le pkt fwd a transmis des données (packet ou ack).");
                            // Receive replaces pktFwdEndPoint_Up with the forwarder's real address
                            // and port. ListenPublicServer_Up sends its replies to that endpoint,
                            // so nothing can be relayed back until the forwarder has sent
                            // something.
                            byte[] data = udpClient_PktFwd_Up.Receive(ref pktFwdEndPoint_Up);
                            // Every datagram is relayed unchanged, whatever its identifier. Only
                            // PUSH_DATA is also decoded for the UI.
                            udpClient_PublicServer_Up.Send(data, data.Length);
                            if (data[3] == 0) //0 = PUSH_DATA id du datagram. Ignorer le tableau de null car le tableau est trop grand.
                            {
                                //On transfere le packet à Gui
                                Task.Run(() => { _pktObservable.DeserializeAndNotify(data); });
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        _log.Error(ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                // The outer catch runs when StopApp aborts this thread or when setup fails. The
                // message is suppressed once the forwarder thread itself has been aborted.
                if (_threadApp.ThreadState != ThreadState.Aborted) //If the Thread has  been abort by the user
                    this._pktObservable.NotifyObserver(new Result
                    {
                        type = EnumTypeResult.Info,
                        message = "UDP Server is stopped."
                    });//well it's not an error for the user because he wanted to stop
            }

        }
        /// <summary>
        /// This thread relays the public server's replies on the up socket back to the forwarder.
        /// </summary>
        private void ListenPublicServer_Up()
        {
            try
            {
                if (udpClient_PublicServer_Up.Client != null)
                {
                    _pktObservable.NotifyObserver(new Result { type = EnumTypeResult.Info, message = string.Format("Can receive and transfert from {0} to packet forwarder.", Properties.Settings.Default.Public_ServerAdressName) });
                }
                else
                {
                    _pktObservable.NotifyObserver(new Result { type = EnumTypeResult.Info, message = string.Format("Failure!! Transfert from packet forwarder to {0} has failed", Properties.Settings.Default.Public_ServerAdressName) });
                }
                while (_IsAppStarted)
                {
                    Thread.Sleep(1);
                    try
                    {
                        if (udpClient_PublicServer_Up.Available > 0)
                        {
                            //Si le message provient du serveur, on l'envoi au pkt fwd.
                            _log.Info("UP : Le serveur a répondu au pkt fwd.");
                            byte[] data = udpClient_PublicServer_Up.Receive(ref publicServer);
                            // The server's reply is sent to the forwarder endpoint that was last
                            // learned on the up socket.
                            udpClient_PktFwd_Up.Send(data, data.Length, pktFwdEndPoint_Up);
                            // Identifier 3 datagrams coming from the server are also decoded for
                            // the UI, after they have been relayed.
                            if (data[3] == 3)//3 = PULL_RESP. Donc on s'occupe d'autres données en dehors du paquet (id etc...)
                            {
                                //décodage json de data => struct Pk info
                                Task.Run(() => { _pktObservable.DeserializeAndNotify(data); }); //On traite dans un autre Thread l'envoi de données à l'interface
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        _log.Error(ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                if (_threadApp.ThreadState != ThreadState.Aborted) //If the Thread has  been abort by the user
                    this._pktObservable.NotifyObserver(new Result
                    {
                        type = EnumTypeResult.Info,
                        message = "UDP Server is stopped."
                    });//well it's not an error for the user because he wanted to stop
            }

        }
        /// <summary>
        /// This thread relays from the forwarder's down port to the public server.
        /// </summary>
        private void ListenPktFwd_Down()
        {
            try
            {
                if (udpClient_PublicServer_Down.Client != null)
                {
                    _pktObservable.NotifyObserver(new Result { type = EnumTypeResult.Info, message = string.Format("Can receive and transfert from packet forwarder to {0}", Properties.Settings.Default.Public_ServerAdressName) });
                }
                else
                {
                    _pktObservable.NotifyObserver(new Result { type = EnumTypeResult.Info, message = string.Format("Failure!! Receive and transfert from packet forwarder to {0} has failed", Properties.Settings.Default.Public_ServerAdressName) });
                }
                while (_IsAppStarted)
                {
                    Thread.Sleep(1);
                    try
                    {
                        if (udpClient_PktFwd_Down.Available > 0)
                        {
                            _log.Info("DOWN : Le pkt fwd a transmis des données (packet ou ack).");
                            // The down path works like the up path, but uses the forwarder's down
                            // port and its own endpoint field.
                            byte[] data = udpClient_PktFwd_Down.Receive(ref pktFwdEndPoint_Down);
                            udpClient_PublicServer_Down.Send(data, data.Length);
                            if (data[3] == 0) //0 = PUSH_DATA id du datagram. Ignorer le tableau de null car le tableau est trop grand.
                            {
                                //On transfere le packet à Gui
                                Task.Run(() => { _pktObservable.DeserializeAndNotify(data); });

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        _log.Error(ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                if (_threadApp.ThreadState != ThreadState.Aborted) //If the Thread has  been abort by the user
                    this._pktObservable.NotifyObserver(new Result
                    {
                        type = EnumTypeResult.Info,
                        message = "UDP Server is stopped."
                    });//well it's not an error for the user because he wanted to stop
            }
        }
        /// <summary>
        /// This thread relays the public server's replies on the down socket back to the forwarder.
        /// </summary>
        private void ListenPublicServer_Down()
        {
            try
            {
                if (udpClient_PublicServer_Down.Client != null)
                {
                    _pktObservable.NotifyObserver(new Result { type = EnumTypeResult.Info, message = string.Format("Can receive and transfert from packet forwarder to {0}", Properties.Settings.Default.Public_ServerAdressName) });
                }
                else
                {
                    _pktObservable.NotifyObserver(new Result { type = EnumTypeResult.Info, message = string.Format("Failure!! Receive and transfert from packet forwarder to {0} has failed", Properties.Settings.Default.Public_ServerAdressName) });
                }
                while (_IsAppStarted)
                {
                    Thread.Sleep(1);
                    try
                    {
                        if (udpClient_PublicServer_Down.Available > 0)
                        {
                            //Si le message provient du serveur, on l'envoi au pkt fwd.
                            _log.Info("DOWN : Le serveur a répondu au pkt fwd.");
                            byte[] data = udpClient_PublicServer_Down.Receive(ref publicServer);
                            // The reply goes to the forwarder's down endpoint that was learned by
                            // ListenPktFwd_Down.
                            udpClient_PktFwd_Down.Send(data, data.Length, pktFwdEndPoint_Down);
                            if (data[3] == 3)//3 = PULL_RESP. Donc on s'occupe d'autres données en dehors du paquet (id etc...)
                            {
                                //décodage json de data => struct Pk info
                                Task.Run(() => { _pktObservable.DeserializeAndNotify(data); });
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Per-datagram errors on this path go to the console, not to the log.
                        Console.WriteLine(ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                if (_threadApp.ThreadState != ThreadState.Aborted) //If the Thread has  been abort by the user
                    this._pktObservable.NotifyObserver(new Result
                    {
                        type = EnumTypeResult.Info,
                        message = "UDP Server is stopped."
                    });//well it's not an error for the user because he wanted to stop
            }
        }
        #endregion //TRANSFERT THREAD
    }
}
