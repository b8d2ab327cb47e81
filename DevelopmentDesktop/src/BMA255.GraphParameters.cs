/*
 * Builds and serves BMA255 sensor settings for a Windows Forms front end. AssignGraphParam fills
 * the shared a_dGraphParam table with fixed numbers, and three of its eight blocks depend on the
 * communication interface in use when it runs. Setting changes follow one path: a combo handler
 * returns early while bManuallyChanged is set, picks a value, and calls a BMA255… method. That
 * method appends the value, ")" and CRLF to a command prefix, converts the text to bytes, and
 * passes the bytes to ProtocolHandler.M_TransmitCommandToBoard. Single registers are read back
 * through BMA255_ReadRegister, and GetImageArray returns one of 56 cached register fields.
 */
using System;
using System.Threading;
using System.Windows.Forms;


namespace DevelopmentDesktop
{
    public partial class BMA255:CSensor
    {

        /// <summary>
        /// Rebuilds the whole graph table from constants on every call. Three values are stored per
        /// (block, row) pair, with rows written from 9 down to 0. A second call replaces the
        /// earlier table, including any edits made to it since.
        /// </summary>
        public void AssignGraphParam()
        {
            // Allocating a fresh 8×10×3 array means the first index runs 0–7, the second 0–9 and
            // the third 0–2. Any cell left unassigned stays 0.0.
            a_dGraphParam = new double[8, 10, 3];           

            // Block 0. Across every block, column 0 follows one pattern: 100 for rows 6–9, 200 for
            // rows 4–5, 400 for row 3, 600 for row 2, 6000 for row 1 and 36000 for row 0.
            a_dGraphParam[0, 9, 0] = 100;
            a_dGraphParam[0, 9, 1] = 2;
            a_dGraphParam[0, 9, 2] = 2;

            a_dGraphParam[0, 8, 0] = 100;
            a_dGraphParam[0, 8, 1] = 2;
            a_dGraphParam[0, 8, 2] = 2;

            a_dGraphParam[0, 7, 0] = 100;
            a_dGraphParam[0, 7, 1] = 2;
            a_dGraphParam[0, 7, 2] = 2;

            a_dGraphParam[0, 6, 0] = 100;
            a_dGraphParam[0, 6, 1] = 2;
            a_dGraphParam[0, 6, 2] = 2;

            a_dGraphParam[0, 5, 0] = 200;
            a_dGraphParam[0, 5, 1] = 3;
            a_dGraphParam[0, 5, 2] = 3;

            a_dGraphParam[0, 4, 0] = 200;
            a_dGraphParam[0, 4, 1] = 3;
            a_dGraphParam[0, 4, 2] = 3;

            a_dGraphParam[0, 3, 0] = 400;
            a_dGraphParam[0, 3, 1] = 6;
            a_dGraphParam[0, 3, 2] = 4;

            a_dGraphParam[0, 2, 0] = 600;
            a_dGraphParam[0, 2, 1] = 9;
            a_dGraphParam[0, 2, 2] = 1;

            a_dGraphParam[0, 1, 0] = 6000;
            a_dGraphParam[0, 1, 1] = 93;
            a_dGraphParam[0, 1, 2] = 1;

            a_dGraphParam[0, 0, 0] = 36000;
            a_dGraphParam[0, 0, 1] = 562;
            a_dGraphParam[0, 0, 2] = 1;

            // Block 1 roughly doubles column 1 of block 0 row by row. For example, row 0 goes from
            // 562 to 1125 and row 1 from 93 to 187, while column 0 stays the same.
            a_dGraphParam[1, 9, 0] = 100;
            a_dGraphParam[1, 9, 1] = 3;
            a_dGraphParam[1, 9, 2] = 3;

            a_dGraphParam[1, 8, 0] = 100;
            a_dGraphParam[1, 8, 1] = 3;
            a_dGraphParam[1, 8, 2] = 3;

            a_dGraphParam[1, 7, 0] = 100;
            a_dGraphParam[1, 7, 1] = 3;
            a_dGraphParam[1, 7, 2] = 3;

            a_dGraphParam[1, 6, 0] = 100;
            a_dGraphParam[1, 6, 1] = 3;
            a_dGraphParam[1, 6, 2] = 3;

            a_dGraphParam[1, 5, 0] = 200;
            a_dGraphParam[1, 5, 1] = 6;
            a_dGraphParam[1, 5, 2] = 6;

            a_dGraphParam[1, 4, 0] = 200;
            a_dGraphParam[1, 4, 1] = 6;
            a_dGraphParam[1, 4, 2] = 6;

            a_dGraphParam[1, 3, 0] = 400;
            a_dGraphParam[1, 3, 1] = 12;
            a_dGraphParam[1, 3, 2] = 1;

            a_dGraphParam[1, 2, 0] = 600;
            a_dGraphParam[1, 2, 1] = 18;
            a_dGraphParam[1, 2, 2] = 1;

            a_dGraphParam[1, 1, 0] = 6000;
            a_dGraphParam[1, 1, 1] = 187;
            a_dGraphParam[1, 1, 2] = 1;

            a_dGraphParam[1, 0, 0] = 36000;
            a_dGraphParam[1, 0, 1] = 1125;
            a_dGraphParam[1, 0, 2] = 1;


            // Block 2 doubles column 1 again. Row 0 goes from 1125 to 2250, and row 3 becomes 25
            // with a column 2 of 1.
            a_dGraphParam[2, 9, 0] = 100;
            a_dGraphParam[2, 9, 1] = 6;
            a_dGraphParam[2, 9, 2] = 6;

            a_dGraphParam[2, 8, 0] = 100;
            a_dGraphParam[2, 8, 1] = 6;
            a_dGraphParam[2, 8, 2] = 6;

            a_dGraphParam[2, 7, 0] = 100;
            a_dGraphParam[2, 7, 1] = 6;
            a_dGraphParam[2, 7, 2] = 6;

            a_dGraphParam[2, 6, 0] = 100;
            a_dGraphParam[2, 6, 1] = 6;
            a_dGraphParam[2, 6, 2] = 6;

            a_dGraphParam[2, 5, 0] = 200;
            a_dGraphParam[2, 5, 1] = 12;
            a_dGraphParam[2, 5, 2] = 12;

            a_dGraphParam[2, 4, 0] = 200;
            a_dGraphParam[2, 4, 1] = 12;
            a_dGraphParam[2, 4, 2] = 12;

            a_dGraphParam[2, 3, 0] = 400;
            a_dGraphParam[2, 3, 1] = 25;
            a_dGraphParam[2, 3, 2] = 1;

            a_dGraphParam[2, 2, 0] = 600;
            a_dGraphParam[2, 2, 1] = 38;
            a_dGraphParam[2, 2, 2] = 1;

            a_dGraphParam[2, 1, 0] = 6000;
            a_dGraphParam[2, 1, 1] = 375;
            a_dGraphParam[2, 1, 2] = 1;

            a_dGraphParam[2, 0, 0] = 36000;
            a_dGraphParam[2, 0, 1] = 2250;
            a_dGraphParam[2, 0, 2] = 1;

            // Block 3 continues the doubling, so row 0 reaches 4500. Column 2 no longer simply
            // repeats column 1 from row 4 down: row 4 is 25 with 5, and row 3 is 50 with 2.
            a_dGraphParam[3, 9, 0] = 100;
            a_dGraphParam[3, 9, 1] = 12;
            a_dGraphParam[3, 9, 2] = 12;

            a_dGraphParam[3, 8, 0] = 100;
            a_dGraphParam[3, 8, 1] = 12;
            a_dGraphParam[3, 8, 2] = 12;

            a_dGraphParam[3, 7, 0] = 100;
            a_dGraphParam[3, 7, 1] = 12;
            a_dGraphParam[3, 7, 2] = 12;

            a_dGraphParam[3, 6, 0] = 100;
            a_dGraphParam[3, 6, 1] = 12;
            a_dGraphParam[3, 6, 2] = 12;

            a_dGraphParam[3, 5, 0] = 200;
            a_dGraphParam[3, 5, 1] = 25;
            a_dGraphParam[3, 5, 2] = 25;

            a_dGraphParam[3, 4, 0] = 200;
            a_dGraphParam[3, 4, 1] = 25;
            a_dGraphParam[3, 4, 2] = 5;

            a_dGraphParam[3, 3, 0] = 400;
            a_dGraphParam[3, 3, 1] = 50;
            a_dGraphParam[3, 3, 2] = 2;

            a_dGraphParam[3, 2, 0] = 600;
            a_dGraphParam[3, 2, 1] = 75;
            a_dGraphParam[3, 2, 2] = 1;

            a_dGraphParam[3, 1, 0] = 6000;
            a_dGraphParam[3, 1, 1] = 750;
            a_dGraphParam[3, 1, 2] = 1;

            a_dGraphParam[3, 0, 0] = 36000;
            a_dGraphParam[3, 0, 1] = 4500;
            a_dGraphParam[3, 0, 2] = 1;

            // Block 4 brings row 0 column 1 to 9000. It is the last block whose values do not
            // depend on the interface check below.
            a_dGraphParam[4, 9, 0] = 100;
            a_dGraphParam[4, 9, 1] = 25;
            a_dGraphParam[4, 9, 2] = 25;

            a_dGraphParam[4, 8, 0] = 100;
            a_dGraphParam[4, 8, 1] = 25;
            a_dGraphParam[4, 8, 2] = 25;

            a_dGraphParam[4, 7, 0] = 100;
            a_dGraphParam[4, 7, 1] = 25;
            a_dGraphParam[4, 7, 2] = 25;

            a_dGraphParam[4, 6, 0] = 100;
            a_dGraphParam[4, 6, 1] = 25;
            a_dGraphParam[4, 6, 2] = 25;

            a_dGraphParam[4, 5, 0] = 200;
            a_dGraphParam[4, 5, 1] = 50;
            a_dGraphParam[4, 5, 2] = 25;

            a_dGraphParam[4, 4, 0] = 200;
            a_dGraphParam[4, 4, 1] = 50;
            a_dGraphParam[4, 4, 2] = 10;

            a_dGraphParam[4, 3, 0] = 400;
            a_dGraphParam[4, 3, 1] = 100;
            a_dGraphParam[4, 3, 2] = 2;

            a_dGraphParam[4, 2, 0] = 600;
            a_dGraphParam[4, 2, 1] = 145;
            a_dGraphParam[4, 2, 2] = 1;

            a_dGraphParam[4, 1, 0] = 6000;
            a_dGraphParam[4, 1, 1] = 1450;
            a_dGraphParam[4, 1, 2] = 1;

            a_dGraphParam[4, 0, 0] = 36000;
            a_dGraphParam[4, 0, 1] = 9000;
            a_dGraphParam[4, 0, 2] = 1;

            #region If the comm interface is E_COM, then the graph would be as depicted below

            // Blocks 5–7 are chosen from CProtocol.e_CommInterface as read at this moment. If the
            // interface changes later, the table keeps the old branch's numbers until this method
            // runs again.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {

                // With E_COM, blocks 5, 6 and 7 are filled identically. They repeat block 4 except
                // in rows 3 to 1: row 3 column 2 is 4 instead of 2, row 2 is 150 and 2 instead of
                // 145 and 1, and row 1 column 1 is 1500 instead of 1450.
                a_dGraphParam[5, 9, 0] = 100;
                a_dGraphParam[5, 9, 1] = 25;
                a_dGraphParam[5, 9, 2] = 25;

                a_dGraphParam[5, 8, 0] = 100;
                a_dGraphParam[5, 8, 1] = 25;
                a_dGraphParam[5, 8, 2] = 25;

                a_dGraphParam[5, 7, 0] = 100;
                a_dGraphParam[5, 7, 1] = 25;
                a_dGraphParam[5, 7, 2] = 25;

                a_dGraphParam[5, 6, 0] = 100;
                a_dGraphParam[5, 6, 1] = 25;
                a_dGraphParam[5, 6, 2] = 25;

                a_dGraphParam[5, 5, 0] = 200;
                a_dGraphParam[5, 5, 1] = 50;
                a_dGraphParam[5, 5, 2] = 25;

                a_dGraphParam[5, 4, 0] = 200;
                a_dGraphParam[5, 4, 1] = 50;
                a_dGraphParam[5, 4, 2] = 10;

                a_dGraphParam[5, 3, 0] = 400;
                a_dGraphParam[5, 3, 1] = 100;
                a_dGraphParam[5, 3, 2] = 4;

                a_dGraphParam[5, 2, 0] = 600;
                a_dGraphParam[5, 2, 1] = 150;
                a_dGraphParam[5, 2, 2] = 2;

                a_dGraphParam[5, 1, 0] = 6000;
                a_dGraphParam[5, 1, 1] = 1500;
                a_dGraphParam[5, 1, 2] = 1;

                a_dGraphParam[5, 0, 0] = 36000;
                a_dGraphParam[5, 0, 1] = 9000;
                a_dGraphParam[5, 0, 2] = 1;

                a_dGraphParam[6, 9, 0] = 100;
                a_dGraphParam[6, 9, 1] = 25;
                a_dGraphParam[6, 9, 2] = 25;

                a_dGraphParam[6, 8, 0] = 100;
                a_dGraphParam[6, 8, 1] = 25;
                a_dGraphParam[6, 8, 2] = 25;

                a_dGraphParam[6, 7, 0] = 100;
                a_dGraphParam[6, 7, 1] = 25;
                a_dGraphParam[6, 7, 2] = 25;

                a_dGraphParam[6, 6, 0] = 100;
                a_dGraphParam[6, 6, 1] = 25;
                a_dGraphParam[6, 6, 2] = 25;

                a_dGraphParam[6, 5, 0] = 200;
                a_dGraphParam[6, 5, 1] = 50;
                a_dGraphParam[6, 5, 2] = 25;

                a_dGraphParam[6, 4, 0] = 200;
                a_dGraphParam[6, 4, 1] = 50;
                a_dGraphParam[6, 4, 2] = 10;

                a_dGraphParam[6, 3, 0] = 400;
                a_dGraphParam[6, 3, 1] = 100;
                a_dGraphParam[6, 3, 2] = 4;

                a_dGraphParam[6, 2, 0] = 600;
                a_dGraphParam[6, 2, 1] = 150;
                a_dGraphParam[6, 2, 2] = 2;

                a_dGraphParam[6, 1, 0] = 6000;
                a_dGraphParam[6, 1, 1] = 1500;
                a_dGraphParam[6, 1, 2] = 1;

                a_dGraphParam[6, 0, 0] = 36000;
                a_dGraphParam[6, 0, 1] = 9000;
                a_dGraphParam[6, 0, 2] = 1;

                a_dGraphParam[7, 9, 0] = 100;
                a_dGraphParam[7, 9, 1] = 25;
                a_dGraphParam[7, 9, 2] = 25;

                a_dGraphParam[7, 8, 0] = 100;
                a_dGraphParam[7, 8, 1] = 25;
                a_dGraphParam[7, 8, 2] = 25;

                a_dGraphParam[7, 7, 0] = 100;
                a_dGraphParam[7, 7, 1] = 25;
                a_dGraphParam[7, 7, 2] = 25;

                a_dGraphParam[7, 6, 0] = 100;
                a_dGraphParam[7, 6, 1] = 25;
                a_dGraphParam[7, 6, 2] = 25;

                a_dGraphParam[7, 5, 0] = 200;
                a_dGraphParam[7, 5, 1] = 50;
                a_dGraphParam[7, 5, 2] = 25;

                a_dGraphParam[7, 4, 0] = 200;
                a_dGraphParam[7, 4, 1] = 50;
                a_dGraphParam[7, 4, 2] = 10;

                a_dGraphParam[7, 3, 0] = 400;
                a_dGraphParam[7, 3, 1] = 100;
                a_dGraphParam[7, 3, 2] = 4;

                a_dGraphParam[7, 2, 0] = 600;
                a_dGraphParam[7, 2, 1] = 150;
                a_dGraphParam[7, 2, 2] = 2;

                a_dGraphParam[7, 1, 0] = 6000;
                a_dGraphParam[7, 1, 1] = 1500;
                a_dGraphParam[7, 1, 2] = 1;

                a_dGraphParam[7, 0, 0] = 36000;
                a_dGraphParam[7, 0, 1] = 9000;
                a_dGraphParam[7, 0, 2] = 1;
            }
            #endregion

