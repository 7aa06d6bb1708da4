using System.Windows.Forms;

namespace PicoGW_UI.UI_Hal_Tx_Continuous
{
    public partial class Hal_Util_Tx_Continuous_UI : Form, IPicoObserver<PicoInfo>
    {
        public Hal_Util_Tx_Continuous_UI(HalTxContinuous_Applications application)
        {
        }

        public void OnNext(PicoInfo value)
        {
        }

        public void OnCompleted()
        {
        }

        public void OnStop()
        {
        }
    }
}
