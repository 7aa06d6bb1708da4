/*
 * Edits the packet forwarder's JSON configuration file in a WinForms dialog. The constructor reads
 * the file into _config. InsertValueOnItems then divides radio frequencies down to MHz and channel
 * IFs down to kHz, and pushes the values into the controls. After that, InitialiseValue snapshots
 * _config into _configInitial. The value-change handlers compare a control with the snapshot,
 * store differing values in _config, colour the control orange and record a key in
 * _isPropertiesChanged, and drop the key once the value matches again. Saving multiplies the units
 * back, rewrites the file and reloads it, so a fresh snapshot becomes the baseline. Public-server
 * choices and the custom-ID flag live in application settings, which are saved when the form
 * closes.
 */
namespace PicoGW_UI
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using global::PicoGW_UI.UI_Main;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;

    public partial class Properties_UI : Form
    {
        /// <summary>
        /// Logger for this class; in the code shown it only records exceptions raised while writing
        /// the configuration file.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Properties_UI));

        #region Global variable

        /// <summary>
        /// Working copy of the configuration while the form is open, with radio frequencies in MHz
        /// and channel IFs in kHz. Handlers write user edits into it. writeNewConfig_Json
        /// multiplies it back in place before serialising.
        /// </summary>
        private GlobalConfInfo _config;
        /// <summary>
        /// Snapshot of _config taken by InitialiseValue right after the controls are filled. Every
        /// value handler compares its control against this object to decide whether a field is a
        /// pending change. It is replaced on each reload.
        /// </summary>
        private GlobalConfInfo _configInitial;
        /// <summary>
        /// File name of the configuration, taken from application settings and appended to
        /// _directory by plain string concatenation whenever the file is read or written.
        /// </summary>
        private string GLOBAL_JSON = Properties.Settings.Default.GLOBAL_JSON;
        private string DEFAULT_GLOBAL_JSON = Properties.Settings.Default.DEFAULT_GLOBAL_JSON;
        /// <summary>
        /// Folder passed to the constructor. Paths are built as _directory + file name with no
        /// separator added, so one of the two strings must supply it.
        /// </summary>
        private string _directory;
        /// <summary>
        /// Keys of fields that currently differ from the snapshot, such as "ServPort_Up" or
        /// "Radio_0-Frequence". A key is added at most once and removed when the value matches the
        /// snapshot again. A non-empty list is what lets OK ask for confirmation and lets
        /// SaveAndCleanModifications write the file.
        /// </summary>
        private List<string> _isPropertiesChanged;
        /// <summary>
        /// True only while InitialiseValue fills the controls. Change handlers test it so that
        /// programmatic updates are not recorded as user edits.
        /// </summary>
        private bool _isInitialisation;

        /// <summary>
        /// Applications offered a restart after a save; only those reporting IsAppStarted are
        /// prompted.
        /// </summary>
        private List<ILora_Applications> _listAppLaunch;
        /// <summary>
        /// Owner window whose properties_UI reference closeForm clears.
        /// </summary>
        private PicoGW_UI picoUI;
        /// <summary>
        /// Device handed to the port selector and unique-ID lookup; b_Get_GW_UniqueID_Click
        /// replaces it with the selector's result.
        /// </summary>
        private USBDeviceInfo _device;
        /// <summary>
        /// Last saved state of the cloud-network option. cb_publicNetwork_CheckedChanged compares
        /// the checkbox with it. SaveAndCleanModifications refreshes it from the settings after a
        /// save.
        /// </summary>
        private bool isPublicServer_saveState = Properties.Settings.Default.Public_ServerAdress;
        #endregion Global variable

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pathDirectory">Path directory of PicoGW folder</param>
        public Properties_UI(string pathDirectory, List<ILora_Applications> listAppLaunch, PicoGW_UI picoUI, USBDeviceInfo device)
        {
            // Controls must exist before anything below assigns them. Until the file is loaded
            // they hold the designer defaults.
            InitializeComponent();
            // Created before any control value is set, because the checkbox assignments below can
            // raise handlers that add or remove keys.
            _isPropertiesChanged = new List<string>();
            _directory = pathDirectory;
            this.picoUI = picoUI;
            _device = device;
            _listAppLaunch = listAppLaunch;
            // When the file is missing, only a warning is shown. _config and _configInitial then
            // stay null and the controls keep their designer defaults, but the constructor still
            // completes.
            if (!System.IO.File.Exists(_directory + GLOBAL_JSON))
                System.Windows.Forms.MessageBox.Show("File global_conf.json not found. Can't open properties windows...", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                // Order matters: InitialiseValue fills the controls from _config, so the file has
                // to be deserialised first.
                readAndDeserializeGlobalConfigJson(GLOBAL_JSON);
                InitialiseValue();
            }
            // The cloud server port and name come from application settings, not from the JSON
            // file.
            nud_PublicServerPortUp.Value=Properties.Settings.Default.Public_ServerAdressPort;
            tb_PublicServerAddress.Text = Properties.Settings.Default.Public_ServerAdressName;
            // Already set to the same saved state inside InsertValueOnItems. If it does raise
            // CheckedChanged, the value equals isPublicServer_saveState, so no pending key is
            // recorded.
            cb_publicNetwork.Checked = Properties.Settings.Default.Public_ServerAdress;
            // Assigning Checked raises cb_gatewayUniqueID_CheckedChanged when the value changes,
            // which writes the same value back into the setting.
            cb_gatewayUniqueID.Checked = Properties.Settings.Default.GlobalConf_CustomUniqueID;
            // Either a custom ID is typed into tb_gwId or the ID is fetched from the device with
            // the button; exactly one of the two is enabled.
            tb_gwId.Enabled= Properties.Settings.Default.GlobalConf_CustomUniqueID;
            b_Get_GW_UniqueID.Enabled = !Properties.Settings.Default.GlobalConf_CustomUniqueID;
            // The local server address and ports are editable only with the cloud network off, and
            // the cloud server fields only with it on. cb_publicNetwork_CheckedChanged keeps the
            // same split afterwards.
            tb_gwServerAddr.Enabled=!cb_publicNetwork.Checked;
            nud_gwPortUp.Enabled = !cb_publicNetwork.Checked;
            nud_gwPortDown.Enabled = !cb_publicNetwork.Checked;
            tb_PublicServerAddress.Enabled = cb_publicNetwork.Checked;
            nud_PublicServerPortUp.Enabled = cb_publicNetwork.Checked;

        }

        /// <summary>
        /// Initialise _config and _configInitial + Call function InsertValueOnItems() to set value on items
        /// </summary>
        private void InitialiseValue()
        {
            // The flag covers every event fired while InsertValueOnItems runs, including the
            // selector handlers that load radio, channel and Tx lut details into the shared
            // controls.
            _isInitialisation = true;
            InsertValueOnItems();
            // The snapshot must come after InsertValueOnItems. That call converts units, sets each
            // sub-object's Name and rebuilds ChanListMultiSF and TxlutList, and handlers later
            // look entries up by name in both the working copy and the snapshot.
            _configInitial = GlobalConfInfo.Clone(_config);
            // From here on, control changes count as user edits.
            _isInitialisation = false;
        }

        /// <summary>
        /// Raz back color of all controls contained form
        /// </summary>
        /// <param name="control"></param>
        private void ResetAllControlsBackColor(Control control)
        {
            // Color.Empty lets the control fall back to its default background, removing the
            // orange change marker. Labels, buttons, panels and group boxes keep their colour.
            if (control is NumericUpDown)
                control.BackColor = Color.Empty;
            if (control is DomainUpDown)
                control.BackColor = Color.Empty;
            if (control is TextBox)
                control.BackColor = Color.Empty;
            if (control is ComboBox)
                control.BackColor = Color.Empty;
            if (control is CheckBox)
                control.BackColor = Color.Empty;
            // Recursion reaches the inputs nested inside group boxes and panels.
            if (control.HasChildren)
                foreach (Control child in control.Controls)
                    ResetAllControlsBackColor(child);
        }

        /// <summary>
        /// Clear all objects containded form and restore the original color
        /// </summary>
        private void clearInterface()
        {
            // Only the form's direct children are iterated here; ResetAllControlsBackColor
            // descends into their children.
            foreach (Control control in Controls)
                ResetAllControlsBackColor(control);
        }

        #endregion Constructor

        #region Read and write global_conf.json

        /// <summary>
        /// Initialise _config and fill items with the serialized config object of the file global_conf.json
        /// </summary>
        /// <param name="fileToRead"></param>
        private void readAndDeserializeGlobalConfigJson(string fileToRead)
        {
            // If the reader throws, the exception leaves the method with _config set to this empty
            // object rather than the previous configuration.
            _config = new GlobalConfInfo();
            string jsonRead;
            // The reader is disposed before deserialising, so the file is not held open while the
            // controls are filled.
            using (StreamReader sr = new StreamReader(_directory + fileToRead))
            {
                jsonRead = sr.ReadToEnd();
            }
            // Values arrive in the file's own units; InsertValueOnItems divides frequencies by
            // 10^6 and IFs by 1000 for display.
            _config = JsonConvert.DeserializeObject<GlobalConfInfo>(jsonRead);
        }

        /// <summary>
        /// Insert all properties of _config object to items
        /// </summary>
        private void InsertValueOnItems()
        {
            // Both lists are rebuilt on every load so a reload does not append duplicates. A
            // duplicate name would make the SingleOrDefault lookups in the handlers throw.
            _config.Config_SX1301.ChanListMultiSF = new List<Chan_multiSF>();
            _config.Config_SX1301.TxlutList = new List<Tx_Lut>();
            // The selectors are emptied for the same reason; their items are re-added below from
            // the property names.
            cb_radioSelect.Items.Clear();
            cb_chanSelect.Items.Clear();
            cb_txlutSelect.Items.Clear();
            // Puts the checkbox back to the saved state. If that changes its tick,
            // cb_publicNetwork_CheckedChanged runs and finds no difference from the saved state.
            cb_publicNetwork.Checked = isPublicServer_saveState;
            // Walks every property of the configuration and calls GetType on each value, so none
            // may be null. Only the SX1301 and gateway sections are recognised, by exact runtime
            // type; anything else is skipped.
            foreach (PropertyInfo global_conf in _config.GetType().GetRuntimeProperties())
            {
                var classConfig = global_conf.GetValue(_config);
                if (classConfig.GetType() == typeof(SX1301_conf))
                {
                    SX1301_conf pktfwd_conf = (SX1301_conf)classConfig;
                    // The items are the strings "true" and "false", while bool.ToString gives
                    // "True" and "False", hence ToLower.
                    dud_sxLorawanPublic.SelectedItem = pktfwd_conf.LoraWan_Public.ToString().ToLower();
                    // Values beyond the designer limits (antenna gain -15 to 15, clock source 0 to
                    // 1) make these NumericUpDown assignments throw.
                    nud_sxantennaGain.Value = Convert.ToDecimal(pktfwd_conf.AntennaGain);
                    nud_sxClksrc.Value = Convert.ToDecimal(pktfwd_conf.Clksrc);
                    // Sub-objects of the SX1301 section are identified by exact type and named
                    // after their property. Those names are the selector items and the strings the
                    // handlers test, such as "Radio_0", "Chan_Lora_Std" and "Chan_FSK".
                    foreach (PropertyInfo pktfwd_attribute in pktfwd_conf.GetType().GetRuntimeProperties())
                    {
                        var classConfigClassSX1301 = pktfwd_attribute.GetValue(pktfwd_conf);
                        if (classConfigClassSX1301.GetType() == typeof(Radio_0))
                        {
                            Radio_0 radio0 = (Radio_0)classConfigClassSX1301;
                            // The name comes from the property, so renaming that property changes
                            // both the selector item and the comparisons in the handlers.
                            radio0.Name = pktfwd_attribute.Name;
                            // Converted in place before the item is added, so the selection
                            // handler already sees MHz: 867500000 / 10^6 gives 867.5.
                            radio0.Frequence = radio0.Frequence / Math.Pow(10, 6);
                            radio0.TxFreq_Min = radio0.TxFreq_Min / Math.Pow(10, 6);
                            radio0.TxFreq_Max = radio0.TxFreq_Max / Math.Pow(10, 6);
                            cb_radioSelect.Items.Add(radio0.Name);
                            // Setting index 0 raises SelectedIndexChanged only on the first add,
                            // when the index moves from -1 to 0, which loads that radio into the
                            // controls. Later adds leave the selection where it is.
                            cb_radioSelect.SelectedIndex = 0;
                        }
                        else if (classConfigClassSX1301.GetType() == typeof(Radio_1))
                        {
                            Radio_1 radio1 = (Radio_1)classConfigClassSX1301;
                            radio1.Name = pktfwd_attribute.Name;
                            // Only Radio_1's frequency is converted; its Tx limits are neither
                            // converted nor loaded into controls.
                            radio1.Frequence = radio1.Frequence / Math.Pow(10, 6);
                            cb_radioSelect.Items.Add(radio1.Name);
                            cb_radioSelect.SelectedIndex = 0;
                        }
                        else if (classConfigClassSX1301.GetType() == typeof(Chan_multiSF))
                        {
                            Chan_multiSF chanMultiSF = (Chan_multiSF)classConfigClassSX1301;
                            chanMultiSF.Name = pktfwd_attribute.Name;
                            // IF turned into kHz: -400000 / 1000.0 gives -400.
                            chanMultiSF.If = chanMultiSF.If / 1000.0;
                            // Added to the list before the selector item, because the first
                            // selection fires cb_chanSelect_SelectedIndexChanged, which looks the
                            // channel up in this list by name.
                            _config.Config_SX1301.ChanListMultiSF.Add(chanMultiSF);
                            cb_chanSelect.Items.Add(chanMultiSF.Name);
                            cb_chanSelect.SelectedIndex = 0;
                        }
                        else if (classConfigClassSX1301.GetType() == typeof(Chan_lora_std))
                        {
                            Chan_lora_std chanLoraStd = (Chan_lora_std)classConfigClassSX1301;
                            chanLoraStd.Name = pktfwd_attribute.Name;
                            // The standard LoRa and FSK channels are single properties that the
                            // handlers read directly from Config_SX1301, so they are not put in a
                            // list.
                            chanLoraStd.If = chanLoraStd.If / 1000.0;
                            cb_chanSelect.Items.Add(chanLoraStd.Name);
                            cb_chanSelect.SelectedIndex = 0;
                        }
                        else if (classConfigClassSX1301.GetType() == typeof(Chan_FSK))
                        {
                            Chan_FSK chanFSK = (Chan_FSK)classConfigClassSX1301;
                            chanFSK.Name = pktfwd_attribute.Name;
                            chanFSK.If = chanFSK.If / 1000.0;
                            cb_chanSelect.Items.Add(chanFSK.Name);
                            cb_chanSelect.SelectedIndex = 0;
                        }
                        else if (classConfigClassSX1301.GetType() == typeof(Tx_Lut))
                        {
                            Tx_Lut txLut = (Tx_Lut)classConfigClassSX1301;
                            txLut.Name = pktfwd_attribute.Name;
                            // Same order as the multi-SF channels: the list entry has to exist
                            // before the first selection fires
                            // cb_txlutSelect_SelectedIndexChanged.
                            _config.Config_SX1301.TxlutList.Add(txLut);
                            cb_txlutSelect.Items.Add(txLut.Name);
                            cb_txlutSelect.SelectedIndex = 0;
                        }
                    }
                }
                else if (classConfig.GetType() == typeof(Gateway_conf))
                {
                    Gateway_conf gateway_conf = (Gateway_conf)classConfig;
                    // Gateway values go straight into the controls. Ports outside 1200 to 65535,
                    // or intervals outside 0 to 10000, make the NumericUpDown assignments throw.
                    tb_gwId.Text = gateway_conf.GwId;
                    tb_gwServerAddr.Text = gateway_conf.ServerAddress;
                    nud_gwPortUp.Value = gateway_conf.ServPort_Up;
                    nud_gwPortDown.Value = gateway_conf.ServPort_Down;
                    nud_gwKeepaliveInterval.Value = gateway_conf.KeepaliveInterval;
                    nud_gwStatInterval.Value = gateway_conf.StatInterval;
                    nud_gwPushTimeoutMs.Value = gateway_conf.PushTimeout_Ms;
                    // Lower-cased to match the "true" and "false" items.
                    dud_gwFwdCrcValid.SelectedItem = gateway_conf.ForwardCrc_Valid.ToString().ToLower();
                    dud_gwForwardCrcError.SelectedItem = gateway_conf.ForwardCrc_Error.ToString().ToLower();
                    dud_gwForwardCrcDisabled.SelectedItem = gateway_conf.ForwardCrc_Disabled.ToString().ToLower();
                }
            }
        }

        /// <summary>
        /// Ok button clicked. Write if modification has be done along with confirmation message
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void b_ok_Click(object sender, EventArgs e)
        {
            // With nothing pending, the form closes without a prompt.
            if (_isPropertiesChanged.Count > 0)
            {
                // Yes saves, No closes without writing the JSON, and Cancel matches neither
                // branch, so the form stays open with its edits intact.
                DialogResult result = MessageBox.Show(Properties.Settings.Default.PktFwdGlobalJsonSave, "Confirmation", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    // Saves first, then offers a restart to each running application so it can
                    // pick up the rewritten file.
                    SaveAndCleanModifications();
                    foreach (ILora_Applications ila in _listAppLaunch)
                        if (ila.IsAppStarted())
                            if (System.Windows.Forms.MessageBox.Show(Properties.Settings.Default.PktFwdRestartAfterSave, "Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // The application is stopped, the UI thread sleeps for one second
                                // under a wait cursor, and the application is started again.
                                ila.StopApp();
                                this.UseWaitCursor = true;
                                System.Threading.Thread.Sleep(1000);
                                this.UseWaitCursor = false;
                                ila.StartApp();
                                // Close raises FormClosed, whose handler runs closeForm.
                                Close();
                            }
                    else if (result == DialogResult.No)
                        closeForm();
                    // Runs once the restart loop is done, so the Yes path ends with settings saved
                    // and the form disposed.
                    closeForm();
                }
                else if (result == DialogResult.No)
                {
                    // Unsaved JSON edits in _config are dropped with the form and the file is left
                    // as it was. Settings changed in memory, such as the cloud server name, are
                    // still saved by closeForm.
                    closeForm();
                }
            }
            else
                closeForm();
        }

        /// <summary>
        /// Saves the cloud-server settings, writes the JSON when edits are pending, then reloads
        /// the file so the controls and the snapshot match what is on disk.
        /// </summary>
        private void SaveAndCleanModifications() 
        { 
            // These setting values stay in memory and reach disk only when closeForm calls
            // Settings.Default.Save.
            Properties.Settings.Default.Public_ServerAdressPort = Convert.ToInt32(nud_PublicServerPortUp.Value);

            Properties.Settings.Default.Public_ServerAdressName = tb_PublicServerAddress.Text;

            Properties.Settings.Default.Public_ServerAdress = cb_publicNetwork.Checked;

            // New baseline for cb_publicNetwork_CheckedChanged, so the checkbox no longer counts
            // as changed after the reload.
            isPublicServer_saveState = Properties.Settings.Default.Public_ServerAdress;

            // The file is written only when some key is pending and none of them is
            // "CsvDelimiter".
            if (!_isPropertiesChanged.Contains("CsvDelimiter") && _isPropertiesChanged.Count > 0)
            {
                // With the cloud network on, the server address becomes the loopback address. Each
                // port equal to the public port is lowered by 100, and equal ports are separated
                // by raising the down port by 10. Example with public port 1700 and both ports
                // 1700: up becomes 1600, down becomes 1600, then down becomes 1610.
                if (isPublicServer_saveState)
                {
                    _config.Config_Gateway.ServerAddress = "127.0.0.1";
                    if (_config.Config_Gateway.ServPort_Up == Properties.Settings.Default.Public_ServerAdressPort)
                        _config.Config_Gateway.ServPort_Up = Properties.Settings.Default.Public_ServerAdressPort - 100;
                    if (_config.Config_Gateway.ServPort_Down == Properties.Settings.Default.Public_ServerAdressPort)
                        _config.Config_Gateway.ServPort_Down = Properties.Settings.Default.Public_ServerAdressPort - 100;
                    if (_config.Config_Gateway.ServPort_Up == _config.Config_Gateway.ServPort_Down)
                        _config.Config_Gateway.ServPort_Down += 10;
                }
                // Writing multiplies _config back in place, so the reload below is required before
                // it can be shown or edited again.
                writeNewConfig_Json();
                // Keys are dropped because the reload below makes the written file the new
                // baseline.
                _isPropertiesChanged.Clear();
            }
            // Removes the orange markers before the controls are refilled.
            clearInterface();
            // The reload happens whether or not anything was written, so whatever _config held is
            // replaced by the file's contents.
            readAndDeserializeGlobalConfigJson(GLOBAL_JSON);
            // Takes a new snapshot, so later edits are compared against the saved file.
            InitialiseValue();
        }

        /// <summary>
        /// Apply button clicked. Write if modification has be done without confirmation message. Close the form after.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void b_Apply_Click(object sender, EventArgs e)
        {
            // Same save path as OK, but with no confirmation and the form left open.
            SaveAndCleanModifications();
            foreach (ILora_Applications ila in _listAppLaunch)
                if(ila.IsAppStarted())
                    if (MessageBox.Show(Properties.Settings.Default.PktFwdRestartAfterSave, "Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Same stop, one-second wait and start sequence as the OK path, without
                        // closing the form.
                        ila.StopApp();
                        this.UseWaitCursor = true;
                        Thread.Sleep(1000);
                        this.UseWaitCursor = false;
                        ila.StartApp();
                    }

        }

        /// <summary>
        /// Write the file global_conf.json with the object confi conterted to json
        /// </summary>
        private void writeNewConfig_Json()
        {
            // The conversion mutates _config itself and returns it. After this call, _config holds
            // file units until the next reload.
            GlobalConfInfo conf = convertMHz_KHz_ToHz(_config);
            try
            {
                // CreateText creates the file or overwrites it, so the previous content is
                // replaced as a whole.
                using (StreamWriter file = File.CreateText(_directory + GLOBAL_JSON))
                {
                    // Indented output, with DoubleJsonConverter registered on this serializer.
                    JsonSerializer serializer = new JsonSerializer { Formatting = Formatting.Indented };
                    serializer.Converters.Add(new DoubleJsonConverter());
                    serializer.Serialize(file, conf);
                }
            }
            catch (Exception ex)
            {
                // Failures are reported and logged but not rethrown. Callers carry on and reload
                // whatever the file then holds.
                System.Windows.Forms.MessageBox.Show(Properties.Settings.Default.AccessDeniedGlobalConf, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                _log.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Convert properties having MHz and kHz to Hz
        /// </summary>
        /// <param name="conf"></param>
        /// <returns></returns>
        private GlobalConfInfo convertMHz_KHz_ToHz(GlobalConfInfo conf)
        {
            // Mirror of the divisions in InsertValueOnItems: the same types are matched, and each
            // division is undone by multiplying by the same factor.
            foreach (PropertyInfo pktfwd in conf.GetType().GetRuntimeProperties())
            {
                var classConfig = pktfwd.GetValue(conf);
                if (classConfig.GetType() == typeof(SX1301_conf))
                {
                    SX1301_conf pktfwd_conf = (SX1301_conf)classConfig;
                    foreach (PropertyInfo pktfwd_attribute in pktfwd_conf.GetType().GetRuntimeProperties())
                    {
                        var classConfigClassSX1301 = pktfwd_attribute.GetValue(pktfwd_conf);
                        if (classConfigClassSX1301.GetType() == typeof(Radio_0))
                        {
                            Radio_0 radio0 = (Radio_0)classConfigClassSX1301;
                            // MHz back to file units: 867.5 * 10^6 gives 867500000.
                            radio0.Frequence = radio0.Frequence * Math.Pow(10, 6);
                            radio0.TxFreq_Min = radio0.TxFreq_Min * Math.Pow(10, 6);
                            radio0.TxFreq_Max = radio0.TxFreq_Max * Math.Pow(10, 6);
                        }
                        else if (classConfigClassSX1301.GetType() == typeof(Radio_1))
                        {
                            // Radio_1's Tx limits were not divided on load, so they are not
                            // multiplied here either.
                            Radio_1 radio1 = (Radio_1)classConfigClassSX1301;
                            radio1.Frequence = radio1.Frequence * Math.Pow(10, 6);
                        }
                        else if (classConfigClassSX1301.GetType() == typeof(Chan_multiSF))
                        {
                            Chan_multiSF chanMultiSF = (Chan_multiSF)classConfigClassSX1301;
                            // kHz back to file units: -400 * 1000.0 gives -400000.
                            chanMultiSF.If = chanMultiSF.If * 1000.0;
                        }
                        else if (classConfigClassSX1301.GetType() == typeof(Chan_lora_std))
                        {
                            Chan_lora_std chanLoraStd = (Chan_lora_std)classConfigClassSX1301;
                            chanLoraStd.If = chanLoraStd.If * 1000.0;
                        }
                        else if (classConfigClassSX1301.GetType() == typeof(Chan_FSK))
                        {
                            Chan_FSK chanFSK = (Chan_FSK)classConfigClassSX1301;
                            chanFSK.If = chanFSK.If * 1000.0;
                        }
                    }
                }
            }
            // Returns the same instance it was given; no copy is made.
            return conf;
        }

        #endregion Read and write global_conf.json

        #region Modification of items

        /// <summary>
        /// Enabled or disable items regarding of radio type.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_radioSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs both when InsertValueOnItems selects the first radio and when the user picks
            // another. Any name other than "Radio_0" is treated as Radio_1.
            string choice = cb_radioSelect.SelectedItem.ToString();
            bool txEnable = false;
            if (choice == "Radio_0")
            {
                Radio_0 r0 = _config.Config_SX1301.Radio_0;
                // Outside initialisation, these assignments raise the radio handlers. Those
                // handlers compare against the snapshot of this same radio, so loading re-marks
                // only the fields this radio has pending.
                dud_rdEnalbed.SelectedItem = r0.Enabled.ToString().ToLower();
                // Type is set before the frequency because cb_rdType_SelectedIndexChanged resets
                // nud_rdFreq's range for the type. Setting 867.5 while the 400 to 510 range is
                // still active would throw.
                cb_rdType.SelectedItem = r0.Type;
                // NumericUpDown rejects values outside its current range, so a stored frequency
                // outside the type's band makes this throw.
                nud_rdFreq.Value = Convert.ToDecimal(r0.Frequence);
                nud_rdRssiOffset.Value = Convert.ToDecimal(r0.RssiOffset);
                // Display only: the control is disabled and read-only and has no handler.
                dud_rdTxEnabled.SelectedItem = r0.TxEnable.ToString().ToLower();
                txEnable = r0.TxEnable;
                // Tx limits are loaded only for Radio_0. With Radio_1 selected, these controls
                // keep whatever they last showed.
                nud_rdTxFreqMin.Value = Convert.ToDecimal(r0.TxFreq_Min);
                nud_rdTxFreqMax.Value = Convert.ToDecimal(r0.TxFreq_Max);
            }
            else
            {
                Radio_1 r1 = _config.Config_SX1301.Radio_1;
                dud_rdEnalbed.SelectedItem = r1.Enabled.ToString().ToLower();
                cb_rdType.SelectedItem = r1.Type;
                nud_rdFreq.Value = Convert.ToDecimal(r1.Frequence);
                nud_rdRssiOffset.Value = Convert.ToDecimal(r1.RssiOffset);
                dud_rdTxEnabled.SelectedItem = r1.TxEnable.ToString().ToLower();
                txEnable = r1.TxEnable;
            }

            // The Tx frequency rows are shown only when the selected radio has transmit enabled.
            if (txEnable)
            {
                l_rdTxFreqMin.Visible = true;
                l_rdTxFreqMax.Visible = true;
                l_rdTxFreqMinUnit.Visible = true;
                l_rdTxFreqMaxUnit.Visible = true;
                nud_rdTxFreqMin.Visible = true;
                nud_rdTxFreqMax.Visible = true;
            }
            else
            {
                l_rdTxFreqMin.Visible = false;
                l_rdTxFreqMax.Visible = false;
                l_rdTxFreqMinUnit.Visible = false;
                l_rdTxFreqMaxUnit.Visible = false;
                nud_rdTxFreqMin.Visible = false;
                nud_rdTxFreqMax.Visible = false;
            }
        }

        /// <summary>
        /// Adapt interface regarding the chan selected by user. Charge also items based on the chan selected.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_chanSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loads the chosen channel into the shared channel controls and sets which rows are
            // visible. Names containing "Chan_MultiSF" are multi-SF channels; the standard LoRa
            // and FSK channels are matched by exact name.
            string chanName = cb_chanSelect.SelectedItem.ToString();
            string chanRadio = string.Empty;
            bool chanEnabled = false;
            double chanIf = 0;
            // Bandwidths in Hz come from settings. The IF range is half the bandwidth on either
            // side of zero, in kHz: with a setting of 125000 it is -62.5 to 62.5.
            decimal _BW_125 = Properties.Settings.Default.BW_125;
            decimal _BW_250 = Properties.Settings.Default.BW_250;
            decimal _BW_500 = Properties.Settings.Default.BW_500;
            if (chanName.Contains("Chan_MultiSF"))
            {

                // Expects exactly one entry with this name: SingleOrDefault throws on duplicates
                // and returns null when there is no match.
                Chan_multiSF chanMultiSf = _config.Config_SX1301.ChanListMultiSF.Where(k => k.Name == chanName).SingleOrDefault();
                chanEnabled = chanMultiSf.Enabled;
                // Radio index 0 maps to "Radio_0" and any other value to "Radio_1", matching
                // cb_chanRadio's items.
                chanRadio = (chanMultiSf.Radio == 0 ? "Radio_0" : "Radio_1");
                // The range is set here and the value only at the end, so the stored IF is
                // accepted by the new limits.
                nud_chanIf.Minimum = -_BW_125 / 2 / 1000;
                nud_chanIf.Maximum = _BW_125 / 2 / 1000;
                chanIf = chanMultiSf.If;
                int w = p_chan.Size.Width;
                p_chan.Size = new Size(w, 160);

                // Multi-SF channels are shown with 125000 Hz and no way to edit the bandwidth; the
                // spreading-factor and data-rate rows are hidden.
                cb_chanBandwidth.Enabled = false;
                cb_chanBandwidth.SelectedItem = "125000";
                l_chanBandwidth.Visible = true;
                cb_chanBandwidth.Visible = true;
                l_bwUnit.Visible = true;
                l_chanSpreadFactor.Visible = false;
                nud_chanSpreadFactor.Visible = false;
                l_chanDatarate.Visible = false;
                nud_chanDatarate.Visible = false;
                l_dataRateUnit.Visible = false;
            }
            else
                if (chanName == "Chan_Lora_Std")
            {
                // Chan_Lora_Std is read directly from its property.
                Chan_lora_std chanLoraStd = _config.Config_SX1301.Chan_Lora_Std;
                chanEnabled = chanLoraStd.Enabled;
                chanRadio = (chanLoraStd.Radio == 0 ? "Radio_0" : "Radio_1");
                nud_chanIf.Minimum = -_BW_250 / 2 / 1000;
                nud_chanIf.Maximum = _BW_250 / 2 / 1000;
                chanIf = chanLoraStd.If;
                int w = p_chan.Size.Width;
                p_chan.Size = new Size(w, 160);
                // Double.ToString turns, for example, 250000 into "250000", which matches a
                // bandwidth item.
                cb_chanBandwidth.SelectedItem = chanLoraStd.Bandwidth.ToString();
                nud_chanSpreadFactor.Value = Convert.ToDecimal(chanLoraStd.SpreadingFactor);

                // Only this channel's bandwidth and spreading factor are editable. Their handlers
                // act only when Chan_Lora_Std is selected.
                cb_chanBandwidth.Enabled = true;
                l_chanBandwidth.Visible = true;
                cb_chanBandwidth.Visible = true;
                l_bwUnit.Visible = true;
                l_chanSpreadFactor.Visible = true;
                nud_chanSpreadFactor.Visible = true;

                l_chanDatarate.Visible = false;
                nud_chanDatarate.Visible = false;
                l_dataRateUnit.Visible = false;
            }
            else
                    if (chanName == "Chan_FSK")
            {
                Chan_FSK chanFSK = _config.Config_SX1301.Chan_FSK;
                chanEnabled = chanFSK.Enabled;
                chanRadio = (chanFSK.Radio == 0 ? "Radio_0" : "Radio_1");
                nud_chanIf.Minimum = -_BW_500 / 2 / 1000;
                nud_chanIf.Maximum = _BW_500 / 2 / 1000;
                chanIf = chanFSK.If;
                // The FSK channel shows its bandwidth read-only and its data rate in place of the
                // spreading factor.
                cb_chanBandwidth.SelectedItem = chanFSK.Bandwidth.ToString();
                // The designer fixes nud_chanDatarate's range at exactly 50000, so only that
                // stored data rate can be assigned.
                nud_chanDatarate.Value = Convert.ToDecimal(chanFSK.DataRate);

                int w = p_chan.Size.Width;
                p_chan.Size = new Size(w, 160);

                // The data-rate row is moved into the hidden spreading-factor row's position so no
                // gap is left.
                l_chanDatarate.Location = l_chanSpreadFactor.Location;
                nud_chanDatarate.Location = nud_chanSpreadFactor.Location;
                l_dataRateUnit.Location = new Point(l_dataRateUnit.Location.X, l_chanSpreadFactor.Location.Y);
                l_chanSpreadFactor.Visible = false;
                nud_chanSpreadFactor.Visible = false;

                l_chanDatarate.Visible = true;
                nud_chanDatarate.Visible = true;
                l_dataRateUnit.Visible = true;

                l_chanBandwidth.Visible = true;
                cb_chanBandwidth.Visible = true;
                cb_chanBandwidth.Enabled = false;
                l_bwUnit.Visible = true;
            }

            // Applied last, after range and visibility are settled. Outside initialisation, these
            // raise the channel handlers, which compare with this same channel's snapshot.
            dud_chanEnabled.SelectedItem = chanEnabled.ToString().ToLower();
            cb_chanRadio.SelectedItem = chanRadio;
            nud_chanIf.Value = Convert.ToDecimal(chanIf);
        }

        /// <summary>
        /// Load items based on radio selected by user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_txlutSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loads the chosen Tx lut entry. The null check skips loading when no entry carries
            // this name.
            string txLutName = cb_txlutSelect.SelectedItem.ToString();
            Tx_Lut txLut = _config.Config_SX1301.TxlutList.Where(k => k.Name == txLutName).SingleOrDefault();
            if (txLut != null)
            {
                // Pa gain is display only: its control is disabled, read-only and has no handler.
                nud_txlutPaGain.Value = Convert.ToDecimal(txLut.Pa_Gain);
                nud_txlutMixgain.Value = Convert.ToDecimal(txLut.Mix_Gain);
                nud_txlutRfpower.Value = Convert.ToDecimal(txLut.rf_Power);
                nud_txlutdiggain.Value = Convert.ToDecimal(txLut.Dig_Gain);
            }
        }

        #endregion Modification of items

        #region State changed

        #region Modification Gateway items

        /// <summary>
        /// Update _config if the item tb_gwId has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tb_gwId_TextChanged(object sender, EventArgs e)
        {
            // Pattern shared by the gateway handlers. Nothing happens during initialisation;
            // afterwards the control is compared with the snapshot. A difference stores the value
            // in _config, records the key once and paints the control orange. A match removes the
            // key and restores the window colour.
            if (!_isInitialisation)
            {
                // Plain string comparison, so changes of case or whitespace count as edits.
                if (_configInitial.Config_Gateway.GwId != tb_gwId.Text)
                {
                    if (!_isPropertiesChanged.Contains("GwId"))
                        _isPropertiesChanged.Add("GwId");
                    // Stored on every keystroke while different, so _config always holds the
                    // latest typed text.
                    _config.Config_Gateway.GwId = tb_gwId.Text;
                    tb_gwId.BackColor = Color.Orange;
                }
                else
                {
                    if (_isPropertiesChanged.Contains("GwId"))
                        _isPropertiesChanged.Remove("GwId");
                    tb_gwId.BackColor = SystemColors.Window;
                }
            }
        }

        /// <summary>
        /// Update _config if the item tb_gwServerAddr has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tb_gwServerAddr_TextChanged(object sender, EventArgs e)
        {
            if (!_isInitialisation)
            {
                // Same rule as tb_gwId_TextChanged under the key "ServerAddress", which
                // tb_gwServerAddr_SelectedIndexChanged shares.
                if (_configInitial.Config_Gateway.ServerAddress != tb_gwServerAddr.Text)
                {
                    if (!_isPropertiesChanged.Contains("ServerAddress"))
                        _isPropertiesChanged.Add("ServerAddress");
                    _config.Config_Gateway.ServerAddress = tb_gwServerAddr.Text;
                    tb_gwServerAddr.BackColor = Color.Orange;
                }
                else
                {
                    if (_isPropertiesChanged.Contains("ServerAddress"))
                        _isPropertiesChanged.Remove("ServerAddress");
                    tb_gwServerAddr.BackColor = SystemColors.Window;
                }
            }
        }

        /// <summary>
        /// Update _config if the item nud_gwPortUp has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_gwPortUp_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitialisation)
            {
                // The control has no decimal places, so converting its decimal value to int is
                // exact within 1200 to 65535.
                if (_configInitial.Config_Gateway.ServPort_Up != Convert.ToInt32(nud_gwPortUp.Value))
                {
                    if (!_isPropertiesChanged.Contains("ServPort_Up"))
                        _isPropertiesChanged.Add("ServPort_Up");
                    _config.Config_Gateway.ServPort_Up = Convert.ToInt32(nud_gwPortUp.Value);
                    nud_gwPortUp.BackColor = Color.Orange;
                }
                else
                {
                    if (_isPropertiesChanged.Contains("ServPort_Up"))
                        _isPropertiesChanged.Remove("ServPort_Up");
                    nud_gwPortUp.BackColor = SystemColors.Window;
                }
            }
        }

        /// <summary>
        /// Update _config if the item nud_gwPortDown has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_gwPortDown_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitialisation)
            {
                // Key "ServPort_Down". When the cloud network is on, SaveAndCleanModifications may
                // still shift this port before writing.
                if (_configInitial.Config_Gateway.ServPort_Down != Convert.ToInt32(nud_gwPortDown.Value))
                {
                    if (!_isPropertiesChanged.Contains("ServPort_Down"))
                        _isPropertiesChanged.Add("ServPort_Down");
                    _config.Config_Gateway.ServPort_Down = Convert.ToInt32(nud_gwPortDown.Value);
                    nud_gwPortDown.BackColor = Color.Orange;
                }
                else
                {
                    if (_isPropertiesChanged.Contains("ServPort_Down"))
                        _isPropertiesChanged.Remove("ServPort_Down");
                    nud_gwPortDown.BackColor = SystemColors.Window;
                }
            }
        }

        /// <summary>
        /// Update _config if the item nud_gwKeepaliveInterval has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_gwKeepaliveInterval_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitialisation)
            {
                // Seconds, limited to 0 to 10000 by the designer.
                if (_configInitial.Config_Gateway.KeepaliveInterval != Convert.ToInt32(nud_gwKeepaliveInterval.Value))
                {
                    if (!_isPropertiesChanged.Contains("KeepaliveInterval"))
                        _isPropertiesChanged.Add("KeepaliveInterval");
                    _config.Config_Gateway.KeepaliveInterval = Convert.ToInt32(nud_gwKeepaliveInterval.Value);
                    nud_gwKeepaliveInterval.BackColor = Color.Orange;
                }
                else
                {
                    if (_isPropertiesChanged.Contains("KeepaliveInterval"))
                        _isPropertiesChanged.Remove("KeepaliveInterval");
                    nud_gwKeepaliveInterval.BackColor = SystemColors.Window;
                }
            }
        }

        /// <summary>
        /// Update _config if the item nud_gwStatInterval has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_gwStatInterval_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitialisation)
            {
                // Seconds, limited to 0 to 10000 by the designer; key "StatInterval".
                if (_configInitial.Config_Gateway.StatInterval != Convert.ToInt32(nud_gwStatInterval.Value))
                {
                    if (!_isPropertiesChanged.Contains("StatInterval"))
                        _isPropertiesChanged.Add("StatInterval");
                    _config.Config_Gateway.StatInterval = Convert.ToInt32(nud_gwStatInterval.Value);
                    nud_gwStatInterval.BackColor = Color.Orange;
                }
                else
                {
                    if (_isPropertiesChanged.Contains("StatInterval"))
                        _isPropertiesChanged.Remove("StatInterval");
                    nud_gwStatInterval.BackColor = SystemColors.Window;
                }
            }
        }

        /// <summary>
        /// Update _config if the item nud_gwPushTimeoutMs has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_gwPushTimeoutMs_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitialisation)
            {
                // Milliseconds, limited to 0 to 10000 by the designer; key "PushTimeout_Ms".
                if (_configInitial.Config_Gateway.PushTimeout_Ms != Convert.ToInt32(nud_gwPushTimeoutMs.Value))
                {
                    if (!_isPropertiesChanged.Contains("PushTimeout_Ms"))
                        _isPropertiesChanged.Add("PushTimeout_Ms");
                    _config.Config_Gateway.PushTimeout_Ms = Convert.ToInt32(nud_gwPushTimeoutMs.Value);
                    nud_gwPushTimeoutMs.BackColor = Color.Orange;
                }
                else
                {
                    if (_isPropertiesChanged.Contains("PushTimeout_Ms"))
                        _isPropertiesChanged.Remove("PushTimeout_Ms");
                    nud_gwPushTimeoutMs.BackColor = SystemColors.Window;
                }
            }
        }

        /// <summary>
        /// Update _config if the item dud_gwFwdCrcValid has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dud_gwFwdCrcValid_SelectedItemChanged(object sender, EventArgs e)
        {
            if (!_isInitialisation)
            {
                // Convert.ToBoolean accepts "true" or "false" in any case, so the item text parses
                // directly; other text would throw.
                if (_configInitial.Config_Gateway.ForwardCrc_Valid != Convert.ToBoolean(dud_gwFwdCrcValid.Text))
                {
                    if (!_isPropertiesChanged.Contains("ForwardCrc_Valid"))
                        _isPropertiesChanged.Add("ForwardCrc_Valid");
                    _config.Config_Gateway.ForwardCrc_Valid = Convert.ToBoolean(dud_gwFwdCrcValid.Text);
                    dud_gwFwdCrcValid.BackColor = Color.Orange;
                }
                else
                {
                    if (_isPropertiesChanged.Contains("ForwardCrc_Valid"))
                        _isPropertiesChanged.Remove("ForwardCrc_Valid");
                    dud_gwFwdCrcValid.BackColor = SystemColors.Window;
                }
            }
        }

        /// <summary>
        /// Update _config if the item dud_gwForwardCrcError has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dud_gwForwardCrcError_SelectedItemChanged(object sender, EventArgs e)
        {
            if (!_isInitialisation)
            {
                // Same boolean pattern as dud_gwFwdCrcValid_SelectedItemChanged, under the key
                // "ForwardCrc_Error".
                if (_configInitial.Config_Gateway.ForwardCrc_Error != Convert.ToBoolean(dud_gwForwardCrcError.Text))
                {
                    if (!_isPropertiesChanged.Contains("ForwardCrc_Error"))
                        _isPropertiesChanged.Add("ForwardCrc_Error");
                    _config.Config_Gateway.ForwardCrc_Error = Convert.ToBoolean(dud_gwForwardCrcError.Text);
                    dud_gwForwardCrcError.BackColor = Color.Orange;
                }
                else
                {
                    if (_isPropertiesChanged.Contains("ForwardCrc_Error"))
                        _isPropertiesChanged.Remove("ForwardCrc_Error");
                    dud_gwForwardCrcError.BackColor = SystemColors.Window;
                }
            }
        }

        /// <summary>
        /// Update _config if the item dud_gwForwardCrcDisabled has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dud_gwForwardCrcDisabled_SelectedItemChanged(object sender, EventArgs e)
        {
            if (!_isInitialisation)
            {
                // Same boolean pattern under the key "ForwardCrc_Disabled".
                if (_configInitial.Config_Gateway.ForwardCrc_Disabled != Convert.ToBoolean(dud_gwForwardCrcDisabled.Text))
                {
                    if (!_isPropertiesChanged.Contains("ForwardCrc_Disabled"))
                        _isPropertiesChanged.Add("ForwardCrc_Disabled");
                    _config.Config_Gateway.ForwardCrc_Disabled = Convert.ToBoolean(dud_gwForwardCrcDisabled.Text);
                    dud_gwForwardCrcDisabled.BackColor = Color.Orange;
                }
                else
                {
                    if (_isPropertiesChanged.Contains("ForwardCrc_Disabled"))
                        _isPropertiesChanged.Remove("ForwardCrc_Disabled");
                    dud_gwForwardCrcDisabled.BackColor = SystemColors.Window;
                }
            }
        }

        #endregion Modification Gateway items

        #region Modification SX1301 items

        /// <summary>
        /// Update _config if the item dud_sxLorawanPublic has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dud_sxLorawanPublic_SelectedItemChanged(object sender, EventArgs e)
        {
            if (!_isInitialisation)
            {
                // The LoRaWAN public flag is compared as a boolean parsed from the item text.
                if (_configInitial.Config_SX1301.LoraWan_Public != Convert.ToBoolean(dud_sxLorawanPublic.Text))
                {
                    if (!_isPropertiesChanged.Contains("LoraWan_Public"))
                        _isPropertiesChanged.Add("LoraWan_Public");
                    _config.Config_SX1301.LoraWan_Public = Convert.ToBoolean(dud_sxLorawanPublic.Text);
                    dud_sxLorawanPublic.BackColor = Color.Orange;
                }
                else
                {
                    if (_isPropertiesChanged.Contains("LoraWan_Public"))
                        _isPropertiesChanged.Remove("LoraWan_Public");
                    dud_sxLorawanPublic.BackColor = SystemColors.Window;
                }
            }
        }

        /// <summary>
        /// Update _config if the item nud_sxantennaGain has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_sxantennaGain_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitialisation)
            {
                // Antenna gain in dBi, limited to -15 to 15 by the designer and converted to int.
                if (_configInitial.Config_SX1301.AntennaGain != Convert.ToInt32(nud_sxantennaGain.Value))
                {
                    if (!_isPropertiesChanged.Contains("AntennaGain"))
                        _isPropertiesChanged.Add("AntennaGain");
                    _config.Config_SX1301.AntennaGain = Convert.ToInt32(nud_sxantennaGain.Value);
                    nud_sxantennaGain.BackColor = Color.Orange;
                }
                else
                {
                    if (_isPropertiesChanged.Contains("AntennaGain"))
                        _isPropertiesChanged.Remove("AntennaGain");
                    nud_sxantennaGain.BackColor = SystemColors.Window;
                }
            }
        }

        #endregion Modification SX1301 items

        #region Modification Radio items

        /// <summary>
        /// Update _config if the item dud_rdEnalbed has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dud_rdEnalbed_SelectedItemChanged(object sender, EventArgs e)
        {
            // Radio handlers share this shape. The key is the radio's Name plus a field suffix,
            // for example "Radio_0-Enabled". When the control matches the snapshot, the snapshot
            // value is also copied back into _config.
            if (!_isInitialisation)
            {
                // The selected radio decides which object is edited; anything other than "Radio_0"
                // edits Radio_1.
                string txt = cb_radioSelect.SelectedItem.ToString();
                bool newValue = Convert.ToBoolean(dud_rdEnalbed.SelectedItem.ToString());
                if (txt == "Radio_0")
                {
                    Radio_0 radioInitial = _configInitial.Config_SX1301.Radio_0;
                    Radio_0 radio = _config.Config_SX1301.Radio_0;
                    if (radioInitial.Enabled != newValue)
                    {
                        if (!_isPropertiesChanged.Contains(radio.Name + "-Enabled"))
                            _isPropertiesChanged.Add(radio.Name + "-Enabled");
                        radio.Enabled = newValue;
                        dud_rdEnalbed.BackColor = Color.Orange;
                    }
                    else
                    {
                        if (_isPropertiesChanged.Contains(radio.Name + "-Enabled"))
                            _isPropertiesChanged.Remove(radio.Name + "-Enabled");
                        radio.Enabled = radioInitial.Enabled;
                        dud_rdEnalbed.BackColor = SystemColors.Window;
                    }
                }
                else
                {
                    Radio_1 radioInitial = _configInitial.Config_SX1301.Radio_1;
                    Radio_1 radio = _config.Config_SX1301.Radio_1;
                    if (radioInitial.Enabled != newValue)
                    {
                        if (!_isPropertiesChanged.Contains(radio.Name + "-Enabled"))
                            _isPropertiesChanged.Add(radio.Name + "-Enabled");
                        radio.Enabled = newValue;
                        dud_rdEnalbed.BackColor = Color.Orange;
                    }
                    else
                    {
                        if (_isPropertiesChanged.Contains(radio.Name + "-Enabled"))
                            _isPropertiesChanged.Remove(radio.Name + "-Enabled");
                        radio.Enabled = radioInitial.Enabled;
                        dud_rdEnalbed.BackColor = SystemColors.Window;
                    }
                }
            }
        }

        /// <summary>
        /// Update _config if the item cb_rdType has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_rdType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Read before the guard, because the frequency range below must follow the type even
            // during initialisation.
            string newValueCbTypeSelected = cb_rdType.SelectedItem.ToString();
            if (!_isInitialisation)
            {
                if (cb_radioSelect.SelectedItem.ToString() == "Radio_0")
                {
                    Radio_0 radioInitial = _configInitial.Config_SX1301.Radio_0;
                    Radio_0 radio = _config.Config_SX1301.Radio_0;
                    if (radioInitial.Type != newValueCbTypeSelected)
                    {
                        if (!_isPropertiesChanged.Contains(radio.Name + "-Type"))
                            _isPropertiesChanged.Add(radio.Name + "-Type");
                        radio.Type = newValueCbTypeSelected;
                        cb_rdType.BackColor = Color.Orange;
                    }
                    else
                    {
                        if (_isPropertiesChanged.Contains(radio.Name + "-Type"))
                            _isPropertiesChanged.Remove(radio.Name + "-Type");
                        radio.Type = radioInitial.Type;
                        cb_rdType.BackColor = SystemColors.Window;
                    }
                }
                else
                {
                    Radio_1 radioInitial = _configInitial.Config_SX1301.Radio_1;
                    Radio_1 radio = _config.Config_SX1301.Radio_1;
                    if (radioInitial.Type != newValueCbTypeSelected)
                    {
                        if (!_isPropertiesChanged.Contains(radio.Name + "-Type"))
                            _isPropertiesChanged.Add(radio.Name + "-Type");
                        radio.Type = newValueCbTypeSelected;
                        cb_rdType.BackColor = Color.Orange;
                    }
                    else
                    {
                        if (_isPropertiesChanged.Contains(radio.Name + "-Type"))
                            _isPropertiesChanged.Remove(radio.Name + "-Type");
                        radio.Type = radioInitial.Type;
                        cb_rdType.BackColor = SystemColors.Window;
                    }
                }
            }
            // A type containing "1257" gets 862 to 1020 MHz; any other type gets 400 to 510 MHz.
            // If the new minimum is above the current value, NumericUpDown raises the value to it,
            // which raises nud_rdFreq_ValueChanged.
            if (newValueCbTypeSelected.Contains("1257"))
            {
                nud_rdFreq.Minimum = 862;
                nud_rdFreq.Maximum = 1020;
            }
            else
            {
                nud_rdFreq.Minimum = 400;
                nud_rdFreq.Maximum = 510;
            }
        }

        /// <summary>
        /// Update _config if the item nud_rdFreq has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_rdFreq_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitialisation)
            {
                string txt = cb_radioSelect.SelectedItem.ToString();
                // The value is a decimal in MHz and is compared with the snapshot's double
                // converted to decimal, for example 867.5 against 867.5.
                decimal newValueFreqSelected = nud_rdFreq.Value;
                if (txt == "Radio_0")
                {
                    Radio_0 radioInitial = _configInitial.Config_SX1301.Radio_0;
                    Radio_0 radio = _config.Config_SX1301.Radio_0;
                    if (Convert.ToDecimal(radioInitial.Frequence) != newValueFreqSelected)
                    {
                        if (!_isPropertiesChanged.Contains(radio.Name + "-Frequence"))
                            _isPropertiesChanged.Add(radio.Name + "-Frequence");
                        // Stored back as a double in MHz; convertMHz_KHz_ToHz scales it up on
                        // save.
                        radio.Frequence = Convert.ToDouble(newValueFreqSelected);
                        nud_rdFreq.BackColor = Color.Orange;
                    }
                    else
                    {
                        if (_isPropertiesChanged.Contains(radio.Name + "-Frequence"))
                            _isPropertiesChanged.Remove(radio.Name + "-Frequence");
                        radio.Frequence = radioInitial.Frequence;
                        nud_rdFreq.BackColor = SystemColors.Window;
                    }
                }
                else
                {
                    Radio_1 radioInitial = _configInitial.Config_SX1301.Radio_1;
                    Radio_1 radio = _config.Config_SX1301.Radio_1;
                    if (Convert.ToDecimal(radioInitial.Frequence) != newValueFreqSelected)
                    {
                        if (!_isPropertiesChanged.Contains(radio.Name + "-Frequence"))
                            _isPropertiesChanged.Add(radio.Name + "-Frequence");
                        radio.Frequence = Convert.ToDouble(newValueFreqSelected);
                        nud_rdFreq.BackColor = Color.Orange;
                    }
                    else
                    {
                        if (_isPropertiesChanged.Contains(radio.Name + "-Frequence"))
                            _isPropertiesChanged.Remove(radio.Name + "-Frequence");
                        radio.Frequence = radioInitial.Frequence;
                        nud_rdFreq.BackColor = SystemColors.Window;
                    }
                }
            }
        }

        /// <summary>
        /// Update _config if the item nud_rdRssiOffset has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_rdRssiOffset_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitialisation)
            {
                string txt = cb_radioSelect.SelectedItem.ToString();
                // RSSI offset in dB, limited to -256 to 0 by the designer and compared without
                // conversion.
                decimal newValueFreqSelected = nud_rdRssiOffset.Value;
                if (txt == "Radio_0")
                {
                    Radio_0 radioInitial = _configInitial.Config_SX1301.Radio_0;
                    Radio_0 radio = _config.Config_SX1301.Radio_0;
                    if (radioInitial.RssiOffset != newValueFreqSelected)
                    {
                        if (!_isPropertiesChanged.Contains(radio.Name + "-RssiOffset"))
                            _isPropertiesChanged.Add(radio.Name + "-RssiOffset");
                        radio.RssiOffset = newValueFreqSelected;
                        nud_rdRssiOffset.BackColor = Color.Orange;
                    }
                    else
                    {
                        if (_isPropertiesChanged.Contains(radio.Name + "-RssiOffset"))
                            _isPropertiesChanged.Remove(radio.Name + "-RssiOffset");
                        radio.RssiOffset = radioInitial.RssiOffset;
                        nud_rdRssiOffset.BackColor = SystemColors.Window;
                    }
                }
                else
                {
                    Radio_1 radioInitial = _configInitial.Config_SX1301.Radio_1;
                    Radio_1 radio = _config.Config_SX1301.Radio_1;
                    if (radioInitial.RssiOffset != newValueFreqSelected)
                    {
                        if (!_isPropertiesChanged.Contains(radio.Name + "-RssiOffset"))
                            _isPropertiesChanged.Add(radio.Name + "-RssiOffset");
                        radio.RssiOffset = newValueFreqSelected;
                        nud_rdRssiOffset.BackColor = Color.Orange;
                    }
                    else
                    {
                        if (_isPropertiesChanged.Contains(radio.Name + "-RssiOffset"))
                            _isPropertiesChanged.Remove(radio.Name + "-RssiOffset");
                        radio.RssiOffset = radioInitial.RssiOffset;
                        nud_rdRssiOffset.BackColor = SystemColors.Window;
                    }
                }
            }
        }

        /// <summary>
        /// Update _config if the item nud_rdTxFreqMin has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_rdTxFreqMin_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitialisation)
            {
                string txt = cb_radioSelect.SelectedItem.ToString();
                // Only Radio_0 is handled here. With Radio_1 selected, a change is neither stored
                // nor recorded.
                double newValueFreqSelected = Convert.ToDouble(nud_rdTxFreqMin.Value);
                if (txt == "Radio_0")
                {
                    Radio_0 radioInitial = _configInitial.Config_SX1301.Radio_0;
                    Radio_0 radio = _config.Config_SX1301.Radio_0;
                    if (radioInitial.TxFreq_Min != newValueFreqSelected)
                    {
                        if (!_isPropertiesChanged.Contains(radio.Name + "-TxFreq_Min"))
                            _isPropertiesChanged.Add(radio.Name + "-TxFreq_Min");
                        radio.TxFreq_Min = newValueFreqSelected;
                        nud_rdTxFreqMin.BackColor = Color.Orange;
                    }
                    else
                    {
                        if (_isPropertiesChanged.Contains(radio.Name + "-TxFreq_Min"))
                            _isPropertiesChanged.Remove(radio.Name + "-TxFreq_Min");
                        radio.TxFreq_Min = radioInitial.TxFreq_Min;
                        nud_rdTxFreqMin.BackColor = SystemColors.Window;
                    }
                }
            }
        }

        /// <summary>
        /// Update _config if the item nud_rdTxFreqMax has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_rdTxFreqMax_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitialisation)
            {
                string txt = cb_radioSelect.SelectedItem.ToString();
                // Same as nud_rdTxFreqMin_ValueChanged, with the key suffix "-TxFreq_Max" and
                // again only for Radio_0.
                double newValueFreqSelected = Convert.ToDouble(nud_rdTxFreqMax.Value.ToString());
                if (txt == "Radio_0")
                {
                    Radio_0 radioInitial = _configInitial.Config_SX1301.Radio_0;
                    Radio_0 radio = _config.Config_SX1301.Radio_0;
                    if (radioInitial.TxFreq_Max != newValueFreqSelected)
                    {
                        if (!_isPropertiesChanged.Contains(radio.Name + "-TxFreq_Max"))
                            _isPropertiesChanged.Add(radio.Name + "-TxFreq_Max");
                        radio.TxFreq_Max = newValueFreqSelected;
                        nud_rdTxFreqMax.BackColor = Color.Orange;
                    }
                    else
                    {
                        if (_isPropertiesChanged.Contains(radio.Name + "-TxFreq_Max"))
                            _isPropertiesChanged.Remove(radio.Name + "-TxFreq_Max");
                        radio.TxFreq_Max = radioInitial.TxFreq_Max;
                        nud_rdTxFreqMax.BackColor = SystemColors.Window;
                    }
                }
            }
        }



        #endregion Modification Radio items

        #region Modification Chan items

        /// <summary>
        /// Update _config if the item dud_chanEnabled has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dud_chanEnabled_SelectedItemChanged(object sender, EventArgs e)
        {
            if (!_isInitialisation)
            {
                // Dispatch matches cb_chanSelect_SelectedIndexChanged. Names containing
                // "Chan_MultiSF" use the list lookup, "Chan_Lora_Std" uses its property, and any
                // other name edits the FSK channel.
                string chanSelect = cb_chanSelect.SelectedItem.ToString();
                bool newValue = Convert.ToBoolean(dud_chanEnabled.Text);
                if (chanSelect.Contains("Chan_MultiSF"))
                {
                    // Both lookups expect exactly one entry of this name, one in the snapshot and
                    // one in the working list.
                    Chan_multiSF chanMultiSFInitial = _configInitial.Config_SX1301.ChanListMultiSF.Where(k => k.Name == chanSelect).SingleOrDefault();
                    Chan_multiSF chanMultiSF = _config.Config_SX1301.ChanListMultiSF.Where(k => k.Name == chanSelect).SingleOrDefault();
                    if (chanMultiSFInitial.Enabled != newValue)
                    {
                        // The key is the channel name plus "-Enabled".
                        if (!_isPropertiesChanged.Contains(chanMultiSF.Name + "-Enabled"))
                            _isPropertiesChanged.Add(chanMultiSF.Name + "-Enabled");
                        chanMultiSF.Enabled = newValue;
                        dud_chanEnabled.BackColor = Color.Orange;
                    }
                    else
                    {
                        if (_isPropertiesChanged.Contains(chanMultiSF.Name + "-Enabled"))
                            _isPropertiesChanged.Remove(chanMultiSF.Name + "-Enabled");
                        chanMultiSF.Enabled = chanMultiSFInitial.Enabled;
                        dud_chanEnabled.BackColor = SystemColors.Window;
                    }
                }
                else
                    if (chanSelect == "Chan_Lora_Std")
                {
                    Chan_lora_std chanLoraStdInitial = _configInitial.Config_SX1301.Chan_Lora_Std;
                    Chan_lora_std chanLoraStd = _config.Config_SX1301.Chan_Lora_Std;
                    if (chanLoraStdInitial.Enabled != newValue)
                    {
                        if (!_isPropertiesChanged.Contains(chanLoraStd.Name + "-Enabled"))
                            _isPropertiesChanged.Add(chanLoraStd.Name + "-Enabled");
                        chanLoraStd.Enabled = newValue;
                        dud_chanEnabled.BackColor = Color.Orange;
                    }
                    else
                    {
                        if (_isPropertiesChanged.Contains(chanLoraStd.Name + "-Enabled"))
                            _isPropertiesChanged.Remove(chanLoraStd.Name + "-Enabled");
                        chanLoraStd.Enabled = chanLoraStdInitial.Enabled;
                        dud_chanEnabled.BackColor = SystemColors.Window;
                    }
                }
                else
                {
                    Chan_FSK chanFSKInitial = _configInitial.Config_SX1301.Chan_FSK;
                    Chan_FSK chanFSK = _config.Config_SX1301.Chan_FSK;
                    if (chanFSKInitial.Enabled != newValue)
                    {
                        if (!_isPropertiesChanged.Contains(chanFSK.Name + "-Enabled"))
                            _isPropertiesChanged.Add(chanFSK.Name + "-Enabled");
                        chanFSK.Enabled = newValue;
                        dud_chanEnabled.BackColor = Color.Orange;
                    }
                    else
                    {
                        if (_isPropertiesChanged.Contains(chanFSK.Name + "-Enabled"))
                            _isPropertiesChanged.Remove(chanFSK.Name + "-Enabled");
                        chanFSK.Enabled = chanFSKInitial.Enabled;
                        dud_chanEnabled.BackColor = SystemColors.Window;
                    }
                }
            }
        }

        /// <summary>
        /// Update _config if the item cb_chanRadio has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_chanRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_isInitialisation)
            {
                string chanSelect = cb_chanSelect.SelectedItem.ToString();
                string newValue = cb_chanRadio.SelectedItem.ToString();
                if (chanSelect.Contains("Chan_MultiSF"))
                {
                    Chan_multiSF chanMultiSFInitial = _configInitial.Config_SX1301.ChanListMultiSF.Where(k => k.Name == chanSelect).SingleOrDefault();
                    Chan_multiSF chanMultiSF = _config.Config_SX1301.ChanListMultiSF.Where(k => k.Name == chanSelect).SingleOrDefault();
                    // The snapshot's radio index is mapped to item text, 0 to "Radio_0" and
                    // anything else to "Radio_1", so it can be compared with the selection.
                    if ((chanMultiSFInitial.Radio == 0 ? "Radio_0" : "Radio_1") != newValue)
                    {
                        if (!_isPropertiesChanged.Contains(chanMultiSF.Name + "-Radio"))
                            _isPropertiesChanged.Add(chanMultiSF.Name + "-Radio");
                        // The last character of the item gives the index: "Radio_1" yields 1.
                        chanMultiSF.Radio = Convert.ToInt32(newValue.Substring(newValue.Length - 1));
                        cb_chanRadio.BackColor = Color.Orange;
                    }
                    else
                    {
                        if (_isPropertiesChanged.Contains(chanMultiSF.Name + "-Radio"))
                            _isPropertiesChanged.Remove(chanMultiSF.Name + "-Radio");
                        chanMultiSF.Radio = chanMultiSFInitial.Radio;
                        cb_chanRadio.BackColor = SystemColors.Window;
                    }
                }
                else
                    if (chanSelect == "Chan_Lora_Std")
                {
                    Chan_lora_std chanLoraStdInitial = _configInitial.Config_SX1301.Chan_Lora_Std;
                    Chan_lora_std chanLoraStd = _config.Config_SX1301.Chan_Lora_Std;
                    if ((chanLoraStdInitial.Radio == 0 ? "Radio_0" : "Radio_1") != newValue)
                    {
                        if (!_isPropertiesChanged.Contains(chanLoraStd.Name + "-Radio"))
                            _isPropertiesChanged.Add(chanLoraStd.Name + "-Radio");
                        chanLoraStd.Radio = Convert.ToInt32(newValue.Substring(newValue.Length - 1));
                        cb_chanRadio.BackColor = Color.Orange;
                    }
                    else
                    {
                        if (_isPropertiesChanged.Contains(chanLoraStd.Name + "-Radio"))
                            _isPropertiesChanged.Remove(chanLoraStd.Name + "-Radio");
                        chanLoraStd.Radio = chanLoraStdInitial.Radio;
                        cb_chanRadio.BackColor = SystemColors.Window;
                    }
                }
                else
                {
                    Chan_FSK chanFSKInitial = _configInitial.Config_SX1301.Chan_FSK;
                    Chan_FSK chanFSK = _config.Config_SX1301.Chan_FSK;
                    if ((chanFSKInitial.Radio == 0 ? "Radio_0" : "Radio_1") != newValue)
                    {
                        if (!_isPropertiesChanged.Contains(chanFSK.Name + "-Radio"))
                            _isPropertiesChanged.Add(chanFSK.Name + "-Radio");
                        chanFSK.Radio = Convert.ToInt32(newValue.Substring(newValue.Length - 1));
                        cb_chanRadio.BackColor = Color.Orange;
                    }
                    else
                    {
                        if (_isPropertiesChanged.Contains(chanFSK.Name + "-Radio"))
                            _isPropertiesChanged.Remove(chanFSK.Name + "-Radio");
                        chanFSK.Radio = chanFSKInitial.Radio;
                        cb_chanRadio.BackColor = SystemColors.Window;
                    }
                }
            }
        }

        /// <summary>
        /// Update _config if the item nud_chanIf has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_chanIf_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitialisation)
            {
                string chanSelect = cb_chanSelect.SelectedItem.ToString();
                // IF in kHz, as displayed; convertMHz_KHz_ToHz multiplies it by 1000 on save.
                double newValue = Convert.ToDouble(nud_chanIf.Value);
                if (chanSelect.Contains("Chan_MultiSF"))
                {
                    Chan_multiSF chanMultiSFInitial = _configInitial.Config_SX1301.ChanListMultiSF.Where(k => k.Name == chanSelect).SingleOrDefault();
                    Chan_multiSF chanMultiSF = _config.Config_SX1301.ChanListMultiSF.Where(k => k.Name == chanSelect).SingleOrDefault();
                    if (chanMultiSFInitial.If != newValue)
                    {
                        if (!_isPropertiesChanged.Contains(chanMultiSF.Name + "-If"))
                            _isPropertiesChanged.Add(chanMultiSF.Name + "-If");
                        chanMultiSF.If = newValue;
                        nud_chanIf.BackColor = Color.Orange;
                    }
                    else
                    {
                        if (_isPropertiesChanged.Contains(chanMultiSF.Name + "-If"))
                            _isPropertiesChanged.Remove(chanMultiSF.Name + "-If");
                        chanMultiSF.If = chanMultiSFInitial.If;
                        nud_chanIf.BackColor = SystemColors.Window;
                    }
                }
                else
                    if (chanSelect == "Chan_Lora_Std")
                {
                    Chan_lora_std chanLoraStdInitial = _configInitial.Config_SX1301.Chan_Lora_Std;
                    Chan_lora_std chanLoraStd = _config.Config_SX1301.Chan_Lora_Std;
                    if (chanLoraStdInitial.If != newValue)
                    {
                        if (!_isPropertiesChanged.Contains(chanLoraStd.Name + "-If"))
                            _isPropertiesChanged.Add(chanLoraStd.Name + "-If");
                        chanLoraStd.If = newValue;
                        nud_chanIf.BackColor = Color.Orange;
                    }
                    else
                    {
                        if (_isPropertiesChanged.Contains(chanLoraStd.Name + "-If"))
                            _isPropertiesChanged.Remove(chanLoraStd.Name + "-If");
                        chanLoraStd.If = chanLoraStdInitial.If;
                        nud_chanIf.BackColor = SystemColors.Window;
                    }
                }
                else
                {
                    Chan_FSK chanFSKInitial = _configInitial.Config_SX1301.Chan_FSK;
                    Chan_FSK chanFSK = _config.Config_SX1301.Chan_FSK;
                    if (chanFSKInitial.If != newValue)
                    {
                        if (!_isPropertiesChanged.Contains(chanFSK.Name + "-If"))
                            _isPropertiesChanged.Add(chanFSK.Name + "-If");
                        chanFSK.If = newValue;
                        nud_chanIf.BackColor = Color.Orange;
                    }
                    else
                    {
                        if (_isPropertiesChanged.Contains(chanFSK.Name + "-If"))
                            _isPropertiesChanged.Remove(chanFSK.Name + "-If");
                        chanFSK.If = chanFSKInitial.If;
                        nud_chanIf.BackColor = SystemColors.Window;
                    }
                }
            }
        }

        /// <summary>
        /// Update _config if the item nud_chanSpreadFactor has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_chanSpreadFactor_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitialisation)
            {
                string chanSelect = cb_chanSelect.SelectedItem.ToString();
                int newValue = Convert.ToInt32(nud_chanSpreadFactor.Value);
                // Only the standard LoRa channel has a spreading factor here; with other channels
                // selected, the control is ignored.
                if (chanSelect == "Chan_Lora_Std")
                {
                    Chan_lora_std chanLoraStdInitial = _configInitial.Config_SX1301.Chan_Lora_Std;
                    Chan_lora_std chanLoraStd = _config.Config_SX1301.Chan_Lora_Std;
                    // Spreading factor limited to 7 to 12 by the designer.
                    if (chanLoraStdInitial.SpreadingFactor != newValue)
                    {
                        if (!_isPropertiesChanged.Contains(chanLoraStd.Name + "-SpreadingFactor"))
                            _isPropertiesChanged.Add(chanLoraStd.Name + "-SpreadingFactor");
                        chanLoraStd.SpreadingFactor = newValue;
                        nud_chanSpreadFactor.BackColor = Color.Orange;
                    }
                    else
                    {
                        if (_isPropertiesChanged.Contains(chanLoraStd.Name + "-SpreadingFactor"))
                            _isPropertiesChanged.Remove(chanLoraStd.Name + "-SpreadingFactor");
                        chanLoraStd.SpreadingFactor = chanLoraStdInitial.SpreadingFactor;
                        nud_chanSpreadFactor.BackColor = SystemColors.Window;
                    }
                }
            }
        }

        #endregion Modification Chan items

        #region Modification Tx_Lut items



        /// <summary>
        /// Update _config if the item nud_txlutMixgain has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_txlutMixgain_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitialisation)
            {
                // Both entries are looked up by the selected name on every change. The key is the
                // lut name plus a field suffix, for example "-Mix_Gain".
                Tx_Lut txLutInitial = _configInitial.Config_SX1301.TxlutList.Where(k => k.Name == cb_txlutSelect.SelectedItem.ToString()).SingleOrDefault();
                Tx_Lut txLut = _config.Config_SX1301.TxlutList.Where(k => k.Name == cb_txlutSelect.SelectedItem.ToString()).SingleOrDefault();
                // Mix gain is limited to 0 to 15 by the designer.
                if (txLutInitial.Mix_Gain != Convert.ToInt32(nud_txlutMixgain.Value))
                {
                    if (!_isPropertiesChanged.Contains(txLut.Name + "-Mix_Gain"))
                        _isPropertiesChanged.Add(txLut.Name + "-Mix_Gain");
                    txLut.Mix_Gain = Convert.ToInt32(nud_txlutMixgain.Value);
                    nud_txlutMixgain.BackColor = Color.Orange;
                }
                else
                {
                    if (_isPropertiesChanged.Contains(txLut.Name + "-Mix_Gain"))
                        _isPropertiesChanged.Remove(txLut.Name + "-Mix_Gain");
                    txLut.Mix_Gain = txLutInitial.Mix_Gain;
                    nud_txlutMixgain.BackColor = SystemColors.Window;
                }
            }
        }

        /// <summary>
        /// Update _config if the item nud_txlutRfpower has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_txlutRfpower_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitialisation)
            {
                Tx_Lut txLutInitial = _configInitial.Config_SX1301.TxlutList.Where(k => k.Name == cb_txlutSelect.SelectedItem.ToString()).SingleOrDefault();
                Tx_Lut txLut = _config.Config_SX1301.TxlutList.Where(k => k.Name == cb_txlutSelect.SelectedItem.ToString()).SingleOrDefault();
                // RF power in dBm, limited to -30 to 30 by the designer.
                if (txLutInitial.rf_Power != Convert.ToInt32(nud_txlutRfpower.Value))
                {
                    if (!_isPropertiesChanged.Contains(txLut.Name + "-rf_Power"))
                        _isPropertiesChanged.Add(txLut.Name + "-rf_Power");
                    txLut.rf_Power = Convert.ToInt32(nud_txlutRfpower.Value);
                    nud_txlutRfpower.BackColor = Color.Orange;
                }
                else
                {
                    if (_isPropertiesChanged.Contains(txLut.Name + "-rf_Power"))
                        _isPropertiesChanged.Remove(txLut.Name + "-rf_Power");
                    txLut.rf_Power = txLutInitial.rf_Power;
                    nud_txlutRfpower.BackColor = SystemColors.Window;
                }
            }
        }

        /// <summary>
        /// Update _config if the item nud_txlutdiggain has be changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_txlutdiggain_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitialisation)
            {
                Tx_Lut txLutInitial = _configInitial.Config_SX1301.TxlutList.Where(k => k.Name == cb_txlutSelect.SelectedItem.ToString()).SingleOrDefault();
                Tx_Lut txLut = _config.Config_SX1301.TxlutList.Where(k => k.Name == cb_txlutSelect.SelectedItem.ToString()).SingleOrDefault();
                // Digital gain is limited to 0 to 3 by the designer.
                if (txLutInitial.Dig_Gain != Convert.ToInt32(nud_txlutdiggain.Value))
                {
                    if (!_isPropertiesChanged.Contains(txLut.Name + "-Dig_Gain"))
                        _isPropertiesChanged.Add(txLut.Name + "-Dig_Gain");
                    txLut.Dig_Gain = Convert.ToInt32(nud_txlutdiggain.Value);
                    nud_txlutdiggain.BackColor = Color.Orange;
                }
                else
                {
                    if (_isPropertiesChanged.Contains(txLut.Name + "-Dig_Gain"))
                        _isPropertiesChanged.Remove(txLut.Name + "-Dig_Gain");
                    txLut.Dig_Gain = txLutInitial.Dig_Gain;
                    nud_txlutdiggain.BackColor = SystemColors.Window;
                }
            }
        }

        #endregion Modification Tx_Lut items

        #endregion State changed

        /// <summary>
        /// Open window use of a specific global_conf.json instead of default
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void b_restoreDefault_Click(object sender, EventArgs e)
        {
            // The dialog is disposed when the using block ends; nothing is reloaded unless it
            // returns OK.
            using (UseGlobalConfJson select_global_json_UI = new UseGlobalConfJson())
                if (select_global_json_UI.ShowDialog() == DialogResult.OK)
                {
                    // GLOBAL_JSON is reloaded when the selection dialog returns OK, so whatever
                    // that dialog left in the file becomes the new baseline, with no edit pending.
                    _isPropertiesChanged.Clear();
                    clearInterface();
                    readAndDeserializeGlobalConfigJson(GLOBAL_JSON);
                    InitialiseValue();
                }
        }

        /// <summary>
        /// Tracks bandwidth edits for the standard LoRa channel only. The other channels show the
        /// control disabled, and their changes are skipped here.
        /// </summary>
        private void cb_chanBandwidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_isInitialisation && cb_chanSelect.SelectedItem.ToString()=="Chan_Lora_Std")
            {
                Chan_lora_std chanLoraStdInitial = _configInitial.Config_SX1301.Chan_Lora_Std;
                Chan_lora_std chanLoraStd = _config.Config_SX1301.Chan_Lora_Std;
                // Item text such as "250000" is parsed to a double and compared with the
                // snapshot's bandwidth.
                if (chanLoraStdInitial.Bandwidth != Convert.ToDouble(cb_chanBandwidth.SelectedItem.ToString()))
                {
                    if (!_isPropertiesChanged.Contains(chanLoraStd.Name + "-Bandwidth"))
                        _isPropertiesChanged.Add(chanLoraStd.Name + "-Bandwidth");
                    chanLoraStd.Bandwidth = Convert.ToDouble(cb_chanBandwidth.SelectedItem.ToString());
                    cb_chanBandwidth.BackColor = Color.Orange;
                }
                else
                {
                    if (_isPropertiesChanged.Contains(chanLoraStd.Name + "-Bandwidth"))
                        _isPropertiesChanged.Remove(chanLoraStd.Name + "-Bandwidth");
                    chanLoraStd.Bandwidth = chanLoraStdInitial.Bandwidth;
                    cb_chanBandwidth.BackColor = SystemColors.Window;
                }

            }
        }

        /// <summary>
        /// Switches which server fields are editable. When the checkbox differs from the saved
        /// state, it records the checkbox itself as a pending change under its control name.
        /// </summary>
        private void cb_publicNetwork_CheckedChanged(object sender, EventArgs e)
        {
            tb_gwServerAddr.Enabled = !cb_publicNetwork.Checked;
            nud_gwPortUp.Enabled = !cb_publicNetwork.Checked;
            nud_gwPortDown.Enabled = !cb_publicNetwork.Checked;
            tb_PublicServerAddress.Enabled = cb_publicNetwork.Checked;
            // The current cloud server name is copied into settings at once, in memory, on every
            // toggle.
            Properties.Settings.Default.Public_ServerAdressName = tb_PublicServerAddress.Text;
            nud_PublicServerPortUp.Enabled = cb_publicNetwork.Checked;
            // Toggling back to the saved state removes the key. The checkbox then already equals
            // isPublicServer_saveState, so the reassignment below raises no further event.
            if (isPublicServer_saveState != cb_publicNetwork.Checked)
            {
                if (!_isPropertiesChanged.Contains(cb_publicNetwork.Name))
                    _isPropertiesChanged.Add(cb_publicNetwork.Name);
                cb_publicNetwork.BackColor = Color.Orange;
            }
            else
            {
                if (_isPropertiesChanged.Contains(cb_publicNetwork.Name))
                    _isPropertiesChanged.Remove(cb_publicNetwork.Name);
                cb_publicNetwork.Checked = isPublicServer_saveState;
                // The unchanged colour here is SystemColors.Control, the form's default
                // background, rather than the Window colour used for the input boxes.
                cb_publicNetwork.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Common exit path: persists application settings, clears the owner's reference to this
        /// form and disposes it.
        /// </summary>
        private void closeForm() 
        {
            // Writes every setting changed in memory, including the cloud-server and custom-ID
            // values, even when the JSON edits were discarded.
            Properties.Settings.Default.Save();
            picoUI.properties_UI = null;
            base.Dispose();
        }
        /// <summary>
        /// Runs closeForm whenever the form closes, including through the title-bar button and the
        /// Close call on the OK path.
        /// </summary>
        private void Properties_UI_FormClosed(object sender, FormClosedEventArgs e) => closeForm();

        private void b_Get_GW_UniqueID_Click(object sender, EventArgs e)
        {
            // The wait cursor covers both the port selection and the ID lookup.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // The selector is disposed after the call, and its result replaces _device, possibly
            // with null.
            using (PortSelector_UI portUI = new PortSelector_UI(_device, false, false))
                _device = portUI.GetDeviceSelected();

            if (_device != null)
            {
                // An empty result means no ID, and the configuration is left untouched.
                string txt = new PicoManager().GetUniqueIDForPicoGW(_directory, _device);
                if (txt != string.Empty)
                {
                    // The upper-cased ID is written at once, with no confirmation and no pending
                    // key, together with every other edit already held in _config.
                    _config.Config_Gateway.GwId = txt.ToUpper();
                    writeNewConfig_Json();
                    // The reload is required because writing multiplied _config back; the new
                    // snapshot makes the fetched ID the baseline.
                    readAndDeserializeGlobalConfigJson(GLOBAL_JSON);
                    InitialiseValue();
                }
                // Raises the dialog in the z-order once the selector has closed.
                this.BringToFront();
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void cb_gatewayUniqueID_CheckedChanged(object sender, EventArgs e)
        {
            // Kept in memory and persisted by closeForm. Typing a custom ID and fetching one from
            // the device are mutually exclusive.
            Properties.Settings.Default.GlobalConf_CustomUniqueID = cb_gatewayUniqueID.Checked;
            tb_gwId.Enabled = cb_gatewayUniqueID.Checked;
            b_Get_GW_UniqueID.Enabled = !cb_gatewayUniqueID.Checked;
        }

        /// <summary>
        /// Runs when a server is picked in tb_PublicServerAddress. It applies the
        /// tb_gwServerAddr_TextChanged rule to tb_gwServerAddr's text under the same
        /// "ServerAddress" key.
        /// </summary>
        private void tb_gwServerAddr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_isInitialisation)
            {
                if (_configInitial.Config_Gateway.ServerAddress != tb_gwServerAddr.Text)
                {
                    if (!_isPropertiesChanged.Contains("ServerAddress"))
                        _isPropertiesChanged.Add("ServerAddress");
                    _config.Config_Gateway.ServerAddress = tb_gwServerAddr.Text;
                    tb_gwServerAddr.BackColor = Color.Orange;
                }
                else
                {
                    if (_isPropertiesChanged.Contains("ServerAddress"))
                        _isPropertiesChanged.Remove("ServerAddress");
                    tb_gwServerAddr.BackColor = SystemColors.Window;
                }
            }
        }
    }
}
