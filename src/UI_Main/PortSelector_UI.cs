/*
 * Picks which USB serial device the program talks to, and does all the work inside the
 * constructor. The constructor lists the connected devices. When there are none or only one, it
 * settles the choice itself; otherwise it binds them to the grid and opens this form modally, and
 * b_valid_Click records the row the user picks. Because ShowDialog blocks, the choice is settled
 * by the time the constructor returns. The caller then reads it through GetDeviceSelected, which
 * falls back to the device passed in.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PicoGW_UI.UI_Main
{
    public partial class PortSelector_UI : Form
    {
        // Init logger
        private static readonly ILog _log = LogManager.GetLogger(typeof(PortSelector_UI));

        /// <summary>
        /// Set only when this form picks a device; null means the caller's device is kept.
        /// </summary>
        private USBDeviceInfo NewDeviceSelected;
        private USBDeviceInfo OldDeviceSelected;

        /// <summary>
        /// deviceUserSelect may be null; modeDFU is passed through to the device listing, and
        /// mainFrame only matters when several devices are present.
        /// </summary>
        public PortSelector_UI(USBDeviceInfo deviceUserSelect, bool modeDFU = false, bool mainFrame = false)
        {
            InitializeComponent();

            NewDeviceSelected = null;
            OldDeviceSelected = deviceUserSelect;

            // List for Devices COM
            List<USBDeviceInfo> devicesCOM = USBDeviceInfo.GetUSBDevices(modeDFU, true);

            // If there is no port COM in list, show error
            if (devicesCOM.Count == 0)
            {
                MessageBox.Show("No device connected", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }
            else if (devicesCOM.Count == 1) // if there is one COM port in list, select it
            {
                if (deviceUserSelect != null)
                {
                    // if the COM port is diff than the selected
                    if (devicesCOM[0].COMPort != deviceUserSelect.COMPort || devicesCOM[0].Identifiant != deviceUserSelect.Identifiant
                                                                          || devicesCOM[0].VID != deviceUserSelect.VID || devicesCOM[0].PID != deviceUserSelect.PID)
                    {
                        NewDeviceSelected = devicesCOM[0];
                    }
                    else
                    {
                        NewDeviceSelected = deviceUserSelect;
                    }
                }
                else
                {
                    NewDeviceSelected = devicesCOM[0];
                }
                this.Close();
            }
            else
            {
                // With several devices and no earlier choice the user must pick, unless mainFrame
                // is set, in which case the null selection goes on to the Contains check below.
                if (mainFrame == false && deviceUserSelect == null)
                {
                    dgv_COMPort.DataSource = devicesCOM;
                    ShowDialog();
                    return;
                }
                // Contains uses the equality defined by USBDeviceInfo; a match keeps the earlier
                // device without asking.
                if (devicesCOM.Contains(deviceUserSelect))// if the identify read match with a value in Port COM list
                {
                    NewDeviceSelected = deviceUserSelect;
                }
                else // else, show the select port COM UI to choose
                {
                    dgv_COMPort.DataSource = devicesCOM;
                    ShowDialog();
                }
            }
        }

        /// <summary>
        /// Returns the device picked here, or the one passed to the constructor when none was
        /// picked, for example with no device connected or the dialog closed without OK; that
        /// result can be null.
        /// </summary>
        public USBDeviceInfo GetDeviceSelected()
        {
            if (NewDeviceSelected != null)
            {
                return NewDeviceSelected;
            }
            else
            {
                return OldDeviceSelected;
            }
        }

        private void b_valid_Click(object sender, EventArgs e)
        {
            if (this.dgv_COMPort.SelectedCells.Count > 0)
            {
                // Only one row can be selected and rows are selected whole, so the row of the
                // first selected cell is the chosen device.
                int rowindex = dgv_COMPort.SelectedCells[0].RowIndex;
                DataGridViewRow selectedRow = dgv_COMPort.Rows[rowindex];

                // Cells are read by position from the columns generated from the bound
                // USBDeviceInfo list, so reordering those columns changes which value reaches
                // which constructor argument.
                NewDeviceSelected = new USBDeviceInfo(selectedRow.Cells[6].Value.ToString(), selectedRow.Cells[2].Value.ToString(), selectedRow.Cells[1].Value.ToString(),
                    selectedRow.Cells[3].Value.ToString(), selectedRow.Cells[4].Value.ToString(), selectedRow.Cells[5].Value.ToString(), selectedRow.Cells[0].Value.ToString());
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // With nothing selected the dialog stays open and is only raised.
                this.BringToFront();
            }
        }
    }
}