                #region If the comm interface is not E_COM, then the graph would be as depicted below
            else
            {
                // Without E_COM, column 1 keeps growing per block instead of staying flat. Row 0
                // column 1 goes 18000, 36000 and 72000 for blocks 5, 6 and 7, doubling from block
                // 4's 9000.
                a_dGraphParam[5, 9, 0] = 100;
                a_dGraphParam[5, 9, 1] = 50;
                a_dGraphParam[5, 9, 2] = 50;

                a_dGraphParam[5, 8, 0] = 100;
                a_dGraphParam[5, 8, 1] = 50;
                a_dGraphParam[5, 8, 2] = 50;

                a_dGraphParam[5, 7, 0] = 100;
                a_dGraphParam[5, 7, 1] = 50;
                a_dGraphParam[5, 7, 2] = 50;

                a_dGraphParam[5, 6, 0] = 100;
                a_dGraphParam[5, 6, 1] = 50;
                // From row 6 down in this block, column 2 drops below column 1: 50 with 25 here,
                // then 95 with 25, 95 with 10, and so on down to 1.
                a_dGraphParam[5, 6, 2] = 25;

                a_dGraphParam[5, 5, 0] = 200;
                a_dGraphParam[5, 5, 1] = 95;
                a_dGraphParam[5, 5, 2] = 25;

                a_dGraphParam[5, 4, 0] = 200;
                a_dGraphParam[5, 4, 1] = 95;
                a_dGraphParam[5, 4, 2] = 10;

                a_dGraphParam[5, 3, 0] = 400;
                a_dGraphParam[5, 3, 1] = 185;
                a_dGraphParam[5, 3, 2] = 2;

                a_dGraphParam[5, 2, 0] = 600;
                a_dGraphParam[5, 2, 1] = 290;
                a_dGraphParam[5, 2, 2] = 1;

                a_dGraphParam[5, 1, 0] = 6000;
                a_dGraphParam[5, 1, 1] = 2900;
                a_dGraphParam[5, 1, 2] = 1;

                a_dGraphParam[5, 0, 0] = 36000;
                a_dGraphParam[5, 0, 1] = 18000;
                a_dGraphParam[5, 0, 2] = 1;

                // In block 6, rows 7–9 hold 100 in all three columns, and row 0 column 1 equals
                // column 0 at 36000.
                a_dGraphParam[6, 9, 0] = 100;
                a_dGraphParam[6, 9, 1] = 100;
                a_dGraphParam[6, 9, 2] = 100;

                a_dGraphParam[6, 8, 0] = 100;
                a_dGraphParam[6, 8, 1] = 100;
                a_dGraphParam[6, 8, 2] = 100;

                a_dGraphParam[6, 7, 0] = 100;
                a_dGraphParam[6, 7, 1] = 100;
                a_dGraphParam[6, 7, 2] = 100;

                a_dGraphParam[6, 6, 0] = 100;
                a_dGraphParam[6, 6, 1] = 100;
                a_dGraphParam[6, 6, 2] = 25;

                a_dGraphParam[6, 5, 0] = 200;
                a_dGraphParam[6, 5, 1] = 200;
                a_dGraphParam[6, 5, 2] = 18;

                a_dGraphParam[6, 4, 0] = 200;
                a_dGraphParam[6, 4, 1] = 180;
                a_dGraphParam[6, 4, 2] = 4;

                a_dGraphParam[6, 3, 0] = 400;
                a_dGraphParam[6, 3, 1] = 350;
                a_dGraphParam[6, 3, 2] = 2;

                a_dGraphParam[6, 2, 0] = 600;
                a_dGraphParam[6, 2, 1] = 550;
                a_dGraphParam[6, 2, 2] = 1;

                a_dGraphParam[6, 1, 0] = 6000;
                a_dGraphParam[6, 1, 1] = 5500;
                a_dGraphParam[6, 1, 2] = 1;

                a_dGraphParam[6, 0, 0] = 36000;
                a_dGraphParam[6, 0, 1] = 36000;
                a_dGraphParam[6, 0, 2] = 1;

                // In block 7, column 1 exceeds column 0 in every row. Rows 9–7 are 200 against
                // 100, and row 0 is 72000 against 36000.
                a_dGraphParam[7, 9, 0] = 100;
                a_dGraphParam[7, 9, 1] = 200;
                a_dGraphParam[7, 9, 2] = 100;

                a_dGraphParam[7, 8, 0] = 100;
                a_dGraphParam[7, 8, 1] = 200;
                a_dGraphParam[7, 8, 2] = 100;

                a_dGraphParam[7, 7, 0] = 100;
                a_dGraphParam[7, 7, 1] = 200;
                a_dGraphParam[7, 7, 2] = 50;

                a_dGraphParam[7, 6, 0] = 100;
                a_dGraphParam[7, 6, 1] = 175;
                a_dGraphParam[7, 6, 2] = 10;

                a_dGraphParam[7, 5, 0] = 200;
                a_dGraphParam[7, 5, 1] = 340;
                a_dGraphParam[7, 5, 2] = 6;

                a_dGraphParam[7, 4, 0] = 200;
                a_dGraphParam[7, 4, 1] = 340;
                a_dGraphParam[7, 4, 2] = 4;

                a_dGraphParam[7, 3, 0] = 400;
                a_dGraphParam[7, 3, 1] = 650;
                a_dGraphParam[7, 3, 2] = 4;

                a_dGraphParam[7, 2, 0] = 600;
                a_dGraphParam[7, 2, 1] = 1010;
                a_dGraphParam[7, 2, 2] = 1;

                a_dGraphParam[7, 1, 0] = 6000;
                a_dGraphParam[7, 1, 1] = 10110;
                a_dGraphParam[7, 1, 2] = 1;

                a_dGraphParam[7, 0, 0] = 36000;
                a_dGraphParam[7, 0, 1] = 72000;
                a_dGraphParam[7, 0, 2] = 1;
            }
            #endregion

        }

