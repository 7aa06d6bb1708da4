/*
 * Options dialog that loads saved application settings into its controls, writes each control
 * change straight back into Properties.Settings.Default, and persists them with Save when Apply is
 * clicked or the form closes. It also lets the user pick another device, which is pushed to the
 * shared device observable, or put a chosen device into DFU mode and close the main window. A
 * timer, also run once by the constructor, enables the change-device button only while more than
 * one device is detected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using log4net;

namespace PicoGW_UI
{
    public partial class Options_UI : Form
    {
        #region [Variables]
        private PicoGW_UI picoUI;
        private static readonly ILog _log = LogManager.GetLogger(typeof(Options_UI));
        private USBDeviceInfo _device = null;
        /// <summary>
        /// Shared with the main form through GetDeviceObservateur, so a device chosen here reaches
        /// whatever observes it.
        /// </summary>
        public DeviceObservable _devObservable = null;
        #endregion

        public Options_UI(PicoGW_UI picoUI, USBDeviceInfo device)
        {
            InitializeComponent();

            this.picoUI = picoUI;
            _device = device;
            _devObservable = picoUI.GetDeviceObservateur();

            dud_CsvDelimiter.SelectedItem = Properties.Settings.Default.CsvDelimiter;

            cb_showPktFwdConsole.Checked = Properties.Settings.Default.ShowExternalConsole_PktFwd;
            cb_ShowHalTxContinuousConsole.Checked = Properties.Settings.Default.ShowExternalConsole_HalTxContinuous;
            cb_ShowHalTxTestConsole.Checked = Properties.Settings.Default.ShowExternalConsole_HalTxTest;
            cb_ShowPktTxTestConsole.Checked = Properties.Settings.Default.ShowExternalConsole_PktTxTest;

            // The setting stores "do not ask again", so the checkbox shows its inverse: checked
            // means the confirmation message is displayed.
            cb_displayConfMessage.Checked = !Properties.Settings.Default.GlobalConf_DoNotAskMeAgain;

            if (_device != null)
                l_valueDevice.Text = string.Format("{0} ({1})", _device.Nom, _device.COMPort);
            else
                l_valueDevice.Text = "No device selected.";

            // Runs the device check once so the change-device button starts in the right state
            // instead of waiting for the first timer tick.
            timerCheckDevices_Tick(null, null);
        }

        private void dud_CsvDelimiter_SelectedItemChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CsvDelimiter = dud_CsvDelimiter.SelectedItem.ToString();
        }

        private void b_apply_Click(object sender, EventArgs e)
        {
            closeForm();
        }

        private void cb_showExternalConsole_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ShowExternalConsole_PktFwd = cb_showPktFwdConsole.Checked;
        }

        private void cb_ShowHalTxContinuousConsole_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ShowExternalConsole_HalTxContinuous = cb_ShowHalTxContinuousConsole.Checked;
        }

        private void cb_ShowHalTxTestConsole_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ShowExternalConsole_HalTxTest = cb_ShowHalTxTestConsole.Checked;
        }

        private void cb_ShowPktTxTestConsole_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ShowExternalConsole_PktTxTest = cb_ShowPktTxTestConsole.Checked;
        }

        private void Options_UI_FormClosed(object sender, FormClosedEventArgs e)
        {
            closeForm();
        }

        /// <summary>
        /// Reached from both Apply and FormClosed, so settings are saved on either path; the main
        /// form's reference to this dialog is cleared before disposal.
        /// </summary>
        private void closeForm()
        {
            // Without Save, the edits made by the handlers live only in memory for the current
            // session.
            Properties.Settings.Default.Save();
            picoUI.opt_UI = null;
            Dispose();
        }

        private void cb_displayConfMessage_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.GlobalConf_DoNotAskMeAgain = !cb_displayConfMessage.Checked;
        }

        private void b_startDFUmode_Click(object sender, EventArgs e)
        {
            USBDeviceInfo device = null;
            using (UI_Main.PortSelector_UI port = new UI_Main.PortSelector_UI(_device, true, false))
            {
                // The selection is read inside the using block, before the selector is disposed.
                device = port.GetDeviceSelected();
            }

            if (device != null)
            {
                PicoManager pico = new PicoManager();
                // The main window closes only when switching to DFU mode reports success.
                if (pico.StartPicoGWDfuMode(device))
                    picoUI.Close();
            }
        }

        private void b_changeDevice_Click(object sender, EventArgs e)
        {
            USBDeviceInfo device = null;
            // No current device is handed in, so the list of connected boards is shown even while the
            // current one is still connected.
            using (UI_Main.PortSelector_UI port = new UI_Main.PortSelector_UI(null, false, false))
            {
                device = port.GetDeviceSelected();
            }

            // If nothing is picked, the current device becomes null and the observable is also
            // told about null.
            _device = device;
            if (_device != null)
                l_valueDevice.Text = string.Format("{0} ({1})", _device.Nom, _device.COMPort);
            else
                l_valueDevice.Text = "No device selected.";

            _devObservable.ChangeDeviceObserver(_device);
        }

        private void timerCheckDevices_Tick(object sender, EventArgs e)
        {
            List<USBDeviceInfo> devicesPort = USBDeviceInfo.GetUSBDevices(false, false);
            // Two or more devices enable the button; with zero or one listed, it is disabled.
            if (devicesPort.Count > 1)
            {
                // Il y a plus d'un sna dans la liste, on autorise la sélection
                b_changeDevice.Enabled = true;
            }
            else
            {
                // moins d'un, on désactive le bouton
                b_changeDevice.Enabled = false;
            }
        }
    }
}
