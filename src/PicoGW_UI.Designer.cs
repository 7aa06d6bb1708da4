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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PicoGW_UI));
            this.ms_main = new System.Windows.Forms.MenuStrip();
            this.tsmi_options = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_properties = new System.Windows.Forms.ToolStripMenuItem();
            this.ss_main = new System.Windows.Forms.StatusStrip();
            this.tssl_deviceTitle = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_device = new System.Windows.Forms.ToolStripStatusLabel();
            this.ms_main.SuspendLayout();
            this.ss_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // ms_main
            // 
            this.ms_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_options,
            this.tsmi_properties});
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
            this.tsmi_properties.Size = new System.Drawing.Size(72, 20);
            this.tsmi_properties.Text = "Properties";
            this.tsmi_properties.Click += new System.EventHandler(this.tsmi_properties_Click);
            // 
            // ss_main
            // 
            this.ss_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl_deviceTitle,
            this.tssl_device});
            this.ss_main.Location = new System.Drawing.Point(0, 739);
            this.ss_main.Name = "ss_main";
            this.ss_main.Size = new System.Drawing.Size(1184, 22);
            this.ss_main.TabIndex = 1;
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
            // PicoGW_UI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.ss_main);
            this.Controls.Add(this.ms_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.ms_main;
            this.Name = "PicoGW_UI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PicoGW_UI";
            this.ms_main.ResumeLayout(false);
            this.ms_main.PerformLayout();
            this.ss_main.ResumeLayout(false);
            this.ss_main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip ms_main;
        private System.Windows.Forms.ToolStripMenuItem tsmi_options;
        private System.Windows.Forms.ToolStripMenuItem tsmi_properties;
        private System.Windows.Forms.StatusStrip ss_main;
        private System.Windows.Forms.ToolStripStatusLabel tssl_deviceTitle;
        private System.Windows.Forms.ToolStripStatusLabel tssl_device;
    }
}
