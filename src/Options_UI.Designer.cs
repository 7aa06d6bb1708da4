using System;
using System.Drawing;
using System.Windows.Forms;

namespace PicoGW_UI
{
    partial class Options_UI
    {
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
