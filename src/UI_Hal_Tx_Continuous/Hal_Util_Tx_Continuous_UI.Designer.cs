namespace PicoGW_UI.UI_Hal_Tx_Continuous
{
    partial class Hal_Util_Tx_Continuous_UI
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hal_Util_Tx_Continuous_UI));
            this.gb_parameters = new System.Windows.Forms.GroupBox();
            this.l_frequency = new System.Windows.Forms.Label();
            this.nud_frequency = new System.Windows.Forms.NumericUpDown();
            this.l_radioType = new System.Windows.Forms.Label();
            this.cb_radioType = new System.Windows.Forms.ComboBox();
            this.l_modulation = new System.Windows.Forms.Label();
            this.cb_modulation = new System.Windows.Forms.ComboBox();
            this.l_spreadingFactor = new System.Windows.Forms.Label();
            this.cb_spreadingFactor = new System.Windows.Forms.ComboBox();
            this.l_bandwidth = new System.Windows.Forms.Label();
            this.cb_bandwidth = new System.Windows.Forms.ComboBox();
            this.l_bitRate = new System.Windows.Forms.Label();
            this.nud_bitRate = new System.Windows.Forms.NumericUpDown();
            this.l_frequencyDeviation = new System.Windows.Forms.Label();
            this.nud_frequencyDeviation = new System.Windows.Forms.NumericUpDown();
            this.l_gaussianFilter = new System.Windows.Forms.Label();
            this.nud_gaussianFilter = new System.Windows.Forms.NumericUpDown();
            this.l_digitalGain = new System.Windows.Forms.Label();
            this.cb_digitalGain = new System.Windows.Forms.ComboBox();
            this.l_mixerGain = new System.Windows.Forms.Label();
            this.nud_mixerGain = new System.Windows.Forms.NumericUpDown();
            this.l_paGain = new System.Windows.Forms.Label();
            this.nud_paGain = new System.Windows.Forms.NumericUpDown();
            this.b_start = new System.Windows.Forms.Button();
            this.b_stop = new System.Windows.Forms.Button();
            this.tb_messages = new System.Windows.Forms.TextBox();
            this.gb_parameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_frequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_bitRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_frequencyDeviation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_gaussianFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_mixerGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_paGain)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_parameters
            // 
            this.gb_parameters.Controls.Add(this.nud_paGain);
            this.gb_parameters.Controls.Add(this.l_paGain);
            this.gb_parameters.Controls.Add(this.nud_mixerGain);
            this.gb_parameters.Controls.Add(this.l_mixerGain);
            this.gb_parameters.Controls.Add(this.cb_digitalGain);
            this.gb_parameters.Controls.Add(this.l_digitalGain);
            this.gb_parameters.Controls.Add(this.nud_gaussianFilter);
            this.gb_parameters.Controls.Add(this.l_gaussianFilter);
            this.gb_parameters.Controls.Add(this.nud_frequencyDeviation);
            this.gb_parameters.Controls.Add(this.l_frequencyDeviation);
            this.gb_parameters.Controls.Add(this.nud_bitRate);
            this.gb_parameters.Controls.Add(this.l_bitRate);
            this.gb_parameters.Controls.Add(this.cb_bandwidth);
            this.gb_parameters.Controls.Add(this.l_bandwidth);
            this.gb_parameters.Controls.Add(this.cb_spreadingFactor);
            this.gb_parameters.Controls.Add(this.l_spreadingFactor);
            this.gb_parameters.Controls.Add(this.cb_modulation);
            this.gb_parameters.Controls.Add(this.l_modulation);
            this.gb_parameters.Controls.Add(this.cb_radioType);
            this.gb_parameters.Controls.Add(this.l_radioType);
            this.gb_parameters.Controls.Add(this.nud_frequency);
            this.gb_parameters.Controls.Add(this.l_frequency);
            this.gb_parameters.Location = new System.Drawing.Point(12, 12);
            this.gb_parameters.Name = "gb_parameters";
            this.gb_parameters.Size = new System.Drawing.Size(616, 204);
            this.gb_parameters.TabIndex = 0;
            this.gb_parameters.TabStop = false;
            this.gb_parameters.Text = "Parameters";
            // 
            // l_frequency
            // 
            this.l_frequency.AutoSize = true;
            this.l_frequency.Location = new System.Drawing.Point(10, 25);
            this.l_frequency.Name = "l_frequency";
            this.l_frequency.Size = new System.Drawing.Size(90, 13);
            this.l_frequency.TabIndex = 0;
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
            this.nud_frequency.Location = new System.Drawing.Point(150, 22);
            this.nud_frequency.Name = "nud_frequency";
            this.nud_frequency.Size = new System.Drawing.Size(120, 20);
            this.nud_frequency.TabIndex = 1;
            // 
            // l_radioType
            // 
            this.l_radioType.AutoSize = true;
            this.l_radioType.Location = new System.Drawing.Point(10, 55);
            this.l_radioType.Name = "l_radioType";
            this.l_radioType.Size = new System.Drawing.Size(60, 13);
            this.l_radioType.TabIndex = 2;
            this.l_radioType.Text = "Radio type";
            // 
            // cb_radioType
            // 
            this.cb_radioType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_radioType.FormattingEnabled = true;
            this.cb_radioType.Location = new System.Drawing.Point(150, 52);
            this.cb_radioType.Name = "cb_radioType";
            this.cb_radioType.Size = new System.Drawing.Size(120, 20);
            this.cb_radioType.TabIndex = 3;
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
            // l_bitRate
            // 
            this.l_bitRate.AutoSize = true;
            this.l_bitRate.Location = new System.Drawing.Point(310, 25);
            this.l_bitRate.Name = "l_bitRate";
            this.l_bitRate.Size = new System.Drawing.Size(114, 13);
            this.l_bitRate.TabIndex = 10;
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
            this.nud_bitRate.Location = new System.Drawing.Point(450, 22);
            this.nud_bitRate.Name = "nud_bitRate";
            this.nud_bitRate.Size = new System.Drawing.Size(120, 20);
            this.nud_bitRate.TabIndex = 11;
            // 
            // l_frequencyDeviation
            // 
            this.l_frequencyDeviation.AutoSize = true;
            this.l_frequencyDeviation.Location = new System.Drawing.Point(310, 55);
            this.l_frequencyDeviation.Name = "l_frequencyDeviation";
            this.l_frequencyDeviation.Size = new System.Drawing.Size(114, 13);
            this.l_frequencyDeviation.TabIndex = 12;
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
            this.nud_frequencyDeviation.Location = new System.Drawing.Point(450, 52);
            this.nud_frequencyDeviation.Name = "nud_frequencyDeviation";
            this.nud_frequencyDeviation.Size = new System.Drawing.Size(120, 20);
            this.nud_frequencyDeviation.TabIndex = 13;
            // 
            // l_gaussianFilter
            // 
            this.l_gaussianFilter.AutoSize = true;
            this.l_gaussianFilter.Location = new System.Drawing.Point(310, 85);
            this.l_gaussianFilter.Name = "l_gaussianFilter";
            this.l_gaussianFilter.Size = new System.Drawing.Size(120, 13);
            this.l_gaussianFilter.TabIndex = 14;
            this.l_gaussianFilter.Text = "Gaussian filter (BT)";
            // 
            // nud_gaussianFilter
            // 
            this.nud_gaussianFilter.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nud_gaussianFilter.Location = new System.Drawing.Point(450, 82);
            this.nud_gaussianFilter.Name = "nud_gaussianFilter";
            this.nud_gaussianFilter.Size = new System.Drawing.Size(120, 20);
            this.nud_gaussianFilter.TabIndex = 15;
            // 
            // l_digitalGain
            // 
            this.l_digitalGain.AutoSize = true;
            this.l_digitalGain.Location = new System.Drawing.Point(310, 115);
            this.l_digitalGain.Name = "l_digitalGain";
            this.l_digitalGain.Size = new System.Drawing.Size(72, 13);
            this.l_digitalGain.TabIndex = 16;
            this.l_digitalGain.Text = "Digital gain";
            // 
            // cb_digitalGain
            // 
            this.cb_digitalGain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_digitalGain.FormattingEnabled = true;
            this.cb_digitalGain.Location = new System.Drawing.Point(450, 112);
            this.cb_digitalGain.Name = "cb_digitalGain";
            this.cb_digitalGain.Size = new System.Drawing.Size(120, 20);
            this.cb_digitalGain.TabIndex = 17;
            // 
            // l_mixerGain
            // 
            this.l_mixerGain.AutoSize = true;
            this.l_mixerGain.Location = new System.Drawing.Point(310, 145);
            this.l_mixerGain.Name = "l_mixerGain";
            this.l_mixerGain.Size = new System.Drawing.Size(60, 13);
            this.l_mixerGain.TabIndex = 18;
            this.l_mixerGain.Text = "Mixer gain";
            // 
            // nud_mixerGain
            // 
            this.nud_mixerGain.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nud_mixerGain.Value = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.nud_mixerGain.Location = new System.Drawing.Point(450, 142);
            this.nud_mixerGain.Name = "nud_mixerGain";
            this.nud_mixerGain.Size = new System.Drawing.Size(120, 20);
            this.nud_mixerGain.TabIndex = 19;
            // 
            // l_paGain
            // 
            this.l_paGain.AutoSize = true;
            this.l_paGain.Location = new System.Drawing.Point(310, 175);
            this.l_paGain.Name = "l_paGain";
            this.l_paGain.Size = new System.Drawing.Size(42, 13);
            this.l_paGain.TabIndex = 20;
            this.l_paGain.Text = "PA gain";
            // 
            // nud_paGain
            // 
            this.nud_paGain.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nud_paGain.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nud_paGain.Location = new System.Drawing.Point(450, 172);
            this.nud_paGain.Name = "nud_paGain";
            this.nud_paGain.Size = new System.Drawing.Size(120, 20);
            this.nud_paGain.TabIndex = 21;
            // 
            // b_start
            // 
            this.b_start.Location = new System.Drawing.Point(12, 224);
            this.b_start.Name = "b_start";
            this.b_start.Size = new System.Drawing.Size(150, 30);
            this.b_start.TabIndex = 1;
            this.b_start.Text = "Start";
            this.b_start.UseVisualStyleBackColor = true;
            this.b_start.Click += new System.EventHandler(this.b_start_Click);
            // 
            // b_stop
            // 
            this.b_stop.Location = new System.Drawing.Point(172, 224);
            this.b_stop.Name = "b_stop";
            this.b_stop.Size = new System.Drawing.Size(150, 30);
            this.b_stop.TabIndex = 2;
            this.b_stop.Text = "Stop";
            this.b_stop.UseVisualStyleBackColor = true;
            this.b_stop.Click += new System.EventHandler(this.b_stop_Click);
            // 
            // tb_messages
            // 
            this.tb_messages.Location = new System.Drawing.Point(12, 264);
            this.tb_messages.Multiline = true;
            this.tb_messages.Name = "tb_messages";
            this.tb_messages.ReadOnly = true;
            this.tb_messages.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_messages.Size = new System.Drawing.Size(616, 144);
            this.tb_messages.TabIndex = 5;
            // 
            // Hal_Util_Tx_Continuous_UI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.tb_messages);
            this.Controls.Add(this.b_stop);
            this.Controls.Add(this.b_start);
            this.Controls.Add(this.gb_parameters);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Hal_Util_Tx_Continuous_UI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HAL Tx continuous";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Hal_Util_Tx_Continuous_UI_FormClosing);
            this.gb_parameters.ResumeLayout(false);
            this.gb_parameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_frequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_bitRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_frequencyDeviation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_gaussianFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_mixerGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_paGain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gb_parameters;
        private System.Windows.Forms.Label l_frequency;
        private System.Windows.Forms.NumericUpDown nud_frequency;
        private System.Windows.Forms.Label l_radioType;
        private System.Windows.Forms.ComboBox cb_radioType;
        private System.Windows.Forms.Label l_modulation;
        private System.Windows.Forms.ComboBox cb_modulation;
        private System.Windows.Forms.Label l_spreadingFactor;
        private System.Windows.Forms.ComboBox cb_spreadingFactor;
        private System.Windows.Forms.Label l_bandwidth;
        private System.Windows.Forms.ComboBox cb_bandwidth;
        private System.Windows.Forms.Label l_bitRate;
        private System.Windows.Forms.NumericUpDown nud_bitRate;
        private System.Windows.Forms.Label l_frequencyDeviation;
        private System.Windows.Forms.NumericUpDown nud_frequencyDeviation;
        private System.Windows.Forms.Label l_gaussianFilter;
        private System.Windows.Forms.NumericUpDown nud_gaussianFilter;
        private System.Windows.Forms.Label l_digitalGain;
        private System.Windows.Forms.ComboBox cb_digitalGain;
        private System.Windows.Forms.Label l_mixerGain;
        private System.Windows.Forms.NumericUpDown nud_mixerGain;
        private System.Windows.Forms.Label l_paGain;
        private System.Windows.Forms.NumericUpDown nud_paGain;
        private System.Windows.Forms.Button b_start;
        private System.Windows.Forms.Button b_stop;
        private System.Windows.Forms.TextBox tb_messages;
    }
}
