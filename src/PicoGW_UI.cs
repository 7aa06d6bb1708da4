using log4net;
using PicoGW_UI.UI_Main;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PicoGW_UI
{
    /// <summary>
    /// Main window: the chosen board, and the Options and Properties windows.
    /// </summary>
    public partial class PicoGW_UI : Form, IDeviceObserver<USBDeviceInfo>
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(PicoGW_UI));

        private string DIRECTORY = Properties.Settings.Default.DIRECTORY;
        private USBDeviceInfo _device;
        private DeviceObservable _devObservable;
        private List<ILora_Applications> _listAppLaunch;

        public Options_UI opt_UI;
        public Properties_UI properties_UI;

        public PicoGW_UI()
        {
            InitializeComponent();
            _listAppLaunch = new List<ILora_Applications>();
            _devObservable = new DeviceObservable();
            _devObservable.Subscribe(this);

            // One board is taken at once; several give a grid to choose from.
            using (PortSelector_UI portSelector = new PortSelector_UI(null, false, true))
                OnDeviceChange(portSelector.GetDeviceSelected());
        }

        public DeviceObservable GetDeviceObservateur()
        {
            return _devObservable;
        }

        /// <summary>
        /// Called at start and when Options changes the device.
        /// </summary>
        public void OnDeviceChange(USBDeviceInfo device)
        {
            _device = device;
            if (_device != null)
                tssl_device.Text = string.Format("{0} ({1})", _device.Nom, _device.COMPort);
            else
                tssl_device.Text = "No device selected.";
        }

        private void tsmi_options_Click(object sender, EventArgs e)
        {
            if (opt_UI == null)
                opt_UI = new Options_UI(this, _device);
            opt_UI.Show();
            opt_UI.Activate();
        }

        private void tsmi_properties_Click(object sender, EventArgs e)
        {
            if (properties_UI == null)
                properties_UI = new Properties_UI(DIRECTORY, _listAppLaunch, this, _device);
            properties_UI.Show();
            properties_UI.Activate();
        }
    }
}
