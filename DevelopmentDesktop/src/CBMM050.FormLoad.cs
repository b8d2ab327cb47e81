/*
 * Sets up the sensor form when it loads and reads the sensor's register state from the board. On
 * load, cBMM050_Load forces the connection flags on and sends a chip-ID query for the
 * accelerometer (only when strSID is BMC050ID) and one for the magnetometer. Each query is
 * followed by the same poll-with-timeout loop, and ChipId is then derived from STAccelChipID.
 * ChipId picks which range query is sent and how STRange, Accelbandwidth and AccelMode are mapped
 * to GRange, bandwidth and mode text. Only then does AssignYMaxYMinConstants fill the per-chip
 * axis tables, before the plotters and ring buffers are set up and the background workers start.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevelopmentDesktop;
namespace DevelopmentDesktop
{
    public partial class CBMM050 : CSensor
    {
        #region Helper methods
        /// <summary>
        /// Builds the axis limit tables read by the plotters. It depends on ChipId and strSID, so
        /// it must run after ChipId is resolved; cBMM050_Load calls it only after the chip-ID
        /// switch.
        /// </summary>
        private void AssignYMaxYMinConstants()
        {
            // Both arrays are reallocated on every call, so all earlier values are dropped. Every
            // cell not written below stays 0.
            A_YMaxYMin = new double[8, 3, 8];
            A_MYMaxYMin = new double[8, 3, 8];

            // In the second-index 0 and 1 rows, slot 1 is minus (slot 0 minus slot 6) and slot 3
            // is slot 0 minus slot 6. For example, 2 minus 0.002 gives 1.998, and 20 minus 0.02
            // gives 19.98. Keep this relation when changing a row.
            A_YMaxYMin[0, 0, 0] = 2f;
            A_YMaxYMin[0, 0, 1] = -1.998;
            A_YMaxYMin[0, 0, 2] = 2f;
            A_YMaxYMin[0, 0, 3] = 1.998;
            A_YMaxYMin[0, 0, 4] = -2f;
            A_YMaxYMin[0, 0, 5] = -2f;
            A_YMaxYMin[0, 0, 6] = 0.002;
            A_YMaxYMin[0, 0, 7] = 4f;


            //Row 2 Index 1
            A_YMaxYMin[1, 0, 0] = 4f;
            A_YMaxYMin[1, 0, 1] = -3.998;
            A_YMaxYMin[1, 0, 2] = 4f;
            A_YMaxYMin[1, 0, 3] = 3.998;
            A_YMaxYMin[1, 0, 4] = -4f;
            A_YMaxYMin[1, 0, 5] = -4f;
            A_YMaxYMin[1, 0, 6] = 0.002;
            A_YMaxYMin[1, 0, 7] = 4f;

            //Row 3 Index 2
            A_YMaxYMin[2, 0, 0] = 8f;
            A_YMaxYMin[2, 0, 1] = -7.998;
            A_YMaxYMin[2, 0, 2] = 8f;
            A_YMaxYMin[2, 0, 3] = 7.998;
            A_YMaxYMin[2, 0, 4] = -8f;
            A_YMaxYMin[2, 0, 5] = -8f;
            A_YMaxYMin[2, 0, 6] = 0.002;
            A_YMaxYMin[2, 0, 7] = 4f;

            //Row 4 Index 3
            A_YMaxYMin[3, 0, 0] = 16f;
            A_YMaxYMin[3, 0, 1] = -15.998;
            A_YMaxYMin[3, 0, 2] = 16f;
            A_YMaxYMin[3, 0, 3] = 15.998;
            A_YMaxYMin[3, 0, 4] = -16f;
            A_YMaxYMin[3, 0, 5] = -16f;
            A_YMaxYMin[3, 0, 6] = 0.002;
            A_YMaxYMin[3, 0, 7] = 4f;

            // The second index 1 repeats the index-0 layout at ten times the size (20, 40, 80,
            // 160), with slot 6 at 0.02 and slot 7 at 3 instead of 4.
            A_YMaxYMin[0, 1, 0] = 20;
            A_YMaxYMin[0, 1, 1] = -19.98;
            A_YMaxYMin[0, 1, 2] = 20f;
            A_YMaxYMin[0, 1, 3] = 19.98;
            A_YMaxYMin[0, 1, 4] = -20f;
            A_YMaxYMin[0, 1, 5] = -20f;
            A_YMaxYMin[0, 1, 6] = 0.02;
            A_YMaxYMin[0, 1, 7] = 3f;


            //Row 2 Index 1
            A_YMaxYMin[1, 1, 0] = 40;
            A_YMaxYMin[1, 1, 1] = -39.98;
            A_YMaxYMin[1, 1, 2] = 40f;
            A_YMaxYMin[1, 1, 3] = 39.98;
            A_YMaxYMin[1, 1, 4] = -40f;
            A_YMaxYMin[1, 1, 5] = -40f;
            A_YMaxYMin[1, 1, 6] = 0.02;
            A_YMaxYMin[1, 1, 7] = 3f;

            //Row 3 Index 2
            A_YMaxYMin[2, 1, 0] = 80f;
            A_YMaxYMin[2, 1, 1] = -79.98;
            A_YMaxYMin[2, 1, 2] = 80f;
            A_YMaxYMin[2, 1, 3] = 79.98;
            A_YMaxYMin[2, 1, 4] = -80f;
            A_YMaxYMin[2, 1, 5] = -80f;
            A_YMaxYMin[2, 1, 6] = 0.02;
            A_YMaxYMin[2, 1, 7] = 3f;

            //Row 4 Index 3
            A_YMaxYMin[3, 1, 0] = 160f;
            A_YMaxYMin[3, 1, 1] = -159.98;
            A_YMaxYMin[3, 1, 2] = 160f;
            A_YMaxYMin[3, 1, 3] = 159.98;
            A_YMaxYMin[3, 1, 4] = -160f;
            A_YMaxYMin[3, 1, 5] = -160f;
            A_YMaxYMin[3, 1, 6] = 0.02;
            A_YMaxYMin[3, 1, 7] = 3f;

            //Row 5 Index 4
            if (ChipId == 0x0c || ChipId == 0x0b)
            {
                // Row [4,2,*] is written by several blocks in sequence, and the last matching
                // block wins. For ChipId 0x0C or 0x0B this sets 512/-496, where -496 is -(512-16),
                // and none of the later ChipId branches match those values. If no block matches,
                // the row stays all zero.
                A_YMaxYMin[4, 2, 0] = 512f;
                A_YMaxYMin[4, 2, 1] = -496f;
                A_YMaxYMin[4, 2, 2] = 512f;
                A_YMaxYMin[4, 2, 3] = 512f;
                A_YMaxYMin[4, 2, 4] = -512f;
                A_YMaxYMin[4, 2, 5] = -512f;
                A_YMaxYMin[4, 2, 6] = 16f;
                A_YMaxYMin[4, 2, 7] = 0f;
            }
            // This sets the same values as the ChipId block above, so it also covers these SIDs
            // when ChipId is something else.
            if (strSID == BMC050EID || strSID == BMC022EID) //Edge case
            {
                A_YMaxYMin[4, 2, 0] = 512f;
                A_YMaxYMin[4, 2, 1] = -496f;
                A_YMaxYMin[4, 2, 2] = 512f;
                A_YMaxYMin[4, 2, 3] = 512f;
                A_YMaxYMin[4, 2, 4] = -512f;
                A_YMaxYMin[4, 2, 5] = -512f;
                A_YMaxYMin[4, 2, 6] = 16f;
                A_YMaxYMin[4, 2, 7] = 0f;
            }
            if (strSID == BMC056ID)
            {
                // Because this if runs after the two blocks above, a BMC056ID match overwrites any
                // 512 values with 2048/-2032, where -2032 is -(2048-16). The else-if branches
                // below are checked only when strSID is not BMC056ID.
                A_YMaxYMin[4, 2, 0] = 2048f;
                A_YMaxYMin[4, 2, 1] = -2032f;
                A_YMaxYMin[4, 2, 2] = 2048f;
                A_YMaxYMin[4, 2, 3] = 2048f;
                A_YMaxYMin[4, 2, 4] = -2048f;
                A_YMaxYMin[4, 2, 5] = -2048f;
                A_YMaxYMin[4, 2, 6] = 16f;
                A_YMaxYMin[4, 2, 7] = 0f;
            }
            else if (ChipId == 0x0D)
            {
                A_YMaxYMin[4, 2, 0] = 2048f;
                A_YMaxYMin[4, 2, 1] = -2032f;
                A_YMaxYMin[4, 2, 2] = 2048f;
                A_YMaxYMin[4, 2, 3] = 2048f;
                A_YMaxYMin[4, 2, 4] = -2048f;
                A_YMaxYMin[4, 2, 5] = -2048f;
                A_YMaxYMin[4, 2, 6] = 16f;
                A_YMaxYMin[4, 2, 7] = 0f;
            }
            else if (ChipId == 0xDD)
            {
                // For ChipId 0xDD the row uses a small scale: slot 1 is -(32-16) = -16 and slot 3
                // is 32-16 = 16. This differs from the other chips, where slot 3 equals slot 0.
                A_YMaxYMin[4, 2, 0] = 32;
                A_YMaxYMin[4, 2, 1] = -16;
                A_YMaxYMin[4, 2, 2] = 32;
                A_YMaxYMin[4, 2, 3] = 16;
                A_YMaxYMin[4, 2, 4] = -32;
                A_YMaxYMin[4, 2, 5] = -32;
                A_YMaxYMin[4, 2, 6] = 16;
                A_YMaxYMin[4, 2, 7] = 0f;
            }
            else if (ChipId == 0x02)
            {
                A_YMaxYMin[4, 2, 0] = 512f;
                A_YMaxYMin[4, 2, 1] = -496f;
                A_YMaxYMin[4, 2, 2] = 512f;
                A_YMaxYMin[4, 2, 3] = 512f;
                A_YMaxYMin[4, 2, 4] = -512f;
                A_YMaxYMin[4, 2, 5] = -512f;
                A_YMaxYMin[4, 2, 6] = 16f;
                A_YMaxYMin[4, 2, 7] = 0f;
            }

            // In the magnetometer table only [0,1,*] is filled. Slots 2 and 5 (3200/-3200) are
            // narrower than slots 0 and 4 (32768/-32768).
            A_MYMaxYMin[0, 1, 0] = 32768f;
            A_MYMaxYMin[0, 1, 1] = -32752f;
            A_MYMaxYMin[0, 1, 2] = 3200f;
            A_MYMaxYMin[0, 1, 3] = 32752f;
            A_MYMaxYMin[0, 1, 4] = -32768f;
            A_MYMaxYMin[0, 1, 5] = -3200f;
            A_MYMaxYMin[0, 1, 6] = 8f;
            A_MYMaxYMin[0, 1, 7] = 0f;
        }
        /// <summary>
        /// Reads the register values from Sensor and refreshes
        /// </summary>
        public bool SendGetImageCommand()
        {
            // Starts as true and becomes false only when the register image read fails.
            bool b;
            b = true;
            // On a failed read, the method returns false and leaves RegVariable and all Global
            // fields unchanged.
            ts_BMM050ImageRegister ImageRegister = BMM050_ReadImage();
            if (!ImageRegister.b_readstatus)
            {
                b = false;
            }
            else
            {
                // The whole byte array goes to RegVariable first. The lines below pull single
                // fields out of fixed offsets 11 to 18 of the same array.
                RegVariable.AssignRegisterValues(ImageRegister.A_ImageRegister_U8R);

                // Bytes 15 and 16 are cast to sbyte, so values of 0x80 and above become negative;
                // for example, 0xF0 becomes -16.
                Global.BMMThLow = (sbyte)ImageRegister.A_ImageRegister_U8R[15];
                Global.BMMThHigh = (sbyte)ImageRegister.A_ImageRegister_U8R[16];
                Global.BMMIntr = ImageRegister.A_ImageRegister_U8R[13];
                Global.BMMXYRept = ImageRegister.A_ImageRegister_U8R[17];
                Global.BMMZRept = ImageRegister.A_ImageRegister_U8R[18];
                // Bits 3 to 5 of byte 12 give DataRate. For byte 12 = 0x2E, 0x2E & 0x38 = 0x28,
                // and shifting right by 3 gives 5.
                Global.DataRate = (byte)((ImageRegister.A_ImageRegister_U8R[12] & 0x38) >> 3);
                Global.BMMIntrEN = ImageRegister.A_ImageRegister_U8R[14];
                // Bits 1 and 2 of the same byte give the mode. For 0x2E, 0x2E & 0x06 = 0x06, and
                // shifting right by 1 gives 3. Only bit 0 of byte 11 is kept as the power mode.
                Global.BMMmode = (byte)((ImageRegister.A_ImageRegister_U8R[12] & 0x06) >> 1);
                Global.BMMpowermode = (byte)(ImageRegister.A_ImageRegister_U8R[11] & 0x01);
            }
            return b;
        }
        #endregion

        #region Event Handlers   
        /// <summary>
        /// When the form loads, perform a few prelimnary tests and initilizations.
        /// </summary>
        private void cBMM050_Load(object sender, EventArgs e)
        {
            // strCommand and bPostMsgwithoutResponse are reused by every query in this handler.
            // The transmit result stored in bPostMsgwithoutResponse is overwritten each time and
            // never checked here.
            string strCommand = string.Empty;
            Boolean bPostMsgwithoutResponse = true;

            /*To overcome the post message problem, we have set the connect statys variable to true*/
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;
            // b_CommandSent is raised before sending, so the wait loop below keeps running until
            // that flag is cleared or the timeout fires.
            S_BMM050GetAccelChipID.b_CommandSent = true;
            // For these SIDs the accelerometer chip ID is set directly and no accelerometer query
            // is sent. Only BMC050ID queries the board.
            if (strSID == BMC056ID)
            {
                STAccelChipID = 0x0D;
            }
            if (strSID == BMC022EID || strSID == BMC050EID)
            {
                STAccelChipID = 0x0C;
            }
            if (strSID == BMC050ID)
            {
                // The command text is turned into bytes with ConvertStringToByteArray and sent to
                // the board. The handler then waits 100 ms before it starts polling.
                strCommand = ts_BMM050GetAccelChipID.CommandPortion;
                byte[] pucTxBuffer = ConvertStringToByteArray(strCommand);
                bPostMsgwithoutResponse = ProtocolHandler.M_TransmitCommandToBoard(pucTxBuffer);
                System.Threading.Thread.Sleep(100);
                // The loop polls every 50 ms and increments the counter. When the counter passes
                // 10 (after 11 polls from 0), it sets b_TimeOut and the loop ends. The wait runs
                // on the thread that raised Load, so the form blocks for up to about 100 + 11 × 50
                // = 650 ms per query. The loop body runs only while b_TimeOut is false when it is
                // checked.
                while (S_BMM050GetAccelChipID.b_TimeOut == false && S_BMM050GetAccelChipID.b_CommandSent == true)
                {
                    System.Threading.Thread.Sleep(50);
                    S_BMM050GetAccelChipID.V_TimeOutCounter_byte++;
                    if (S_BMM050GetAccelChipID.V_TimeOutCounter_byte > 10)
                    {
                        S_BMM050GetAccelChipID.V_TimeOutCounter_byte = 0;
                        S_BMM050GetAccelChipID.b_TimeOut = true;
                    }
                }
            }
            // The connection flags are forced on again before the magnetometer chip-ID query. This
            // query is sent for every SID.
            bPostMsgwithoutResponse = true;
            CProtocol.b_ConnStatusTogglingFlag = true;
            CProtocol.b_ConnectedStatus = true;
            S_BMM050GetMagChipID.b_CommandSent = true;
            strCommand = ts_BMM050GetMagChipID.CommandPortion;
            byte[] Buffer = ConvertStringToByteArray(strCommand);
            bPostMsgwithoutResponse = ProtocolHandler.M_TransmitCommandToBoard(Buffer);
            System.Threading.Thread.Sleep(100);
            // This is the same 50 ms polling and 11-poll timeout as the accelerometer query above.
            while (S_BMM050GetMagChipID.b_TimeOut == false && S_BMM050GetMagChipID.b_CommandSent == true)
            {
                System.Threading.Thread.Sleep(50);
                S_BMM050GetMagChipID.V_TimeOutCounter_byte++;
                if (S_BMM050GetMagChipID.V_TimeOutCounter_byte > 10)
                {
                    S_BMM050GetMagChipID.V_TimeOutCounter_byte = 0;
                    S_BMM050GetMagChipID.b_TimeOut = true;
                }

            }
            // For BMC050ID, STAccelChipID values 0x0C and 0x0B both become ChipId 0x0C, and 0x0D
            // stays 0x0D. Any other value leaves ChipId unchanged. For other SIDs, ChipId copies
            // STAccelChipID as it is, so 0x0B reaches its own case below.
            if (strSID == BMC050ID)
            {
                if (STAccelChipID == 0x0C)
                    ChipId = 0x0C;
                if (STAccelChipID == 0x0B)
                    ChipId = 0x0C;
                if (STAccelChipID == 0x0D)
                    ChipId = 0x0D;
            }
            else
            {
                ChipId = STAccelChipID;
            }
            #region switch
            // Each case sends a range query with a different text prefix, then turns STRange into
            // GRange. Some cases also map bandwidth and mode. STRange, Accelbandwidth and
            // AccelMode are read right after the wait ends, whether it ended by response or by
            // timeout.
            switch (ChipId)
            {
                #region case 2
                case 0x0c:
                    #region AccelGetRange
                    // All three accelerometer cases show only the gBBma250_222 group.
                    gBBma220.Visible = false;
                    gBBma150.Visible = false;
                    gBBma250_222.Visible = true;
                   
                    #region  AccelgetRange
                    bPostMsgwithoutResponse = true;
                    CProtocol.b_ConnStatusTogglingFlag = true;
                    CProtocol.b_ConnectedStatus = true;
                    S_BMM050GetAccRange.b_CommandSent = true;
                    // Within case 0x0C, the query prefix depends on strSID: BMA255 for the two E
                    // SIDs, and BMA250 otherwise.
                    if (strSID == BMC050EID || strSID == BMC022EID)
                    {
                        strCommand = ("BMA255") + ts_AccelGetRange.CommandPortion;
                    }
                    else
                    {
                        strCommand = ("BMA250") + ts_AccelGetRange.CommandPortion;
                    }
                    byte[] buffer = ConvertStringToByteArray(strCommand);
                    bPostMsgwithoutResponse = ProtocolHandler.M_TransmitCommandToBoard(buffer);
                    System.Threading.Thread.Sleep(100);
                    while (S_BMM050GetAccRange.b_TimeOut == false && S_BMM050GetAccRange.b_CommandSent == true)
                    {
                        System.Threading.Thread.Sleep(50);
                        S_BMM050GetAccRange.V_TimeOutCounter_byte++;
                        if (S_BMM050GetAccRange.V_TimeOutCounter_byte > 10)
                        {
                            S_BMM050GetAccRange.V_TimeOutCounter_byte = 0;
                            S_BMM050GetAccRange.b_TimeOut = true;
                        }
                    }
                    #endregion
                    #region Map STRange to Range
                    // STRange maps 0x03 to 2, 0x05 to 4, 0x08 to 8 and 0x12 to 0x10. Any other
                    // value, including a stale one after a timeout, falls back to 2.
                    switch (STRange)
                    {
                        case 0x03:
                            GRange = 0x02;
                            break;
                        case 0x05:
                            GRange = 0x04;
                            break;
                        case 0x08:
                            GRange = 0x08;
                            break;
                        case 0x12:
                            GRange = 0x10;
                            break;
                        default:
                            GRange = 0x02;
                            break;
                    }
                    #endregion
                    #region Map Accelbandwidth to bandwidth
                    // Codes 0x08 to 0x0F map to bandwidths that roughly double at each step (7.81
                    // up to 1000). Any unknown code falls back to 7.81. The result is also copied
                    // into Global.TempAccBw.
                    switch (Accelbandwidth)
                    {
                        case 0x08:
                            BMA250Bandwidth = 7.81;
                            Global.TempAccBw = BMA250Bandwidth;
                            break;
                        case 0x09:
                            BMA250Bandwidth = 15.63;
                            Global.TempAccBw = BMA250Bandwidth;
                            break;
                        case 0x0A:
                            BMA250Bandwidth = 31.25;
                            Global.TempAccBw = BMA250Bandwidth;
                            break;
                        case 0x0B:
                            BMA250Bandwidth = 62.50;
                            Global.TempAccBw = BMA250Bandwidth;
                            break;
                        case 0x0C:
                            BMA250Bandwidth = 125;
                            Global.TempAccBw = BMA250Bandwidth;
                            break;
                        case 0x0D:
                            BMA250Bandwidth = 250;
                            Global.TempAccBw = BMA250Bandwidth;
                            break;
                        case 0x0E:
                            BMA250Bandwidth = 500;
                            Global.TempAccBw = BMA250Bandwidth;
                            break;
                        case 0x0F:
                            BMA250Bandwidth = 1000;
                            Global.TempAccBw = BMA250Bandwidth;
                            break;
                        default:
                            BMA250Bandwidth = 7.81;
                            Global.TempAccBw = BMA250Bandwidth;
                            break;
                    }
                    #endregion
                    #region Map AccelMode to Modestring
                    // Only three mode codes are known for this case. Any other value gives "Normal
                    // Mode", which is also written to Global.TempAccMode.
                    switch (AccelMode)
                    {
                        case 0x00:
                            BMA250Mode = "Normal Mode";
                            Global.TempAccMode = BMA250Mode;
                            break;
                        case 0x01:
                            BMA250Mode = "LowPower Mode";
                            Global.TempAccMode = BMA250Mode;
                            break;
                        case 0x02:
                            BMA250Mode = "Suspend Mode";
                            Global.TempAccMode = BMA250Mode;
                            break;
                        default:
                            BMA250Mode = "Normal Mode";
                            Global.TempAccMode = BMA250Mode;
                            break;
                    }
                    #endregion
                    #endregion
                    break;
                #endregion
                #region case 3
                // Case 0x0D always uses the BMA255 prefix, whatever the SID. It reuses the buffer
                // variable declared in case 0x0C, which is in scope across the whole switch.
                case 0x0D:
                    #region AccelGetRange
                    gBBma220.Visible = false;
                    gBBma150.Visible = false;
                    gBBma250_222.Visible = true;
                   
                    #region AccelgetRange
                    bPostMsgwithoutResponse = true;
                    CProtocol.b_ConnStatusTogglingFlag = true;
                    CProtocol.b_ConnectedStatus = true;
                    S_BMM050GetAccRange.b_CommandSent = true;
                    strCommand = ("BMA255") + ts_AccelGetRange.CommandPortion;
                    buffer = ConvertStringToByteArray(strCommand);
                    bPostMsgwithoutResponse = ProtocolHandler.M_TransmitCommandToBoard(buffer);
                    System.Threading.Thread.Sleep(100);
                    while (S_BMM050GetAccRange.b_TimeOut == false && S_BMM050GetAccRange.b_CommandSent == true)
                    {
                        System.Threading.Thread.Sleep(50);
                        S_BMM050GetAccRange.V_TimeOutCounter_byte++;
                        if (S_BMM050GetAccRange.V_TimeOutCounter_byte > 10)
                        {
                            S_BMM050GetAccRange.V_TimeOutCounter_byte = 0;
                            S_BMM050GetAccRange.b_TimeOut = true;
                        }
                    }
                    #endregion
                    #region Map STRange to Range
                    switch (STRange)
                    {
                        case 0x03:
                            GRange = 0x02;
                            break;
                        case 0x05:
                            GRange = 0x04;
                            break;
                        case 0x08:
                            GRange = 0x08;
                            break;
                        case 0x12:
                            GRange = 0x10;
                            break;
                        default:
                            GRange = 0x02;
                            break;
                    }
                    #endregion
                    #region Map Accelbandwidth to bandwidth
                    switch (Accelbandwidth)
                    {
                        case 0x08:
                            BMA255Bandwidth = 7.81;
                            Global.TempAccBw = BMA255Bandwidth;
                            break;
                        case 0x09:
                            BMA255Bandwidth = 15.63;
                            Global.TempAccBw = BMA255Bandwidth;
                            break;
                        case 0x0A:
                            BMA255Bandwidth = 31.25;
                            Global.TempAccBw = BMA255Bandwidth;
                            break;
                        case 0x0B:
                            BMA255Bandwidth = 62.50;
                            Global.TempAccBw = BMA255Bandwidth;
                            break;
                        case 0x0C:
                            BMA255Bandwidth = 125;
                            Global.TempAccBw = BMA255Bandwidth;
                            break;
                        case 0x0D:
                            BMA255Bandwidth = 250;
                            Global.TempAccBw = BMA255Bandwidth;
                            break;
                        case 0x0E:
                            BMA255Bandwidth = 500;
                            Global.TempAccBw = BMA255Bandwidth;
                            break;
                        case 0x0F:
                            BMA255Bandwidth = 1000;
                            Global.TempAccBw = BMA255Bandwidth;
                            break;
                        default:
                            BMA255Bandwidth = 7.81;
                            Global.TempAccBw = BMA255Bandwidth;
                            break;
                    }
                    #endregion
                    #region Map AccelMode to Modestring
                    // This case knows six mode codes (0x00 to 0x05), whereas case 0x0C knows
                    // three. Unknown codes still fall back to "Normal Mode".
                    switch (AccelMode)
                    {
                        case 0x00:
                            BMA255Mode = "Normal Mode";
                            Global.TempAccMode = BMA255Mode;
                            break;
                        case 0x01:
                            BMA255Mode = "LowPower1 Mode";
                            Global.TempAccMode = BMA255Mode;
                            break;
                        case 0x02:
                            BMA255Mode = "Suspend Mode";
                            Global.TempAccMode = BMA255Mode;
                            break;
                        case 0x03:
                            BMA255Mode = "Deep Suspend Mode";
                            Global.TempAccMode = BMA255Mode;
                            break;
                        case 0x04:
                            BMA255Mode = "LowPower2 Mode";
                            Global.TempAccMode = BMA255Mode;
                            break;
                        case 0x05:
                            BMA255Mode = "Standby Mode";
                            Global.TempAccMode = BMA255Mode;
                            break;
                        default:
                            BMA255Mode = "Normal Mode";
                            Global.TempAccMode = BMA255Mode;
                            break;
                    }
                    #endregion
                   
                    #endregion
                    break;
                #endregion
                #region case 4
                case 0x0B:
                    #region AccelGetRange
                    gBBma220.Visible = false;
                    gBBma150.Visible = false;
                    gBBma250_222.Visible = true;
                   
                    #region AccelgetRange
                    bPostMsgwithoutResponse = true;
                    CProtocol.b_ConnStatusTogglingFlag = true;
                    CProtocol.b_ConnectedStatus = true;
                    S_BMM050GetAccRange.b_CommandSent = true;
                    strCommand = ("BMA222") + ts_AccelGetRange.CommandPortion;
                    buffer = ConvertStringToByteArray(strCommand);
                    bPostMsgwithoutResponse = ProtocolHandler.M_TransmitCommandToBoard(buffer);
                    System.Threading.Thread.Sleep(100);
                    while (S_BMM050GetAccRange.b_TimeOut == false && S_BMM050GetAccRange.b_CommandSent == true)
                    {
                        System.Threading.Thread.Sleep(50);
                        S_BMM050GetAccRange.V_TimeOutCounter_byte++;
                        if (S_BMM050GetAccRange.V_TimeOutCounter_byte > 10)
                        {
                            S_BMM050GetAccRange.V_TimeOutCounter_byte = 0;
                            S_BMM050GetAccRange.b_TimeOut = true;
                        }
                    }
                    #endregion
                    #region Map STRange to Range
                    // Here STRange 0x0C, not 0x12, maps to GRange 0x10. Case 0x0B maps neither
                    // bandwidth nor mode, so Global.TempAccBw and Global.TempAccMode keep whatever
                    // values they held before.
                    switch (STRange)
                    {
                        case 0x03:
                            GRange = 0x02;
                            break;
                        case 0x05:
                            GRange = 0x04;
                            break;
                        case 0x08:
                            GRange = 0x08;
                            break;
                        case 0x0C:
                            GRange = 0x10;
                            break;
                        default:
                            GRange = 0x02;
                            break;
                    }
                    #endregion
                   
                    #endregion
                    break;
                #endregion
                #region default case
                // For any other ChipId no range query is sent, the group boxes are left as they
                // are, and GRange keeps its previous value.
                default:
                    break;
                    #endregion
            }
            #endregion
            #region Graph related
            //Assign the chip id
            GraphComponents_BMA250.Plotter.Chid = ChipId;
            AssignYMaxYMinConstants();
            AssignGraphParam();
            // New ring buffers are created before bgwUpdateData starts below, so the worker starts
            // with empty buffers.
            objRingBuffer = new CRingBuffer<ts_BMM050Sample>();
            objAccRingBuffer = new CRingBuffer<ts_BMM050AccSamplePlotter>();
            objMagRingBuffer = new CRingBuffer<ts_BMM050MagSamplePlotter>();
            /*Init for plotter */

            /* Acceleration Y Units */
            cbYAxisUnits.SelectedIndex = 2;
            // The Y-axis starts in LSB units for the form and for both the data plotter and the
            // first interrupt plotter.
            this.eYAxisUnits = te_YAxisUnits.LSB;
            /*Data plotter*/
            this.BMMAccXX_Plotter.eYUnit = (GraphComponents_BMA250.Plotter.te_YAxisUnits)te_YAxisUnits.LSB;
            this.BMMAccXX_Plotter_Intr1.eYUnit = (GraphComponents_BMA250.Plotter.te_YAxisUnits)te_YAxisUnits.LSB;

            /* Time per Division */
            cbTimePerDiv.SelectedIndex = 2;
            // 500 ms per division across 10 X graduations gives the 5000 ms X range set on the
            // plotters.
            TimePerDiv = 500;
            GraphComponents_BMA250.Plotter.MyXRangeInMs = 5000;
            GraphComponents_BMA250.Plotter_Interrupt.MyXRangeInMs = 5000;
            RefreshRateInMs = 100;
            GraphComponents_BMA250.Gridline.RefreshRateInMs = RefreshRateInMs;
            /* Plotter checked boxes */
            chkXAxis.Checked = true;
            chkYAxis.Checked = true;
            chkZAxis.Checked = true;

            //-------Mag
            this.eMYAxisUnits = te_MYAxisUnits.uT;
            // The magnetometer plotter is fixed to ±32768 with a 10 × 8 grid, although
            // eMYAxisUnits is set to uT just above.
            this.BMM050_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.LSB;
            this.BMM050_Plotter.MaximumValue = 32768f;
            this.BMM050_Plotter.MinimumValue = -32768f;
            this.BMM050_Plotter.GraduationsX = 10;
            this.BMM050_Plotter.GraduationsY = 8;
            /*Data plotter*/
            this.BMMAccXX_Plotter_Intr2.eYUnit = (GraphComponents_BMA250.Plotter.te_YAxisUnits)te_YAxisUnits.LSB;

            /* Time per Division */
            cbTimePerDiv.SelectedIndex = 2;
            TimePerDiv = 500;
            GraphComponents_BMA14x.Plotter.MyXRangeInMs = 5000;
            GraphComponents_BMA250.Plotter_Interrupt.MyXRangeInMs = 5000;
            RefreshRateInMs = 100;
            // The magnetometer gridline uses RefreshRateInMsMagPlot, not the RefreshRateInMs value
            // set on the line before.
            GraphComponents_BMA14x.Gridline.RefreshRateInMs = RefreshRateInMsMagPlot;
            /* Plotter checked boxes */
            chkMXAxis.Checked = true;
            chkMYAxis.Checked = true;
            chkMZAxis.Checked = true;

            /*Button stop*/
            btnStop.Enabled = false;
            // The form starts in continuous scroll mode with Stop disabled, because acquisition
            // has not started yet.
            this.tgContinuousSweep.Image = DevelopmentDesktop.Properties.Resources.Joystick_Left;
            this.eScrollMode = GraphScrollMode.Continuous;

            /* Start Background Worker Threads */
            bgwUpdateData.RunWorkerAsync();
            //Start the export form BG Worker.
            DataExportDlg.bFirstTime = true;
            DataExportDlg.StartFileBGWorker();


            // Each channel is pointed at its own plotter's graph area, for the acceleration,
            // magnetometer and both interrupt plotters.
            foreach (GraphComponents_BMA250.Channel objChannel in this.BMMAccXX_Plotter.Channels)
            {
                objChannel.GraphArea = this.BMMAccXX_Plotter.GraphArea;
            }
            foreach (GraphComponents_BMA14x.Channel objChannel in this.BMM050_Plotter.Channels)
            {
                objChannel.GraphArea = this.BMM050_Plotter.GraphArea;
            }

            foreach (GraphComponents_BMA250.Channel objChannel in this.BMMAccXX_Plotter_Intr1.Channels)
            {
                objChannel.GraphArea = this.BMMAccXX_Plotter_Intr1.GraphArea;
            }
            foreach (GraphComponents_BMA250.Channel objChannel in this.BMMAccXX_Plotter_Intr2.Channels)
            {
                objChannel.GraphArea = this.BMMAccXX_Plotter_Intr2.GraphArea;
            }
            // Channels 0 and 1 of both interrupt plotters are set to their plotter's graph area
            // again, after the loops above.
            this.BMMAccXX_Plotter_Intr1.Channels[0].GraphArea = this.BMMAccXX_Plotter_Intr1.GraphArea;
            this.BMMAccXX_Plotter_Intr1.Channels[1].GraphArea = this.BMMAccXX_Plotter_Intr1.GraphArea;
            this.BMMAccXX_Plotter_Intr2.Channels[0].GraphArea = this.BMMAccXX_Plotter_Intr2.GraphArea;
            this.BMMAccXX_Plotter_Intr2.Channels[1].GraphArea = this.BMMAccXX_Plotter_Intr2.GraphArea;
            #endregion
            ConvertRegData2Interpreted();
            InitializeParameters();
            // The GRange chosen by the switch (or its earlier value in the default case) is stored
            // in Global.TempGRangeInByte.
            Global.TempGRangeInByte = GRange;
            // The combo box indexes set earlier to 2 are now reset to 0, after all other setup is
            // done.
            this.cbYAxisUnits.SelectedIndex = 0;
            this.cbYMagYAxisUnits.SelectedIndex = 0;
            this.cmbBW.SelectedIndex = 0;
        }

        private void ConvertRegData2Interpreted()
        {
        }
        #endregion
    }
}
