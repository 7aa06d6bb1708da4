namespace PicoGW_UI.UI_Main
{
    partial class PortSelector_UI
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlp_PortSelector = new System.Windows.Forms.TableLayoutPanel();
            this.b_valid = new System.Windows.Forms.Button();
            this.l_choosePort = new System.Windows.Forms.Label();
            this.dgv_COMPort = new System.Windows.Forms.DataGridView();
            this.uSBDeviceInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tlp_PortSelector.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_COMPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSBDeviceInfoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp_PortSelector
            // 
            this.tlp_PortSelector.AutoSize = true;
            this.tlp_PortSelector.ColumnCount = 2;
            this.tlp_PortSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_PortSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_PortSelector.Controls.Add(this.b_valid, 0, 2);
            this.tlp_PortSelector.Controls.Add(this.l_choosePort, 0, 0);
            this.tlp_PortSelector.Controls.Add(this.dgv_COMPort, 0, 1);
            this.tlp_PortSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_PortSelector.Location = new System.Drawing.Point(0, 0);
            this.tlp_PortSelector.Name = "tlp_PortSelector";
            this.tlp_PortSelector.RowCount = 3;
            this.tlp_PortSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlp_PortSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlp_PortSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlp_PortSelector.Size = new System.Drawing.Size(775, 229);
            this.tlp_PortSelector.TabIndex = 0;
            // 
            // b_valid
            // 
            this.tlp_PortSelector.SetColumnSpan(this.b_valid, 2);
            this.b_valid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b_valid.Location = new System.Drawing.Point(3, 197);
            this.b_valid.Name = "b_valid";
            this.b_valid.Size = new System.Drawing.Size(769, 29);
            this.b_valid.TabIndex = 0;
            this.b_valid.Text = "OK";
            this.b_valid.UseVisualStyleBackColor = true;
            this.b_valid.Click += new System.EventHandler(this.b_valid_Click);
            // 
            // l_choosePort
            // 
            this.l_choosePort.Location = new System.Drawing.Point(10, 10);
            this.l_choosePort.Margin = new System.Windows.Forms.Padding(10, 10, 3, 0);
            this.l_choosePort.Name = "l_choosePort";
            this.l_choosePort.Size = new System.Drawing.Size(207, 19);
            this.l_choosePort.TabIndex = 1;
            this.l_choosePort.Text = "Please, which port would you like used ?";
            // 
            // dgv_COMPort
            // 
            this.dgv_COMPort.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_COMPort.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tlp_PortSelector.SetColumnSpan(this.dgv_COMPort, 2);
            this.dgv_COMPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_COMPort.Location = new System.Drawing.Point(3, 37);
            this.dgv_COMPort.MultiSelect = false;
            this.dgv_COMPort.Name = "dgv_COMPort";
            this.dgv_COMPort.ReadOnly = true;
            this.dgv_COMPort.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_COMPort.Size = new System.Drawing.Size(769, 154);
            this.dgv_COMPort.TabIndex = 2;
            // 
            // PortSelector_UI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 229);
            this.Controls.Add(this.tlp_PortSelector);
            this.Name = "PortSelector_UI";
            this.Text = "Port Selector_UI";
            this.tlp_PortSelector.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_COMPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSBDeviceInfoBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_PortSelector;
        private System.Windows.Forms.Button b_valid;
        private System.Windows.Forms.Label l_choosePort;
        private System.Windows.Forms.DataGridView dgv_COMPort;
        private System.Windows.Forms.BindingSource uSBDeviceInfoBindingSource;
    }
}
