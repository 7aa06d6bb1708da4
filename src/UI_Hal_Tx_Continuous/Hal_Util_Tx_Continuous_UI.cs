/*
 * A window that collects the settings for a continuous transmission and writes them into the
 * parameter dictionary shared with HalTxContinuous_Applications before starting it. It observes
 * the same application, whose messages are appended to a text box and whose stop or completion
 * re-enables Start. Start stays disabled from a click until Stop, OnStop or OnCompleted.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace PicoGW_UI.UI_Hal_Tx_Continuous
{
    /// <summary>
    /// Runs the continuous Tx utility through HalTxContinuous_Applications and shows its messages.
    /// </summary>
    public partial class Hal_Util_Tx_Continuous_UI : Form, IPicoObserver<PicoInfo>
    {
        private HalTxContinuous_Applications _application;
        /// <summary>
        /// The digital gain list is kept so the selected text can be turned back into its position
        /// when starting.
        /// </summary>
        private List<string> _digitalGainValues;

        public Hal_Util_Tx_Continuous_UI(HalTxContinuous_Applications application)
        {
            InitializeComponent();
            PicoUI_InitValue initValue = new PicoUI_InitValue();
            _digitalGainValues = initValue.DigitalGainValues;
            // Every list is filled before a default is chosen, since SelectedIndex 0 on an empty
            // combo box throws.
            cb_radioType.Items.AddRange(initValue.RadioTypesValues.ToArray());
            cb_modulation.Items.AddRange(initValue.ModulationUtilTxValues.ToArray());
            cb_spreadingFactor.Items.AddRange(initValue.SpreadFactorValues.ToArray());
            cb_bandwidth.Items.AddRange(initValue.BandwidthValues.ToArray());
            cb_digitalGain.Items.AddRange(_digitalGainValues.ToArray());
            cb_radioType.SelectedIndex = 0;
            cb_modulation.SelectedItem = "LORA";
            cb_spreadingFactor.SelectedItem = "7";
            cb_bandwidth.SelectedItem = "125";
            cb_digitalGain.SelectedIndex = 0;

            _application = application;
            // Subscribing comes last, once every control holds a valid selection.
            _application.Subscribe(this);
        }

        /// <summary>
        /// LoRa sends its spreading factor and bandwidth, FSK its bit rate, deviation and Gaussian
        /// filter, CW neither. The radio type is the chip number (SX1257 gives 1257) and the digital
        /// gain its index in the list.
        /// </summary>
        private void b_start_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> parameters = _application.parameters;
            // The dictionary belongs to the application and outlives each run, so clearing it
            // keeps keys from an earlier modulation out, e.g. LoRa keys after a switch to FSK.
            parameters.Clear();
            // Invariant culture keeps the decimal point, so 868.1 is never written as "868,1" on a
            // comma locale.
            parameters[TypeParameter.Frequence] = nud_frequency.Value.ToString(CultureInfo.InvariantCulture);
            parameters[TypeParameter.RadioType] = cb_radioType.Text.Split(' ')[0].Substring(2);
            parameters[TypeParameter.ModulationTxContinuous] = cb_modulation.Text;
            if (cb_modulation.Text == "LORA")
            {
                parameters[TypeParameter.SpreadingFactorTxContinuous] = cb_spreadingFactor.Text;
                parameters[TypeParameter.BandwidthTxContinuous] = cb_bandwidth.Text;
            }
            else if (cb_modulation.Text == "FSK")
            {
                parameters[TypeParameter.BitRateTxContinuous] = nud_bitRate.Value.ToString(CultureInfo.InvariantCulture);
                parameters[TypeParameter.FrequenceDeviationTxContinuous] = nud_frequencyDeviation.Value.ToString(CultureInfo.InvariantCulture);
                parameters[TypeParameter.GaussianFilterTxContinuous] = nud_gaussianFilter.Value.ToString(CultureInfo.InvariantCulture);
            }
            // IndexOf gives -1 for text that is not in the list.
            parameters[TypeParameter.DigTxContinuous] = _digitalGainValues.IndexOf(cb_digitalGain.Text).ToString();
            parameters[TypeParameter.MixTxContinuous] = nud_mixerGain.Value.ToString(CultureInfo.InvariantCulture);
            parameters[TypeParameter.PaTxContinuous] = nud_paGain.Value.ToString(CultureInfo.InvariantCulture);

            // Start is disabled before StartApp so a second click cannot start a run that is
            // already going.
            b_start.Enabled = false;
            _application.StartApp();
        }

        private void b_stop_Click(object sender, EventArgs e)
        {
            _application.StopApp();
            b_start.Enabled = true;
        }

        /// <summary>
        /// The messages come from the application's thread; they are shown on the UI thread.
        /// </summary>
        public void OnNext(PicoInfo value)
        {
            string message = value.message;
            // The text is trimmed and given exactly one newline, so each message takes its own
            // line whatever ending it arrived with.
            BeginInvoke((MethodInvoker)(() => tb_messages.AppendText(message.TrimEnd() + Environment.NewLine)));
        }

        public void OnStop()
        {
            BeginInvoke((MethodInvoker)(() => b_start.Enabled = true));
        }

        public void OnCompleted()
        {
            OnStop();
        }

        /// <summary>
        /// The main window keeps this window: closing it only hides it.
        /// </summary>
        private void Hal_Util_Tx_Continuous_UI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Other reasons, such as the application shutting down, close the window normally.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
