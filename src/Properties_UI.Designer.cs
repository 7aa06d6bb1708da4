namespace PicoGW_UI
{
    partial class Properties_UI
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Properties_UI));
            this.gb_GatewayConfig = new System.Windows.Forms.GroupBox();
            this.b_Get_GW_UniqueID = new System.Windows.Forms.Button();
            this.cb_gatewayUniqueID = new System.Windows.Forms.CheckBox();
            this.l_gwPushTimeoutUnit = new System.Windows.Forms.Label();
            this.l_gwStatIntervalUnit = new System.Windows.Forms.Label();
            this.l_gwKeepaliveIntervalUnit = new System.Windows.Forms.Label();
            this.tb_gwId = new System.Windows.Forms.TextBox();
            this.tb_gwServerAddr = new System.Windows.Forms.TextBox();
            this.nud_gwPortUp = new System.Windows.Forms.NumericUpDown();
            this.nud_gwPortDown = new System.Windows.Forms.NumericUpDown();
            this.nud_gwKeepaliveInterval = new System.Windows.Forms.NumericUpDown();
            this.nud_gwStatInterval = new System.Windows.Forms.NumericUpDown();
            this.nud_gwPushTimeoutMs = new System.Windows.Forms.NumericUpDown();
            this.dud_gwForwardCrcDisabled = new System.Windows.Forms.DomainUpDown();
            this.dud_gwForwardCrcError = new System.Windows.Forms.DomainUpDown();
            this.dud_gwFwdCrcValid = new System.Windows.Forms.DomainUpDown();
            this.l_gwForwardCrcDisabled = new System.Windows.Forms.Label();
            this.l_gwForwardCrcError = new System.Windows.Forms.Label();
            this.l_gwFwdCrcValid = new System.Windows.Forms.Label();
            this.l_gwPushTimeout = new System.Windows.Forms.Label();
            this.l_gwStatInterval = new System.Windows.Forms.Label();
            this.l_gwKeepaliveInterval = new System.Windows.Forms.Label();
            this.l_gwPortDown = new System.Windows.Forms.Label();
            this.l_gwPortUp = new System.Windows.Forms.Label();
            this.l_gwServerAddr = new System.Windows.Forms.Label();
            this.l_gwId = new System.Windows.Forms.Label();
            this.cb_publicNetwork = new System.Windows.Forms.CheckBox();
            this.gb_SX1301 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.b_restoreDefault = new System.Windows.Forms.Button();
            this.cb_radioSelect = new System.Windows.Forms.ComboBox();
            this.l_sxantennaGainUnit = new System.Windows.Forms.Label();
            this.cb_chanSelect = new System.Windows.Forms.ComboBox();
            this.cb_txlutSelect = new System.Windows.Forms.ComboBox();
            this.p_radio = new System.Windows.Forms.Panel();
            this.l_rdTxFreqMaxUnit = new System.Windows.Forms.Label();
            this.l_rdTxFreqMinUnit = new System.Windows.Forms.Label();
            this.l_rdRssiOffsetUnit = new System.Windows.Forms.Label();
            this.l_rdFreqUnit = new System.Windows.Forms.Label();
            this.cb_rdType = new System.Windows.Forms.ComboBox();
            this.nud_rdTxFreqMax = new System.Windows.Forms.NumericUpDown();
            this.nud_rdTxFreqMin = new System.Windows.Forms.NumericUpDown();
            this.dud_rdTxEnabled = new System.Windows.Forms.DomainUpDown();
            this.nud_rdRssiOffset = new System.Windows.Forms.NumericUpDown();
            this.nud_rdFreq = new System.Windows.Forms.NumericUpDown();
            this.dud_rdEnalbed = new System.Windows.Forms.DomainUpDown();
            this.l_rdTxFreqMax = new System.Windows.Forms.Label();
            this.l_rdTxFreqMin = new System.Windows.Forms.Label();
            this.l_rdTxEnabled = new System.Windows.Forms.Label();
            this.l_rdRssiOffset = new System.Windows.Forms.Label();
            this.l_rdFreq = new System.Windows.Forms.Label();
            this.l_rdType = new System.Windows.Forms.Label();
            this.l_rdEnalbed = new System.Windows.Forms.Label();
            this.p_chan = new System.Windows.Forms.Panel();
            this.cb_chanBandwidth = new System.Windows.Forms.ComboBox();
            this.l_bwUnit = new System.Windows.Forms.Label();
            this.l_dataRateUnit = new System.Windows.Forms.Label();
            this.l_chanIfUnit = new System.Windows.Forms.Label();
            this.cb_chanRadio = new System.Windows.Forms.ComboBox();
            this.nud_chanDatarate = new System.Windows.Forms.NumericUpDown();
            this.l_chanDatarate = new System.Windows.Forms.Label();
            this.nud_chanSpreadFactor = new System.Windows.Forms.NumericUpDown();
            this.l_chanSpreadFactor = new System.Windows.Forms.Label();
            this.l_chanBandwidth = new System.Windows.Forms.Label();
            this.nud_chanIf = new System.Windows.Forms.NumericUpDown();
            this.l_chanIf = new System.Windows.Forms.Label();
            this.l_chanRadio = new System.Windows.Forms.Label();
            this.dud_chanEnabled = new System.Windows.Forms.DomainUpDown();
            this.l_chanEnabled = new System.Windows.Forms.Label();
            this.p_txlut = new System.Windows.Forms.Panel();
            this.l_txlutRfpowerUnit = new System.Windows.Forms.Label();
            this.nud_txlutdiggain = new System.Windows.Forms.NumericUpDown();
            this.l_txlutdiggain = new System.Windows.Forms.Label();
            this.nud_txlutRfpower = new System.Windows.Forms.NumericUpDown();
            this.l_txlutRfpower = new System.Windows.Forms.Label();
            this.nud_txlutMixgain = new System.Windows.Forms.NumericUpDown();
            this.l_txlutMixgain = new System.Windows.Forms.Label();
            this.nud_txlutPaGain = new System.Windows.Forms.NumericUpDown();
            this.l_txlutPaGain = new System.Windows.Forms.Label();
            this.l_txlutSelect = new System.Windows.Forms.Label();
            this.l_chanSelect = new System.Windows.Forms.Label();
            this.l_radioSelect = new System.Windows.Forms.Label();
            this.nud_sxantennaGain = new System.Windows.Forms.NumericUpDown();
            this.nud_sxClksrc = new System.Windows.Forms.NumericUpDown();
            this.l_sxantennaGain = new System.Windows.Forms.Label();
            this.l_sxClksrc = new System.Windows.Forms.Label();
            this.dud_sxLorawanPublic = new System.Windows.Forms.DomainUpDown();
            this.l_sxLorawanPublic = new System.Windows.Forms.Label();
            this.p_buttonBot = new System.Windows.Forms.Panel();
            this.b_Apply = new System.Windows.Forms.Button();
            this.b_ok = new System.Windows.Forms.Button();
            this.gb_publicNetwork = new System.Windows.Forms.GroupBox();
            this.tb_PublicServerAddress = new System.Windows.Forms.ComboBox();
            this.nud_PublicServerPortUp = new System.Windows.Forms.NumericUpDown();
            this.l_serverPort = new System.Windows.Forms.Label();
            this.l_serverAddress = new System.Windows.Forms.Label();
            this.gb_GatewayConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_gwPortUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_gwPortDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_gwKeepaliveInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_gwStatInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_gwPushTimeoutMs)).BeginInit();
            this.gb_SX1301.SuspendLayout();
            this.p_radio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_rdTxFreqMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_rdTxFreqMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_rdRssiOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_rdFreq)).BeginInit();
            this.p_chan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_chanDatarate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_chanSpreadFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_chanIf)).BeginInit();
            this.p_txlut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_txlutdiggain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_txlutRfpower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_txlutMixgain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_txlutPaGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sxantennaGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sxClksrc)).BeginInit();
            this.p_buttonBot.SuspendLayout();
            this.gb_publicNetwork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_PublicServerPortUp)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_GatewayConfig
            // 
            this.gb_GatewayConfig.Controls.Add(this.b_Get_GW_UniqueID);
            this.gb_GatewayConfig.Controls.Add(this.cb_gatewayUniqueID);
            this.gb_GatewayConfig.Controls.Add(this.l_gwPushTimeoutUnit);
            this.gb_GatewayConfig.Controls.Add(this.l_gwStatIntervalUnit);
            this.gb_GatewayConfig.Controls.Add(this.l_gwKeepaliveIntervalUnit);
            this.gb_GatewayConfig.Controls.Add(this.tb_gwId);
            this.gb_GatewayConfig.Controls.Add(this.tb_gwServerAddr);
            this.gb_GatewayConfig.Controls.Add(this.nud_gwPortUp);
            this.gb_GatewayConfig.Controls.Add(this.nud_gwPortDown);
            this.gb_GatewayConfig.Controls.Add(this.nud_gwKeepaliveInterval);
            this.gb_GatewayConfig.Controls.Add(this.nud_gwStatInterval);
            this.gb_GatewayConfig.Controls.Add(this.nud_gwPushTimeoutMs);
            this.gb_GatewayConfig.Controls.Add(this.dud_gwForwardCrcDisabled);
            this.gb_GatewayConfig.Controls.Add(this.dud_gwForwardCrcError);
            this.gb_GatewayConfig.Controls.Add(this.dud_gwFwdCrcValid);
            this.gb_GatewayConfig.Controls.Add(this.l_gwForwardCrcDisabled);
            this.gb_GatewayConfig.Controls.Add(this.l_gwForwardCrcError);
            this.gb_GatewayConfig.Controls.Add(this.l_gwFwdCrcValid);
            this.gb_GatewayConfig.Controls.Add(this.l_gwPushTimeout);
            this.gb_GatewayConfig.Controls.Add(this.l_gwStatInterval);
            this.gb_GatewayConfig.Controls.Add(this.l_gwKeepaliveInterval);
            this.gb_GatewayConfig.Controls.Add(this.l_gwPortDown);
            this.gb_GatewayConfig.Controls.Add(this.l_gwPortUp);
            this.gb_GatewayConfig.Controls.Add(this.l_gwServerAddr);
            this.gb_GatewayConfig.Controls.Add(this.l_gwId);
            this.gb_GatewayConfig.Location = new System.Drawing.Point(12, 73);
            this.gb_GatewayConfig.Name = "gb_GatewayConfig";
            this.gb_GatewayConfig.Size = new System.Drawing.Size(651, 146);
            this.gb_GatewayConfig.TabIndex = 5;
            this.gb_GatewayConfig.TabStop = false;
            this.gb_GatewayConfig.Text = "Gateway properties";
            // 
            // b_Get_GW_UniqueID
            // 
            this.b_Get_GW_UniqueID.Location = new System.Drawing.Point(453, 18);
            this.b_Get_GW_UniqueID.Name = "b_Get_GW_UniqueID";
            this.b_Get_GW_UniqueID.Size = new System.Drawing.Size(178, 26);
            this.b_Get_GW_UniqueID.TabIndex = 69;
            this.b_Get_GW_UniqueID.Text = "Get Gateway Unique ID";
            this.b_Get_GW_UniqueID.UseVisualStyleBackColor = true;
            this.b_Get_GW_UniqueID.Click += new System.EventHandler(this.b_Get_GW_UniqueID_Click);
            // 
            // cb_gatewayUniqueID
            // 
            this.cb_gatewayUniqueID.AutoSize = true;
            this.cb_gatewayUniqueID.Location = new System.Drawing.Point(224, 24);
            this.cb_gatewayUniqueID.Name = "cb_gatewayUniqueID";
            this.cb_gatewayUniqueID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cb_gatewayUniqueID.Size = new System.Drawing.Size(139, 17);
            this.cb_gatewayUniqueID.TabIndex = 71;
            this.cb_gatewayUniqueID.Text = "Use custom gateway ID";
            this.cb_gatewayUniqueID.UseVisualStyleBackColor = true;
            this.cb_gatewayUniqueID.CheckedChanged += new System.EventHandler(this.cb_gatewayUniqueID_CheckedChanged);
            // 
            // l_gwPushTimeoutUnit
            // 
            this.l_gwPushTimeoutUnit.AutoSize = true;
            this.l_gwPushTimeoutUnit.Location = new System.Drawing.Point(400, 115);
            this.l_gwPushTimeoutUnit.Name = "l_gwPushTimeoutUnit";
            this.l_gwPushTimeoutUnit.Size = new System.Drawing.Size(20, 13);
            this.l_gwPushTimeoutUnit.TabIndex = 69;
            this.l_gwPushTimeoutUnit.Text = "ms";
            // 
            // l_gwStatIntervalUnit
            // 
            this.l_gwStatIntervalUnit.AutoSize = true;
            this.l_gwStatIntervalUnit.Location = new System.Drawing.Point(400, 85);
            this.l_gwStatIntervalUnit.Name = "l_gwStatIntervalUnit";
            this.l_gwStatIntervalUnit.Size = new System.Drawing.Size(12, 13);
            this.l_gwStatIntervalUnit.TabIndex = 68;
            this.l_gwStatIntervalUnit.Text = "s";
            // 
            // l_gwKeepaliveIntervalUnit
            // 
            this.l_gwKeepaliveIntervalUnit.AutoSize = true;
            this.l_gwKeepaliveIntervalUnit.Location = new System.Drawing.Point(400, 55);
            this.l_gwKeepaliveIntervalUnit.Name = "l_gwKeepaliveIntervalUnit";
            this.l_gwKeepaliveIntervalUnit.Size = new System.Drawing.Size(12, 13);
            this.l_gwKeepaliveIntervalUnit.TabIndex = 67;
            this.l_gwKeepaliveIntervalUnit.Text = "s";
            // 
            // tb_gwId
            // 
            this.tb_gwId.Location = new System.Drawing.Point(77, 22);
            this.tb_gwId.Name = "tb_gwId";
            this.tb_gwId.Size = new System.Drawing.Size(135, 20);
            this.tb_gwId.TabIndex = 19;
            this.tb_gwId.Text = "AA555A0000230409";
            this.tb_gwId.TextChanged += new System.EventHandler(this.tb_gwId_TextChanged);
            // 
            // tb_gwServerAddr
            // 
            this.tb_gwServerAddr.Location = new System.Drawing.Point(121, 52);
            this.tb_gwServerAddr.Name = "tb_gwServerAddr";
            this.tb_gwServerAddr.Size = new System.Drawing.Size(91, 20);
            this.tb_gwServerAddr.TabIndex = 18;
            this.tb_gwServerAddr.Text = "localhost";
            this.tb_gwServerAddr.TextChanged += new System.EventHandler(this.tb_gwServerAddr_TextChanged);
            // 
            // nud_gwPortUp
            // 
            this.nud_gwPortUp.Location = new System.Drawing.Point(121, 82);
            this.nud_gwPortUp.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nud_gwPortUp.Minimum = new decimal(new int[] { 1200, 0, 0, 0 });
            this.nud_gwPortUp.Name = "nud_gwPortUp";
            this.nud_gwPortUp.Size = new System.Drawing.Size(71, 20);
            this.nud_gwPortUp.TabIndex = 17;
            this.nud_gwPortUp.Value = new decimal(new int[] { 1690, 0, 0, 0 });
            this.nud_gwPortUp.ValueChanged += new System.EventHandler(this.nud_gwPortUp_ValueChanged);
            // 
            // nud_gwPortDown
            // 
            this.nud_gwPortDown.Location = new System.Drawing.Point(121, 112);
            this.nud_gwPortDown.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nud_gwPortDown.Minimum = new decimal(new int[] { 1200, 0, 0, 0 });
            this.nud_gwPortDown.Name = "nud_gwPortDown";
            this.nud_gwPortDown.Size = new System.Drawing.Size(71, 20);
            this.nud_gwPortDown.TabIndex = 16;
            this.nud_gwPortDown.Value = new decimal(new int[] { 1690, 0, 0, 0 });
            this.nud_gwPortDown.ValueChanged += new System.EventHandler(this.nud_gwPortDown_ValueChanged);
            // 
            // nud_gwKeepaliveInterval
            // 
            this.nud_gwKeepaliveInterval.Location = new System.Drawing.Point(346, 52);
            this.nud_gwKeepaliveInterval.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud_gwKeepaliveInterval.Name = "nud_gwKeepaliveInterval";
            this.nud_gwKeepaliveInterval.Size = new System.Drawing.Size(50, 20);
            this.nud_gwKeepaliveInterval.TabIndex = 15;
            this.nud_gwKeepaliveInterval.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.nud_gwKeepaliveInterval.ValueChanged += new System.EventHandler(this.nud_gwKeepaliveInterval_ValueChanged);
            // 
            // nud_gwStatInterval
            // 
            this.nud_gwStatInterval.Location = new System.Drawing.Point(346, 82);
            this.nud_gwStatInterval.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud_gwStatInterval.Name = "nud_gwStatInterval";
            this.nud_gwStatInterval.Size = new System.Drawing.Size(50, 20);
            this.nud_gwStatInterval.TabIndex = 14;
            this.nud_gwStatInterval.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.nud_gwStatInterval.ValueChanged += new System.EventHandler(this.nud_gwStatInterval_ValueChanged);
            // 
            // nud_gwPushTimeoutMs
            // 
            this.nud_gwPushTimeoutMs.Location = new System.Drawing.Point(346, 112);
            this.nud_gwPushTimeoutMs.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud_gwPushTimeoutMs.Name = "nud_gwPushTimeoutMs";
            this.nud_gwPushTimeoutMs.Size = new System.Drawing.Size(50, 20);
            this.nud_gwPushTimeoutMs.TabIndex = 13;
            this.nud_gwPushTimeoutMs.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_gwPushTimeoutMs.ValueChanged += new System.EventHandler(this.nud_gwPushTimeoutMs_ValueChanged);
            // 
            // dud_gwForwardCrcDisabled
            // 
            this.dud_gwForwardCrcDisabled.Items.Add("true");
            this.dud_gwForwardCrcDisabled.Items.Add("false");
            this.dud_gwForwardCrcDisabled.Location = new System.Drawing.Point(581, 112);
            this.dud_gwForwardCrcDisabled.Name = "dud_gwForwardCrcDisabled";
            this.dud_gwForwardCrcDisabled.Size = new System.Drawing.Size(60, 20);
            this.dud_gwForwardCrcDisabled.TabIndex = 12;
            this.dud_gwForwardCrcDisabled.SelectedItemChanged += new System.EventHandler(this.dud_gwForwardCrcDisabled_SelectedItemChanged);
            // 
            // dud_gwForwardCrcError
            // 
            this.dud_gwForwardCrcError.Items.Add("true");
            this.dud_gwForwardCrcError.Items.Add("false");
            this.dud_gwForwardCrcError.Location = new System.Drawing.Point(581, 82);
            this.dud_gwForwardCrcError.Name = "dud_gwForwardCrcError";
            this.dud_gwForwardCrcError.Size = new System.Drawing.Size(60, 20);
            this.dud_gwForwardCrcError.TabIndex = 11;
            this.dud_gwForwardCrcError.SelectedItemChanged += new System.EventHandler(this.dud_gwForwardCrcError_SelectedItemChanged);
            // 
            // dud_gwFwdCrcValid
            // 
            this.dud_gwFwdCrcValid.Items.Add("true");
            this.dud_gwFwdCrcValid.Items.Add("false");
            this.dud_gwFwdCrcValid.Location = new System.Drawing.Point(581, 52);
            this.dud_gwFwdCrcValid.Name = "dud_gwFwdCrcValid";
            this.dud_gwFwdCrcValid.Size = new System.Drawing.Size(60, 20);
            this.dud_gwFwdCrcValid.TabIndex = 10;
            this.dud_gwFwdCrcValid.SelectedItemChanged += new System.EventHandler(this.dud_gwFwdCrcValid_SelectedItemChanged);
            // 
            // l_gwForwardCrcDisabled
            // 
            this.l_gwForwardCrcDisabled.AutoSize = true;
            this.l_gwForwardCrcDisabled.Location = new System.Drawing.Point(440, 115);
            this.l_gwForwardCrcDisabled.Name = "l_gwForwardCrcDisabled";
            this.l_gwForwardCrcDisabled.Size = new System.Drawing.Size(105, 13);
            this.l_gwForwardCrcDisabled.TabIndex = 9;
            this.l_gwForwardCrcDisabled.Text = "Forward crc disabled";
            // 
            // l_gwForwardCrcError
            // 
            this.l_gwForwardCrcError.AutoSize = true;
            this.l_gwForwardCrcError.Location = new System.Drawing.Point(440, 84);
            this.l_gwForwardCrcError.Name = "l_gwForwardCrcError";
            this.l_gwForwardCrcError.Size = new System.Drawing.Size(87, 13);
            this.l_gwForwardCrcError.TabIndex = 8;
            this.l_gwForwardCrcError.Text = "Forward crc error";
            // 
            // l_gwFwdCrcValid
            // 
            this.l_gwFwdCrcValid.AutoSize = true;
            this.l_gwFwdCrcValid.Location = new System.Drawing.Point(440, 55);
            this.l_gwFwdCrcValid.Name = "l_gwFwdCrcValid";
            this.l_gwFwdCrcValid.Size = new System.Drawing.Size(88, 13);
            this.l_gwFwdCrcValid.TabIndex = 7;
            this.l_gwFwdCrcValid.Text = "Forward crc valid";
            // 
            // l_gwPushTimeout
            // 
            this.l_gwPushTimeout.AutoSize = true;
            this.l_gwPushTimeout.Location = new System.Drawing.Point(230, 115);
            this.l_gwPushTimeout.Name = "l_gwPushTimeout";
            this.l_gwPushTimeout.Size = new System.Drawing.Size(68, 13);
            this.l_gwPushTimeout.TabIndex = 6;
            this.l_gwPushTimeout.Text = "Push timeout";
            // 
            // l_gwStatInterval
            // 
            this.l_gwStatInterval.AutoSize = true;
            this.l_gwStatInterval.Location = new System.Drawing.Point(230, 85);
            this.l_gwStatInterval.Name = "l_gwStatInterval";
            this.l_gwStatInterval.Size = new System.Drawing.Size(63, 13);
            this.l_gwStatInterval.TabIndex = 5;
            this.l_gwStatInterval.Text = "Stat interval";
            // 
            // l_gwKeepaliveInterval
            // 
            this.l_gwKeepaliveInterval.AutoSize = true;
            this.l_gwKeepaliveInterval.Location = new System.Drawing.Point(225, 55);
            this.l_gwKeepaliveInterval.Name = "l_gwKeepaliveInterval";
            this.l_gwKeepaliveInterval.Size = new System.Drawing.Size(91, 13);
            this.l_gwKeepaliveInterval.TabIndex = 4;
            this.l_gwKeepaliveInterval.Text = "Keepalive interval";
            // 
            // l_gwPortDown
            // 
            this.l_gwPortDown.AutoSize = true;
            this.l_gwPortDown.Location = new System.Drawing.Point(10, 115);
            this.l_gwPortDown.Name = "l_gwPortDown";
            this.l_gwPortDown.Size = new System.Drawing.Size(55, 13);
            this.l_gwPortDown.TabIndex = 3;
            this.l_gwPortDown.Text = "Port down";
            // 
            // l_gwPortUp
            // 
            this.l_gwPortUp.AutoSize = true;
            this.l_gwPortUp.Location = new System.Drawing.Point(10, 85);
            this.l_gwPortUp.Name = "l_gwPortUp";
            this.l_gwPortUp.Size = new System.Drawing.Size(41, 13);
            this.l_gwPortUp.TabIndex = 2;
            this.l_gwPortUp.Text = "Port up";
            // 
            // l_gwServerAddr
            // 
            this.l_gwServerAddr.AutoSize = true;
            this.l_gwServerAddr.Location = new System.Drawing.Point(10, 55);
            this.l_gwServerAddr.Name = "l_gwServerAddr";
            this.l_gwServerAddr.Size = new System.Drawing.Size(78, 13);
            this.l_gwServerAddr.TabIndex = 1;
            this.l_gwServerAddr.Text = "Server address";
            // 
            // l_gwId
            // 
            this.l_gwId.AutoSize = true;
            this.l_gwId.Location = new System.Drawing.Point(10, 25);
            this.l_gwId.Name = "l_gwId";
            this.l_gwId.Size = new System.Drawing.Size(18, 13);
            this.l_gwId.TabIndex = 0;
            this.l_gwId.Text = "ID";
            // 
            // cb_publicNetwork
            // 
            this.cb_publicNetwork.AutoSize = true;
            this.cb_publicNetwork.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_publicNetwork.Location = new System.Drawing.Point(453, 25);
            this.cb_publicNetwork.Name = "cb_publicNetwork";
            this.cb_publicNetwork.Size = new System.Drawing.Size(124, 17);
            this.cb_publicNetwork.TabIndex = 70;
            this.cb_publicNetwork.Text = "Use a cloud network";
            this.cb_publicNetwork.UseVisualStyleBackColor = true;
            this.cb_publicNetwork.CheckedChanged += new System.EventHandler(this.cb_publicNetwork_CheckedChanged);
            // 
            // gb_SX1301
            // 
            this.gb_SX1301.Controls.Add(this.label1);
            this.gb_SX1301.Controls.Add(this.b_restoreDefault);
            this.gb_SX1301.Controls.Add(this.cb_radioSelect);
            this.gb_SX1301.Controls.Add(this.l_sxantennaGainUnit);
            this.gb_SX1301.Controls.Add(this.cb_chanSelect);
            this.gb_SX1301.Controls.Add(this.cb_txlutSelect);
            this.gb_SX1301.Controls.Add(this.p_radio);
            this.gb_SX1301.Controls.Add(this.p_chan);
            this.gb_SX1301.Controls.Add(this.p_txlut);
            this.gb_SX1301.Controls.Add(this.l_txlutSelect);
            this.gb_SX1301.Controls.Add(this.l_chanSelect);
            this.gb_SX1301.Controls.Add(this.l_radioSelect);
            this.gb_SX1301.Controls.Add(this.nud_sxantennaGain);
            this.gb_SX1301.Controls.Add(this.nud_sxClksrc);
            this.gb_SX1301.Controls.Add(this.l_sxantennaGain);
            this.gb_SX1301.Controls.Add(this.l_sxClksrc);
            this.gb_SX1301.Controls.Add(this.dud_sxLorawanPublic);
            this.gb_SX1301.Controls.Add(this.l_sxLorawanPublic);
            this.gb_SX1301.Location = new System.Drawing.Point(12, 225);
            this.gb_SX1301.Name = "gb_SX1301";
            this.gb_SX1301.Size = new System.Drawing.Size(651, 315);
            this.gb_SX1301.TabIndex = 6;
            this.gb_SX1301.TabStop = false;
            this.gb_SX1301.Text = "SX1301 Properties";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 68;
            this.label1.Text = "Network";
            // 
            // b_restoreDefault
            // 
            this.b_restoreDefault.Location = new System.Drawing.Point(433, 255);
            this.b_restoreDefault.Name = "b_restoreDefault";
            this.b_restoreDefault.Size = new System.Drawing.Size(188, 50);
            this.b_restoreDefault.TabIndex = 9;
            this.b_restoreDefault.Text = "Select configuration to restore";
            this.b_restoreDefault.UseVisualStyleBackColor = true;
            this.b_restoreDefault.Click += new System.EventHandler(this.b_restoreDefault_Click);
            // 
            // cb_radioSelect
            // 
            this.cb_radioSelect.AutoCompleteCustomSource.AddRange(new string[] {
            "radio_0",
            "radio_1"});
            this.cb_radioSelect.FormattingEnabled = true;
            this.cb_radioSelect.Location = new System.Drawing.Point(109, 55);
            this.cb_radioSelect.Name = "cb_radioSelect";
            this.cb_radioSelect.Size = new System.Drawing.Size(83, 21);
            this.cb_radioSelect.TabIndex = 67;
            this.cb_radioSelect.SelectedIndexChanged += new System.EventHandler(this.cb_radioSelect_SelectedIndexChanged);
            // 
            // l_sxantennaGainUnit
            // 
            this.l_sxantennaGainUnit.AutoSize = true;
            this.l_sxantennaGainUnit.Location = new System.Drawing.Point(590, 25);
            this.l_sxantennaGainUnit.Name = "l_sxantennaGainUnit";
            this.l_sxantennaGainUnit.Size = new System.Drawing.Size(22, 13);
            this.l_sxantennaGainUnit.TabIndex = 66;
            this.l_sxantennaGainUnit.Text = "dBi";
            // 
            // cb_chanSelect
            // 
            this.cb_chanSelect.FormattingEnabled = true;
            this.cb_chanSelect.Location = new System.Drawing.Point(294, 55);
            this.cb_chanSelect.Name = "cb_chanSelect";
            this.cb_chanSelect.Size = new System.Drawing.Size(107, 21);
            this.cb_chanSelect.TabIndex = 65;
            this.cb_chanSelect.SelectedIndexChanged += new System.EventHandler(this.cb_chanSelect_SelectedIndexChanged);
            // 
            // cb_txlutSelect
            // 
            this.cb_txlutSelect.FormattingEnabled = true;
            this.cb_txlutSelect.Location = new System.Drawing.Point(510, 55);
            this.cb_txlutSelect.Name = "cb_txlutSelect";
            this.cb_txlutSelect.Size = new System.Drawing.Size(111, 21);
            this.cb_txlutSelect.TabIndex = 64;
            this.cb_txlutSelect.SelectedIndexChanged += new System.EventHandler(this.cb_txlutSelect_SelectedIndexChanged);
            // 
            // p_radio
            // 
            this.p_radio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_radio.Controls.Add(this.l_rdTxFreqMaxUnit);
            this.p_radio.Controls.Add(this.l_rdTxFreqMinUnit);
            this.p_radio.Controls.Add(this.l_rdRssiOffsetUnit);
            this.p_radio.Controls.Add(this.l_rdFreqUnit);
            this.p_radio.Controls.Add(this.cb_rdType);
            this.p_radio.Controls.Add(this.nud_rdTxFreqMax);
            this.p_radio.Controls.Add(this.nud_rdTxFreqMin);
            this.p_radio.Controls.Add(this.dud_rdTxEnabled);
            this.p_radio.Controls.Add(this.nud_rdRssiOffset);
            this.p_radio.Controls.Add(this.nud_rdFreq);
            this.p_radio.Controls.Add(this.dud_rdEnalbed);
            this.p_radio.Controls.Add(this.l_rdTxFreqMax);
            this.p_radio.Controls.Add(this.l_rdTxFreqMin);
            this.p_radio.Controls.Add(this.l_rdTxEnabled);
            this.p_radio.Controls.Add(this.l_rdRssiOffset);
            this.p_radio.Controls.Add(this.l_rdFreq);
            this.p_radio.Controls.Add(this.l_rdType);
            this.p_radio.Controls.Add(this.l_rdEnalbed);
            this.p_radio.Location = new System.Drawing.Point(13, 83);
            this.p_radio.Name = "p_radio";
            this.p_radio.Size = new System.Drawing.Size(199, 222);
            this.p_radio.TabIndex = 63;
            // 
            // l_rdTxFreqMaxUnit
            // 
            this.l_rdTxFreqMaxUnit.AutoSize = true;
            this.l_rdTxFreqMaxUnit.Location = new System.Drawing.Point(165, 195);
            this.l_rdTxFreqMaxUnit.Name = "l_rdTxFreqMaxUnit";
            this.l_rdTxFreqMaxUnit.Size = new System.Drawing.Size(29, 13);
            this.l_rdTxFreqMaxUnit.TabIndex = 71;
            this.l_rdTxFreqMaxUnit.Text = "MHz";
            // 
            // l_rdTxFreqMinUnit
            // 
            this.l_rdTxFreqMinUnit.AutoSize = true;
            this.l_rdTxFreqMinUnit.Location = new System.Drawing.Point(165, 165);
            this.l_rdTxFreqMinUnit.Name = "l_rdTxFreqMinUnit";
            this.l_rdTxFreqMinUnit.Size = new System.Drawing.Size(29, 13);
            this.l_rdTxFreqMinUnit.TabIndex = 70;
            this.l_rdTxFreqMinUnit.Text = "MHz";
            // 
            // l_rdRssiOffsetUnit
            // 
            this.l_rdRssiOffsetUnit.AutoSize = true;
            this.l_rdRssiOffsetUnit.Location = new System.Drawing.Point(165, 105);
            this.l_rdRssiOffsetUnit.Name = "l_rdRssiOffsetUnit";
            this.l_rdRssiOffsetUnit.Size = new System.Drawing.Size(20, 13);
            this.l_rdRssiOffsetUnit.TabIndex = 69;
            this.l_rdRssiOffsetUnit.Text = "dB";
            // 
            // l_rdFreqUnit
            // 
            this.l_rdFreqUnit.AutoSize = true;
            this.l_rdFreqUnit.Location = new System.Drawing.Point(165, 75);
            this.l_rdFreqUnit.Name = "l_rdFreqUnit";
            this.l_rdFreqUnit.Size = new System.Drawing.Size(29, 13);
            this.l_rdFreqUnit.TabIndex = 68;
            this.l_rdFreqUnit.Text = "MHz";
            // 
            // cb_rdType
            // 
            this.cb_rdType.FormattingEnabled = true;
            this.cb_rdType.Items.AddRange(new object[] {
            "SX1257",
            "SX1255"});
            this.cb_rdType.Location = new System.Drawing.Point(99, 41);
            this.cb_rdType.Name = "cb_rdType";
            this.cb_rdType.Size = new System.Drawing.Size(79, 21);
            this.cb_rdType.TabIndex = 55;
            this.cb_rdType.SelectedIndexChanged += new System.EventHandler(this.cb_rdType_SelectedIndexChanged);
            // 
            // nud_rdTxFreqMax
            // 
            this.nud_rdTxFreqMax.DecimalPlaces = 2;
            this.nud_rdTxFreqMax.Location = new System.Drawing.Point(99, 192);
            this.nud_rdTxFreqMax.Maximum = new decimal(new int[] { 1020, 0, 0, 0 });
            this.nud_rdTxFreqMax.Minimum = new decimal(new int[] { 400, 0, 0, 0 });
            this.nud_rdTxFreqMax.Name = "nud_rdTxFreqMax";
            this.nud_rdTxFreqMax.Size = new System.Drawing.Size(62, 20);
            this.nud_rdTxFreqMax.TabIndex = 54;
            this.nud_rdTxFreqMax.Value = new decimal(new int[] { 400, 0, 0, 0 });
            this.nud_rdTxFreqMax.ValueChanged += new System.EventHandler(this.nud_rdTxFreqMax_ValueChanged);
            // 
            // nud_rdTxFreqMin
            // 
            this.nud_rdTxFreqMin.DecimalPlaces = 2;
            this.nud_rdTxFreqMin.Location = new System.Drawing.Point(99, 162);
            this.nud_rdTxFreqMin.Maximum = new decimal(new int[] { 1020, 0, 0, 0 });
            this.nud_rdTxFreqMin.Minimum = new decimal(new int[] { 400, 0, 0, 0 });
            this.nud_rdTxFreqMin.Name = "nud_rdTxFreqMin";
            this.nud_rdTxFreqMin.Size = new System.Drawing.Size(62, 20);
            this.nud_rdTxFreqMin.TabIndex = 53;
            this.nud_rdTxFreqMin.Value = new decimal(new int[] { 400, 0, 0, 0 });
            this.nud_rdTxFreqMin.ValueChanged += new System.EventHandler(this.nud_rdTxFreqMin_ValueChanged);
            // 
            // dud_rdTxEnabled
            // 
            this.dud_rdTxEnabled.Enabled = false;
            this.dud_rdTxEnabled.Items.Add("true");
            this.dud_rdTxEnabled.Items.Add("false");
            this.dud_rdTxEnabled.Location = new System.Drawing.Point(99, 132);
            this.dud_rdTxEnabled.Name = "dud_rdTxEnabled";
            this.dud_rdTxEnabled.ReadOnly = true;
            this.dud_rdTxEnabled.Size = new System.Drawing.Size(62, 20);
            this.dud_rdTxEnabled.TabIndex = 52;
            // 
            // nud_rdRssiOffset
            // 
            this.nud_rdRssiOffset.Location = new System.Drawing.Point(99, 102);
            this.nud_rdRssiOffset.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nud_rdRssiOffset.Minimum = new decimal(new int[] { 256, 0, 0, -2147483648 });
            this.nud_rdRssiOffset.Name = "nud_rdRssiOffset";
            this.nud_rdRssiOffset.Size = new System.Drawing.Size(62, 20);
            this.nud_rdRssiOffset.TabIndex = 51;
            this.nud_rdRssiOffset.ValueChanged += new System.EventHandler(this.nud_rdRssiOffset_ValueChanged);
            // 
            // nud_rdFreq
            // 
            this.nud_rdFreq.DecimalPlaces = 2;
            this.nud_rdFreq.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_rdFreq.Location = new System.Drawing.Point(99, 72);
            this.nud_rdFreq.Maximum = new decimal(new int[] { 1020, 0, 0, 0 });
            this.nud_rdFreq.Minimum = new decimal(new int[] { 400, 0, 0, 0 });
            this.nud_rdFreq.Name = "nud_rdFreq";
            this.nud_rdFreq.Size = new System.Drawing.Size(62, 20);
            this.nud_rdFreq.TabIndex = 50;
            this.nud_rdFreq.Value = new decimal(new int[] { 400, 0, 0, 0 });
            this.nud_rdFreq.ValueChanged += new System.EventHandler(this.nud_rdFreq_ValueChanged);
            // 
            // dud_rdEnalbed
            // 
            this.dud_rdEnalbed.Items.Add("true");
            this.dud_rdEnalbed.Items.Add("false");
            this.dud_rdEnalbed.Location = new System.Drawing.Point(116, 12);
            this.dud_rdEnalbed.Name = "dud_rdEnalbed";
            this.dud_rdEnalbed.Size = new System.Drawing.Size(73, 20);
            this.dud_rdEnalbed.TabIndex = 48;
            this.dud_rdEnalbed.SelectedItemChanged += new System.EventHandler(this.dud_rdEnalbed_SelectedItemChanged);
            // 
            // l_rdTxFreqMax
            // 
            this.l_rdTxFreqMax.AutoSize = true;
            this.l_rdTxFreqMax.Location = new System.Drawing.Point(3, 195);
            this.l_rdTxFreqMax.Name = "l_rdTxFreqMax";
            this.l_rdTxFreqMax.Size = new System.Drawing.Size(62, 13);
            this.l_rdTxFreqMax.TabIndex = 47;
            this.l_rdTxFreqMax.Text = "Tx freq max";
            // 
            // l_rdTxFreqMin
            // 
            this.l_rdTxFreqMin.AutoSize = true;
            this.l_rdTxFreqMin.Location = new System.Drawing.Point(3, 165);
            this.l_rdTxFreqMin.Name = "l_rdTxFreqMin";
            this.l_rdTxFreqMin.Size = new System.Drawing.Size(59, 13);
            this.l_rdTxFreqMin.TabIndex = 46;
            this.l_rdTxFreqMin.Text = "Tx freq min";
            // 
            // l_rdTxEnabled
            // 
            this.l_rdTxEnabled.AutoSize = true;
            this.l_rdTxEnabled.Location = new System.Drawing.Point(3, 135);
            this.l_rdTxEnabled.Name = "l_rdTxEnabled";
            this.l_rdTxEnabled.Size = new System.Drawing.Size(60, 13);
            this.l_rdTxEnabled.TabIndex = 45;
            this.l_rdTxEnabled.Text = "Tx enabled";
            // 
            // l_rdRssiOffset
            // 
            this.l_rdRssiOffset.AutoSize = true;
            this.l_rdRssiOffset.Location = new System.Drawing.Point(3, 105);
            this.l_rdRssiOffset.Name = "l_rdRssiOffset";
            this.l_rdRssiOffset.Size = new System.Drawing.Size(56, 13);
            this.l_rdRssiOffset.TabIndex = 44;
            this.l_rdRssiOffset.Text = "Rssi offset";
            // 
            // l_rdFreq
            // 
            this.l_rdFreq.AutoSize = true;
            this.l_rdFreq.Location = new System.Drawing.Point(3, 75);
            this.l_rdFreq.Name = "l_rdFreq";
            this.l_rdFreq.Size = new System.Drawing.Size(57, 13);
            this.l_rdFreq.TabIndex = 43;
            this.l_rdFreq.Text = "Frequency";
            // 
            // l_rdType
            // 
            this.l_rdType.AutoSize = true;
            this.l_rdType.Location = new System.Drawing.Point(3, 45);
            this.l_rdType.Name = "l_rdType";
            this.l_rdType.Size = new System.Drawing.Size(31, 13);
            this.l_rdType.TabIndex = 42;
            this.l_rdType.Text = "Type";
            // 
            // l_rdEnalbed
            // 
            this.l_rdEnalbed.AutoSize = true;
            this.l_rdEnalbed.Location = new System.Drawing.Point(3, 15);
            this.l_rdEnalbed.Name = "l_rdEnalbed";
            this.l_rdEnalbed.Size = new System.Drawing.Size(88, 13);
            this.l_rdEnalbed.TabIndex = 41;
            this.l_rdEnalbed.Text = "Receive enabled";
            // 
            // p_chan
            // 
            this.p_chan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_chan.Controls.Add(this.cb_chanBandwidth);
            this.p_chan.Controls.Add(this.l_bwUnit);
            this.p_chan.Controls.Add(this.l_dataRateUnit);
            this.p_chan.Controls.Add(this.l_chanIfUnit);
            this.p_chan.Controls.Add(this.cb_chanRadio);
            this.p_chan.Controls.Add(this.nud_chanDatarate);
            this.p_chan.Controls.Add(this.l_chanDatarate);
            this.p_chan.Controls.Add(this.nud_chanSpreadFactor);
            this.p_chan.Controls.Add(this.l_chanSpreadFactor);
            this.p_chan.Controls.Add(this.l_chanBandwidth);
            this.p_chan.Controls.Add(this.nud_chanIf);
            this.p_chan.Controls.Add(this.l_chanIf);
            this.p_chan.Controls.Add(this.l_chanRadio);
            this.p_chan.Controls.Add(this.dud_chanEnabled);
            this.p_chan.Controls.Add(this.l_chanEnabled);
            this.p_chan.Location = new System.Drawing.Point(233, 83);
            this.p_chan.Name = "p_chan";
            this.p_chan.Size = new System.Drawing.Size(168, 190);
            this.p_chan.TabIndex = 62;
            // 
            // cb_chanBandwidth
            // 
            this.cb_chanBandwidth.FormattingEnabled = true;
            this.cb_chanBandwidth.Items.AddRange(new object[] {
            "125000",
            "250000",
            "500000"});
            this.cb_chanBandwidth.Location = new System.Drawing.Point(64, 101);
            this.cb_chanBandwidth.Name = "cb_chanBandwidth";
            this.cb_chanBandwidth.Size = new System.Drawing.Size(71, 21);
            this.cb_chanBandwidth.TabIndex = 72;
            this.cb_chanBandwidth.SelectedIndexChanged += new System.EventHandler(this.cb_chanBandwidth_SelectedIndexChanged);
            // 
            // l_bwUnit
            // 
            this.l_bwUnit.AutoSize = true;
            this.l_bwUnit.Location = new System.Drawing.Point(137, 105);
            this.l_bwUnit.Name = "l_bwUnit";
            this.l_bwUnit.Size = new System.Drawing.Size(20, 13);
            this.l_bwUnit.TabIndex = 71;
            this.l_bwUnit.Text = "Hz";
            // 
            // l_dataRateUnit
            // 
            this.l_dataRateUnit.AutoSize = true;
            this.l_dataRateUnit.Location = new System.Drawing.Point(135, 165);
            this.l_dataRateUnit.Name = "l_dataRateUnit";
            this.l_dataRateUnit.Size = new System.Drawing.Size(28, 13);
            this.l_dataRateUnit.TabIndex = 70;
            this.l_dataRateUnit.Text = "bit/s";
            // 
            // l_chanIfUnit
            // 
            this.l_chanIfUnit.AutoSize = true;
            this.l_chanIfUnit.Location = new System.Drawing.Point(135, 75);
            this.l_chanIfUnit.Name = "l_chanIfUnit";
            this.l_chanIfUnit.Size = new System.Drawing.Size(27, 13);
            this.l_chanIfUnit.TabIndex = 69;
            this.l_chanIfUnit.Text = "KHz";
            // 
            // cb_chanRadio
            // 
            this.cb_chanRadio.FormattingEnabled = true;
            this.cb_chanRadio.Items.AddRange(new object[] {
            "Radio_0",
            "Radio_1"});
            this.cb_chanRadio.Location = new System.Drawing.Point(62, 41);
            this.cb_chanRadio.Name = "cb_chanRadio";
            this.cb_chanRadio.Size = new System.Drawing.Size(86, 21);
            this.cb_chanRadio.TabIndex = 65;
            this.cb_chanRadio.SelectedIndexChanged += new System.EventHandler(this.cb_chanRadio_SelectedIndexChanged);
            // 
            // nud_chanDatarate
            // 
            this.nud_chanDatarate.Enabled = false;
            this.nud_chanDatarate.Location = new System.Drawing.Point(64, 162);
            this.nud_chanDatarate.Maximum = new decimal(new int[] { 50000, 0, 0, 0 });
            this.nud_chanDatarate.Minimum = new decimal(new int[] { 50000, 0, 0, 0 });
            this.nud_chanDatarate.Name = "nud_chanDatarate";
            this.nud_chanDatarate.ReadOnly = true;
            this.nud_chanDatarate.Size = new System.Drawing.Size(71, 20);
            this.nud_chanDatarate.TabIndex = 64;
            this.nud_chanDatarate.Value = new decimal(new int[] { 50000, 0, 0, 0 });
            // 
            // l_chanDatarate
            // 
            this.l_chanDatarate.AutoSize = true;
            this.l_chanDatarate.Location = new System.Drawing.Point(0, 164);
            this.l_chanDatarate.Name = "l_chanDatarate";
            this.l_chanDatarate.Size = new System.Drawing.Size(48, 13);
            this.l_chanDatarate.TabIndex = 63;
            this.l_chanDatarate.Text = "Datarate";
            // 
            // nud_chanSpreadFactor
            // 
            this.nud_chanSpreadFactor.Location = new System.Drawing.Point(64, 132);
            this.nud_chanSpreadFactor.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.nud_chanSpreadFactor.Minimum = new decimal(new int[] { 7, 0, 0, 0 });
            this.nud_chanSpreadFactor.Name = "nud_chanSpreadFactor";
            this.nud_chanSpreadFactor.Size = new System.Drawing.Size(71, 20);
            this.nud_chanSpreadFactor.TabIndex = 62;
            this.nud_chanSpreadFactor.Value = new decimal(new int[] { 7, 0, 0, 0 });
            this.nud_chanSpreadFactor.ValueChanged += new System.EventHandler(this.nud_chanSpreadFactor_ValueChanged);
            // 
            // l_chanSpreadFactor
            // 
            this.l_chanSpreadFactor.AutoSize = true;
            this.l_chanSpreadFactor.Location = new System.Drawing.Point(0, 135);
            this.l_chanSpreadFactor.Name = "l_chanSpreadFactor";
            this.l_chanSpreadFactor.Size = new System.Drawing.Size(20, 13);
            this.l_chanSpreadFactor.TabIndex = 61;
            this.l_chanSpreadFactor.Text = "SF";
            // 
            // l_chanBandwidth
            // 
            this.l_chanBandwidth.AutoSize = true;
            this.l_chanBandwidth.Location = new System.Drawing.Point(0, 105);
            this.l_chanBandwidth.Name = "l_chanBandwidth";
            this.l_chanBandwidth.Size = new System.Drawing.Size(25, 13);
            this.l_chanBandwidth.TabIndex = 59;
            this.l_chanBandwidth.Text = "BW";
            // 
            // nud_chanIf
            // 
            this.nud_chanIf.Location = new System.Drawing.Point(63, 72);
            this.nud_chanIf.Name = "nud_chanIf";
            this.nud_chanIf.Size = new System.Drawing.Size(71, 20);
            this.nud_chanIf.TabIndex = 58;
            this.nud_chanIf.ValueChanged += new System.EventHandler(this.nud_chanIf_ValueChanged);
            // 
            // l_chanIf
            // 
            this.l_chanIf.AutoSize = true;
            this.l_chanIf.Location = new System.Drawing.Point(0, 75);
            this.l_chanIf.Name = "l_chanIf";
            this.l_chanIf.Size = new System.Drawing.Size(16, 13);
            this.l_chanIf.TabIndex = 57;
            this.l_chanIf.Text = "IF";
            // 
            // l_chanRadio
            // 
            this.l_chanRadio.AutoSize = true;
            this.l_chanRadio.Location = new System.Drawing.Point(0, 45);
            this.l_chanRadio.Name = "l_chanRadio";
            this.l_chanRadio.Size = new System.Drawing.Size(35, 13);
            this.l_chanRadio.TabIndex = 55;
            this.l_chanRadio.Text = "Radio";
            // 
            // dud_chanEnabled
            // 
            this.dud_chanEnabled.Items.Add("true");
            this.dud_chanEnabled.Items.Add("false");
            this.dud_chanEnabled.Location = new System.Drawing.Point(62, 12);
            this.dud_chanEnabled.Name = "dud_chanEnabled";
            this.dud_chanEnabled.Size = new System.Drawing.Size(86, 20);
            this.dud_chanEnabled.TabIndex = 54;
            this.dud_chanEnabled.SelectedItemChanged += new System.EventHandler(this.dud_chanEnabled_SelectedItemChanged);
            // 
            // l_chanEnabled
            // 
            this.l_chanEnabled.AutoSize = true;
            this.l_chanEnabled.Location = new System.Drawing.Point(0, 15);
            this.l_chanEnabled.Name = "l_chanEnabled";
            this.l_chanEnabled.Size = new System.Drawing.Size(46, 13);
            this.l_chanEnabled.TabIndex = 53;
            this.l_chanEnabled.Text = "Enabled";
            // 
            // p_txlut
            // 
            this.p_txlut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_txlut.Controls.Add(this.l_txlutRfpowerUnit);
            this.p_txlut.Controls.Add(this.nud_txlutdiggain);
            this.p_txlut.Controls.Add(this.l_txlutdiggain);
            this.p_txlut.Controls.Add(this.nud_txlutRfpower);
            this.p_txlut.Controls.Add(this.l_txlutRfpower);
            this.p_txlut.Controls.Add(this.nud_txlutMixgain);
            this.p_txlut.Controls.Add(this.l_txlutMixgain);
            this.p_txlut.Controls.Add(this.nud_txlutPaGain);
            this.p_txlut.Controls.Add(this.l_txlutPaGain);
            this.p_txlut.Location = new System.Drawing.Point(433, 83);
            this.p_txlut.Name = "p_txlut";
            this.p_txlut.Size = new System.Drawing.Size(188, 130);
            this.p_txlut.TabIndex = 61;
            // 
            // l_txlutRfpowerUnit
            // 
            this.l_txlutRfpowerUnit.AutoSize = true;
            this.l_txlutRfpowerUnit.Location = new System.Drawing.Point(155, 74);
            this.l_txlutRfpowerUnit.Name = "l_txlutRfpowerUnit";
            this.l_txlutRfpowerUnit.Size = new System.Drawing.Size(28, 13);
            this.l_txlutRfpowerUnit.TabIndex = 71;
            this.l_txlutRfpowerUnit.Text = "dBm";
            // 
            // nud_txlutdiggain
            // 
            this.nud_txlutdiggain.Location = new System.Drawing.Point(77, 102);
            this.nud_txlutdiggain.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nud_txlutdiggain.Name = "nud_txlutdiggain";
            this.nud_txlutdiggain.Size = new System.Drawing.Size(71, 20);
            this.nud_txlutdiggain.TabIndex = 68;
            this.nud_txlutdiggain.ValueChanged += new System.EventHandler(this.nud_txlutdiggain_ValueChanged);
            // 
            // l_txlutdiggain
            // 
            this.l_txlutdiggain.AutoSize = true;
            this.l_txlutdiggain.Location = new System.Drawing.Point(5, 105);
            this.l_txlutdiggain.Name = "l_txlutdiggain";
            this.l_txlutdiggain.Size = new System.Drawing.Size(46, 13);
            this.l_txlutdiggain.TabIndex = 67;
            this.l_txlutdiggain.Text = "Dig gain";
            // 
            // nud_txlutRfpower
            // 
            this.nud_txlutRfpower.Location = new System.Drawing.Point(77, 72);
            this.nud_txlutRfpower.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.nud_txlutRfpower.Minimum = new decimal(new int[] { 30, 0, 0, -2147483648 });
            this.nud_txlutRfpower.Name = "nud_txlutRfpower";
            this.nud_txlutRfpower.Size = new System.Drawing.Size(71, 20);
            this.nud_txlutRfpower.TabIndex = 66;
            this.nud_txlutRfpower.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.nud_txlutRfpower.ValueChanged += new System.EventHandler(this.nud_txlutRfpower_ValueChanged);
            // 
            // l_txlutRfpower
            // 
            this.l_txlutRfpower.AutoSize = true;
            this.l_txlutRfpower.Location = new System.Drawing.Point(5, 75);
            this.l_txlutRfpower.Name = "l_txlutRfpower";
            this.l_txlutRfpower.Size = new System.Drawing.Size(50, 13);
            this.l_txlutRfpower.TabIndex = 65;
            this.l_txlutRfpower.Text = "Rf power";
            // 
            // nud_txlutMixgain
            // 
            this.nud_txlutMixgain.Location = new System.Drawing.Point(77, 42);
            this.nud_txlutMixgain.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nud_txlutMixgain.Name = "nud_txlutMixgain";
            this.nud_txlutMixgain.Size = new System.Drawing.Size(71, 20);
            this.nud_txlutMixgain.TabIndex = 64;
            this.nud_txlutMixgain.ValueChanged += new System.EventHandler(this.nud_txlutMixgain_ValueChanged);
            // 
            // l_txlutMixgain
            // 
            this.l_txlutMixgain.AutoSize = true;
            this.l_txlutMixgain.Location = new System.Drawing.Point(5, 45);
            this.l_txlutMixgain.Name = "l_txlutMixgain";
            this.l_txlutMixgain.Size = new System.Drawing.Size(46, 13);
            this.l_txlutMixgain.TabIndex = 63;
            this.l_txlutMixgain.Text = "Mix gain";
            // 
            // nud_txlutPaGain
            // 
            this.nud_txlutPaGain.Enabled = false;
            this.nud_txlutPaGain.Location = new System.Drawing.Point(77, 12);
            this.nud_txlutPaGain.Name = "nud_txlutPaGain";
            this.nud_txlutPaGain.ReadOnly = true;
            this.nud_txlutPaGain.Size = new System.Drawing.Size(71, 20);
            this.nud_txlutPaGain.TabIndex = 62;
            // 
            // l_txlutPaGain
            // 
            this.l_txlutPaGain.AutoSize = true;
            this.l_txlutPaGain.Location = new System.Drawing.Point(5, 15);
            this.l_txlutPaGain.Name = "l_txlutPaGain";
            this.l_txlutPaGain.Size = new System.Drawing.Size(43, 13);
            this.l_txlutPaGain.TabIndex = 61;
            this.l_txlutPaGain.Text = "Pa gain";
            // 
            // l_txlutSelect
            // 
            this.l_txlutSelect.AutoSize = true;
            this.l_txlutSelect.Location = new System.Drawing.Point(430, 60);
            this.l_txlutSelect.Name = "l_txlutSelect";
            this.l_txlutSelect.Size = new System.Drawing.Size(33, 13);
            this.l_txlutSelect.TabIndex = 25;
            this.l_txlutSelect.Text = "Tx lut";
            // 
            // l_chanSelect
            // 
            this.l_chanSelect.AutoSize = true;
            this.l_chanSelect.Location = new System.Drawing.Point(230, 60);
            this.l_chanSelect.Name = "l_chanSelect";
            this.l_chanSelect.Size = new System.Drawing.Size(32, 13);
            this.l_chanSelect.TabIndex = 23;
            this.l_chanSelect.Text = "Chan";
            // 
            // l_radioSelect
            // 
            this.l_radioSelect.AutoSize = true;
            this.l_radioSelect.Location = new System.Drawing.Point(10, 60);
            this.l_radioSelect.Name = "l_radioSelect";
            this.l_radioSelect.Size = new System.Drawing.Size(35, 13);
            this.l_radioSelect.TabIndex = 21;
            this.l_radioSelect.Text = "Radio";
            // 
            // nud_sxantennaGain
            // 
            this.nud_sxantennaGain.Location = new System.Drawing.Point(528, 22);
            this.nud_sxantennaGain.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nud_sxantennaGain.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.nud_sxantennaGain.Name = "nud_sxantennaGain";
            this.nud_sxantennaGain.Size = new System.Drawing.Size(53, 20);
            this.nud_sxantennaGain.TabIndex = 20;
            this.nud_sxantennaGain.ValueChanged += new System.EventHandler(this.nud_sxantennaGain_ValueChanged);
            // 
            // nud_sxClksrc
            // 
            this.nud_sxClksrc.Enabled = false;
            this.nud_sxClksrc.Location = new System.Drawing.Point(294, 22);
            this.nud_sxClksrc.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_sxClksrc.Name = "nud_sxClksrc";
            this.nud_sxClksrc.ReadOnly = true;
            this.nud_sxClksrc.Size = new System.Drawing.Size(77, 20);
            this.nud_sxClksrc.TabIndex = 19;
            this.nud_sxClksrc.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // l_sxantennaGain
            // 
            this.l_sxantennaGain.AutoSize = true;
            this.l_sxantennaGain.Location = new System.Drawing.Point(430, 25);
            this.l_sxantennaGain.Name = "l_sxantennaGain";
            this.l_sxantennaGain.Size = new System.Drawing.Size(70, 13);
            this.l_sxantennaGain.TabIndex = 17;
            this.l_sxantennaGain.Text = "Antenna gain";
            // 
            // l_sxClksrc
            // 
            this.l_sxClksrc.AutoSize = true;
            this.l_sxClksrc.Location = new System.Drawing.Point(230, 25);
            this.l_sxClksrc.Name = "l_sxClksrc";
            this.l_sxClksrc.Size = new System.Drawing.Size(36, 13);
            this.l_sxClksrc.TabIndex = 16;
            this.l_sxClksrc.Text = "Clksrc";
            // 
            // dud_sxLorawanPublic
            // 
            this.dud_sxLorawanPublic.Items.Add("true");
            this.dud_sxLorawanPublic.Items.Add("false");
            this.dud_sxLorawanPublic.Location = new System.Drawing.Point(130, 24);
            this.dud_sxLorawanPublic.Name = "dud_sxLorawanPublic";
            this.dud_sxLorawanPublic.Size = new System.Drawing.Size(62, 20);
            this.dud_sxLorawanPublic.TabIndex = 14;
            this.dud_sxLorawanPublic.SelectedItemChanged += new System.EventHandler(this.dud_sxLorawanPublic_SelectedItemChanged);
            // 
            // l_sxLorawanPublic
            // 
            this.l_sxLorawanPublic.AutoSize = true;
            this.l_sxLorawanPublic.Location = new System.Drawing.Point(10, 22);
            this.l_sxLorawanPublic.Name = "l_sxLorawanPublic";
            this.l_sxLorawanPublic.Size = new System.Drawing.Size(91, 13);
            this.l_sxLorawanPublic.TabIndex = 13;
            this.l_sxLorawanPublic.Text = "LoRaWAN Public";
            // 
            // p_buttonBot
            // 
            this.p_buttonBot.Controls.Add(this.b_Apply);
            this.p_buttonBot.Controls.Add(this.b_ok);
            this.p_buttonBot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_buttonBot.Location = new System.Drawing.Point(0, 547);
            this.p_buttonBot.Name = "p_buttonBot";
            this.p_buttonBot.Size = new System.Drawing.Size(675, 46);
            this.p_buttonBot.TabIndex = 8;
            // 
            // b_Apply
            // 
            this.b_Apply.AutoSize = true;
            this.b_Apply.Dock = System.Windows.Forms.DockStyle.Left;
            this.b_Apply.Location = new System.Drawing.Point(0, 0);
            this.b_Apply.Name = "b_Apply";
            this.b_Apply.Size = new System.Drawing.Size(337, 46);
            this.b_Apply.TabIndex = 9;
            this.b_Apply.Text = "Apply";
            this.b_Apply.UseVisualStyleBackColor = true;
            this.b_Apply.Click += new System.EventHandler(this.b_Apply_Click);
            // 
            // b_ok
            // 
            this.b_ok.AutoSize = true;
            this.b_ok.Dock = System.Windows.Forms.DockStyle.Right;
            this.b_ok.Location = new System.Drawing.Point(338, 0);
            this.b_ok.Name = "b_ok";
            this.b_ok.Size = new System.Drawing.Size(337, 46);
            this.b_ok.TabIndex = 8;
            this.b_ok.Text = "OK";
            this.b_ok.UseVisualStyleBackColor = true;
            this.b_ok.Click += new System.EventHandler(this.b_ok_Click);
            // 
            // gb_publicNetwork
            // 
            this.gb_publicNetwork.Controls.Add(this.tb_PublicServerAddress);
            this.gb_publicNetwork.Controls.Add(this.nud_PublicServerPortUp);
            this.gb_publicNetwork.Controls.Add(this.cb_publicNetwork);
            this.gb_publicNetwork.Controls.Add(this.l_serverPort);
            this.gb_publicNetwork.Controls.Add(this.l_serverAddress);
            this.gb_publicNetwork.Location = new System.Drawing.Point(12, 8);
            this.gb_publicNetwork.Name = "gb_publicNetwork";
            this.gb_publicNetwork.Size = new System.Drawing.Size(651, 59);
            this.gb_publicNetwork.TabIndex = 11;
            this.gb_publicNetwork.TabStop = false;
            this.gb_publicNetwork.Text = "Cloud network";
            // 
            // tb_PublicServerAddress
            // 
            this.tb_PublicServerAddress.FormattingEnabled = true;
            this.tb_PublicServerAddress.Items.AddRange(new object[] {
            "ns.eu.iot.semtech.cloud",
            "na.eu.iot.semtech.cloud",
            "apac.eu.iot.semtech.cloud",
            "cn.eu.iot.semtech.cloud",
            "router.eu.thethings.network"});
            this.tb_PublicServerAddress.Location = new System.Drawing.Point(95, 22);
            this.tb_PublicServerAddress.Name = "tb_PublicServerAddress";
            this.tb_PublicServerAddress.Size = new System.Drawing.Size(187, 21);
            this.tb_PublicServerAddress.TabIndex = 72;
            this.tb_PublicServerAddress.Text = global::PicoGW_UI.Properties.Settings.Default.Public_ServerAdressName;
            this.tb_PublicServerAddress.SelectedIndexChanged += new System.EventHandler(this.tb_gwServerAddr_SelectedIndexChanged);
            // 
            // nud_PublicServerPortUp
            // 
            this.nud_PublicServerPortUp.Location = new System.Drawing.Point(346, 23);
            this.nud_PublicServerPortUp.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nud_PublicServerPortUp.Minimum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_PublicServerPortUp.Name = "nud_PublicServerPortUp";
            this.nud_PublicServerPortUp.Size = new System.Drawing.Size(66, 20);
            this.nud_PublicServerPortUp.TabIndex = 4;
            this.nud_PublicServerPortUp.Value = new decimal(new int[] { global::PicoGW_UI.Properties.Settings.Default.Public_ServerAdressPort, 0, 0, 0 });
            // 
            // l_serverPort
            // 
            this.l_serverPort.AutoSize = true;
            this.l_serverPort.Location = new System.Drawing.Point(314, 25);
            this.l_serverPort.Name = "l_serverPort";
            this.l_serverPort.Size = new System.Drawing.Size(26, 13);
            this.l_serverPort.TabIndex = 1;
            this.l_serverPort.Text = "Port";
            // 
            // l_serverAddress
            // 
            this.l_serverAddress.AutoSize = true;
            this.l_serverAddress.Location = new System.Drawing.Point(10, 25);
            this.l_serverAddress.Name = "l_serverAddress";
            this.l_serverAddress.Size = new System.Drawing.Size(79, 13);
            this.l_serverAddress.TabIndex = 0;
            this.l_serverAddress.Text = "Server Address";
            // 
            // Properties_UI
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(675, 593);
            this.Controls.Add(this.gb_publicNetwork);
            this.Controls.Add(this.p_buttonBot);
            this.Controls.Add(this.gb_SX1301);
            this.Controls.Add(this.gb_GatewayConfig);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Properties_UI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Properties_UI";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Properties_UI_FormClosed);
            this.gb_GatewayConfig.ResumeLayout(false);
            this.gb_GatewayConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_gwPortUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_gwPortDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_gwKeepaliveInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_gwStatInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_gwPushTimeoutMs)).EndInit();
            this.gb_SX1301.ResumeLayout(false);
            this.gb_SX1301.PerformLayout();
            this.p_radio.ResumeLayout(false);
            this.p_radio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_rdTxFreqMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_rdTxFreqMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_rdRssiOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_rdFreq)).EndInit();
            this.p_chan.ResumeLayout(false);
            this.p_chan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_chanDatarate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_chanSpreadFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_chanIf)).EndInit();
            this.p_txlut.ResumeLayout(false);
            this.p_txlut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_txlutdiggain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_txlutRfpower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_txlutMixgain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_txlutPaGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sxantennaGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sxClksrc)).EndInit();
            this.p_buttonBot.ResumeLayout(false);
            this.p_buttonBot.PerformLayout();
            this.gb_publicNetwork.ResumeLayout(false);
            this.gb_publicNetwork.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_PublicServerPortUp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gb_GatewayConfig;
        private System.Windows.Forms.DomainUpDown dud_gwForwardCrcDisabled;
        private System.Windows.Forms.DomainUpDown dud_gwForwardCrcError;
        private System.Windows.Forms.DomainUpDown dud_gwFwdCrcValid;
        private System.Windows.Forms.Label l_gwForwardCrcDisabled;
        private System.Windows.Forms.Label l_gwForwardCrcError;
        private System.Windows.Forms.Label l_gwFwdCrcValid;
        private System.Windows.Forms.Label l_gwPushTimeout;
        private System.Windows.Forms.Label l_gwStatInterval;
        private System.Windows.Forms.Label l_gwKeepaliveInterval;
        private System.Windows.Forms.Label l_gwPortDown;
        private System.Windows.Forms.Label l_gwPortUp;
        private System.Windows.Forms.Label l_gwServerAddr;
        private System.Windows.Forms.Label l_gwId;
        private System.Windows.Forms.GroupBox gb_SX1301;
        private System.Windows.Forms.TextBox tb_gwId;
        private System.Windows.Forms.TextBox tb_gwServerAddr;
        private System.Windows.Forms.NumericUpDown nud_gwPortUp;
        private System.Windows.Forms.NumericUpDown nud_gwPortDown;
        private System.Windows.Forms.NumericUpDown nud_gwKeepaliveInterval;
        private System.Windows.Forms.NumericUpDown nud_gwStatInterval;
        private System.Windows.Forms.NumericUpDown nud_gwPushTimeoutMs;
        private System.Windows.Forms.NumericUpDown nud_sxantennaGain;
        private System.Windows.Forms.NumericUpDown nud_sxClksrc;
        private System.Windows.Forms.Label l_sxantennaGain;
        private System.Windows.Forms.Label l_sxClksrc;
        private System.Windows.Forms.DomainUpDown dud_sxLorawanPublic;
        private System.Windows.Forms.Label l_sxLorawanPublic;
        private System.Windows.Forms.Panel p_txlut;
        private System.Windows.Forms.NumericUpDown nud_txlutdiggain;
        private System.Windows.Forms.Label l_txlutdiggain;
        private System.Windows.Forms.NumericUpDown nud_txlutRfpower;
        private System.Windows.Forms.Label l_txlutRfpower;
        private System.Windows.Forms.NumericUpDown nud_txlutMixgain;
        private System.Windows.Forms.Label l_txlutMixgain;
        private System.Windows.Forms.NumericUpDown nud_txlutPaGain;
        private System.Windows.Forms.Label l_txlutPaGain;
        private System.Windows.Forms.Label l_txlutSelect;
        private System.Windows.Forms.Label l_chanSelect;
        private System.Windows.Forms.Label l_radioSelect;
        private System.Windows.Forms.Panel p_chan;
        private System.Windows.Forms.NumericUpDown nud_chanDatarate;
        private System.Windows.Forms.Label l_chanDatarate;
        private System.Windows.Forms.NumericUpDown nud_chanSpreadFactor;
        private System.Windows.Forms.Label l_chanSpreadFactor;
        private System.Windows.Forms.Label l_chanBandwidth;
        private System.Windows.Forms.NumericUpDown nud_chanIf;
        private System.Windows.Forms.Label l_chanIf;
        private System.Windows.Forms.Label l_chanRadio;
        private System.Windows.Forms.DomainUpDown dud_chanEnabled;
        private System.Windows.Forms.Label l_chanEnabled;
        private System.Windows.Forms.ComboBox cb_txlutSelect;
        private System.Windows.Forms.ComboBox cb_chanSelect;
        private System.Windows.Forms.Label l_sxantennaGainUnit;
        private System.Windows.Forms.ComboBox cb_chanRadio;
        private System.Windows.Forms.Label l_gwPushTimeoutUnit;
        private System.Windows.Forms.Label l_gwStatIntervalUnit;
        private System.Windows.Forms.Label l_gwKeepaliveIntervalUnit;
        private System.Windows.Forms.Panel p_buttonBot;
        private System.Windows.Forms.Button b_Apply;
        private System.Windows.Forms.Button b_ok;
        private System.Windows.Forms.Panel p_radio;
        private System.Windows.Forms.Label l_rdTxFreqMaxUnit;
        private System.Windows.Forms.Label l_rdTxFreqMinUnit;
        private System.Windows.Forms.Label l_rdRssiOffsetUnit;
        private System.Windows.Forms.Label l_rdFreqUnit;
        private System.Windows.Forms.ComboBox cb_rdType;
        private System.Windows.Forms.NumericUpDown nud_rdTxFreqMax;
        private System.Windows.Forms.NumericUpDown nud_rdTxFreqMin;
        private System.Windows.Forms.DomainUpDown dud_rdTxEnabled;
        private System.Windows.Forms.NumericUpDown nud_rdRssiOffset;
        private System.Windows.Forms.NumericUpDown nud_rdFreq;
        private System.Windows.Forms.DomainUpDown dud_rdEnalbed;
        private System.Windows.Forms.Label l_rdTxFreqMax;
        private System.Windows.Forms.Label l_rdTxFreqMin;
        private System.Windows.Forms.Label l_rdTxEnabled;
        private System.Windows.Forms.Label l_rdRssiOffset;
        private System.Windows.Forms.Label l_rdFreq;
        private System.Windows.Forms.Label l_rdType;
        private System.Windows.Forms.Label l_rdEnalbed;
        private System.Windows.Forms.ComboBox cb_radioSelect;
        private System.Windows.Forms.Label l_chanIfUnit;
        private System.Windows.Forms.Label l_txlutRfpowerUnit;
        private System.Windows.Forms.Button b_restoreDefault;
        private System.Windows.Forms.Label l_dataRateUnit;
        private System.Windows.Forms.Label l_bwUnit;
        private System.Windows.Forms.ComboBox cb_chanBandwidth;
        private System.Windows.Forms.CheckBox cb_publicNetwork;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button b_Get_GW_UniqueID;
        private System.Windows.Forms.CheckBox cb_gatewayUniqueID;
        private System.Windows.Forms.GroupBox gb_publicNetwork;
        private System.Windows.Forms.NumericUpDown nud_PublicServerPortUp;
        private System.Windows.Forms.Label l_serverPort;
        private System.Windows.Forms.Label l_serverAddress;
        private System.Windows.Forms.ComboBox tb_PublicServerAddress;
    }
}
