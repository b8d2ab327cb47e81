using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public class RegisterAccessBMA_BMI : Form
    {
        public bool bWriteRegDone = false;
        public ushort usReadOutRateInHundredsOfus = 100;
        public ushort usgyroReadOutRateInHundredofus = 100;
    }
}
