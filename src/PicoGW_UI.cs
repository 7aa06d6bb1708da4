/*
 * The main window opens a board, runs the packet forwarder and two test programs on it, and shows
 * what the forwarder relays. The constructor binds the grids to the PacketManager lists, fills the
 * filter combos and asks PortSelector_UI for a board. It then creates the two test applications
 * and passes the board to them through OnDeviceChange. The forwarder is created only on its first
 * start. Its observer calls are posted with BeginInvoke to ShowReceivedPacketInfo and AddMessage,
 * which update the shared PacketManager and refresh the bindings. Closing the window stops every
 * started application in _listAppLaunch.
 */
using PicoGW_UI.UI_Hal_Tx_Continuous;
using PicoGW_UI.UI_Main;
using PicoGW_UI.UI_Packet_Tx_Test;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace PicoGW_UI
{
    /// <summary>
    /// Main window: the chosen board, the packet forwarder and what it relays (packets, filter,
    /// statistics, downlinks, CSV log), and the Options, Properties and test windows.
    /// </summary>
    public partial class PicoGW_UI : Form, IDeviceObserver<USBDeviceInfo>, IPacketObserver<ReceivedPacketInfo>
    {
        /// <summary>
        /// Both are read once from the settings when the window is constructed, so a later settings
        /// change does not reach this window.
        /// </summary>
        private string DIRECTORY = Properties.Settings.Default.DIRECTORY;
        private string GLOBAL_JSON = Properties.Settings.Default.GLOBAL_JSON;
        /// <summary>
        /// b_pktFwd_Click compares the button text with START_PKTFWD to choose between start and
        /// stop, so this text is the forwarder state the UI acts on; OnError and OnCompleted set it
        /// back.
        /// </summary>
        private const string START_PKTFWD = "Start packet forwarder";
        private const string STOP_PKTFWD = "Stop packet forwarder";
        private USBDeviceInfo _device;
        private DeviceObservable _devObservable;
        /// <summary>
        /// Holds the applications created here; the Properties window gets this list, and
        /// FormClosing stops each started one. _pktFwd joins it only when it is first created.
        /// </summary>
        private List<ILora_Applications> _listAppLaunch;
        private PktFwd_Applications _pktFwd;
        private PktTxTest_Applications _pktTxTest;
        private HalTxContinuous_Applications _halTxContinuous;
        private Pkt_Util_Tx_Test_UI _pktTxTest_UI;
        private Hal_Util_Tx_Continuous_UI _halTxContinuous_UI;
        /// <summary>
        /// One manager holds all packets, the filtered packets, the statistics, the filter, the
        /// counter and the CSV log state; this window only reads and sets them.
        /// </summary>
        private PacketManager _packetManager;

        public Options_UI opt_UI;
        public Properties_UI properties_UI;

        public PicoGW_UI()
        {
            InitializeComponent();
            _packetManager = new PacketManager();
            // The binding sources use the manager's lists directly, so each change needs
            // ResetBindings to reach the grids, as ShowPackets does.
            bs_packets.DataSource = _packetManager.Packets;
            bs_filtred.DataSource = _packetManager.FiltredPackets;
            bs_stats.DataSource = _packetManager.StatPackets;
            // Only designer columns are shown. dgv_filtred receives clones of dgv_packets'
            // columns, because a column can belong to one grid only.
            dgv_packets.AutoGenerateColumns = false;
            dgv_filtred.AutoGenerateColumns = false;
            dgv_stats.AutoGenerateColumns = false;
            foreach (DataGridViewColumn column in dgv_packets.Columns)
                dgv_filtred.Columns.Add((DataGridViewColumn)column.Clone());

            PicoUI_InitValue initValue = new PicoUI_InitValue();
            FillFilterList(cb_filterChan, initValue.ChannelValues);
            FillFilterList(cb_filterModu, initValue.ModulationValues);
            FillFilterList(cb_filterCodeRate, initValue.CrValues);
            FillFilterList(cb_filterSF, initValue.SpreadFactorValues);
            FillFilterList(cb_filterBW, initValue.BandwidthValues);
            FillFilterList(cb_filterCrcValid, initValue.CrcValues);
            FillFilterList(cb_filterCrcError, initValue.CrcValues);
            FillFilterList(cb_filterCrcDisabled, initValue.CrcValues);

            _listAppLaunch = new List<ILora_Applications>();
            _devObservable = new DeviceObservable();
            _devObservable.Subscribe(this);

            // One board is taken at once; several give a grid to choose from.
            using (PortSelector_UI portSelector = new PortSelector_UI(null, false, true))
                _device = portSelector.GetDeviceSelected();

            // Both are created even when no board was chosen (_device null); OnDeviceChange then
            // passes the same device to them.
            _pktTxTest = new PktTxTest_Applications(EnumApplication.PktTxTest, Properties.Settings.Default.PktTxTest_Exe, GLOBAL_JSON, _device);
            _halTxContinuous = new HalTxContinuous_Applications(EnumApplication.HalTxContinuous, Properties.Settings.Default.HalTxContinuous_Exe, _device);
            _listAppLaunch.Add(_pktTxTest);
            _listAppLaunch.Add(_halTxContinuous);
            // _pktFwd is still null here, so only the status text and the two test applications
            // are updated.
            OnDeviceChange(_device);
        }

        /// <summary>
        /// The first entry of a list with no empty value is added empty: an empty choice leaves
        /// the criterion out of the filter.
        /// </summary>
        private static void FillFilterList(ComboBox combo, List<string> values)
        {
            // Example: values {"A", "B"} give items "", "A", "B"; values {"", "A"} are added as
            // they are, with no second empty entry.
            if (!values.Contains(string.Empty))
                combo.Items.Add(string.Empty);
            combo.Items.AddRange(values.ToArray());
        }

        public DeviceObservable GetDeviceObservateur()
        {
            return _devObservable;
        }

        /// <summary>
        /// Called at start and when Options changes the device: every application follows it.
        /// </summary>
        public void OnDeviceChange(USBDeviceInfo device)
        {
            _device = device;
            // Example: Nom "Board" and COMPort "COM3" show "Board (COM3)".
            if (_device != null)
                tssl_device.Text = string.Format("{0} ({1})", _device.Nom, _device.COMPort);
            else
                tssl_device.Text = "No device selected.";
            // Until its first start the forwarder does not exist; it is then created with the
            // current _device, so skipping it here loses nothing.
            if (_pktFwd != null)
                _pktFwd.SetDevice(device);
            _pktTxTest.SetDevice(device);
            _halTxContinuous.SetDevice(device);
        }

        private void tsmi_options_Click(object sender, EventArgs e)
        {
            // Each window is created once and reused; Activate brings an already open window to
            // the front.
            if (opt_UI == null)
                opt_UI = new Options_UI(this, _device);
            opt_UI.Show();
            opt_UI.Activate();
        }

        private void tsmi_properties_Click(object sender, EventArgs e)
        {
            if (properties_UI == null)
                properties_UI = new Properties_UI(DIRECTORY, _listAppLaunch, this, _device);
            properties_UI.Show();
            properties_UI.Activate();
        }

        private void tsmi_pktTxTest_Click(object sender, EventArgs e)
        {
            if (_pktTxTest_UI == null)
                _pktTxTest_UI = new Pkt_Util_Tx_Test_UI(_pktTxTest);
            _pktTxTest_UI.Show();
            _pktTxTest_UI.Activate();
        }

        private void tsmi_halTxContinuous_Click(object sender, EventArgs e)
        {
            if (_halTxContinuous_UI == null)
                _halTxContinuous_UI = new Hal_Util_Tx_Continuous_UI(_halTxContinuous);
            _halTxContinuous_UI.Show();
            _halTxContinuous_UI.Activate();
        }

        #region Packet forwarder

        /// <summary>
        /// The forwarder is created at its first start, which reads the board's unique ID. A
        /// forwarder that ended by itself is still marked started, so it is stopped before a new
        /// start.
        /// </summary>
        private void b_pktFwd_Click(object sender, EventArgs e)
        {
            if (_pktFwd == null)
            {
                if (_device == null)
                {
                    AddMessage("No device selected.");
                    return;
                }
                // Subscribing before StartApp lets this window receive the first packets and
                // results.
                _pktFwd = new PktFwd_Applications(EnumApplication.PktFwd, Properties.Settings.Default.PktFwd_Exe, GLOBAL_JSON, _device);
                _pktFwd.SubscribePktFwd(this);
                _listAppLaunch.Add(_pktFwd);
            }
            // The choice is read before any stop. Example: text START_PKTFWD with the app still
            // marked started gives stop then start; text STOP_PKTFWD gives stop only.
            bool start = b_pktFwd.Text == START_PKTFWD;
            if (_pktFwd.IsAppStarted())
                _pktFwd.StopApp();
            if (start)
                _pktFwd.StartApp();
            b_pktFwd.Text = start ? STOP_PKTFWD : START_PKTFWD;
        }

        private void AddMessage(string message)
        {
            // Trailing newlines in a message are trimmed, so each message takes exactly one line.
            tb_messages.AppendText(message.TrimEnd() + Environment.NewLine);
        }

        /// <summary>
        /// The observer calls come from the forwarder's threads; they are shown on the UI thread.
        /// </summary>
        public void OnNext(ReceivedPacketInfo value)
        {
            // BeginInvoke posts without waiting, so the calling thread is not held by the UI.
            BeginInvoke((MethodInvoker)(() => ShowReceivedPacketInfo(value)));
        }

        public void Notify(Result result)
        {
            // The application may change the same Result after this call: its text is taken now.
            string message = result.type + ": " + result.message;
            BeginInvoke((MethodInvoker)(() => AddMessage(message)));
        }

        public void OnError(Exception error)
        {
            // A CustomException gives its text through GetMessage; any other exception gives
            // Message.
            string message = error is CustomException ? ((CustomException)error).GetMessage() : error.Message;
            BeginInvoke((MethodInvoker)(() =>
            {
                AddMessage(EnumTypeResult.Error + ": " + message);
                // Only the text is reset; the next click still stops the forwarder if it remains
                // marked started.
                b_pktFwd.Text = START_PKTFWD;
            }));
        }

        public void OnCompleted()
        {
            BeginInvoke((MethodInvoker)(() => b_pktFwd.Text = START_PKTFWD));
        }

        private void ShowReceivedPacketInfo(ReceivedPacketInfo info)
        {
            if (info._rxpk != null)
            {
                // Only the new batch is filtered and appended to the filtered list; the full list
                // is refiltered only in b_applyFilter_Click.
                _packetManager.AddPackets(info._rxpk);
                // With no criterion set nothing is kept, so every batch goes through the filter.
                _packetManager.ApplyFiltrer(info._rxpk);
                ShowPackets();
            }
            if (info._stat != null)
            {
                _packetManager.AddStatPacket(info._stat);
                bs_stats.ResetBindings(false);
            }
            // The list box shows each downlink through its ToString.
            if (info._txpk != null)
                lb_downlinks.Items.Add(info._txpk);
        }

        private void ShowPackets()
        {
            bs_packets.ResetBindings(false);
            bs_filtred.ResetBindings(false);
            // The counter is reset in b_applyFilter_Click before the refilter, so it counts from
            // the last filter change.
            l_counter.Text = _packetManager.counter.ToString();
        }

        #endregion

        #region Filter and CSV log

        private void b_applyFilter_Click(object sender, EventArgs e)
        {
            Filter filter = _packetManager.filter;
            filter.Freq = tb_filterFreq.Text;
            filter.Chan = cb_filterChan.Text;
            filter.Modu = cb_filterModu.Text;
            filter.CodeRate = cb_filterCodeRate.Text;
            filter.MacDevice = tb_filterMacDevice.Text;
            filter.SF = cb_filterSF.Text == string.Empty ? -1 : Convert.ToInt32(cb_filterSF.Text);
            filter.BW = cb_filterBW.Text == string.Empty ? -1 : Convert.ToDouble(cb_filterBW.Text);
            filter.Size = Convert.ToInt32(nud_filterSize.Value);
            filter.DataPayload = tb_filterPayload.Text;
            filter.CrcValid = cb_filterCrcValid.Text;
            filter.CrcError = cb_filterCrcError.Text;
            filter.CrcDisabled = cb_filterCrcDisabled.Text;

            // The old filtered list and counter are cleared first, so the grid then shows only the
            // packets that match the new filter.
            _packetManager.ClearFilterPackets();
            _packetManager.counter = 0;
            _packetManager.ApplyFiltrer(_packetManager.Packets);
            ShowPackets();
        }

        /// <summary>
        /// The packets, the filtered packets and the statistics are written to LOG/ in the chosen
        /// folder, with the delimiter set in Options.
        /// </summary>
        private void b_log_Click(object sender, EventArgs e)
        {
            if (!_packetManager.SaveRunning)
            {
                using (FolderBrowserDialog folder = new FolderBrowserDialog())
                {
                    if (folder.ShowDialog() != DialogResult.OK)
                        return;
                    // Cancelling the dialog leaves logging off and the previous directory
                    // unchanged.
                    _packetManager.directory = folder.SelectedPath;
                }
                // The start time is stored on the manager together with the folder before logging
                // is switched on.
                _packetManager.date = DateTime.Now;
                _packetManager.SaveRunning = true;
                b_log.Text = "Stop CSV log";
                AddMessage("CSV log started in " + Path.Combine(_packetManager.directory, "LOG"));
            }
            else
            {
                _packetManager.SaveRunning = false;
                _packetManager.StopSaving_CloseFile();
                b_log.Text = "Start CSV log";
                AddMessage("CSV log stopped.");
            }
        }

        #endregion

        /// <summary>
        /// The programs started from this window do not outlive it.
        /// </summary>
        private void PicoGW_UI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the applications that report themselves as started are stopped.
            foreach (ILora_Applications application in _listAppLaunch)
                if (application.IsAppStarted())
                    application.StopApp();
        }
    }
}
