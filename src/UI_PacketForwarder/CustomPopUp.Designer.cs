namespace PicoGW_UI.UI_PacketForwarder
{
    partial class CustomPopUp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomPopUp));
            this.b_OK = new System.Windows.Forms.Button();
            this.l_icon = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.l_message = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // b_OK
            // 
            this.b_OK.Location = new System.Drawing.Point(357, 75);
            this.b_OK.Name = "b_OK";
            this.b_OK.Size = new System.Drawing.Size(95, 25);
            this.b_OK.TabIndex = 0;
            this.b_OK.Text = "OK";
            this.b_OK.UseVisualStyleBackColor = true;
            this.b_OK.Visible = false;
            this.b_OK.Click += new System.EventHandler(this.b_OK_Click);
            // 
            // l_icon
            // 
            this.l_icon.Location = new System.Drawing.Point(40, 40);
            this.l_icon.Name = "l_icon";
            this.l_icon.Size = new System.Drawing.Size(32, 32);
            this.l_icon.TabIndex = 1;
            this.l_icon.Text = "l_icon";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.l_message);
            this.panel1.Controls.Add(this.l_icon);
            this.panel1.Controls.Add(this.b_OK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(464, 112);
            this.panel1.TabIndex = 2;
            // 
            // l_message
            // 
            this.l_message.AutoSize = true;
            this.l_message.Location = new System.Drawing.Point(80, 50);
            this.l_message.Name = "l_message";
            this.l_message.Size = new System.Drawing.Size(49, 13);
            this.l_message.TabIndex = 2;
            this.l_message.Text = "message";
            this.l_message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CustomPopUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(464, 112);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomPopUp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CustomPopUp";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button b_OK;
        private System.Windows.Forms.Label l_icon;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label l_message;
    }
}
