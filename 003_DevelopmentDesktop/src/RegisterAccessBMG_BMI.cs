using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public class RegisterAccessBMG_BMI : Form
    {
        public bool bWriteRegDone = false;
        public ushort usReadOutRateInHundredsOfus = 100;
        public ushort usGyroReadOutRateInHundredsOfus = 100;
    }
}