        /// <summary>
        /// Reads one register and returns its data byte, or 0 on failure. A value of 0 is returned
        /// both when the read reports failure and when the echoed address differs from the
        /// requested one, so callers cannot tell a failed read from a register that holds 0.
        /// </summary>
        public byte PopulateNonImageRegisters(int intadd)
        {
            string strAddress = String.Format("{0:x2}", intadd);
            // Convert.ToByte throws OverflowException for any intadd outside 0–255, so the address
            // must fit in one byte before a read is attempted.
            byte bmaRegAddr = Convert.ToByte(intadd);
            ts_ReadByteWithStatus tempvar = BMA255_ReadRegister(bmaRegAddr);
            // The data byte is accepted only if two checks pass in order: the read status is true,
            // and the response's address matches the request.
            if (tempvar.b_ReadStatus)
            {
                //Query of Register of Succeed
                if (tempvar.v_RegAddr_u8r == bmaRegAddr)
                {
                    return tempvar.v_RegData_u8r;
                }
                else
                {
                    // MessageBox.Show is modal, so an address mismatch blocks the calling thread
                    // until the user closes the dialog, and only then is 0 returned.
                    MessageBox.Show("The address mentioned in the request did not match with the same in the response \nPlease retry", "Read Failed");
                    return 0;
                }
            }
            else
                return 0;

        }

