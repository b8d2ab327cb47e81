using OI.BinaryControls;
using OI.SharedCode;
using System.Runtime.CompilerServices;

namespace OI.Peripherals
{
    public partial class CBMA190 : CSensor
    {
        /// <summary>
        /// Each field defaults to false, so an unfilled reply reads as failed.
        /// </summary>
        public struct ts_STResponse
        {
            public bool bSTResult;
            public bool bResponseRecd;
            public bool bTxSuccessful;
        }
    }
}
