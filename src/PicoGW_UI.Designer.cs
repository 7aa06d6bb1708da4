namespace PicoGW_UI
{
    partial class PicoGW_UI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PicoGW_UI));
            this.ms_main = new System.Windows.Forms.MenuStrip();
            this.tsmi_options = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_properties = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_pktTxTest = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_halTxContinuous = new System.Windows.Forms.ToolStripMenuItem();
            this.ss_main = new System.Windows.Forms.StatusStrip();
            this.tssl_deviceTitle = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_device = new System.Windows.Forms.ToolStripStatusLabel();
            this.p_commands = new System.Windows.Forms.Panel();
            this.b_pktFwd = new System.Windows.Forms.Button();
            this.b_log = new System.Windows.Forms.Button();
            this.tc_main = new System.Windows.Forms.TabControl();
            this.tp_packets = new System.Windows.Forms.TabPage();
            this.tp_filter = new System.Windows.Forms.TabPage();
            this.tp_stats = new System.Windows.Forms.TabPage();
            this.tp_downlinks = new System.Windows.Forms.TabPage();
            this.dgv_packets = new System.Windows.Forms.DataGridView();
            this.col_DeviceAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_FrameCounter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_freq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_datr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_codr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_rssi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_lsnr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Payload = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_stat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_chan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_GwMacAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStat_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStat_rxnb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStat_rxok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStat_rxfw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStat_ackr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStat_dwnb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStat_txnb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStat_GwMacAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.p_filter = new System.Windows.Forms.Panel();
            this.l_filterFreq = new System.Windows.Forms.Label();
            this.tb_filterFreq = new System.Windows.Forms.TextBox();
            this.l_filterChan = new System.Windows.Forms.Label();
            this.cb_filterChan = new System.Windows.Forms.ComboBox();
            this.l_filterModu = new System.Windows.Forms.Label();
            this.cb_filterModu = new System.Windows.Forms.ComboBox();
            this.l_filterCodeRate = new System.Windows.Forms.Label();
            this.cb_filterCodeRate = new System.Windows.Forms.ComboBox();
            this.l_filterMacDevice = new System.Windows.Forms.Label();
            this.tb_filterMacDevice = new System.Windows.Forms.TextBox();
            this.l_filterPayload = new System.Windows.Forms.Label();
            this.tb_filterPayload = new System.Windows.Forms.TextBox();
            this.l_filterSF = new System.Windows.Forms.Label();
            this.cb_filterSF = new System.Windows.Forms.ComboBox();
            this.l_filterBW = new System.Windows.Forms.Label();
            this.cb_filterBW = new System.Windows.Forms.ComboBox();
            this.l_filterSize = new System.Windows.Forms.Label();
            this.nud_filterSize = new System.Windows.Forms.NumericUpDown();
            this.l_filterCrcValid = new System.Windows.Forms.Label();
            this.cb_filterCrcValid = new System.Windows.Forms.ComboBox();
            this.l_filterCrcError = new System.Windows.Forms.Label();
            this.cb_filterCrcError = new System.Windows.Forms.ComboBox();
            this.l_filterCrcDisabled = new System.Windows.Forms.Label();
            this.cb_filterCrcDisabled = new System.Windows.Forms.ComboBox();
            this.b_applyFilter = new System.Windows.Forms.Button();
            this.l_counterTitle = new System.Windows.Forms.Label();
            this.l_counter = new System.Windows.Forms.Label();
            this.dgv_filtred = new System.Windows.Forms.DataGridView();
            this.dgv_stats = new System.Windows.Forms.DataGridView();
            this.lb_downlinks = new System.Windows.Forms.ListBox();
            this.tb_messages = new System.Windows.Forms.TextBox();
            this.bs_packets = new System.Windows.Forms.BindingSource(this.components);
            this.bs_filtred = new System.Windows.Forms.BindingSource(this.components);
            this.bs_stats = new System.Windows.Forms.BindingSource(this.components);
            this.ms_main.SuspendLayout();
            this.ss_main.SuspendLayout();
            this.p_commands.SuspendLayout();
            this.tc_main.SuspendLayout();
            this.tp_packets.SuspendLayout();
            this.tp_filter.SuspendLayout();
            this.tp_stats.SuspendLayout();
            this.tp_downlinks.SuspendLayout();
            this.p_filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_packets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_filterSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_filtred)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_stats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_packets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_filtred)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_stats)).BeginInit();
            this.SuspendLayout();
            // 
            // ms_main
            // 
            this.ms_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_options,
            this.tsmi_properties,
            this.tsmi_pktTxTest,
            this.tsmi_halTxContinuous});
            this.ms_main.Location = new System.Drawing.Point(0, 0);
            this.ms_main.Name = "ms_main";
            this.ms_main.Size = new System.Drawing.Size(1184, 24);
            this.ms_main.TabIndex = 0;
            // 
            // tsmi_options
            // 
            this.tsmi_options.Name = "tsmi_options";
            this.tsmi_options.Size = new System.Drawing.Size(61, 20);
            this.tsmi_options.Text = "Options";
            this.tsmi_options.Click += new System.EventHandler(this.tsmi_options_Click);
            // 
            // tsmi_properties
            // 
            this.tsmi_properties.Name = "tsmi_properties";
            this.tsmi_properties.Size = new System.Drawing.Size(82, 20);
            this.tsmi_properties.Text = "Properties";
            this.tsmi_properties.Click += new System.EventHandler(this.tsmi_properties_Click);
            // 
            // tsmi_pktTxTest
            // 
            this.tsmi_pktTxTest.Name = "tsmi_pktTxTest";
            this.tsmi_pktTxTest.Size = new System.Drawing.Size(110, 20);
            this.tsmi_pktTxTest.Text = "Packet Tx test";
            this.tsmi_pktTxTest.Click += new System.EventHandler(this.tsmi_pktTxTest_Click);
            // 
            // tsmi_halTxContinuous
            // 
            this.tsmi_halTxContinuous.Name = "tsmi_halTxContinuous";
            this.tsmi_halTxContinuous.Size = new System.Drawing.Size(131, 20);
            this.tsmi_halTxContinuous.Text = "HAL Tx continuous";
            this.tsmi_halTxContinuous.Click += new System.EventHandler(this.tsmi_halTxContinuous_Click);
            // 
            // ss_main
            // 
            this.ss_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl_deviceTitle,
            this.tssl_device});
            this.ss_main.Location = new System.Drawing.Point(0, 739);
            this.ss_main.Name = "ss_main";
            this.ss_main.Size = new System.Drawing.Size(1184, 22);
            this.ss_main.TabIndex = 4;
            // 
            // tssl_deviceTitle
            // 
            this.tssl_deviceTitle.Name = "tssl_deviceTitle";
            this.tssl_deviceTitle.Size = new System.Drawing.Size(45, 17);
            this.tssl_deviceTitle.Text = "Device:";
            // 
            // tssl_device
            // 
            this.tssl_device.Name = "tssl_device";
            this.tssl_device.Size = new System.Drawing.Size(118, 17);
            this.tssl_device.Text = "No device selected.";
            // 
            // p_commands
            // 
            this.p_commands.Controls.Add(this.b_log);
            this.p_commands.Controls.Add(this.b_pktFwd);
            this.p_commands.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_commands.Location = new System.Drawing.Point(0, 24);
            this.p_commands.Name = "p_commands";
            this.p_commands.Size = new System.Drawing.Size(1184, 44);
            this.p_commands.TabIndex = 1;
            // 
            // b_pktFwd
            // 
            this.b_pktFwd.Location = new System.Drawing.Point(8, 7);
            this.b_pktFwd.Name = "b_pktFwd";
            this.b_pktFwd.Size = new System.Drawing.Size(190, 30);
            this.b_pktFwd.TabIndex = 0;
            this.b_pktFwd.Text = "Start packet forwarder";
            this.b_pktFwd.UseVisualStyleBackColor = true;
            this.b_pktFwd.Click += new System.EventHandler(this.b_pktFwd_Click);
            // 
            // b_log
            // 
            this.b_log.Location = new System.Drawing.Point(210, 7);
            this.b_log.Name = "b_log";
            this.b_log.Size = new System.Drawing.Size(190, 30);
            this.b_log.TabIndex = 1;
            this.b_log.Text = "Start CSV log";
            this.b_log.UseVisualStyleBackColor = true;
            this.b_log.Click += new System.EventHandler(this.b_log_Click);
            // 
            // tc_main
            // 
            this.tc_main.Controls.Add(this.tp_packets);
            this.tc_main.Controls.Add(this.tp_filter);
            this.tc_main.Controls.Add(this.tp_stats);
            this.tc_main.Controls.Add(this.tp_downlinks);
            this.tc_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc_main.Location = new System.Drawing.Point(0, 68);
            this.tc_main.Name = "tc_main";
            this.tc_main.SelectedIndex = 0;
            this.tc_main.Size = new System.Drawing.Size(1184, 551);
            this.tc_main.TabIndex = 2;
            // 
            // tp_packets
            // 
            this.tp_packets.Controls.Add(this.dgv_packets);
            this.tp_packets.Location = new System.Drawing.Point(4, 22);
            this.tp_packets.Name = "tp_packets";
            this.tp_packets.Padding = new System.Windows.Forms.Padding(3);
            this.tp_packets.Size = new System.Drawing.Size(1176, 525);
            this.tp_packets.TabIndex = 0;
            this.tp_packets.Text = "Packets";
            this.tp_packets.UseVisualStyleBackColor = true;
            // 
            // tp_filter
            // 
            this.tp_filter.Controls.Add(this.dgv_filtred);
            this.tp_filter.Controls.Add(this.p_filter);
            this.tp_filter.Location = new System.Drawing.Point(4, 22);
            this.tp_filter.Name = "tp_filter";
            this.tp_filter.Padding = new System.Windows.Forms.Padding(3);
            this.tp_filter.Size = new System.Drawing.Size(1176, 525);
            this.tp_filter.TabIndex = 1;
            this.tp_filter.Text = "Filtered packets";
            this.tp_filter.UseVisualStyleBackColor = true;
            // 
            // tp_stats
            // 
            this.tp_stats.Controls.Add(this.dgv_stats);
            this.tp_stats.Location = new System.Drawing.Point(4, 22);
            this.tp_stats.Name = "tp_stats";
            this.tp_stats.Padding = new System.Windows.Forms.Padding(3);
            this.tp_stats.Size = new System.Drawing.Size(1176, 525);
            this.tp_stats.TabIndex = 2;
            this.tp_stats.Text = "Statistics";
            this.tp_stats.UseVisualStyleBackColor = true;
            // 
            // tp_downlinks
            // 
            this.tp_downlinks.Controls.Add(this.lb_downlinks);
            this.tp_downlinks.Location = new System.Drawing.Point(4, 22);
            this.tp_downlinks.Name = "tp_downlinks";
            this.tp_downlinks.Padding = new System.Windows.Forms.Padding(3);
            this.tp_downlinks.Size = new System.Drawing.Size(1176, 525);
            this.tp_downlinks.TabIndex = 3;
            this.tp_downlinks.Text = "Downlinks";
            this.tp_downlinks.UseVisualStyleBackColor = true;
            // 
            // dgv_packets
            // 
            this.dgv_packets.AllowUserToAddRows = false;
            this.dgv_packets.AllowUserToDeleteRows = false;
            this.dgv_packets.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv_packets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_packets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_DeviceAddress,
            this.col_FrameCounter,
            this.col_time,
            this.col_freq,
            this.col_datr,
            this.col_codr,
            this.col_rssi,
            this.col_lsnr,
            this.col_size,
            this.col_Payload,
            this.col_stat,
            this.col_chan,
            this.col_GwMacAddress});
            this.dgv_packets.DataSource = this.bs_packets;
            this.dgv_packets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_packets.Location = new System.Drawing.Point(3, 3);
            this.dgv_packets.Name = "dgv_packets";
            this.dgv_packets.ReadOnly = true;
            this.dgv_packets.Size = new System.Drawing.Size(1170, 519);
            this.dgv_packets.TabIndex = 0;
            // 
            // col_DeviceAddress
            // 
            this.col_DeviceAddress.DataPropertyName = "DeviceAddress";
            this.col_DeviceAddress.HeaderText = "Device address";
            this.col_DeviceAddress.Name = "col_DeviceAddress";
            this.col_DeviceAddress.ReadOnly = true;
            // 
            // col_FrameCounter
            // 
            this.col_FrameCounter.DataPropertyName = "FrameCounter";
            this.col_FrameCounter.HeaderText = "Frame counter";
            this.col_FrameCounter.Name = "col_FrameCounter";
            this.col_FrameCounter.ReadOnly = true;
            // 
            // col_time
            // 
            this.col_time.DataPropertyName = "_time";
            this.col_time.HeaderText = "Time";
            this.col_time.Name = "col_time";
            this.col_time.ReadOnly = true;
            // 
            // col_freq
            // 
            this.col_freq.DataPropertyName = "_freq";
            this.col_freq.HeaderText = "Frequency (MHz)";
            this.col_freq.Name = "col_freq";
            this.col_freq.ReadOnly = true;
            // 
            // col_datr
            // 
            this.col_datr.DataPropertyName = "_datr";
            this.col_datr.HeaderText = "Data rate";
            this.col_datr.Name = "col_datr";
            this.col_datr.ReadOnly = true;
            // 
            // col_codr
            // 
            this.col_codr.DataPropertyName = "_codr";
            this.col_codr.HeaderText = "Coding rate";
            this.col_codr.Name = "col_codr";
            this.col_codr.ReadOnly = true;
            // 
            // col_rssi
            // 
            this.col_rssi.DataPropertyName = "_rssi";
            this.col_rssi.HeaderText = "RSSI (dBm)";
            this.col_rssi.Name = "col_rssi";
            this.col_rssi.ReadOnly = true;
            // 
            // col_lsnr
            // 
            this.col_lsnr.DataPropertyName = "_lsnr";
            this.col_lsnr.HeaderText = "SNR (dB)";
            this.col_lsnr.Name = "col_lsnr";
            this.col_lsnr.ReadOnly = true;
            // 
            // col_size
            // 
            this.col_size.DataPropertyName = "_size";
            this.col_size.HeaderText = "Size";
            this.col_size.Name = "col_size";
            this.col_size.ReadOnly = true;
            // 
            // col_Payload
            // 
            this.col_Payload.DataPropertyName = "Payload";
            this.col_Payload.HeaderText = "Payload";
            this.col_Payload.Name = "col_Payload";
            this.col_Payload.ReadOnly = true;
            // 
            // col_stat
            // 
            this.col_stat.DataPropertyName = "_stat";
            this.col_stat.HeaderText = "CRC status";
            this.col_stat.Name = "col_stat";
            this.col_stat.ReadOnly = true;
            // 
            // col_chan
            // 
            this.col_chan.DataPropertyName = "_chan";
            this.col_chan.HeaderText = "Channel";
            this.col_chan.Name = "col_chan";
            this.col_chan.ReadOnly = true;
            // 
            // col_GwMacAddress
            // 
            this.col_GwMacAddress.DataPropertyName = "GwMacAddress";
            this.col_GwMacAddress.HeaderText = "Gateway";
            this.col_GwMacAddress.Name = "col_GwMacAddress";
            this.col_GwMacAddress.ReadOnly = true;
            // 
            // p_filter
            // 
            this.p_filter.Controls.Add(this.l_counter);
            this.p_filter.Controls.Add(this.l_counterTitle);
            this.p_filter.Controls.Add(this.b_applyFilter);
            this.p_filter.Controls.Add(this.cb_filterCrcDisabled);
            this.p_filter.Controls.Add(this.l_filterCrcDisabled);
            this.p_filter.Controls.Add(this.cb_filterCrcError);
            this.p_filter.Controls.Add(this.l_filterCrcError);
            this.p_filter.Controls.Add(this.cb_filterCrcValid);
            this.p_filter.Controls.Add(this.l_filterCrcValid);
            this.p_filter.Controls.Add(this.nud_filterSize);
            this.p_filter.Controls.Add(this.l_filterSize);
            this.p_filter.Controls.Add(this.cb_filterBW);
            this.p_filter.Controls.Add(this.l_filterBW);
            this.p_filter.Controls.Add(this.cb_filterSF);
            this.p_filter.Controls.Add(this.l_filterSF);
            this.p_filter.Controls.Add(this.tb_filterPayload);
            this.p_filter.Controls.Add(this.l_filterPayload);
            this.p_filter.Controls.Add(this.tb_filterMacDevice);
            this.p_filter.Controls.Add(this.l_filterMacDevice);
            this.p_filter.Controls.Add(this.cb_filterCodeRate);
            this.p_filter.Controls.Add(this.l_filterCodeRate);
            this.p_filter.Controls.Add(this.cb_filterModu);
            this.p_filter.Controls.Add(this.l_filterModu);
            this.p_filter.Controls.Add(this.cb_filterChan);
            this.p_filter.Controls.Add(this.l_filterChan);
            this.p_filter.Controls.Add(this.tb_filterFreq);
            this.p_filter.Controls.Add(this.l_filterFreq);
            this.p_filter.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_filter.Location = new System.Drawing.Point(3, 3);
            this.p_filter.Name = "p_filter";
            this.p_filter.Size = new System.Drawing.Size(1170, 110);
            this.p_filter.TabIndex = 0;
            // 
            // l_filterFreq
            // 
            this.l_filterFreq.AutoSize = true;
            this.l_filterFreq.Location = new System.Drawing.Point(8, 13);
            this.l_filterFreq.Name = "l_filterFreq";
            this.l_filterFreq.Size = new System.Drawing.Size(90, 13);
            this.l_filterFreq.TabIndex = 0;
            this.l_filterFreq.Text = "Frequency (MHz)";
            // 
            // tb_filterFreq
            // 
            this.tb_filterFreq.Location = new System.Drawing.Point(103, 10);
            this.tb_filterFreq.Name = "tb_filterFreq";
            this.tb_filterFreq.Size = new System.Drawing.Size(85, 20);
            this.tb_filterFreq.TabIndex = 1;
            // 
            // l_filterChan
            // 
            this.l_filterChan.AutoSize = true;
            this.l_filterChan.Location = new System.Drawing.Point(198, 13);
            this.l_filterChan.Name = "l_filterChan";
            this.l_filterChan.Size = new System.Drawing.Size(42, 13);
            this.l_filterChan.TabIndex = 2;
            this.l_filterChan.Text = "Channel";
            // 
            // cb_filterChan
            // 
            this.cb_filterChan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_filterChan.FormattingEnabled = true;
            this.cb_filterChan.Location = new System.Drawing.Point(293, 10);
            this.cb_filterChan.Name = "cb_filterChan";
            this.cb_filterChan.Size = new System.Drawing.Size(85, 20);
            this.cb_filterChan.TabIndex = 3;
            // 
            // l_filterModu
            // 
            this.l_filterModu.AutoSize = true;
            this.l_filterModu.Location = new System.Drawing.Point(388, 13);
            this.l_filterModu.Name = "l_filterModu";
            this.l_filterModu.Size = new System.Drawing.Size(60, 13);
            this.l_filterModu.TabIndex = 4;
            this.l_filterModu.Text = "Modulation";
            // 
            // cb_filterModu
            // 
            this.cb_filterModu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_filterModu.FormattingEnabled = true;
            this.cb_filterModu.Location = new System.Drawing.Point(483, 10);
            this.cb_filterModu.Name = "cb_filterModu";
            this.cb_filterModu.Size = new System.Drawing.Size(85, 20);
            this.cb_filterModu.TabIndex = 5;
            // 
            // l_filterCodeRate
            // 
            this.l_filterCodeRate.AutoSize = true;
            this.l_filterCodeRate.Location = new System.Drawing.Point(578, 13);
            this.l_filterCodeRate.Name = "l_filterCodeRate";
            this.l_filterCodeRate.Size = new System.Drawing.Size(66, 13);
            this.l_filterCodeRate.TabIndex = 6;
            this.l_filterCodeRate.Text = "Coding rate";
            // 
            // cb_filterCodeRate
            // 
            this.cb_filterCodeRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_filterCodeRate.FormattingEnabled = true;
            this.cb_filterCodeRate.Location = new System.Drawing.Point(673, 10);
            this.cb_filterCodeRate.Name = "cb_filterCodeRate";
            this.cb_filterCodeRate.Size = new System.Drawing.Size(85, 20);
            this.cb_filterCodeRate.TabIndex = 7;
            // 
            // l_filterMacDevice
            // 
            this.l_filterMacDevice.AutoSize = true;
            this.l_filterMacDevice.Location = new System.Drawing.Point(768, 13);
            this.l_filterMacDevice.Name = "l_filterMacDevice";
            this.l_filterMacDevice.Size = new System.Drawing.Size(84, 13);
            this.l_filterMacDevice.TabIndex = 8;
            this.l_filterMacDevice.Text = "Device address";
            // 
            // tb_filterMacDevice
            // 
            this.tb_filterMacDevice.Location = new System.Drawing.Point(863, 10);
            this.tb_filterMacDevice.Name = "tb_filterMacDevice";
            this.tb_filterMacDevice.Size = new System.Drawing.Size(85, 20);
            this.tb_filterMacDevice.TabIndex = 9;
            // 
            // l_filterPayload
            // 
            this.l_filterPayload.AutoSize = true;
            this.l_filterPayload.Location = new System.Drawing.Point(958, 13);
            this.l_filterPayload.Name = "l_filterPayload";
            this.l_filterPayload.Size = new System.Drawing.Size(96, 13);
            this.l_filterPayload.TabIndex = 10;
            this.l_filterPayload.Text = "Payload contains";
            // 
            // tb_filterPayload
            // 
            this.tb_filterPayload.Location = new System.Drawing.Point(1053, 10);
            this.tb_filterPayload.Name = "tb_filterPayload";
            this.tb_filterPayload.Size = new System.Drawing.Size(85, 20);
            this.tb_filterPayload.TabIndex = 11;
            // 
            // l_filterSF
            // 
            this.l_filterSF.AutoSize = true;
            this.l_filterSF.Location = new System.Drawing.Point(8, 45);
            this.l_filterSF.Name = "l_filterSF";
            this.l_filterSF.Size = new System.Drawing.Size(12, 13);
            this.l_filterSF.TabIndex = 12;
            this.l_filterSF.Text = "SF";
            // 
            // cb_filterSF
            // 
            this.cb_filterSF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_filterSF.FormattingEnabled = true;
            this.cb_filterSF.Location = new System.Drawing.Point(103, 42);
            this.cb_filterSF.Name = "cb_filterSF";
            this.cb_filterSF.Size = new System.Drawing.Size(85, 20);
            this.cb_filterSF.TabIndex = 13;
            // 
            // l_filterBW
            // 
            this.l_filterBW.AutoSize = true;
            this.l_filterBW.Location = new System.Drawing.Point(198, 45);
            this.l_filterBW.Name = "l_filterBW";
            this.l_filterBW.Size = new System.Drawing.Size(90, 13);
            this.l_filterBW.TabIndex = 14;
            this.l_filterBW.Text = "Bandwidth (kHz)";
            // 
            // cb_filterBW
            // 
            this.cb_filterBW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_filterBW.FormattingEnabled = true;
            this.cb_filterBW.Location = new System.Drawing.Point(293, 42);
            this.cb_filterBW.Name = "cb_filterBW";
            this.cb_filterBW.Size = new System.Drawing.Size(85, 20);
            this.cb_filterBW.TabIndex = 15;
            // 
            // l_filterSize
            // 
            this.l_filterSize.AutoSize = true;
            this.l_filterSize.Location = new System.Drawing.Point(388, 45);
            this.l_filterSize.Name = "l_filterSize";
            this.l_filterSize.Size = new System.Drawing.Size(24, 13);
            this.l_filterSize.TabIndex = 16;
            this.l_filterSize.Text = "Size";
            // 
            // nud_filterSize
            // 
            this.nud_filterSize.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_filterSize.Location = new System.Drawing.Point(483, 42);
            this.nud_filterSize.Name = "nud_filterSize";
            this.nud_filterSize.Size = new System.Drawing.Size(85, 20);
            this.nud_filterSize.TabIndex = 17;
            // 
            // l_filterCrcValid
            // 
            this.l_filterCrcValid.AutoSize = true;
            this.l_filterCrcValid.Location = new System.Drawing.Point(578, 45);
            this.l_filterCrcValid.Name = "l_filterCrcValid";
            this.l_filterCrcValid.Size = new System.Drawing.Size(54, 13);
            this.l_filterCrcValid.TabIndex = 18;
            this.l_filterCrcValid.Text = "CRC valid";
            // 
            // cb_filterCrcValid
            // 
            this.cb_filterCrcValid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_filterCrcValid.FormattingEnabled = true;
            this.cb_filterCrcValid.Location = new System.Drawing.Point(673, 42);
            this.cb_filterCrcValid.Name = "cb_filterCrcValid";
            this.cb_filterCrcValid.Size = new System.Drawing.Size(85, 20);
            this.cb_filterCrcValid.TabIndex = 19;
            // 
            // l_filterCrcError
            // 
            this.l_filterCrcError.AutoSize = true;
            this.l_filterCrcError.Location = new System.Drawing.Point(768, 45);
            this.l_filterCrcError.Name = "l_filterCrcError";
            this.l_filterCrcError.Size = new System.Drawing.Size(54, 13);
            this.l_filterCrcError.TabIndex = 20;
            this.l_filterCrcError.Text = "CRC error";
            // 
            // cb_filterCrcError
            // 
            this.cb_filterCrcError.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_filterCrcError.FormattingEnabled = true;
            this.cb_filterCrcError.Location = new System.Drawing.Point(863, 42);
            this.cb_filterCrcError.Name = "cb_filterCrcError";
            this.cb_filterCrcError.Size = new System.Drawing.Size(85, 20);
            this.cb_filterCrcError.TabIndex = 21;
            // 
            // l_filterCrcDisabled
            // 
            this.l_filterCrcDisabled.AutoSize = true;
            this.l_filterCrcDisabled.Location = new System.Drawing.Point(958, 45);
            this.l_filterCrcDisabled.Name = "l_filterCrcDisabled";
            this.l_filterCrcDisabled.Size = new System.Drawing.Size(72, 13);
            this.l_filterCrcDisabled.TabIndex = 22;
            this.l_filterCrcDisabled.Text = "CRC disabled";
            // 
            // cb_filterCrcDisabled
            // 
            this.cb_filterCrcDisabled.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_filterCrcDisabled.FormattingEnabled = true;
            this.cb_filterCrcDisabled.Location = new System.Drawing.Point(1053, 42);
            this.cb_filterCrcDisabled.Name = "cb_filterCrcDisabled";
            this.cb_filterCrcDisabled.Size = new System.Drawing.Size(85, 20);
            this.cb_filterCrcDisabled.TabIndex = 23;
            // 
            // b_applyFilter
            // 
            this.b_applyFilter.Location = new System.Drawing.Point(8, 74);
            this.b_applyFilter.Name = "b_applyFilter";
            this.b_applyFilter.Size = new System.Drawing.Size(190, 28);
            this.b_applyFilter.TabIndex = 24;
            this.b_applyFilter.Text = "Apply filter";
            this.b_applyFilter.UseVisualStyleBackColor = true;
            this.b_applyFilter.Click += new System.EventHandler(this.b_applyFilter_Click);
            // 
            // l_counterTitle
            // 
            this.l_counterTitle.AutoSize = true;
            this.l_counterTitle.Location = new System.Drawing.Point(210, 82);
            this.l_counterTitle.Name = "l_counterTitle";
            this.l_counterTitle.Size = new System.Drawing.Size(120, 13);
            this.l_counterTitle.TabIndex = 25;
            this.l_counterTitle.Text = "Packets kept by the filter:";
            // 
            // l_counter
            // 
            this.l_counter.AutoSize = true;
            this.l_counter.Location = new System.Drawing.Point(350, 82);
            this.l_counter.Name = "l_counter";
            this.l_counter.Size = new System.Drawing.Size(13, 13);
            this.l_counter.TabIndex = 26;
            this.l_counter.Text = "0";
            // 
            // dgv_filtred
            // 
            this.dgv_filtred.AllowUserToAddRows = false;
            this.dgv_filtred.AllowUserToDeleteRows = false;
            this.dgv_filtred.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv_filtred.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_filtred.DataSource = this.bs_filtred;
            this.dgv_filtred.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_filtred.Location = new System.Drawing.Point(3, 3);
            this.dgv_filtred.Name = "dgv_filtred";
            this.dgv_filtred.ReadOnly = true;
            this.dgv_filtred.Size = new System.Drawing.Size(1170, 519);
            this.dgv_filtred.TabIndex = 1;
            // 
            // dgv_stats
            // 
            this.dgv_stats.AllowUserToAddRows = false;
            this.dgv_stats.AllowUserToDeleteRows = false;
            this.dgv_stats.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv_stats.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_stats.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colStat_time,
            this.colStat_rxnb,
            this.colStat_rxok,
            this.colStat_rxfw,
            this.colStat_ackr,
            this.colStat_dwnb,
            this.colStat_txnb,
            this.colStat_GwMacAddress});
            this.dgv_stats.DataSource = this.bs_stats;
            this.dgv_stats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_stats.Location = new System.Drawing.Point(3, 3);
            this.dgv_stats.Name = "dgv_stats";
            this.dgv_stats.ReadOnly = true;
            this.dgv_stats.Size = new System.Drawing.Size(1170, 519);
            this.dgv_stats.TabIndex = 0;
            // 
            // colStat_time
            // 
            this.colStat_time.DataPropertyName = "_time";
            this.colStat_time.HeaderText = "Time";
            this.colStat_time.Name = "colStat_time";
            this.colStat_time.ReadOnly = true;
            // 
            // colStat_rxnb
            // 
            this.colStat_rxnb.DataPropertyName = "_rxnb";
            this.colStat_rxnb.HeaderText = "Received";
            this.colStat_rxnb.Name = "colStat_rxnb";
            this.colStat_rxnb.ReadOnly = true;
            // 
            // colStat_rxok
            // 
            this.colStat_rxok.DataPropertyName = "_rxok";
            this.colStat_rxok.HeaderText = "Received with CRC OK";
            this.colStat_rxok.Name = "colStat_rxok";
            this.colStat_rxok.ReadOnly = true;
            // 
            // colStat_rxfw
            // 
            this.colStat_rxfw.DataPropertyName = "_rxfw";
            this.colStat_rxfw.HeaderText = "Forwarded";
            this.colStat_rxfw.Name = "colStat_rxfw";
            this.colStat_rxfw.ReadOnly = true;
            // 
            // colStat_ackr
            // 
            this.colStat_ackr.DataPropertyName = "_ackr";
            this.colStat_ackr.HeaderText = "Acknowledged (%)";
            this.colStat_ackr.Name = "colStat_ackr";
            this.colStat_ackr.ReadOnly = true;
            // 
            // colStat_dwnb
            // 
            this.colStat_dwnb.DataPropertyName = "_dwnb";
            this.colStat_dwnb.HeaderText = "Downlinks received";
            this.colStat_dwnb.Name = "colStat_dwnb";
            this.colStat_dwnb.ReadOnly = true;
            // 
            // colStat_txnb
            // 
            this.colStat_txnb.DataPropertyName = "_txnb";
            this.colStat_txnb.HeaderText = "Transmitted";
            this.colStat_txnb.Name = "colStat_txnb";
            this.colStat_txnb.ReadOnly = true;
            // 
            // colStat_GwMacAddress
            // 
            this.colStat_GwMacAddress.DataPropertyName = "GwMacAddress";
            this.colStat_GwMacAddress.HeaderText = "Gateway";
            this.colStat_GwMacAddress.Name = "colStat_GwMacAddress";
            this.colStat_GwMacAddress.ReadOnly = true;
            // 
            // lb_downlinks
            // 
            this.lb_downlinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_downlinks.FormattingEnabled = true;
            this.lb_downlinks.Location = new System.Drawing.Point(3, 3);
            this.lb_downlinks.Name = "lb_downlinks";
            this.lb_downlinks.Size = new System.Drawing.Size(1170, 519);
            this.lb_downlinks.TabIndex = 0;
            // 
            // tb_messages
            // 
            this.tb_messages.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tb_messages.Location = new System.Drawing.Point(0, 619);
            this.tb_messages.Multiline = true;
            this.tb_messages.Name = "tb_messages";
            this.tb_messages.ReadOnly = true;
            this.tb_messages.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_messages.Size = new System.Drawing.Size(1184, 120);
            this.tb_messages.TabIndex = 3;
            // 
            // PicoGW_UI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.tc_main);
            this.Controls.Add(this.tb_messages);
            this.Controls.Add(this.p_commands);
            this.Controls.Add(this.ss_main);
            this.Controls.Add(this.ms_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.ms_main;
            this.Name = "PicoGW_UI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PicoGW_UI";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PicoGW_UI_FormClosing);
            this.ms_main.ResumeLayout(false);
            this.ms_main.PerformLayout();
            this.ss_main.ResumeLayout(false);
            this.ss_main.PerformLayout();
            this.p_commands.ResumeLayout(false);
            this.tc_main.ResumeLayout(false);
            this.tp_packets.ResumeLayout(false);
            this.tp_filter.ResumeLayout(false);
            this.tp_stats.ResumeLayout(false);
            this.tp_downlinks.ResumeLayout(false);
            this.p_filter.ResumeLayout(false);
            this.p_filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_packets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_filterSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_filtred)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_stats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_packets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_filtred)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_stats)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip ms_main;
        private System.Windows.Forms.ToolStripMenuItem tsmi_options;
        private System.Windows.Forms.ToolStripMenuItem tsmi_properties;
        private System.Windows.Forms.ToolStripMenuItem tsmi_pktTxTest;
        private System.Windows.Forms.ToolStripMenuItem tsmi_halTxContinuous;
        private System.Windows.Forms.StatusStrip ss_main;
        private System.Windows.Forms.ToolStripStatusLabel tssl_deviceTitle;
        private System.Windows.Forms.ToolStripStatusLabel tssl_device;
        private System.Windows.Forms.Panel p_commands;
        private System.Windows.Forms.Button b_pktFwd;
        private System.Windows.Forms.Button b_log;
        private System.Windows.Forms.TabControl tc_main;
        private System.Windows.Forms.TabPage tp_packets;
        private System.Windows.Forms.TabPage tp_filter;
        private System.Windows.Forms.TabPage tp_stats;
        private System.Windows.Forms.TabPage tp_downlinks;
        private System.Windows.Forms.DataGridView dgv_packets;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_DeviceAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_FrameCounter;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_freq;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_datr;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_codr;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_rssi;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_lsnr;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_size;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Payload;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_stat;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_chan;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_GwMacAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStat_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStat_rxnb;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStat_rxok;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStat_rxfw;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStat_ackr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStat_dwnb;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStat_txnb;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStat_GwMacAddress;
        private System.Windows.Forms.Panel p_filter;
        private System.Windows.Forms.Label l_filterFreq;
        private System.Windows.Forms.TextBox tb_filterFreq;
        private System.Windows.Forms.Label l_filterChan;
        private System.Windows.Forms.ComboBox cb_filterChan;
        private System.Windows.Forms.Label l_filterModu;
        private System.Windows.Forms.ComboBox cb_filterModu;
        private System.Windows.Forms.Label l_filterCodeRate;
        private System.Windows.Forms.ComboBox cb_filterCodeRate;
        private System.Windows.Forms.Label l_filterMacDevice;
        private System.Windows.Forms.TextBox tb_filterMacDevice;
        private System.Windows.Forms.Label l_filterPayload;
        private System.Windows.Forms.TextBox tb_filterPayload;
        private System.Windows.Forms.Label l_filterSF;
        private System.Windows.Forms.ComboBox cb_filterSF;
        private System.Windows.Forms.Label l_filterBW;
        private System.Windows.Forms.ComboBox cb_filterBW;
        private System.Windows.Forms.Label l_filterSize;
        private System.Windows.Forms.NumericUpDown nud_filterSize;
        private System.Windows.Forms.Label l_filterCrcValid;
        private System.Windows.Forms.ComboBox cb_filterCrcValid;
        private System.Windows.Forms.Label l_filterCrcError;
        private System.Windows.Forms.ComboBox cb_filterCrcError;
        private System.Windows.Forms.Label l_filterCrcDisabled;
        private System.Windows.Forms.ComboBox cb_filterCrcDisabled;
        private System.Windows.Forms.Button b_applyFilter;
        private System.Windows.Forms.Label l_counterTitle;
        private System.Windows.Forms.Label l_counter;
        private System.Windows.Forms.DataGridView dgv_filtred;
        private System.Windows.Forms.DataGridView dgv_stats;
        private System.Windows.Forms.ListBox lb_downlinks;
        private System.Windows.Forms.TextBox tb_messages;
        private System.Windows.Forms.BindingSource bs_packets;
        private System.Windows.Forms.BindingSource bs_filtred;
        private System.Windows.Forms.BindingSource bs_stats;
    }
}
