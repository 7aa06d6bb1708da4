/*
 * Shows a small non-modal information notice, with a system icon and sound, as soon as it is
 * constructed. The caller keeps the instance and closes it with ClosePopUp, since the designer
 * hides the OK button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PicoGW_UI.UI_PacketForwarder
{
    public partial class CustomPopUp : Form
    {
        public CustomPopUp(string title, String message)
        {
            this.InitializeComponent();
            this.Text = title;
            using (Icon SystemIcon = new Icon(SystemIcons.Information, 32, 32))
                this.l_icon.Image = SystemIcon.ToBitmap();
            this.l_icon.Text = "";
            this.l_message.Text = message;
            System.Media.SystemSounds.Asterisk.Play();
            this.Show();
        }

        public void ClosePopUp()
        {
            this.Dispose();
        }

        private void b_OK_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
