namespace PicoGW_UI.UI_Packet_Tx_Test
{
    partial class Pkt_Util_Tx_Test_UI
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pkt_Util_Tx_Test_UI));
            this.gb_parameters = new System.Windows.Forms.GroupBox();
            this.l_port = new System.Windows.Forms.Label();
            this.nud_port = new System.Windows.Forms.NumericUpDown();
            this.l_frequency = new System.Windows.Forms.Label();
            this.nud_frequency = new System.Windows.Forms.NumericUpDown();
            this.l_modulation = new System.Windows.Forms.Label();
            this.cb_modulation = new System.Windows.Forms.ComboBox();
            this.l_spreadingFactor = new System.Windows.Forms.Label();
            this.cb_spreadingFactor = new System.Windows.Forms.ComboBox();
            this.l_bandwidth = new System.Windows.Forms.Label();
            this.cb_bandwidth = new System.Windows.Forms.ComboBox();
            this.l_frequencyDeviation = new System.Windows.Forms.Label();
            this.nud_frequencyDeviation = new System.Windows.Forms.NumericUpDown();
            this.l_bitRate = new System.Windows.Forms.Label();
            this.nud_bitRate = new System.Windows.Forms.NumericUpDown();
            this.l_rfPower = new System.Windows.Forms.Label();
            this.nud_rfPower = new System.Windows.Forms.NumericUpDown();
            this.l_payloadSize = new System.Windows.Forms.Label();
            this.nud_payloadSize = new System.Windows.Forms.NumericUpDown();
            this.l_pause = new System.Windows.Forms.Label();
            this.nud_pause = new System.Windows.Forms.NumericUpDown();
            this.l_repeats = new System.Windows.Forms.Label();
            this.nud_repeats = new System.Windows.Forms.NumericUpDown();
            this.l_testId = new System.Windows.Forms.Label();
            this.nud_testId = new System.Windows.Forms.NumericUpDown();
            this.cb_invertedPolarity = new System.Windows.Forms.CheckBox();
            this.b_start = new System.Windows.Forms.Button();
            this.b_stop = new System.Windows.Forms.Button();
            this.l_downlinks = new System.Windows.Forms.Label();
            this.lb_downlinks = new System.Windows.Forms.ListBox();
            this.tb_messages = new System.Windows.Forms.TextBox();
            this.gb_parameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_port)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_frequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_frequencyDeviation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_bitRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_rfPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_payloadSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_pause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_repeats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_testId)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_parameters
            // 
            this.gb_parameters.Controls.Add(this.cb_invertedPolarity);
            this.gb_parameters.Controls.Add(this.nud_testId);
            this.gb_parameters.Controls.Add(this.l_testId);
            this.gb_parameters.Controls.Add(this.nud_repeats);
            this.gb_parameters.Controls.Add(this.l_repeats);
            this.gb_parameters.Controls.Add(this.nud_pause);
            this.gb_parameters.Controls.Add(this.l_pause);
            this.gb_parameters.Controls.Add(this.nud_payloadSize);
            this.gb_parameters.Controls.Add(this.l_payloadSize);
            this.gb_parameters.Controls.Add(this.nud_rfPower);
            this.gb_parameters.Controls.Add(this.l_rfPower);
            this.gb_parameters.Controls.Add(this.nud_bitRate);
            this.gb_parameters.Controls.Add(this.l_bitRate);
            this.gb_parameters.Controls.Add(this.nud_frequencyDeviation);
            this.gb_parameters.Controls.Add(this.l_frequencyDeviation);
            this.gb_parameters.Controls.Add(this.cb_bandwidth);
            this.gb_parameters.Controls.Add(this.l_bandwidth);
            this.gb_parameters.Controls.Add(this.cb_spreadingFactor);
            this.gb_parameters.Controls.Add(this.l_spreadingFactor);
            this.gb_parameters.Controls.Add(this.cb_modulation);
            this.gb_parameters.Controls.Add(this.l_modulation);
            this.gb_parameters.Controls.Add(this.nud_frequency);
            this.gb_parameters.Controls.Add(this.l_frequency);
            this.gb_parameters.Controls.Add(this.nud_port);
            this.gb_parameters.Controls.Add(this.l_port);
            this.gb_parameters.Location = new System.Drawing.Point(12, 12);
            this.gb_parameters.Name = "gb_parameters";
            this.gb_parameters.Size = new System.Drawing.Size(616, 234);
            this.gb_parameters.TabIndex = 0;
            this.gb_parameters.TabStop = false;
            this.gb_parameters.Text = "Parameters";
            // 
            // l_port
            // 
            this.l_port.AutoSize = true;
            this.l_port.Location = new System.Drawing.Point(10, 25);
            this.l_port.Name = "l_port";
            this.l_port.Size = new System.Drawing.Size(24, 13);
            this.l_port.TabIndex = 0;
            this.l_port.Text = "Port";
            // 
            // nud_port
            // 
            this.nud_port.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nud_port.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_port.Value = new decimal(new int[] {
            1680,
            0,
            0,
            0});
            this.nud_port.Location = new System.Drawing.Point(150, 22);
            this.nud_port.Name = "nud_port";
            this.nud_port.Size = new System.Drawing.Size(120, 20);
            this.nud_port.TabIndex = 1;
            // 
            // l_frequency
            // 
            this.l_frequency.AutoSize = true;
            this.l_frequency.Location = new System.Drawing.Point(10, 55);
            this.l_frequency.Name = "l_frequency";
            this.l_frequency.Size = new System.Drawing.Size(90, 13);
            this.l_frequency.TabIndex = 2;
            this.l_frequency.Text = "Frequency (MHz)";
            // 
            // nud_frequency
            // 
            this.nud_frequency.DecimalPlaces = 3;
            this.nud_frequency.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_frequency.Maximum = new decimal(new int[] {
            1020,
            0,
            0,
            0});
            this.nud_frequency.Minimum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.nud_frequency.Value = new decimal(new int[] {
            8681,
            0,
            0,
            65536});
            this.nud_frequency.Location = new System.Drawing.Point(150, 52);
            this.nud_frequency.Name = "nud_frequency";
            this.nud_frequency.Size = new System.Drawing.Size(120, 20);
            this.nud_frequency.TabIndex = 3;
            // 
            // l_modulation
            // 
            this.l_modulation.AutoSize = true;
            this.l_modulation.Location = new System.Drawing.Point(10, 85);
            this.l_modulation.Name = "l_modulation";
            this.l_modulation.Size = new System.Drawing.Size(60, 13);
            this.l_modulation.TabIndex = 4;
            this.l_modulation.Text = "Modulation";
            // 
            // cb_modulation
            // 
            this.cb_modulation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_modulation.FormattingEnabled = true;
            this.cb_modulation.Location = new System.Drawing.Point(150, 82);
            this.cb_modulation.Name = "cb_modulation";
            this.cb_modulation.Size = new System.Drawing.Size(120, 20);
            this.cb_modulation.TabIndex = 5;
            // 
            // l_spreadingFactor
            // 
            this.l_spreadingFactor.AutoSize = true;
            this.l_spreadingFactor.Location = new System.Drawing.Point(10, 115);
            this.l_spreadingFactor.Name = "l_spreadingFactor";
            this.l_spreadingFactor.Size = new System.Drawing.Size(96, 13);
            this.l_spreadingFactor.TabIndex = 6;
            this.l_spreadingFactor.Text = "Spreading factor";
            // 
            // cb_spreadingFactor
            // 
            this.cb_spreadingFactor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_spreadingFactor.FormattingEnabled = true;
            this.cb_spreadingFactor.Location = new System.Drawing.Point(150, 112);
            this.cb_spreadingFactor.Name = "cb_spreadingFactor";
            this.cb_spreadingFactor.Size = new System.Drawing.Size(120, 20);
            this.cb_spreadingFactor.TabIndex = 7;
            // 
            // l_bandwidth
            // 
            this.l_bandwidth.AutoSize = true;
            this.l_bandwidth.Location = new System.Drawing.Point(10, 145);
            this.l_bandwidth.Name = "l_bandwidth";
            this.l_bandwidth.Size = new System.Drawing.Size(90, 13);
            this.l_bandwidth.TabIndex = 8;
            this.l_bandwidth.Text = "Bandwidth (kHz)";
            // 
            // cb_bandwidth
            // 
            this.cb_bandwidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_bandwidth.FormattingEnabled = true;
            this.cb_bandwidth.Location = new System.Drawing.Point(150, 142);
            this.cb_bandwidth.Name = "cb_bandwidth";
            this.cb_bandwidth.Size = new System.Drawing.Size(120, 20);
            this.cb_bandwidth.TabIndex = 9;
            // 
            // l_frequencyDeviation
            // 
            this.l_frequencyDeviation.AutoSize = true;
            this.l_frequencyDeviation.Location = new System.Drawing.Point(10, 175);
            this.l_frequencyDeviation.Name = "l_frequencyDeviation";
            this.l_frequencyDeviation.Size = new System.Drawing.Size(114, 13);
            this.l_frequencyDeviation.TabIndex = 10;
            this.l_frequencyDeviation.Text = "FSK deviation (kHz)";
            // 
            // nud_frequencyDeviation
            // 
            this.nud_frequencyDeviation.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.nud_frequencyDeviation.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_frequencyDeviation.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nud_frequencyDeviation.Location = new System.Drawing.Point(150, 172);
            this.nud_frequencyDeviation.Name = "nud_frequencyDeviation";
            this.nud_frequencyDeviation.Size = new System.Drawing.Size(120, 20);
            this.nud_frequencyDeviation.TabIndex = 11;
            // 
            // l_bitRate
            // 
            this.l_bitRate.AutoSize = true;
            this.l_bitRate.Location = new System.Drawing.Point(10, 205);
            this.l_bitRate.Name = "l_bitRate";
            this.l_bitRate.Size = new System.Drawing.Size(114, 13);
            this.l_bitRate.TabIndex = 12;
            this.l_bitRate.Text = "FSK bit rate (kbps)";
            // 
            // nud_bitRate
            // 
            this.nud_bitRate.DecimalPlaces = 1;
            this.nud_bitRate.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.nud_bitRate.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nud_bitRate.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nud_bitRate.Location = new System.Drawing.Point(150, 202);
            this.nud_bitRate.Name = "nud_bitRate";
            this.nud_bitRate.Size = new System.Drawing.Size(120, 20);
            this.nud_bitRate.TabIndex = 13;
            // 
            // l_rfPower
            // 
            this.l_rfPower.AutoSize = true;
            this.l_rfPower.Location = new System.Drawing.Point(310, 25);
            this.l_rfPower.Name = "l_rfPower";
            this.l_rfPower.Size = new System.Drawing.Size(84, 13);
            this.l_rfPower.TabIndex = 14;
            this.l_rfPower.Text = "RF power (dBm)";
            // 
            // nud_rfPower
            // 
            this.nud_rfPower.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nud_rfPower.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.nud_rfPower.Value = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.nud_rfPower.Location = new System.Drawing.Point(450, 22);
            this.nud_rfPower.Name = "nud_rfPower";
            this.nud_rfPower.Size = new System.Drawing.Size(120, 20);
            this.nud_rfPower.TabIndex = 15;
            // 
            // l_payloadSize
            // 
            this.l_payloadSize.AutoSize = true;
            this.l_payloadSize.Location = new System.Drawing.Point(310, 55);
            this.l_payloadSize.Name = "l_payloadSize";
            this.l_payloadSize.Size = new System.Drawing.Size(120, 13);
            this.l_payloadSize.TabIndex = 16;
            this.l_payloadSize.Text = "Payload size (bytes)";
            // 
            // nud_payloadSize
            // 
            this.nud_payloadSize.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_payloadSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_payloadSize.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nud_payloadSize.Location = new System.Drawing.Point(450, 52);
            this.nud_payloadSize.Name = "nud_payloadSize";
            this.nud_payloadSize.Size = new System.Drawing.Size(120, 20);
            this.nud_payloadSize.TabIndex = 17;
            // 
            // l_pause
            // 
            this.l_pause.AutoSize = true;
            this.l_pause.Location = new System.Drawing.Point(310, 85);
            this.l_pause.Name = "l_pause";
            this.l_pause.Size = new System.Drawing.Size(60, 13);
            this.l_pause.TabIndex = 18;
            this.l_pause.Text = "Pause (ms)";
            // 
            // nud_pause
            // 
            this.nud_pause.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.nud_pause.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_pause.Location = new System.Drawing.Point(450, 82);
            this.nud_pause.Name = "nud_pause";
            this.nud_pause.Size = new System.Drawing.Size(120, 20);
            this.nud_pause.TabIndex = 19;
            // 
            // l_repeats
            // 
            this.l_repeats.AutoSize = true;
            this.l_repeats.Location = new System.Drawing.Point(310, 115);
            this.l_repeats.Name = "l_repeats";
            this.l_repeats.Size = new System.Drawing.Size(42, 13);
            this.l_repeats.TabIndex = 20;
            this.l_repeats.Text = "Repeats";
            // 
            // nud_repeats
            // 
            this.nud_repeats.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nud_repeats.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_repeats.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nud_repeats.Location = new System.Drawing.Point(450, 112);
            this.nud_repeats.Name = "nud_repeats";
            this.nud_repeats.Size = new System.Drawing.Size(120, 20);
            this.nud_repeats.TabIndex = 21;
            // 
            // l_testId
            // 
            this.l_testId.AutoSize = true;
            this.l_testId.Location = new System.Drawing.Point(310, 145);
            this.l_testId.Name = "l_testId";
            this.l_testId.Size = new System.Drawing.Size(42, 13);
            this.l_testId.TabIndex = 22;
            this.l_testId.Text = "Test ID";
            // 
            // nud_testId
            // 
            this.nud_testId.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_testId.Location = new System.Drawing.Point(450, 142);
            this.nud_testId.Name = "nud_testId";
            this.nud_testId.Size = new System.Drawing.Size(120, 20);
            this.nud_testId.TabIndex = 23;
            // 
            // cb_invertedPolarity
            // 
            this.cb_invertedPolarity.AutoSize = true;
            this.cb_invertedPolarity.Location = new System.Drawing.Point(310, 174);
            this.cb_invertedPolarity.Name = "cb_invertedPolarity";
            this.cb_invertedPolarity.Size = new System.Drawing.Size(122, 17);
            this.cb_invertedPolarity.TabIndex = 24;
            this.cb_invertedPolarity.Text = "Inverted polarity";
            this.cb_invertedPolarity.UseVisualStyleBackColor = true;
            // 
            // b_start
            // 
            this.b_start.Location = new System.Drawing.Point(12, 254);
            this.b_start.Name = "b_start";
            this.b_start.Size = new System.Drawing.Size(150, 30);
            this.b_start.TabIndex = 1;
            this.b_start.Text = "Start";
            this.b_start.UseVisualStyleBackColor = true;
            this.b_start.Click += new System.EventHandler(this.b_start_Click);
            // 
            // b_stop
            // 
            this.b_stop.Location = new System.Drawing.Point(172, 254);
            this.b_stop.Name = "b_stop";
            this.b_stop.Size = new System.Drawing.Size(150, 30);
            this.b_stop.TabIndex = 2;
            this.b_stop.Text = "Stop";
            this.b_stop.UseVisualStyleBackColor = true;
            this.b_stop.Click += new System.EventHandler(this.b_stop_Click);
            // 
            // l_downlinks
            // 
            this.l_downlinks.AutoSize = true;
            this.l_downlinks.Location = new System.Drawing.Point(12, 294);
            this.l_downlinks.Name = "l_downlinks";
            this.l_downlinks.Size = new System.Drawing.Size(204, 13);
            this.l_downlinks.TabIndex = 3;
            this.l_downlinks.Text = "Downlinks relayed to the forwarder";
            // 
            // lb_downlinks
            // 
            this.lb_downlinks.FormattingEnabled = true;
            this.lb_downlinks.HorizontalScrollbar = true;
            this.lb_downlinks.Location = new System.Drawing.Point(12, 312);
            this.lb_downlinks.Name = "lb_downlinks";
            this.lb_downlinks.Size = new System.Drawing.Size(616, 108);
            this.lb_downlinks.TabIndex = 4;
            // 
            // tb_messages
            // 
            this.tb_messages.Location = new System.Drawing.Point(12, 428);
            this.tb_messages.Multiline = true;
            this.tb_messages.Name = "tb_messages";
            this.tb_messages.ReadOnly = true;
            this.tb_messages.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_messages.Size = new System.Drawing.Size(616, 160);
            this.tb_messages.TabIndex = 5;
            // 
            // Pkt_Util_Tx_Test_UI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 600);
            this.Controls.Add(this.tb_messages);
            this.Controls.Add(this.lb_downlinks);
            this.Controls.Add(this.l_downlinks);
            this.Controls.Add(this.b_stop);
            this.Controls.Add(this.b_start);
            this.Controls.Add(this.gb_parameters);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Pkt_Util_Tx_Test_UI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Packet Tx test";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Pkt_Util_Tx_Test_UI_FormClosing);
            this.gb_parameters.ResumeLayout(false);
            this.gb_parameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_port)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_frequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_frequencyDeviation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_bitRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_rfPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_payloadSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_pause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_repeats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_testId)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gb_parameters;
        private System.Windows.Forms.Label l_port;
        private System.Windows.Forms.NumericUpDown nud_port;
        private System.Windows.Forms.Label l_frequency;
        private System.Windows.Forms.NumericUpDown nud_frequency;
        private System.Windows.Forms.Label l_modulation;
        private System.Windows.Forms.ComboBox cb_modulation;
        private System.Windows.Forms.Label l_spreadingFactor;
        private System.Windows.Forms.ComboBox cb_spreadingFactor;
        private System.Windows.Forms.Label l_bandwidth;
        private System.Windows.Forms.ComboBox cb_bandwidth;
        private System.Windows.Forms.Label l_frequencyDeviation;
        private System.Windows.Forms.NumericUpDown nud_frequencyDeviation;
        private System.Windows.Forms.Label l_bitRate;
        private System.Windows.Forms.NumericUpDown nud_bitRate;
        private System.Windows.Forms.Label l_rfPower;
        private System.Windows.Forms.NumericUpDown nud_rfPower;
        private System.Windows.Forms.Label l_payloadSize;
        private System.Windows.Forms.NumericUpDown nud_payloadSize;
        private System.Windows.Forms.Label l_pause;
        private System.Windows.Forms.NumericUpDown nud_pause;
        private System.Windows.Forms.Label l_repeats;
        private System.Windows.Forms.NumericUpDown nud_repeats;
        private System.Windows.Forms.Label l_testId;
        private System.Windows.Forms.NumericUpDown nud_testId;
        private System.Windows.Forms.CheckBox cb_invertedPolarity;
        private System.Windows.Forms.Button b_start;
        private System.Windows.Forms.Button b_stop;
        private System.Windows.Forms.Label l_downlinks;
        private System.Windows.Forms.ListBox lb_downlinks;
        private System.Windows.Forms.TextBox tb_messages;
    }
}
