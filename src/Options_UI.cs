using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using log4net;

namespace PicoGW_UI
{
    public class Options_UI : Form
    {
        #region [Variables]
        private PicoGW_UI picoUI;
        private static readonly ILog _log = LogManager.GetLogger(typeof(Options_UI));
        private USBDeviceInfo _device = null;
        public DeviceObservable _devObservable = null;
        #endregion

        #region [Controls]
        private System.ComponentModel.IContainer components = null;
        private DomainUpDown dud_CsvDelimiter;
        private Label l_Delimiter;
        private Button b_ok;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox gb_CsvExtractOpt;
        private CheckBox cb_showPktFwdConsole;
        private GroupBox gb_displayConsole;
        private CheckBox cb_ShowPktTxTestConsole;
        private CheckBox cb_ShowHalTxTestConsole;
        private CheckBox cb_ShowHalTxContinuousConsole;
        private CheckBox cb_displayConfMessage;
        private GroupBox gb_gateway;
        private Button b_startDFUmode;
        private GroupBox gb_changePort;
        private Label l_valueDevice;
        private Button b_changeDevice;
        private Label l_selectedDevice;
        private Timer timerCheckDevices;
        #endregion

        /// <summary>
        /// picoUI must not be null because it is used at once. device may be null, which shows "No
        /// device selected."
        /// </summary>
        public Options_UI(PicoGW_UI picoUI, USBDeviceInfo device)
        {
            InitializeComponent();

            this.picoUI = picoUI;
            _device = device;
            _devObservable = picoUI.GetDeviceObservateur();

            dud_CsvDelimiter.SelectedItem = Properties.Settings.Default.CsvDelimiter;

            cb_showPktFwdConsole.Checked = Properties.Settings.Default.ShowExternalConsole_PktFwd;
            cb_ShowHalTxContinuousConsole.Checked = Properties.Settings.Default.ShowExternalConsole_HalTxContinuous;
            cb_ShowHalTxTestConsole.Checked = Properties.Settings.Default.ShowExternalConsole_HalTxTest;
            cb_ShowPktTxTestConsole.Checked = Properties.Settings.Default.ShowExternalConsole_PktTxTest;

            // The stored flag means "do not ask", while the box means "show", so the value is
            // inverted both when loading and when saving.
            cb_displayConfMessage.Checked = !Properties.Settings.Default.GlobalConf_DoNotAskMeAgain;

            if (_device != null)
                l_valueDevice.Text = string.Format("{0} ({1})", _device.Nom, _device.COMPort);
            else
                l_valueDevice.Text = "No device selected.";

            // Runs the device check once now, because the timer's first tick only comes 5000 ms
            // after start and the button would keep its designer state until then. The handler
            // ignores sender and e, so nulls are fine.
            timerCheckDevices_Tick(null, null);
        }

        private void dud_CsvDelimiter_SelectedItemChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CsvDelimiter = dud_CsvDelimiter.SelectedItem.ToString();
        }

        private void b_apply_Click(object sender, EventArgs e)
        {
            closeForm();
        }

