/*
 * Declares the constants and record types nested in CBMA020: byte-sized enums for the frame
 * interrupt status bits, a yes/no flag and the self-test reply, int-sized enums for the device
 * setting codes, the target, the state machine and the plot time base, and structs for a single
 * register read, register images, one sample, per-axis extremes and a self-test reply.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DevelopmentDesktop
{
	// Device Constants
	public partial class CBMA020 : CSensor
	{
		/// <summary>
		/// Bits of the interrupt status byte that ends each streamed frame.
		/// </summary>
		private enum te_INT_Status : byte
		{
			HGS = 0x01,
			LGS = 0x02,
			HG_INT = 0x04,
			LG_INT = 0x08,
			ALERT = 0x10,
			FIRST_DATA = 0x80,
		}

		private enum te_YesNo : byte
		{
			NO = 0,
			YES = 1,
		}

		/// <summary>
		/// The board's ST0 reply: 1 for a pass.
		/// </summary>
		private enum te_SelfTestResult : byte
		{
			SET_FAIL_ANYLOW = 0,
			SET_PASS_ANYLOW = 1,
		}

		private enum te_SMB380AnyMotionDuration : int
		{
			SAMPLE1 = 0,
			SAMPLE3 = 1,
			SAMPLE5 = 2,
			SAMPLE7 = 3,
		}

		private enum te_SMB380Bandwidth : int
		{
			BW25 = 0,
			BW50 = 1,
			BW100 = 2,
			BW190 = 3,
			BW375 = 4,
			BW750 = 5,
			BW1500 = 6,
		}

		private enum te_SMB380CountDown : int
		{
			RESET = 0,
			COUNTDOWN1LSB = 1,
			COUNTDOWN2LSB = 2,
			COUNTDOWN3LSB = 3,
		}

		private enum te_SMB380GRange : int
		{
			G2 = 0,
			G4 = 1,
			G8 = 2,
		}

		/// <summary>
		/// The codes are not consecutive (NORMAL 0, SLEEP 2, WAKEUP 3), so convert between raw
		/// values and members by cast and not by member order.
		/// </summary>
		private enum te_SMB380Modes : int
		{
			NORMAL = 0,
			WAKEUP = 3,
			SLEEP = 2,
		}

		/// <summary>
		/// The values 11, 7 and 8 are not in declaration order, so compare states by member and not
		/// by order.
		/// </summary>
		private enum te_StateMachine : int
		{
			E_LookForTarget = 11,
			E_LookForAxis = 7,
			E_LookForData = 8,
		}

		private enum te_Target : int
		{
			SMB380 = 3,
			BMA020 = 11,
		}

		private enum te_TimePerDiv : int
		{
			E_2000Ms = 0,
			E_1000Ms = 1,
			E_500Ms = 2,
			E_200Ms = 3,
			E_100Ms = 4,
			E_50Ms = 5,
		}

		private enum te_WakeUpPause : int
		{
			WAKEUP20 = 0,
			WAKEUP80 = 1,
			WAKEUP320 = 2,
			WAKEUP2560 = 3,
		}

		public struct ts_ReadByteWithStatus
		{
			public byte v_RegAddr_u8r;
			public byte v_RegData_u8r;
			public bool b_ReadStatus;
		}

		/// <summary>
		/// The struct does not allocate its array, so a default instance holds a null
		/// A_ImageRegister_U8R until one is assigned.
		/// </summary>
		public struct ts_SMB380ImageRegister1
		{
			public byte[] A_ImageRegister_U8R;
			public bool b_readstatus;
		}

		public struct ts_SMB380ImageRegister2
		{
			public byte[] A_ImageRegister_U8R;
			public bool b_readstatus;
		}

		/// <summary>
		/// Three signed 16-bit axis readings plus the status byte, whose bits can be tested against
		/// te_INT_Status.
		/// </summary>
		public struct ts_SMB380Sample
		{
			public short v_ACCX_S16r;
			public short v_ACCY_S16r;
			public short v_ACCZ_S16r;
			public byte v_IntStatus_u8r;
		}

		/// <summary>
		/// Keeps the highest and lowest value seen for each axis together with a status byte.
		/// </summary>
		private struct ts_SMB380SampleMinMax
		{
			public short v_sACCX_Max;
			public short v_sACCX_Min;
			public short v_sACCY_Max;
			public short v_sACCY_Min;
			public short v_sACCZ_Max;
			public short v_sACCZ_Min;
			public byte v_IntStatus_u8r;
		}

		public struct ts_STResponse
		{
			public bool bSTResult;
			public bool bResponseRecd;
			public bool bTxSuccessful;
		}
	}
}
