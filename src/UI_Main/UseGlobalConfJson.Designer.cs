namespace PicoGW_UI.UI_Main
{
    partial class UseGlobalConfJson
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UseGlobalConfJson));
            this.l_message = new System.Windows.Forms.Label();
            this.rb_europe = new System.Windows.Forms.RadioButton();
            this.rb_us = new System.Windows.Forms.RadioButton();
            this.rb_china = new System.Windows.Forms.RadioButton();
            this.rb_current = new System.Windows.Forms.RadioButton();
            this.cb_DoNotAskMeAgain = new System.Windows.Forms.CheckBox();
            this.b_apply = new System.Windows.Forms.Button();
            this.rb_India = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // l_message
            // 
            this.l_message.AutoSize = true;
            this.l_message.Location = new System.Drawing.Point(12, 10);
            this.l_message.Name = "l_message";
            this.l_message.Size = new System.Drawing.Size(205, 13);
            this.l_message.TabIndex = 0;
            this.l_message.Text = "Which configuration woud you like used ?";
            // 
            // rb_europe
            // 
            this.rb_europe.AutoSize = true;
            this.rb_europe.Location = new System.Drawing.Point(15, 40);
            this.rb_europe.Name = "rb_europe";
            this.rb_europe.Size = new System.Drawing.Size(59, 17);
            this.rb_europe.TabIndex = 1;
            this.rb_europe.Tag = "Config\\default_global_conf_EU.json";
            this.rb_europe.Text = "Europe";
            this.rb_europe.UseVisualStyleBackColor = true;
            // 
            // rb_us
            // 
            this.rb_us.AutoSize = true;
            this.rb_us.Location = new System.Drawing.Point(15, 70);
            this.rb_us.Name = "rb_us";
            this.rb_us.Size = new System.Drawing.Size(40, 17);
            this.rb_us.TabIndex = 2;
            this.rb_us.Tag = "Config\\default_global_conf_US.json";
            this.rb_us.Text = "US";
            this.rb_us.UseVisualStyleBackColor = true;
            // 
            // rb_china
            // 
            this.rb_china.AutoSize = true;
            this.rb_china.Location = new System.Drawing.Point(15, 100);
            this.rb_china.Name = "rb_china";
            this.rb_china.Size = new System.Drawing.Size(52, 17);
            this.rb_china.TabIndex = 3;
            this.rb_china.Tag = "Config\\default_global_conf_CN.json";
            this.rb_china.Text = "China";
            this.rb_china.UseVisualStyleBackColor = true;
            // 
            // rb_current
            // 
            this.rb_current.AutoSize = true;
            this.rb_current.Checked = true;
            this.rb_current.Location = new System.Drawing.Point(15, 160);
            this.rb_current.Name = "rb_current";
            this.rb_current.Size = new System.Drawing.Size(228, 17);
            this.rb_current.TabIndex = 4;
            this.rb_current.TabStop = true;
            this.rb_current.Tag = "Current";
            this.rb_current.Text = "Keep the current gobal conf (first time : EU)";
            this.rb_current.UseVisualStyleBackColor = true;
            // 
            // cb_DoNotAskMeAgain
            // 
            this.cb_DoNotAskMeAgain.AutoSize = true;
            this.cb_DoNotAskMeAgain.Location = new System.Drawing.Point(15, 190);
            this.cb_DoNotAskMeAgain.Name = "cb_DoNotAskMeAgain";
            this.cb_DoNotAskMeAgain.Size = new System.Drawing.Size(124, 17);
            this.cb_DoNotAskMeAgain.TabIndex = 5;
            this.cb_DoNotAskMeAgain.Text = "Do not ask me again";
            this.cb_DoNotAskMeAgain.UseVisualStyleBackColor = true;
            // 
            // b_apply
            // 
            this.b_apply.Location = new System.Drawing.Point(250, 12);
            this.b_apply.Name = "b_apply";
            this.b_apply.Size = new System.Drawing.Size(200, 195);
            this.b_apply.TabIndex = 6;
            this.b_apply.Text = "Save my choice";
            this.b_apply.UseVisualStyleBackColor = true;
            this.b_apply.Click += new System.EventHandler(this.b_apply_Click);
            // 
            // rb_India
            // 
            this.rb_India.AutoSize = true;
            this.rb_India.Location = new System.Drawing.Point(15, 130);
            this.rb_India.Name = "rb_India";
            this.rb_India.Size = new System.Drawing.Size(48, 17);
            this.rb_India.TabIndex = 7;
            this.rb_India.Tag = "Config\\default_global_conf_IN.json";
            this.rb_India.Text = "India";
            this.rb_India.UseVisualStyleBackColor = true;
            // 
            // UseGlobalConfJson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 212);
            this.Controls.Add(this.rb_India);
            this.Controls.Add(this.b_apply);
            this.Controls.Add(this.cb_DoNotAskMeAgain);
            this.Controls.Add(this.rb_current);
            this.Controls.Add(this.rb_china);
            this.Controls.Add(this.rb_us);
            this.Controls.Add(this.rb_europe);
            this.Controls.Add(this.l_message);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "UseGlobalConfJson";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PicoGW_UI - Chose your settings";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label l_message;
        private System.Windows.Forms.RadioButton rb_europe;
        private System.Windows.Forms.RadioButton rb_us;
        private System.Windows.Forms.RadioButton rb_china;
        private System.Windows.Forms.RadioButton rb_current;
        private System.Windows.Forms.CheckBox cb_DoNotAskMeAgain;
        private System.Windows.Forms.Button b_apply;
        private System.Windows.Forms.RadioButton rb_India;
    }
}