        /// <summary>
        /// Form load handler. It runs cBMA255_Load first and InitializeParameters only after that
        /// call returns.
        /// </summary>
        private void CBMA255_Load_2(object sender, System.EventArgs e)
        {
            cBMA255_Load(sender, e);
            
                InitializeParameters();
                
        }

        /// <summary>
        /// Form closing handler. It passes the same sender and event arguments on to
        /// cBMA255_FormClosing, so any cancellation set there applies to this close.
        /// </summary>
        private void CBMA255_FormClosing_2(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            cBMA255_FormClosing(sender, e);
        }






        /// <summary>
        /// Copies 56 fields of cRegisterVariable_BMA255 into a new array on each call and returns
        /// the entry at intIndex. The result reflects the fields' values at call time; for example,
        /// index 15 returns Range_Selection and index 0 returns ChipIDReg. An intIndex outside 0–55
        /// throws IndexOutOfRangeException.
        /// </summary>
        private byte GetImageArray(int intIndex)
        {
            byte[] tempArray = new byte[56];

            tempArray[0] = cRegisterVariable_BMA255.ChipIDReg;
            tempArray[1] = cRegisterVariable_BMA255.VersionReg;
            tempArray[2] = cRegisterVariable_BMA255.AccXLSBReg;
            tempArray[3] = cRegisterVariable_BMA255.AccXMSBReg;
            tempArray[4] = cRegisterVariable_BMA255.AccYLSBReg;
            tempArray[5] = cRegisterVariable_BMA255.AccYMSBReg;
            tempArray[6] = cRegisterVariable_BMA255.AccZLSBReg;
            tempArray[7] = cRegisterVariable_BMA255.AccZMSBReg;
            tempArray[8] = cRegisterVariable_BMA255.TempReg;
            tempArray[9] = cRegisterVariable_BMA255.StatusInt1;
            tempArray[10] = cRegisterVariable_BMA255.StatusInt2;
            tempArray[11] = cRegisterVariable_BMA255.Status_Tap_Slope;
            tempArray[12] = cRegisterVariable_BMA255.Status_Orient_High;
            tempArray[13] = cRegisterVariable_BMA255.Status_rfu_1;
            tempArray[14] = cRegisterVariable_BMA255.Status_rfu_2;
            tempArray[15] = cRegisterVariable_BMA255.Range_Selection;
            tempArray[16] = cRegisterVariable_BMA255.Bandwidth;
            tempArray[17] = cRegisterVariable_BMA255.Mode_Ctrl;
            tempArray[18] = cRegisterVariable_BMA255.Low_Noise_Ctrl;
            tempArray[19] = cRegisterVariable_BMA255.Data_Ctrl;
            tempArray[20] = cRegisterVariable_BMA255.Reset;
            tempArray[21] = cRegisterVariable_BMA255.Ctrl_rfu_1;
            tempArray[22] = cRegisterVariable_BMA255.Int_Enable_1;
            tempArray[23] = cRegisterVariable_BMA255.Int_Enable_2;
            tempArray[24] = cRegisterVariable_BMA255.Ctrl_rfu_2;
            tempArray[25] = cRegisterVariable_BMA255.Int1_Pad_Sel;
            tempArray[26] = cRegisterVariable_BMA255.Int_Data_Sel;
            tempArray[27] = cRegisterVariable_BMA255.Int2_Pad_Sel;
            tempArray[28] = cRegisterVariable_BMA255.Ctrl_rfu_3;
            tempArray[29] = cRegisterVariable_BMA255.Ctrl_rfu_4;
            tempArray[30] = cRegisterVariable_BMA255.Int_Src;
            tempArray[31] = cRegisterVariable_BMA255.Ctrl_rfu_5;
            tempArray[32] = cRegisterVariable_BMA255.Int_Set;
            tempArray[33] = cRegisterVariable_BMA255.Int_Ctrl;
            tempArray[34] = cRegisterVariable_BMA255.Low_Duration;
            tempArray[35] = cRegisterVariable_BMA255.Low_Threshold;
            tempArray[36] = cRegisterVariable_BMA255.Low_High_Hyst;
            tempArray[37] = cRegisterVariable_BMA255.High_Duration;
            tempArray[38] = cRegisterVariable_BMA255.High_Threshold;
            tempArray[39] = cRegisterVariable_BMA255.Slope_Duration;
            tempArray[40] = cRegisterVariable_BMA255.Slope_Threshold;
            tempArray[41] = cRegisterVariable_BMA255.Ctrl_rfu_6;
            tempArray[42] = cRegisterVariable_BMA255.Tap_Param;
            tempArray[43] = cRegisterVariable_BMA255.Tap_Threshold;
            tempArray[44] = cRegisterVariable_BMA255.Orient_Param;
            tempArray[45] = cRegisterVariable_BMA255.Theta_Blocking;
            tempArray[46] = cRegisterVariable_BMA255.Theta_Flat;
            tempArray[47] = cRegisterVariable_BMA255.Flat_Hold_Time;
            tempArray[48] = cRegisterVariable_BMA255.Ctrl_rfu_7;
            tempArray[49] = cRegisterVariable_BMA255.Status_Low_Power;
            tempArray[50] = cRegisterVariable_BMA255.Self_Test;
            tempArray[51] = cRegisterVariable_BMA255.EEPROM_Ctrl;
            tempArray[52] = cRegisterVariable_BMA255.Serial_Ctrl;
            tempArray[53] = cRegisterVariable_BMA255.Ctrl_Unlock;
            tempArray[54] = cRegisterVariable_BMA255.Offset_Ctrl;
            tempArray[55] = cRegisterVariable_BMA255.Offset_Params;


            return tempArray[intIndex];
        }

