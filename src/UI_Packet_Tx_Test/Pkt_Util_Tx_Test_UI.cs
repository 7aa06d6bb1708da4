using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace PicoGW_UI.UI_Packet_Tx_Test
{
    /// <summary>
    /// Runs the network Tx test utility and the packet forwarder through PktTxTest_Applications,
    /// and shows their messages and the downlinks relayed between them.
    /// </summary>
    public partial class Pkt_Util_Tx_Test_UI : Form, IPicoObserver<PicoInfo>, IPacketObserver<ReceivedPacketInfo>
    {
        private PktTxTest_Applications _application;

        public Pkt_Util_Tx_Test_UI(PktTxTest_Applications application)
        {
            InitializeComponent();
            PicoUI_InitValue initValue = new PicoUI_InitValue();
            cb_modulation.Items.AddRange(initValue.ModulationValues.ToArray());
            cb_spreadingFactor.Items.AddRange(initValue.SpreadFactorValues.ToArray());
            cb_bandwidth.Items.AddRange(initValue.BandwidthValues.ToArray());
            cb_modulation.SelectedItem = "LORA";
            cb_spreadingFactor.SelectedItem = "7";
            cb_bandwidth.SelectedItem = "125";

            _application = application;
            _application.Subscribe(this);
            _application.SubscribePktFwd(this);
        }

        /// <summary>
        /// LoRa sends its spreading factor and bandwidth, FSK its deviation and bit rate.
        /// </summary>
        private void b_start_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> parameters = _application.parameters;
            parameters.Clear();
            parameters[TypeParameter.NumPort] = nud_port.Value.ToString(CultureInfo.InvariantCulture);
            parameters[TypeParameter.Frequence] = nud_frequency.Value.ToString(CultureInfo.InvariantCulture);
            parameters[TypeParameter.Modulation] = cb_modulation.Text;
            if (cb_modulation.Text == "FSK")
            {
                parameters[TypeParameter.FrequenceDeviation] = nud_frequencyDeviation.Value.ToString(CultureInfo.InvariantCulture);
                parameters[TypeParameter.BitRatePktTxTest] = nud_bitRate.Value.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                parameters[TypeParameter.SpreadingFactor] = cb_spreadingFactor.Text;
                parameters[TypeParameter.Bandwidth] = cb_bandwidth.Text;
            }
            parameters[TypeParameter.RFPower] = nud_rfPower.Value.ToString(CultureInfo.InvariantCulture);
            parameters[TypeParameter.PayloadSize] = nud_payloadSize.Value.ToString(CultureInfo.InvariantCulture);
            parameters[TypeParameter.PauseBetweenPackets] = nud_pause.Value.ToString(CultureInfo.InvariantCulture);
            parameters[TypeParameter.NbTimesRepeated] = nud_repeats.Value.ToString(CultureInfo.InvariantCulture);
            parameters[TypeParameter.TestID] = nud_testId.Value.ToString(CultureInfo.InvariantCulture);
            // Inverted polarity is an option without a value.
            if (cb_invertedPolarity.Checked)
                parameters[TypeParameter.InvertedModulationPolarity] = string.Empty;

            b_start.Enabled = false;
            // A test whose utility ended by itself is still marked started: it is stopped first,
            // which frees the forwarder and its ports for the new start.
            if (_application.IsAppStarted())
                _application.StopApp();
            _application.StartApp();
        }

        private void b_stop_Click(object sender, EventArgs e)
        {
            _application.StopApp();
            b_start.Enabled = true;
        }

        private void AddMessage(string message)
        {
            tb_messages.AppendText(message.TrimEnd() + Environment.NewLine);
        }

        /// <summary>
        /// The observer calls come from the application's threads; they are shown on the UI thread.
        /// </summary>
        public void OnNext(PicoInfo value)
        {
            string message = value.message;
            BeginInvoke((MethodInvoker)(() => AddMessage(message)));
        }

        public void OnNext(ReceivedPacketInfo value)
        {
            if (value._txpk != null)
                BeginInvoke((MethodInvoker)(() => lb_downlinks.Items.Add(value._txpk)));
        }

        public void Notify(Result result)
        {
            string message = result.type + ": " + result.message;
            BeginInvoke((MethodInvoker)(() => AddMessage(message)));
        }

        public void OnError(Exception error)
        {
            string message = error is CustomException ? ((CustomException)error).GetMessage() : error.Message;
            BeginInvoke((MethodInvoker)(() =>
            {
                AddMessage(EnumTypeResult.Error + ": " + message);
                b_start.Enabled = true;
            }));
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
        private void Pkt_Util_Tx_Test_UI_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
