/*
 * Holds the data types and a few UI handlers for the CBMA250 sensor window, a partial class over
 * CSensor. The nested structs hold register images, EEPROM dumps, samples and interrupt status,
 * and the command structs pair a fixed text command ending in CR LF with per-request sent and
 * timeout flags. The enums map combo-box indices and graph settings to the numeric codes the rest
 * of the class uses. The combo handlers turn selections into register writes through
 * BMA250_ReadRegister, BMA250_WriteRegister, BMA250SleepDur and BMA250LatchDur, and show a message
 * box only on failure. The last two handlers hand control to the magnetometer window or end the
 * process when the form closes.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using System.IO.Ports;

namespace DevelopmentDesktop
{
    public partial class CBMA250 : CSensor
    {
        /// <summary>
        /// These three fields are static, so every CBMA250 instance shares them, and they keep
        /// their values for the life of the process rather than for one window.
        /// </summary>
        public static byte starten = 0;
        public static byte indexint = 0;
        private static byte prevOrientmode = 0;
        #region Data Structure for Images (Register Map)

        /// <summary>
        /// Raw bytes of the register map. b_readstatus records whether the read that filled
        /// A_ImageRegister_U8R succeeded, and the array stays null until something assigns it.
        /// </summary>
        public struct ts_BMA250ImageRegister
        {
            public byte[] A_ImageRegister_U8R;
            public bool b_readstatus;
        }

        #endregion

        #region EEPROM Structure

        /// <summary>
        /// Same shape as the register image, for the EEPROM contents: a byte array that is null
        /// until assigned, plus a read status flag.
        /// </summary>
        public struct ts_BMA250EEPROM
        {
            public byte[] A_EEPROM_U8R;
            public bool b_readstatus;
        }

        #endregion

        #region More Enumeration

        public enum te_BMA250Modes
        {
            NORMAL,
            LOWPOWER,
            SUSPEND
        }

        public enum te_BMA250WakeupPause
        {
            WAKEUO20,
            WAKEUO80,
            WAKEUO320,
            WAKEUO2560
        }

        /// <summary>
        /// Ordinals 0–7 are the codes the self-test handlers put into the low three bits of
        /// register 50. The code is the axis (off, X, Y, Z as 0–3) plus 4 for the negative sign, so
        /// E_STNegativeY is 2 + 4 = 6.
        /// </summary>
        public enum te_BMA250Selftest
        {
            E_STOff,
            E_STPositiveX,
            E_STPositiveY,
            E_STPositiveZ,
            E_SToffNegative,
            E_STNegativeX,
            E_STNegativeY,
            E_STNegativeZ
        }

        /// <summary>
        /// This is an ordinal list. Its first eight names sit at 0–7, while te_SetBMA250Bandwidth
        /// gives the same names the values 8–15, so for those names the set value is the ordinal
        /// plus 8 (BW125: 4 + 8 = 12). HP1Hz and BP have no counterpart in te_SetBMA250Bandwidth.
        /// </summary>
        public enum te_BMA250Bandwidth
        {
            BW781,
            BW1563,
            BW3125,
            BW625,
            BW125,
            BW250,
            BW500,
            BW1000,
            HP1Hz,
            BP
        }

        public enum te_SetBMA250Bandwidth
        {
            BW781 = 8,
            BW1563 = 9,
            BW3125 = 10,
            BW625 = 11,
            BW125 = 12,
            BW250 = 13,
            BW500 = 14,
            BW1000 = 15
        }


        /// <summary>
        /// The values are not contiguous (3, 5, 8, 12), so a combo index cannot simply be cast to
        /// this enum. te_GRange holds the plain ordinal form 0–3.
        /// </summary>
        public enum te_BMA250Range
        {
            G2 = 3,
            G4 = 5,
            G8 = 8,
            G16 = 12
        }

        /// <summary>
        /// SDp5 is 0 and the rest run from 6 to 15 with nothing in 1–5, which is why
        /// cmbSleepdurmain_SelectedIndexChanged maps each index explicitly: index 3 gives SD4,
        /// whose value is 8.
        /// </summary>
        public enum te_BMA250SleepDur
        {
            SDp5 = 0,
            SD1 = 6,
            SD2 = 7,
            SD4 = 8,
            SD6 = 9,
            SD10 = 10,
            SD25 = 11,
            SD50 = 12,
            SD100 = 13,
            SD500 = 14,
            SD1000 = 15
        }

        public enum te_BMA250AnyMotionDuration
        {
            SAMPLE1,
            SAMPLE3,
            SAMPLE5,
            SAMPLE7
        }

        public enum te_BMA250CountDown
        {
            RESET,
            COUNTDOWN1LSB,
            COUNTDOWN2LSB,
            COUNTDOWN3LSB
        }
        #endregion

        #region More Structures

        /// <summary>
        /// One decoded sample: signed 16-bit X, Y and Z counts plus the four interrupt status bytes
        /// that travel with it.
        /// </summary>
        public struct ts_BMA250Sample
        {
            public short v_ACCX_S16r;
            public short v_ACCY_S16r;
            public short v_ACCZ_S16r;
            public byte v_IntStatus1_u8r;
            public byte v_IntStatus2_u8r;
            public byte v_IntStatus3_u8r;
            public byte v_IntStatus4_u8r;
        }

        /// <summary>
        /// The four interrupt status bytes plus an orientation byte, without any acceleration
        /// values.
        /// </summary>
        public struct ts_BMA250_InterruptStatus
        {
            public byte v_IntStatus1_u8r;
            public byte v_IntStatus2_u8r;
            public byte v_IntStatus3_u8r;
            public byte v_IntStatus4_u8r;
            public byte v_Orientmode_u8r;
        }

        /// <summary>
        /// Result of a single register read. The address and data bytes travel together with
        /// b_ReadStatus, which records whether the read succeeded.
        /// </summary>
        public struct ts_ReadByteWithStatus
        {
            public byte v_RegAddr_u8r;
            public byte v_RegData_u8r;
            public bool b_ReadStatus;
        }

        /// <summary>
        /// Three independent flags: whether the request was transmitted, whether a reply arrived,
        /// and the pass or fail result.
        /// </summary>
        public struct ts_STResponse
        {
            public bool bSTResult;
            public bool bResponseRecd;
            public bool bTxSuccessful;
        }
        #endregion

        #region Command Processing Related Struct and Static Data

        /// <summary>
        /// Each command struct pairs a static CommandPortion, which is shared by all instances,
        /// with per-request state. b_CommandSent marks an outstanding request, and
        /// V_TimeOutCounter_byte is a byte, so it holds only 0–255.
        /// </summary>
        struct ts_BMA250GetSelfTest0
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA250_GET_ST0()\r\n";
        }

        struct ts_BMA250GetSelfTest1
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA250_GET_ST1()\r\n";
        }
        struct ts_BMA250GetImage0
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA250_GET_IMAGE0()\r\n";
        }

        struct ts_BMA250GetImage1
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA250_GET_IMAGE1()\r\n";
        }

        struct ts_BMA250GetImage2
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA250_GET_IMAGE2()\r\n";
        }

        struct ts_BMA250GetImage3
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA250_GET_IMAGE3()\r\n";
        }

        struct ts_BMA250GetImage4
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA250_GET_IMAGE4()\r\n";
        }

        /// <summary>
        /// Unlike the fixed commands, this portion stops at the opening parenthesis and has no line
        /// ending, so it is not a complete command on its own.
        /// </summary>
        struct ts_BMA250GetREGCommand
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA250_GET_REG(";
        }

        struct ts_BMA250GetRange
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA250_GET_RANGE()\r\n";
        }

        struct ts_BMA250GetSleepDuration
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA250_GET_SLEEPDUR()\r\n";
        }

        struct ts_BMA250GetLatchDuration
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA250_GET_LATCHDUR()\r\n";
        }

        struct ts_BMA250GetSelftest
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA250_GET_SELFTEST()\r\n";
        }        
        struct ts_BMA250GetBandWidth
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA250_GET_BW()\r\n";
        }

        struct ts_BMA250GetOperationMode
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA250_GET_MODE()\r\n";
        }

        /// <summary>
        /// This struct has only b_CommandSent and no timeout fields. Its portion also stops at the
        /// parenthesis, so the text is not a complete command by itself.
        /// </summary>
        struct ts_BMA250GetACCXYZ
        {
            public bool b_CommandSent;
            public static string CommandPortion = "BMA250_GET_ACCEL_XYZ(";
        }

        struct ts_BoardGetVDD
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BOARD_GET_VDD()\r\n";
        }

        struct ts_BoardGetVDDIO
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BOARD_GET_VDDIO()\r\n";
        }

        /// <summary>
        /// BMA250ACC_XYZ is 7, the same number as te_StateMachine.E_LookForAxis.
        /// </summary>
        private enum te_Axis
        {
            BMA250ACC_XYZ = 7
        }

        #endregion

        #region Graph and Data specific enums and structures
        /// <summary>
        /// BMA250 is 21, the same number as strSID "21" and as te_StateMachine.E_LookForTarget
        /// (0x15).
        /// </summary>
        private enum te_Target
        {
            BMA250 = 21,
            BMA255 = 22
        }

        /// <summary>
        /// The state values reuse other codes: 0x15 equals te_Target.BMA250 and 0x7 equals
        /// te_Axis.BMA250ACC_XYZ, so a state and an identifier compare equal once cast to int.
        /// </summary>
        private enum te_StateMachine
        {
            E_LookForTarget = 0x15,
            E_LookForAxis = 0x7,
            E_LookForData = 0x8
        }

        private enum GraphScrollMode
        {
            Continuous,
            Sweep,
        }

        /// <summary>
        /// G_2 to G_16 are the ordinals 0–3 and G_ALL is 4, unlike the coded values in
        /// te_BMA250Range.
        /// </summary>
        private enum te_GRange
        {
            G_2 = 0,
            G_4 = 1,
            G_8 = 2,
            G_16 = 3,
            G_ALL = 4
        }

        private enum te_GraphParam
        {
            E_RefreshRateInMs = 0,
            E_NoOfSamplesToWaitFor = 1,
            E_NoOfSamplesToPlot = 2
        }
        /// <summary>
        /// Ordinals run from the longest span (E_60Min = 0) to the shortest (E_50Ms = 9), so a
        /// larger value means a shorter time per division.
        /// </summary>
        private enum te_TimePerDiv
        {
            E_60Min = 0,
            E_10Min = 1,
            E_1Min = 2,
            E_20Sec = 3,
            E_2000Ms = 4,
            E_1000Ms = 5,
            E_500Ms = 6,
            E_200Ms = 7,
            E_100Ms = 8,
            E_50Ms = 9
        }
        private enum te_YAxisUnits
        {
            g,
            MeterPerSec2,
            LSB
        }

        /// <summary>
        /// Per-axis minimum and maximum over a group of samples. Only the second interrupt status
        /// byte is kept.
        /// </summary>
        struct ts_BMA250SampleMinMax
        {
            public Int16 v_sACCX_Max;
            public Int16 v_sACCX_Min;
            public Int16 v_sACCY_Max;
            public Int16 v_sACCY_Min;
            public Int16 v_sACCZ_Max;
            public Int16 v_sACCZ_Min;
            public byte v_IntStatus2_u8r;
        }
        /// <summary>
        /// The same per-axis extremes as ts_BMA250SampleMinMax, but all four interrupt status bytes
        /// are kept.
        /// </summary>
        struct ts_BMA250SampleMinMax_HigherTimePerDiv
        {
            public Int16 v_sACCX_Max;
            public Int16 v_sACCX_Min;
            public Int16 v_sACCY_Max;
            public Int16 v_sACCY_Min;
            public Int16 v_sACCZ_Max;
            public Int16 v_sACCZ_Min;
            public byte v_IntStatus1_u8r;
            public byte v_IntStatus2_u8r;
            public byte v_IntStatus3_u8r;
            public byte v_IntStatus4_u8r;
        }

        private enum te_YMaxYMinProperties
        {
            YMax_Maximum,
            YMax_Minimum,
            YMax_Value,
            YMin_Maximum,
            YMin_Minimum,
            YMin_Value,
            YMaxYMin_Increment,
            YMaxYMin_DecimalPlaces
        }

        /// <summary>
        /// Interrupt numbers sent with SET_INT_ENABLE by the main interrupt boxes (the same
        /// numbers the BMA222 window sends; the any-motion box sends TIPTAP).
        /// </summary>
        private enum te_AnyIntrs
        {
            LOWG = 0,
            HIGHG = 1,
            NEW_DATA = 4,
            ADVANCED = 5,
            ALERT = 9,
            TIPTAP = 10
        }

        /// <summary>
        /// Interrupt numbers sent with SET_INT_ENABLE by the high-g Y/Z, slope and tap boxes.
        /// </summary>
        private static class Interrupt
        {
            /// <summary>
            /// Together with te_AnyIntrs these constants cover interrupt numbers 0–11 exactly once
            /// each: 0, 1, 4, 5, 9 and 10 are there, and 2, 3, 6, 7, 8 and 11 are here.
            /// </summary>
            public const int HighG_Y = 2;
            public const int HighG_Z = 3;
            public const int Slope_X = 6;
            public const int Slope_Y = 7;
            public const int Slope_Z = 8;
            public const int Tap_S = 11;
        }

        /// <summary>
        /// Radix of the numbers in the board's replies.
        /// </summary>
        private enum Te_NumericFormat
        {
            E_DecimalValue = 10,
            E_HexaValue = 16
        }
        #endregion

        #region Properties
        /// <summary>
        /// A single lock object for the whole class. It is static, so every instance locks the same
        /// monitor, and readonly, so the reference cannot be replaced while someone holds it.
        /// </summary>
        private static readonly object st_objBGWorkerProtect = new object();
        /// <summary>
        /// This is an instance field, while the navigation handler reads the static CBMM050.strSID.
        /// The value "21" is the same number as te_Target.BMA250.
        /// </summary>
        public string strSID = "21";

        #endregion

        #region Events

        /// <summary>
        /// Maps the combo index to a sleep-duration code and sends it with BMA250SleepDur.
        /// </summary>
        private void cmbSleepdurmain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While bManuallyChanged is true, the handler returns before anything is sent.
            if (bManuallyChanged == true) return;
            te_BMA250SleepDur sleepdur;
            switch (cmbSleepdurmain.SelectedIndex)
            {
                case 0: sleepdur = te_BMA250SleepDur.SDp5; break;
                case 1: sleepdur = te_BMA250SleepDur.SD1; break;
                case 2: sleepdur = te_BMA250SleepDur.SD2; break;
                case 3: sleepdur = te_BMA250SleepDur.SD4; break;
                case 4: sleepdur = te_BMA250SleepDur.SD6; break;
                case 5: sleepdur = te_BMA250SleepDur.SD10; break;
                case 6: sleepdur = te_BMA250SleepDur.SD25; break;
                case 7: sleepdur = te_BMA250SleepDur.SD50; break;
                case 8: sleepdur = te_BMA250SleepDur.SD100; break;
                case 9: sleepdur = te_BMA250SleepDur.SD500; break;
                case 10: sleepdur = te_BMA250SleepDur.SD1000; break;
                // An index of -1 (nothing selected) or anything above 10 falls back to SDp5, so a
                // write is still sent in that case.
                default: sleepdur = te_BMA250SleepDur.SDp5; break;
            }
            // Only a false result is reported to the user; success is silent.
            bool bSleepStatus = BMA250SleepDur(sleepdur);
            if (bSleepStatus == false)
            {
                MessageBox.Show(" SET Sleep Duration failed", "Error");
            }

        }
        private void cmbLatchDurmain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            // The raw index, including -1 when nothing is selected, goes straight to
            // BMA250LatchDur, so the order of the combo's items decides which code is sent.
            bool b = BMA250LatchDur(cmbLatchDurmain.SelectedIndex);
            if (b == false)
            {
                MessageBox.Show(" SET Latch Duration Failed", "Error");
            }
        }

        /// <summary>
        /// Writes a self-test code into the low three bits of register 50 by read-modify-write. The
        /// code is this combo's axis index, plus 4 when cmbSTSign is on its second item. There is
        /// no bManuallyChanged guard, so setting this combo from code also writes to the chip.
        /// </summary>
        private void cmbSelftestMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte selftestvalue = 0;
            // An index of -1 or above 3 matches no case, so nothing is read or written.
            switch (cmbSelftestMain.SelectedIndex)
            {
                case 0:
                    if (cmbSTSign.SelectedIndex == 0)
                    {
                        // The byte that gets modified is BMA250RegData, read after this call; the
                        // status struct that BMA250_ReadRegister returns is not used here.
                        BMA250_ReadRegister(50);
                        // Masking with 0xF8 keeps bits 3–7 and clears bits 0–2, so the register's
                        // other settings survive. For example, 0x2D & 0xF8 = 0x28, which gives
                        // code 0.
                        selftestvalue = BMA250RegData; selftestvalue = (byte)(BMA250RegData & 0xF8);     //E_STOff
                        bool st0 = BMA250_WriteRegister(50, selftestvalue);
                        // Success needs no action; only a false write result shows a message.
                        if (st0 == true)
                        {
                        }
                        else
                            MessageBox.Show("Self test failed", "Error");
                    }
                    else
                    {
                        BMA250_ReadRegister(50);
                        selftestvalue = BMA250RegData; selftestvalue = (byte)(BMA250RegData & 0xF8);     //E_STOFFnegative
                        // Off with the negative sign is code 4 on its own: 0x28 | 0x04 = 0x2C.
                        selftestvalue |= 0x04;
                        bool st0neg = BMA250_WriteRegister(50, selftestvalue);
                        if (st0neg == true)
                        {
                        }
                        else
                            MessageBox.Show("Self test failed", "Error");
                    }
                    break;
                case 1:
                    if (cmbSTSign.SelectedIndex == 0)
                    {
                        BMA250_ReadRegister(50);
                        selftestvalue = BMA250RegData; selftestvalue = (byte)(BMA250RegData & 0xF8);     //E_STPositiveX
                        // Positive X is code 1: 0x28 | 0x01 = 0x29.
                        selftestvalue |= 0x01;
                        bool st1 = BMA250_WriteRegister(50, selftestvalue);
                        if (st1 == true)
                        {
                        }
                        else
                            MessageBox.Show("Self test failed", "Error");
                    }
                    else
                    {
                        BMA250_ReadRegister(50);
                        selftestvalue = BMA250RegData; selftestvalue = (byte)(BMA250RegData & 0xF8);     //E_STNegativeX
                        // Negative X is axis 1 plus 4: 0x28 | 0x05 = 0x2D.
                        selftestvalue |= 0x05;
                        bool st1neg = BMA250_WriteRegister(50, selftestvalue);
                        if (st1neg == true)
                        {
                        }
                        else
                            MessageBox.Show("Self test failed", "Error");
                    }
                    break;
                case 2:
                    if (cmbSTSign.SelectedIndex == 0)
                    {
                        BMA250_ReadRegister(50);
                        selftestvalue = BMA250RegData; selftestvalue = (byte)(BMA250RegData & 0xF8);     //E_STPositiveY
                        selftestvalue |= 0x02;
                        bool st2 = BMA250_WriteRegister(50, selftestvalue);
                        if (st2 == true)
                        {
                        }
                        else
                            MessageBox.Show("Self test failed", "Error");
                    }
                    else
                    {
                        ts_ReadByteWithStatus tsRegData = BMA250_ReadRegister(50);
                        selftestvalue = BMA250RegData; selftestvalue = (byte)(BMA250RegData & 0xF8);     //E_STNegativeY
                        // Negative Y is axis 2 plus 4, which gives 6.
                        selftestvalue |= 0x06;
                        bool st2neg = BMA250_WriteRegister(50, selftestvalue);
                        if (st2neg == true)
                        {
                        }
                        else
                            MessageBox.Show("Self test failed", "Error");
                    }
                    break;
                case 3:
                    if (cmbSTSign.SelectedIndex == 0)
                    {
                        BMA250_ReadRegister(50);
                        selftestvalue = BMA250RegData; selftestvalue = (byte)(BMA250RegData & 0xF8);     //E_STPositiveZ
                        selftestvalue |= 0x03;
                        bool st3 = BMA250_WriteRegister(50, selftestvalue);
                        if (st3 == true)
                        {
                        }
                        else
                            MessageBox.Show("Self test failed", "Error");
                    }
                    else
                    {
                        ts_ReadByteWithStatus tsRegData = BMA250_ReadRegister(50);
                        selftestvalue = BMA250RegData; selftestvalue = (byte)(BMA250RegData & 0xF8);     //E_STNegativeZ
                        // Negative Z is axis 3 plus 4, which gives 7, setting all three low bits.
                        selftestvalue |= 0x07;
                        bool st3neg = BMA250_WriteRegister(50, selftestvalue);
                        if (st3neg == true)
                        {
                        }
                        else
                            MessageBox.Show("Self test failed", "Error");
                    }
                    break;
            }
        }

        /// <summary>
        /// Mirrors cmbSelftestMain_SelectedIndexChanged with the switches nested the other way
        /// round: the outer switch picks the sign and the inner one the axis. Both handlers write
        /// the same code for the same pair of selections, so changing either combo re-applies the
        /// combined setting to register 50.
        /// </summary>
        private void cmbSTSign_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte selftestvalue = 0;
            // Sign index 0 produces codes 0–3 and sign index 1 produces codes 4–7. Any other sign
            // or axis index writes nothing.
            switch (cmbSTSign.SelectedIndex)
            {
                case 0:
                    switch (cmbSelftestMain.SelectedIndex)
                    {
                        case 0:
                            // The same masking as in the other handler: bits 3–7 of the register
                            // are kept and the low three bits are cleared to 0.
                            ts_ReadByteWithStatus step0psitive = BMA250_ReadRegister(50);
                            selftestvalue = BMA250RegData; selftestvalue = (byte)(BMA250RegData & 0xF8);     //E_STOff
                            bool stp0 = BMA250_WriteRegister(50, selftestvalue);
                            if (stp0 == true)
                            {
                            }
                            else
                                MessageBox.Show("Self test failed", "Error");


                            break;
                        case 1:
                            ts_ReadByteWithStatus step1positive = BMA250_ReadRegister(50);
                            selftestvalue = BMA250RegData; selftestvalue = (byte)(BMA250RegData & 0xF8);     //E_STPositiveX
                            selftestvalue |= 0x01;
                            bool stp1 = BMA250_WriteRegister(50, selftestvalue);
                            if (stp1 == true)
                            {
                            }
                            else
                                MessageBox.Show("Self test failed", "Error");
                            break;
                        case 2:
                            ts_ReadByteWithStatus step2positive = BMA250_ReadRegister(50);
                            selftestvalue = BMA250RegData; selftestvalue = (byte)(BMA250RegData & 0xF8);     //E_STPositiveY
                            selftestvalue |= 0x02;
                            bool stp2 = BMA250_WriteRegister(50, selftestvalue);
                            if (stp2 == true)
                            {
                            }
                            else
                                MessageBox.Show("Self test failed", "Error");
                            break;
                        case 3:
                            ts_ReadByteWithStatus step3positive = BMA250_ReadRegister(50);
                            selftestvalue = BMA250RegData; selftestvalue = (byte)(BMA250RegData & 0xF8);     //E_STPositiveZ
                            selftestvalue |= 0x03;
                            bool stp3 = BMA250_WriteRegister(50, selftestvalue);
                            if (stp3 == true)
                            {
                            }
                            else
                                MessageBox.Show("Self test failed", "Error");
                            break;
                    }
                    break;
                case 1:
                    switch (cmbSelftestMain.SelectedIndex)
                    {
                        case 0:
                            ts_ReadByteWithStatus step0Negative = BMA250_ReadRegister(50);
                            selftestvalue = BMA250RegData; selftestvalue = (byte)(BMA250RegData & 0xF8);     //E_STOFFnegative
                            // With the negative sign and no axis, only the value 4 is set in the
                            // low bits.
                            selftestvalue |= 0x04;
                            bool stn0 = BMA250_WriteRegister(50, selftestvalue);
                            if (stn0 == true)
                            {
                            }
                            else
                                MessageBox.Show("Self test failed", "Error");
                            break;
                        case 1:
                            ts_ReadByteWithStatus step1Negative = BMA250_ReadRegister(50);
                            selftestvalue = BMA250RegData; selftestvalue = (byte)(BMA250RegData & 0xF8);     //E_STNegativeX
                            selftestvalue |= 0x05;
                            bool stn1 = BMA250_WriteRegister(50, selftestvalue);
                            if (stn1 == true)
                            {
                            }
                            else
                                MessageBox.Show("Self test failed", "Error");
                            break;
                        case 2:
                            ts_ReadByteWithStatus step2Negative = BMA250_ReadRegister(50);
                            selftestvalue = BMA250RegData; selftestvalue = (byte)(BMA250RegData & 0xF8);     //E_STNegativeY
                            selftestvalue |= 0x06;
                            bool stn2 = BMA250_WriteRegister(50, selftestvalue);
                            if (stn2 == true)
                            {
                            }
                            else
                                MessageBox.Show("Self test failed", "Error");
                            break;
                        case 3:
                            ts_ReadByteWithStatus step3Negative = BMA250_ReadRegister(50);
                            selftestvalue = BMA250RegData; selftestvalue = (byte)(BMA250RegData & 0xF8);     //E_STNegativeZ
                            selftestvalue |= 0x07;
                            bool stn3 = BMA250_WriteRegister(50, selftestvalue);
                            if (stn3 == true)
                            {
                            }
                            else
                                MessageBox.Show("Self test failed", "Error");
                            break;
                    }
                    break;
            }
        }


        #endregion
        private void BMMnavigbt_Click(object sender, EventArgs e)
        {
            //switch to the magnetometer view
            if (Global.Value == true)
            {
                // The form is hidden, not closed, so CBMA250_FormClosed does not run and the
                // process keeps going. When Global.Value is false, the click does nothing at all.
                this.Hide();
                // The protocol's active sensor is pointed back at Objparentcopy before that form
                // is shown.
                CProtocol.objSensor = Objparentcopy;
                // A strSID other than "9" or "18" leaves CProtocol.SID unchanged.
                if (CBMM050.strSID == "9")
                    CProtocol.SID = 9;
                else if (CBMM050.strSID == "18")
                    CProtocol.SID = 18;
                // GRange is stored in Global before the other window is shown, so the value is
                // already set when that window becomes visible.
                Global.TempGRangeInByte = GRange;
                CProtocol.objSensor.Show();
            }
        }

        /// <summary>
        /// Closing this form ends the whole process with Process.Kill, so any other open forms go
        /// down with it and no further shutdown code in the process runs.
        /// </summary>
        private void CBMA250_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only this tool's own process is killed; other programs and other copies are left
            // running.
            foreach (var process in System.Diagnostics.Process.GetProcesses())
            {
                // The name test also has to pass: if the running executable's name does not start
                // with DevelopmentDesktop, nothing is killed and the close returns normally.
                if (process.ProcessName.StartsWith("DevelopmentDesktop") && process.Id == System.Diagnostics.Process.GetCurrentProcess().Id)
                {
                    process.Kill();
                }
            }
        }

    }
}