        private void cb_showExternalConsole_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ShowExternalConsole_PktFwd = cb_showPktFwdConsole.Checked;
        }

        private void cb_ShowHalTxContinuousConsole_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ShowExternalConsole_HalTxContinuous = cb_ShowHalTxContinuousConsole.Checked;
        }

        private void cb_ShowHalTxTestConsole_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ShowExternalConsole_HalTxTest = cb_ShowHalTxTestConsole.Checked;
        }

        private void cb_ShowPktTxTestConsole_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ShowExternalConsole_PktTxTest = cb_ShowPktTxTestConsole.Checked;
        }

        private void Options_UI_FormClosed(object sender, FormClosedEventArgs e)
        {
            closeForm();
        }

        /// <summary>
        /// Both OK and FormClosed end here. The handlers only change the settings in memory, and
        /// this is the only place they are written to disk.
        /// </summary>
        private void closeForm()
        {
            Properties.Settings.Default.Save();
            picoUI.opt_UI = null;
            Dispose();
        }

        private void cb_displayConfMessage_CheckedChanged(object sender, EventArgs e)
        {
            // This is the inverse of the box, matching the load in the constructor.
            Properties.Settings.Default.GlobalConf_DoNotAskMeAgain = !cb_displayConfMessage.Checked;
        }

        private void b_startDFUmode_Click(object sender, EventArgs e)
        {
            USBDeviceInfo device = null;
            using (UI_Main.PortSelector_UI port = new UI_Main.PortSelector_UI(_device, true, false))
            {
                device = port.GetDeviceSelected();
            }

            if (device != null)
            {
                PicoManager pico = new PicoManager();
                // The main window is closed only when the gateway reports that it entered DFU
                // mode. On failure both windows stay open.
                if (pico.StartPicoGWDfuMode(device))
                    picoUI.Close();
            }
        }

        private void b_changeDevice_Click(object sender, EventArgs e)
        {
            USBDeviceInfo device = null;
            // No current device is handed in, so the list of connected boards is shown even while the
            // current one is still connected.
            using (UI_Main.PortSelector_UI port = new UI_Main.PortSelector_UI(null, false, false))
            {
                device = port.GetDeviceSelected();
            }

            // A null selection also replaces the current device and is passed on to the observer.
            _device = device;
            if (_device != null)
                l_valueDevice.Text = string.Format("{0} ({1})", _device.Nom, _device.COMPort);
            else
                l_valueDevice.Text = "No device selected.";

            _devObservable.ChangeDeviceObserver(_device);
        }

        private void timerCheckDevices_Tick(object sender, EventArgs e)
        {
            List<USBDeviceInfo> devicesPort = USBDeviceInfo.GetUSBDevices(false, false);
            // Switching needs at least two connected devices, so with zero or one the button is
            // disabled.
            if (devicesPort.Count > 1)
            {
                // Il y a plus d'un sna dans la liste, on autorise la sélection
                b_changeDevice.Enabled = true;
            }
            else
            {
                // moins d'un, on désactive le bouton
                b_changeDevice.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Options_UI));
            this.dud_CsvDelimiter = new DomainUpDown();
            this.l_Delimiter = new Label();
            this.b_ok = new Button();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.gb_changePort = new GroupBox();
            this.l_valueDevice = new Label();
            this.b_changeDevice = new Button();
            this.l_selectedDevice = new Label();
            this.gb_CsvExtractOpt = new GroupBox();
            this.gb_displayConsole = new GroupBox();
            this.cb_displayConfMessage = new CheckBox();
            this.cb_ShowPktTxTestConsole = new CheckBox();
            this.cb_ShowHalTxTestConsole = new CheckBox();
            this.cb_ShowHalTxContinuousConsole = new CheckBox();
            this.cb_showPktFwdConsole = new CheckBox();
            this.gb_gateway = new GroupBox();
            this.b_startDFUmode = new Button();
            this.timerCheckDevices = new Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.gb_changePort.SuspendLayout();
            this.gb_CsvExtractOpt.SuspendLayout();
            this.gb_displayConsole.SuspendLayout();
            this.gb_gateway.SuspendLayout();
            this.SuspendLayout();
            // 
            // dud_CsvDelimiter
            // 
            this.dud_CsvDelimiter.Items.Add(";");
            this.dud_CsvDelimiter.Items.Add(",");
            this.dud_CsvDelimiter.Location = new Point(81, 28);
            this.dud_CsvDelimiter.Name = "dud_CsvDelimiter";
            this.dud_CsvDelimiter.ReadOnly = true;
            this.dud_CsvDelimiter.Size = new Size(69, 20);
            this.dud_CsvDelimiter.TabIndex = 5;
            this.dud_CsvDelimiter.SelectedItemChanged += new EventHandler(this.dud_CsvDelimiter_SelectedItemChanged);
            // 
            // l_Delimiter
            // 
            this.l_Delimiter.AutoSize = true;
            this.l_Delimiter.Location = new Point(9, 30);
            this.l_Delimiter.Name = "l_Delimiter";
            this.l_Delimiter.Size = new Size(66, 13);
            this.l_Delimiter.TabIndex = 4;
            this.l_Delimiter.Text = "Csv delimiter";
            // 
            // b_ok
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.b_ok, 2);
            this.b_ok.Dock = DockStyle.Fill;
            this.b_ok.Location = new Point(3, 323);
            this.b_ok.Name = "b_ok";
            this.b_ok.Size = new Size(518, 36);
            this.b_ok.TabIndex = 6;
            this.b_ok.Text = "OK";
            this.b_ok.UseVisualStyleBackColor = true;
            this.b_ok.Click += new EventHandler(this.b_apply_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.gb_changePort, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.b_ok, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.gb_CsvExtractOpt, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gb_displayConsole, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gb_gateway, 1, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 22.22148F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 29.999F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 36.66878F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11074F));
            this.tableLayoutPanel1.Size = new Size(524, 362);
            this.tableLayoutPanel1.TabIndex = 8;
            // 
            // gb_changePort
            // 
            this.gb_changePort.Controls.Add(this.l_valueDevice);
            this.gb_changePort.Controls.Add(this.b_changeDevice);
            this.gb_changePort.Controls.Add(this.l_selectedDevice);
            this.gb_changePort.Dock = DockStyle.Fill;
            this.gb_changePort.Location = new Point(265, 191);
            this.gb_changePort.Name = "gb_changePort";
            this.gb_changePort.Size = new Size(256, 126);
            this.gb_changePort.TabIndex = 13;
            this.gb_changePort.TabStop = false;
            this.gb_changePort.Text = "Device selection";
            // 
            // l_valueDevice
            // 
            this.l_valueDevice.AutoSize = true;
            this.l_valueDevice.Location = new Point(6, 38);
            this.l_valueDevice.Name = "l_valueDevice";
            this.l_valueDevice.Size = new Size(44, 13);
            this.l_valueDevice.TabIndex = 2;
            this.l_valueDevice.Text = "Device:";
            // 
            // b_changeDevice
            // 
            this.b_changeDevice.Location = new Point(6, 69);
            this.b_changeDevice.Name = "b_changeDevice";
            this.b_changeDevice.Size = new Size(190, 32);
            this.b_changeDevice.TabIndex = 1;
            this.b_changeDevice.Text = "Change device";
            this.b_changeDevice.UseVisualStyleBackColor = true;
            this.b_changeDevice.Click += new EventHandler(this.b_changeDevice_Click);
            // 
            // l_selectedDevice
            // 
            this.l_selectedDevice.AutoSize = true;
            this.l_selectedDevice.Location = new Point(6, 21);
            this.l_selectedDevice.Name = "l_selectedDevice";
            this.l_selectedDevice.Size = new Size(87, 13);
            this.l_selectedDevice.TabIndex = 0;
            this.l_selectedDevice.Text = "Selected device:";
            // 
            // gb_CsvExtractOpt
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gb_CsvExtractOpt, 2);
            this.gb_CsvExtractOpt.Controls.Add(this.l_Delimiter);
            this.gb_CsvExtractOpt.Controls.Add(this.dud_CsvDelimiter);
            this.gb_CsvExtractOpt.Dock = DockStyle.Fill;
            this.gb_CsvExtractOpt.Location = new Point(3, 3);
            this.gb_CsvExtractOpt.Name = "gb_CsvExtractOpt";
            this.gb_CsvExtractOpt.Size = new Size(518, 74);
            this.gb_CsvExtractOpt.TabIndex = 8;
            this.gb_CsvExtractOpt.TabStop = false;
            this.gb_CsvExtractOpt.Text = "Csv extract options";
            // 
            // gb_displayConsole
            // 
            this.gb_displayConsole.Controls.Add(this.cb_displayConfMessage);
            this.gb_displayConsole.Controls.Add(this.cb_ShowPktTxTestConsole);
            this.gb_displayConsole.Controls.Add(this.cb_ShowHalTxTestConsole);
            this.gb_displayConsole.Controls.Add(this.cb_ShowHalTxContinuousConsole);
            this.gb_displayConsole.Controls.Add(this.cb_showPktFwdConsole);
            this.gb_displayConsole.Dock = DockStyle.Fill;
            this.gb_displayConsole.Location = new Point(3, 83);
            this.gb_displayConsole.Name = "gb_displayConsole";
            this.tableLayoutPanel1.SetRowSpan(this.gb_displayConsole, 2);
            this.gb_displayConsole.Size = new Size(256, 234);
            this.gb_displayConsole.TabIndex = 9;
            this.gb_displayConsole.TabStop = false;
            this.gb_displayConsole.Text = "Display parameters";
            // 
            // cb_displayConfMessage
            // 
            this.cb_displayConfMessage.AutoSize = true;
            this.cb_displayConfMessage.Location = new Point(12, 175);
            this.cb_displayConfMessage.Name = "cb_displayConfMessage";
            this.cb_displayConfMessage.Size = new Size(166, 17);
            this.cb_displayConfMessage.TabIndex = 10;
            this.cb_displayConfMessage.Text = "Show conf selector at starting";
            this.cb_displayConfMessage.UseVisualStyleBackColor = true;
            this.cb_displayConfMessage.CheckedChanged += new EventHandler(this.cb_displayConfMessage_CheckedChanged);
            // 
            // cb_ShowPktTxTestConsole
            // 
            this.cb_ShowPktTxTestConsole.AutoSize = true;
            this.cb_ShowPktTxTestConsole.Location = new Point(12, 140);
            this.cb_ShowPktTxTestConsole.Name = "cb_ShowPktTxTestConsole";
            this.cb_ShowPktTxTestConsole.Size = new Size(142, 17);
            this.cb_ShowPktTxTestConsole.TabIndex = 9;
            this.cb_ShowPktTxTestConsole.Text = "Show pkt tx test console";
            this.cb_ShowPktTxTestConsole.UseVisualStyleBackColor = true;
            this.cb_ShowPktTxTestConsole.CheckedChanged += new EventHandler(this.cb_ShowPktTxTestConsole_CheckedChanged);
            // 
            // cb_ShowHalTxTestConsole
            // 
            this.cb_ShowHalTxTestConsole.AutoSize = true;
            this.cb_ShowHalTxTestConsole.Location = new Point(12, 105);
            this.cb_ShowHalTxTestConsole.Name = "cb_ShowHalTxTestConsole";
            this.cb_ShowHalTxTestConsole.Size = new Size(141, 17);
            this.cb_ShowHalTxTestConsole.TabIndex = 8;
            this.cb_ShowHalTxTestConsole.Text = "Show hal tx test console";
            this.cb_ShowHalTxTestConsole.UseVisualStyleBackColor = true;
            this.cb_ShowHalTxTestConsole.CheckedChanged += new EventHandler(this.cb_ShowHalTxTestConsole_CheckedChanged);
            // 
            // cb_ShowHalTxContinuousConsole
            // 
            this.cb_ShowHalTxContinuousConsole.AutoSize = true;
            this.cb_ShowHalTxContinuousConsole.Location = new Point(12, 69);
            this.cb_ShowHalTxContinuousConsole.Name = "cb_ShowHalTxContinuousConsole";
            this.cb_ShowHalTxContinuousConsole.Size = new Size(176, 17);
            this.cb_ShowHalTxContinuousConsole.TabIndex = 7;
            this.cb_ShowHalTxContinuousConsole.Text = "Show hal tx continuous console";
            this.cb_ShowHalTxContinuousConsole.UseVisualStyleBackColor = true;
            this.cb_ShowHalTxContinuousConsole.CheckedChanged += new EventHandler(this.cb_ShowHalTxContinuousConsole_CheckedChanged);
            // 
            // cb_showPktFwdConsole
            // 
            this.cb_showPktFwdConsole.AutoSize = true;
            this.cb_showPktFwdConsole.Location = new Point(12, 31);
            this.cb_showPktFwdConsole.Name = "cb_showPktFwdConsole";
            this.cb_showPktFwdConsole.Size = new Size(176, 17);
            this.cb_showPktFwdConsole.TabIndex = 6;
            this.cb_showPktFwdConsole.Text = "Show packet forwarder console";
            this.cb_showPktFwdConsole.UseVisualStyleBackColor = true;
            this.cb_showPktFwdConsole.CheckedChanged += new EventHandler(this.cb_showExternalConsole_CheckedChanged);
            // 
            // gb_gateway
            // 
            this.gb_gateway.Controls.Add(this.b_startDFUmode);
            this.gb_gateway.Dock = DockStyle.Fill;
            this.gb_gateway.Location = new Point(265, 83);
            this.gb_gateway.Name = "gb_gateway";
            this.gb_gateway.Size = new Size(256, 102);
            this.gb_gateway.TabIndex = 11;
            this.gb_gateway.TabStop = false;
            this.gb_gateway.Text = "Gateway mode";
            // 
            // b_startDFUmode
            // 
            this.b_startDFUmode.Location = new Point(9, 41);
            this.b_startDFUmode.Name = "b_startDFUmode";
            this.b_startDFUmode.Size = new Size(190, 32);
            this.b_startDFUmode.TabIndex = 1;
            this.b_startDFUmode.Text = "Start in DFU mode";
            this.b_startDFUmode.UseVisualStyleBackColor = true;
            this.b_startDFUmode.Click += new EventHandler(this.b_startDFUmode_Click);
            // 
            // timerCheckDevices
            // 
            this.timerCheckDevices.Enabled = true;
            this.timerCheckDevices.Interval = 5000;
            this.timerCheckDevices.Tick += new EventHandler(this.timerCheckDevices_Tick);
            // 
            // Options_UI
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(524, 362);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Options_UI";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Options_UI";
            this.FormClosed += new FormClosedEventHandler(this.Options_UI_FormClosed);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gb_changePort.ResumeLayout(false);
            this.gb_changePort.PerformLayout();
            this.gb_CsvExtractOpt.ResumeLayout(false);
            this.gb_CsvExtractOpt.PerformLayout();
            this.gb_displayConsole.ResumeLayout(false);
            this.gb_displayConsole.PerformLayout();
            this.gb_gateway.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