        private void cbResolution_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            
        }

        private void cmbSleepdurmain_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // While bManuallyChanged is set, a selection change sends no command, so the combo can
            // be updated without anything going to the board.
            if (bManuallyChanged) return;
            te_BMA255SleepDur t_slpdur;
            // Indices 0–10 map in order to the eleven sleep-duration members from SDp5 to SD1000.
            // Any other index, including -1 when nothing is selected, falls through to SDp5, the
            // same as index 0.
            switch (cmbSleepdurmain.SelectedIndex)
            {
                case 0:
                    t_slpdur = te_BMA255SleepDur.SDp5;
                    break;
                case 1:
                    t_slpdur = te_BMA255SleepDur.SD1;
                    break;
                case 2:
                    t_slpdur = te_BMA255SleepDur.SD2;
                    break;
                case 3:
                    t_slpdur = te_BMA255SleepDur.SD4;
                    break;
                case 4:
                    t_slpdur = te_BMA255SleepDur.SD6;
                    break;
                case 5:
                    t_slpdur = te_BMA255SleepDur.SD10;
                    break;
                case 6:
                    t_slpdur = te_BMA255SleepDur.SD25;
                    break;
                case 7:
                    t_slpdur = te_BMA255SleepDur.SD50;
                    break;
                case 8:
                    t_slpdur = te_BMA255SleepDur.SD100;
                    break;
                case 9:
                    t_slpdur = te_BMA255SleepDur.SD500;
                    break;
                case 10:
                    t_slpdur = te_BMA255SleepDur.SD1000;
                    break;
                default:
                    t_slpdur = te_BMA255SleepDur.SDp5;
                    break;
            }

            // On failure only an error box is shown. The combo keeps the new selection even though
            // the board did not accept it.
            bool bRetval = BMA255SleepDur(t_slpdur);
            if (!bRetval)
            {
                MessageBox.Show(" SET Sleep Duration failed", "Error");
            }
        }

        /// <summary>
        /// Sends a sleep-duration command. The enum's numeric value is cast to byte and written in
        /// decimal after ts_BMA255SetSleepDur, followed by ")" and CRLF. For instance, a member
        /// whose underlying value is 3 appends "3)\r\n". The result is whatever the transmit call
        /// reports, and no read-back is done.
        /// </summary>
        public bool BMA255SleepDur(te_BMA255SleepDur e_sleep_sxr)
        {

            bool bRetVal = true;
            string strQuery;

            // The (byte) cast keeps only the low eight bits of the enum value, so the text always
            // holds a number from 0 to 255.
            strQuery = ts_BMA255SetSleepDur + String.Format("{0:D})\r\n", (byte)e_sleep_sxr);

            byte[] tempbuffer = ConvertStringToByteArray(strQuery);
            // The initial true is always overwritten here, so the return value comes solely from
            // M_TransmitCommandToBoard.
            bRetVal = ProtocolHandler.M_TransmitCommandToBoard(tempbuffer);
            return bRetVal;

        }

       

        private void cmbSlpTmrMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (bManuallyChanged) return;
            // The combo's SelectedIndex is sent as the mode number without any mapping, so the
            // order of the combo items must match the numbering the command expects.
            bool bRetval = BMA255SlpTmrMode(cmbSlpTmrMode.SelectedIndex);
            if (!bRetval)
            {
                MessageBox.Show(" SET Sleep Timer Mode Failed", "Error");
            }
        }

        /// <summary>
        /// Same command format as BMA255SleepDur, but it takes a plain int. The (byte) cast in the
        /// default unchecked context wraps values: an index of -1 becomes 255 and is sent as
        /// "255)\r\n".
        /// </summary>
        public bool BMA255SlpTmrMode(int tmrmode)
        {

            bool bRetVal = true;
            string strQuery;

            strQuery = ts_BMA255SlpTmrMode + String.Format("{0:D})\r\n", (byte)tmrmode);

            byte[] tempbuffer = ConvertStringToByteArray(strQuery);
            bRetVal = ProtocolHandler.M_TransmitCommandToBoard(tempbuffer);
            return bRetVal;

        }

        /// <summary>
        /// The getter returns the stored code unchanged. The setter maps an input code 0x00–0x0D to
        /// a different stored code: 0x00 stays 0x00, 0x01–0x06 become 0x09–0x0E, 0x07–0x0C become
        /// 0x01–0x06, and 0x0D becomes 0x0F. Any input above 0x0D is stored as 0x00. Setting this
        /// value only changes byBinaryLatchDur and sends nothing to the board.
        /// </summary>
        public byte BinaryLatchDurValue
        {
            
            get
            {
                return byBinaryLatchDur;
            }
            set
            {
                switch (value)
                {
                    case 0x00:
                        byBinaryLatchDur = value;
                        break;
                    case 0x01:
                        byBinaryLatchDur = 0x09;
                        break;
                    case 0x02:
                        byBinaryLatchDur = 0x0A;
                        break;
                    case 0x03:
                        byBinaryLatchDur = 0x0B;
                        break;
                    case 0x04:
                        byBinaryLatchDur = 0x0C;
                        break;
                    case 0x05:
                        byBinaryLatchDur = 0x0D;
                        break;
                    case 0x06:
                        byBinaryLatchDur = 0x0E;
                        break;
                    case 0x07:
                        byBinaryLatchDur = 0x01;
                        break;
                    case 0x08:
                        byBinaryLatchDur = 0x02;
                        break;
                    case 0x09:
                        byBinaryLatchDur = 0x03;
                        break;
                    case 0x0a:
                        byBinaryLatchDur = 0x04;
                        break;
                    case 0x0b:
                        byBinaryLatchDur = 0x05;
                        break;
                    case 0x0c:
                        byBinaryLatchDur = 0x06;
                        break;
                    case 0x0d:
                        byBinaryLatchDur = 0x0f;
                        break;

                    default:
                        byBinaryLatchDur = 0x00;
                        break;
                }
            }
        }


        private void cmbLatchDurmain_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Returns early while bManuallyChanged is set. In either case the handler sends
            // nothing.
            if (bManuallyChanged) return;
        }

        /// <summary>
        /// Builds ts_BMA255SetLatchDur plus the decimal byte value, ")" and CRLF, then transmits
        /// it. As with the other int-taking senders, the (byte) cast wraps values outside 0–255,
        /// for example 256 becomes 0.
        /// </summary>
        public bool BMA255LatchDur(int latchby)
        {

            bool bRetVal = true;
            string strQuery;

            strQuery = ts_BMA255SetLatchDur + String.Format("{0:D})\r\n",(byte) latchby);

            byte[] tempbuffer = ConvertStringToByteArray(strQuery);
            bRetVal = ProtocolHandler.M_TransmitCommandToBoard(tempbuffer);
            return bRetVal;

        }

        private void cmbSelfTestSign_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (bManuallyChanged) return;
            // The self-test sign combo's index is passed straight through, so item order decides
            // the number sent, and -1 would go out as 255.
            bool bRetval = BMA255SelfTestSign(cmbSelfTestSign.SelectedIndex);
            if (!bRetval)
            {
                MessageBox.Show(" SET Self Test Sign Failed", "Error");
            }
        }

        /// <summary>
        /// Takes a byte directly, so no cast is needed and the decimal text is exactly the value
        /// passed, from 0 to 255, followed by ")" and CRLF after ts_BMA255SetSelfTestMode.
        /// </summary>
        public bool BMA255SelfTestMode(byte selftestmode)
        {

            bool bRetVal = true;
            string strQuery;

            strQuery = ts_BMA255SetSelfTestMode + String.Format("{0:D})\r\n", selftestmode);

            byte[] tempbuffer = ConvertStringToByteArray(strQuery);
            bRetVal = ProtocolHandler.M_TransmitCommandToBoard(tempbuffer);
            return bRetVal;

        }


        /// <summary>
        /// Same pattern with ts_BMA255SelfTestSign. The int is cast to byte before formatting, and
        /// the method returns the transmit result without confirming that the sensor applied it.
        /// </summary>
        public bool BMA255SelfTestSign(int selftestsign)
        {

            bool bRetVal = true;
            string strQuery;

            strQuery = ts_BMA255SelfTestSign + String.Format("{0:D})\r\n", (byte) selftestsign);

            byte[] tempbuffer = ConvertStringToByteArray(strQuery);
            bRetVal = ProtocolHandler.M_TransmitCommandToBoard(tempbuffer);
            return bRetVal;

        }




    }
}
