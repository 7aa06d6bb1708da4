using System.Windows.Forms;

namespace PicoGW_UI.UI_Packet_Tx_Test
{
    public partial class Pkt_Util_Tx_Test_UI : Form, IPicoObserver<PicoInfo>
    {
        public Pkt_Util_Tx_Test_UI(PktTxTest_Applications application)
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
