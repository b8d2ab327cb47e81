/*
 * Holds the parts of the CBMA255 sensor form that fill a fixed table of graph parameters, read
 * single registers from the board, and turn combo-box choices into text commands. Each setting
 * follows one path: a SelectedIndexChanged handler returns early while bManuallyChanged is set,
 * otherwise passes the selected index (or an enum value chosen from it) to a BMA255… sender
 * method. That method appends the number in decimal and ")\r\n" to a command prefix field,
 * converts the string with ConvertStringToByteArray and sends it through
 * ProtocolHandler.M_TransmitCommandToBoard; a false result makes the handler show an error box.
 * AssignGraphParam rebuilds a_dGraphParam, and its last three rows depend on
 * CProtocol.e_CommInterface, so the table reflects the interface in use when it is called.
 * PopulateNonImageRegisters reads one register and checks the echoed address, and GetImageArray
 * returns one of 56 cached register fields by position.
 */
using System;
using System.Windows.Forms;
namespace DevelopmentDesktop
{
    public partial class CBMA255 : CSensor
    {

        /// <summary>
        /// Fills a_dGraphParam as an 8 x 10 x 3 table indexed [row, slot, column], with every one
        /// of the 240 entries assigned on either branch. Column 0 depends only on the slot and is
        /// the same in all eight rows: 100 for slots 6–9, 200 for slots 4–5, 400 for slot 3, 600
        /// for slot 2, 6000 for slot 1 and 36000 for slot 0. Rows 0–4 are fixed. Rows 5–7 are
        /// chosen by the communication interface, so calling this again after
        /// CProtocol.e_CommInterface changes gives different values in those rows.
        /// </summary>
        void AssignGraphParam()
        {
            // A new array replaces any earlier table on each call, so readers holding the old
            // reference keep the old values.
            a_dGraphParam=new double [8,10,3];

                // Row 0, filled from slot 9 down to slot 0. In rows 0–4, column 1 at a given slot
                // roughly doubles from one row to the next; at slot 0 it runs 562, 1125, 2250,
                // 4500, 9000.
                a_dGraphParam[0,9,0]=100;
                a_dGraphParam[0,9,1]= 2;
                a_dGraphParam[0,9,2]= 2;

                a_dGraphParam[0,8,0]=100;
                a_dGraphParam[0,8,1]= 2;
                a_dGraphParam[0,8,2]= 2;

                a_dGraphParam[0,7,0]=100;
                a_dGraphParam[0,7,1]= 2;
                a_dGraphParam[0,7,2]= 2;

                a_dGraphParam[0,6,0]=100;
                a_dGraphParam[0,6,1]= 2;
                a_dGraphParam[0,6,2]= 2;

                a_dGraphParam[0,5,0]=200;
                a_dGraphParam[0,5,1]= 3;
                a_dGraphParam[0,5,2]= 3;

                a_dGraphParam[0,4,0]=200;
                a_dGraphParam[0,4,1]= 3;
                a_dGraphParam[0,4,2]= 3;

                a_dGraphParam[0,3,0]=400;
                a_dGraphParam[0,3,1]= 6;
                a_dGraphParam[0,3,2]= 4;

                a_dGraphParam[0,2,0]=600;
                a_dGraphParam[0,2,1]= 9;
                a_dGraphParam[0,2,2]= 1;

                // Column 2 falls to 1 for the low slots in every row, while column 1 keeps growing
                // with column 0. For example, in row 0 slot 1 has 6000, 93, 1 and slot 0 has
                // 36000, 562, 1.
                a_dGraphParam[0,1,0]=6000;
                a_dGraphParam[0,1,1]= 93;
                a_dGraphParam[0,1,2]= 1;

                a_dGraphParam[0,0,0]=36000;
                a_dGraphParam[0,0,1]= 562;
                a_dGraphParam[0,0,2]= 1;

                // Row 1 uses the same column 0 values as row 0, and its column 1 values are about
                // twice those of row 0 (3 against 2 at slot 9, 1125 against 562 at slot 0).
                a_dGraphParam[1,9,0]=100;
                a_dGraphParam[1,9,1]= 3;
                a_dGraphParam[1,9,2]= 3;

                a_dGraphParam[1,8,0]=100;
                a_dGraphParam[1,8,1]= 3;
                a_dGraphParam[1,8,2]= 3;

                a_dGraphParam[1,7,0]=100;
                a_dGraphParam[1,7,1]= 3;
                a_dGraphParam[1,7,2]= 3;

                a_dGraphParam[1,6,0]=100;
                a_dGraphParam[1,6,1]= 3;
                a_dGraphParam[1,6,2]= 3;

                a_dGraphParam[1,5,0]=200;
                a_dGraphParam[1,5,1]= 6;
                a_dGraphParam[1,5,2]= 6;

                a_dGraphParam[1,4,0]=200;
                a_dGraphParam[1,4,1]= 6;
                a_dGraphParam[1,4,2]= 6;

                a_dGraphParam[1,3,0]=400;
                a_dGraphParam[1,3,1]= 12;
                a_dGraphParam[1,3,2]= 1;

                a_dGraphParam[1,2,0]=600;
                a_dGraphParam[1,2,1]= 18;
                a_dGraphParam[1,2,2]= 1;

                a_dGraphParam[1,1,0]=6000;
                a_dGraphParam[1,1,1]= 187;
                a_dGraphParam[1,1,2]= 1;

                a_dGraphParam[1,0,0]=36000;
                a_dGraphParam[1,0,1]= 1125;
                a_dGraphParam[1,0,2]= 1;

                a_dGraphParam[2,9,0]=100;
                a_dGraphParam[2,9,1]= 6;
                a_dGraphParam[2,9,2]= 6;

                a_dGraphParam[2,8,0]=100;
                a_dGraphParam[2,8,1]= 6;
                a_dGraphParam[2,8,2]= 6;

                a_dGraphParam[2,7,0]=100;
                a_dGraphParam[2,7,1]= 6;
                a_dGraphParam[2,7,2]= 6;

                a_dGraphParam[2,6,0]=100;
                a_dGraphParam[2,6,1]= 6;
                a_dGraphParam[2,6,2]= 6;

                a_dGraphParam[2,5,0]=200;
                a_dGraphParam[2,5,1]= 12;
                a_dGraphParam[2,5,2]= 12;

                a_dGraphParam[2,4,0]=200;
                a_dGraphParam[2,4,1]= 12;
                a_dGraphParam[2,4,2]= 12;

                a_dGraphParam[2,3,0]=400;
                a_dGraphParam[2,3,1]= 25;
                a_dGraphParam[2,3,2]= 1;

                a_dGraphParam[2,2,0]=600;
                a_dGraphParam[2,2,1]= 38;
                a_dGraphParam[2,2,2]= 1;

                a_dGraphParam[2,1,0]=6000;
                a_dGraphParam[2,1,1]= 375;
                a_dGraphParam[2,1,2]= 1;

                a_dGraphParam[2,0,0]=36000;
                a_dGraphParam[2,0,1]= 2250;
                a_dGraphParam[2,0,2]= 1;

                a_dGraphParam[3,9,0]=100;
                a_dGraphParam[3,9,1]= 12;
                a_dGraphParam[3,9,2]= 12;

                a_dGraphParam[3,8,0]=100;
                a_dGraphParam[3,8,1]= 12;
                a_dGraphParam[3,8,2]= 12;

                a_dGraphParam[3,7,0]=100;
                a_dGraphParam[3,7,1]= 12;
                a_dGraphParam[3,7,2]= 12;

                a_dGraphParam[3,6,0]=100;
                a_dGraphParam[3,6,1]= 12;
                a_dGraphParam[3,6,2]= 12;

                a_dGraphParam[3,5,0]=200;
                a_dGraphParam[3,5,1]= 25;
                a_dGraphParam[3,5,2]= 25;

                // In row 3, column 2 starts to drop below column 1 already at slot 4 (25 against
                // 5), one slot higher than in rows 0–2.
                a_dGraphParam[3,4,0]=200;
                a_dGraphParam[3,4,1]= 25;
                a_dGraphParam[3,4,2]= 5;

                a_dGraphParam[3,3,0]=400;
                a_dGraphParam[3,3,1]= 50;
                a_dGraphParam[3,3,2]= 2;

                a_dGraphParam[3,2,0]=600;
                a_dGraphParam[3,2,1]= 75;
                a_dGraphParam[3,2,2]= 1;

                a_dGraphParam[3,1,0]=6000;
                a_dGraphParam[3,1,1]= 750;
                a_dGraphParam[3,1,2]= 1;

                a_dGraphParam[3,0,0]=36000;
                a_dGraphParam[3,0,1]= 4500;
                a_dGraphParam[3,0,2]= 1;

                // Row 4 is the last fixed row. Its column 1 at slot 0 (9000) is the value that the
                // E_COM branch reuses for rows 5–7.
                a_dGraphParam[4,9,0]=100;
                a_dGraphParam[4,9,1]= 25;
                a_dGraphParam[4,9,2]= 25;

                a_dGraphParam[4,8,0]=100;
                a_dGraphParam[4,8,1]= 25;
                a_dGraphParam[4,8,2]= 25;

                a_dGraphParam[4,7,0]=100;
                a_dGraphParam[4,7,1]= 25;
                a_dGraphParam[4,7,2]= 25;

                a_dGraphParam[4,6,0]=100;
                a_dGraphParam[4,6,1]= 25;
                a_dGraphParam[4,6,2]= 25;

                a_dGraphParam[4,5,0]=200;
                a_dGraphParam[4,5,1]= 50;
                a_dGraphParam[4,5,2]= 25;

                a_dGraphParam[4,4,0]=200;
                a_dGraphParam[4,4,1]= 50;
                a_dGraphParam[4,4,2]= 10;

                a_dGraphParam[4,3,0]=400;
                a_dGraphParam[4,3,1]= 100;
                a_dGraphParam[4,3,2]= 2;

                a_dGraphParam[4,2,0]=600;
                a_dGraphParam[4,2,1]= 145;
                a_dGraphParam[4,2,2]= 1;

                a_dGraphParam[4,1,0]=6000;
                a_dGraphParam[4,1,1]= 1450;
                a_dGraphParam[4,1,2]= 1;

                a_dGraphParam[4,0,0]=36000;
                a_dGraphParam[4,0,1]= 9000;
                a_dGraphParam[4,0,2]= 1;


                // Rows 5–7 are filled on one of two branches, depending on whether the protocol's
                // communication interface is E_COM. Every other interface value takes the else
                // branch.
                if(CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                {
                    // On the E_COM branch, rows 5, 6 and 7 get identical values. They also match
                    // row 4 except at slots 3, 2 and 1: for example, slot 2 is 600, 150, 2 here
                    // against 600, 145, 1 in row 4.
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
                else
                {
                    // On the other branch, rows 5–7 differ from each other, and their column 1
                    // values keep growing row by row. At slot 0, row 5 has 18000, row 6 has 36000
                    // and row 7 has 72000.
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

                    // In row 7 of this branch, column 1 is larger than column 0 at every slot. For
                    // example, slot 9 holds 100, 200, 100 and slot 0 holds 36000, 72000, 1.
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
        }

        /// <summary>
        /// Reads one register from the board through BMA255_ReadRegister and returns its data byte.
        /// A return of 0 can mean a register that holds 0, a failed read, or a mismatched reply,
        /// and the caller cannot tell these apart.
        /// </summary>
        public byte PopulateNonImageRegisters(int intadd)
        {
            byte regdata;
            string regadd;
            regadd = string.Format("{0:x2}", intadd);
            
            // Convert.ToByte throws OverflowException when intadd is outside 0–255, so callers
            // must pass a single-byte address.
            regdata = Convert.ToByte(intadd);

            ts_ReadByteWithStatus l_st_BMA255RegDetails = BMA255_ReadRegister(regdata);

            // When the read status is false, the method returns 0 without showing any message.
            if (l_st_BMA255RegDetails.b_ReadStatus)
            {

                // The reply echoes an address. Only a reply whose address equals the requested one
                // is accepted, so a reply to a different request is not taken as this register's
                // value.
                if (l_st_BMA255RegDetails.v_RegAddr_u8r == regdata)
                {
                    return l_st_BMA255RegDetails.v_RegData_u8r;
                }
                else
                {
                    // On a mismatch, a modal box asks the user to retry, and the method returns 0
                    // without retrying.
                    MessageBox.Show("The address mentioned in the request did not match with the same in the response \nPlease retry", "Read Failed");
                    return 0;
                }
            }

            else
                return 0;
        }

        #region Event methods


        /// <summary>
        /// Form load handler. It runs cBMA255_Load first and then InitializeParameters, so the
        /// parameter setup always comes after that load handler has finished.
        /// </summary>
        private void CBMA255_Load_2(object sender, EventArgs e)
        {
            cBMA255_Load(sender, e);
            InitializeParameters();
        }

        /// <summary>
        /// Form closing handler that passes the same sender and event arguments straight on to
        /// cBMA255_FormClosing.
        /// </summary>
        private void CBMA255_FormClosing_2(object sender, FormClosingEventArgs e)
        {
            cBMA255_FormClosing(sender, e);
        }


        /// <summary>
        /// Returns one of the 56 cached register values in cRegisterVariable_BMA255 by position,
        /// from ChipIDReg at 0 to Offset_Params at 55. For example, index 2 gives AccXLSBReg and
        /// index 15 gives Range_Selection.
        /// </summary>
        byte GetImageArray(int intIndex)
        {
            // The array is rebuilt on every call from the current field values, so a field updated
            // between calls is seen at once.
            byte[] RegArray = new byte[56];

            RegArray[0] = cRegisterVariable_BMA255.ChipIDReg;
            RegArray[1] = cRegisterVariable_BMA255.VersionReg;
            RegArray[2] = cRegisterVariable_BMA255.AccXLSBReg;
            RegArray[3] = cRegisterVariable_BMA255.AccXMSBReg;
            RegArray[4] = cRegisterVariable_BMA255.AccYLSBReg;
            RegArray[5] = cRegisterVariable_BMA255.AccYMSBReg;
            RegArray[6] = cRegisterVariable_BMA255.AccZLSBReg;
            RegArray[7] = cRegisterVariable_BMA255.AccZMSBReg;
            RegArray[8] = cRegisterVariable_BMA255.TempReg;
            RegArray[9] = cRegisterVariable_BMA255.StatusInt1;
            RegArray[10] = cRegisterVariable_BMA255.StatusInt2;
            RegArray[11] = cRegisterVariable_BMA255.Status_Tap_Slope;
            RegArray[12] = cRegisterVariable_BMA255.Status_Orient_High;
            RegArray[13] = cRegisterVariable_BMA255.Status_rfu_1;
            RegArray[14] = cRegisterVariable_BMA255.Status_rfu_2;
            RegArray[15] = cRegisterVariable_BMA255.Range_Selection;
            RegArray[16] = cRegisterVariable_BMA255.Bandwidth;
            RegArray[17] = cRegisterVariable_BMA255.Mode_Ctrl;
            RegArray[18] = cRegisterVariable_BMA255.Low_Noise_Ctrl;
            RegArray[19] = cRegisterVariable_BMA255.Data_Ctrl;
            RegArray[20] = cRegisterVariable_BMA255.Reset;
            RegArray[21] = cRegisterVariable_BMA255.Ctrl_rfu_1;
            RegArray[22] = cRegisterVariable_BMA255.Int_Enable_1;
            RegArray[23] = cRegisterVariable_BMA255.Int_Enable_2;
            RegArray[24] = cRegisterVariable_BMA255.Ctrl_rfu_2;
            RegArray[25] = cRegisterVariable_BMA255.Int1_Pad_Sel;
            RegArray[26] = cRegisterVariable_BMA255.Int_Data_Sel;
            RegArray[27] = cRegisterVariable_BMA255.Int2_Pad_Sel;
            RegArray[28] = cRegisterVariable_BMA255.Ctrl_rfu_3;
            RegArray[29] = cRegisterVariable_BMA255.Ctrl_rfu_4;
            RegArray[30] = cRegisterVariable_BMA255.Int_Src;
            RegArray[31] = cRegisterVariable_BMA255.Ctrl_rfu_5;
            RegArray[32] = cRegisterVariable_BMA255.Int_Set;
            RegArray[33] = cRegisterVariable_BMA255.Int_Ctrl;
            RegArray[34] = cRegisterVariable_BMA255.Low_Duration;
            RegArray[35] = cRegisterVariable_BMA255.Low_Threshold;
            RegArray[36] = cRegisterVariable_BMA255.Low_High_Hyst;
            RegArray[37] = cRegisterVariable_BMA255.High_Duration;
            RegArray[38] = cRegisterVariable_BMA255.High_Threshold;
            RegArray[39] = cRegisterVariable_BMA255.Slope_Duration;
            RegArray[40] = cRegisterVariable_BMA255.Slope_Threshold;
            RegArray[41] = cRegisterVariable_BMA255.Ctrl_rfu_6;
            RegArray[42] = cRegisterVariable_BMA255.Tap_Param;
            RegArray[43] = cRegisterVariable_BMA255.Tap_Threshold;
            RegArray[44] = cRegisterVariable_BMA255.Orient_Param;
            RegArray[45] = cRegisterVariable_BMA255.Theta_Blocking;
            RegArray[46] = cRegisterVariable_BMA255.Theta_Flat;
            RegArray[47] = cRegisterVariable_BMA255.Flat_Hold_Time;
            RegArray[48] = cRegisterVariable_BMA255.Ctrl_rfu_7;
            RegArray[49] = cRegisterVariable_BMA255.Status_Low_Power;
            RegArray[50] = cRegisterVariable_BMA255.Self_Test;
            RegArray[51] = cRegisterVariable_BMA255.EEPROM_Ctrl;
            RegArray[52] = cRegisterVariable_BMA255.Serial_Ctrl;
            RegArray[53] = cRegisterVariable_BMA255.Ctrl_Unlock;
            RegArray[54] = cRegisterVariable_BMA255.Offset_Ctrl;
            RegArray[55] = cRegisterVariable_BMA255.Offset_Params;

            // An intIndex outside 0–55 throws IndexOutOfRangeException.
            return RegArray[intIndex];
        }

        private void cbResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends the sleep duration chosen in cmbSleepdurmain to the board.
        /// </summary>
        private void cmbSleepdurmain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While bManuallyChanged is true, the selection change is ignored and nothing is sent.
            if (bManuallyChanged)
                return;
            
            CBMA255.te_BMA255SleepDur SleepDur;
            // Maps list positions 0–10 onto the sleep-duration enum in order. For example, index 3
            // selects SD4 and index 10 selects SD1000.
            switch (cmbSleepdurmain.SelectedIndex)
            {
                case 0: SleepDur = CBMA255.te_BMA255SleepDur.SDp5;
                    break;
                case 1: SleepDur = CBMA255.te_BMA255SleepDur.SD1;
                    break;
                case 2: SleepDur = CBMA255.te_BMA255SleepDur.SD2;
                    break;
                case 3: SleepDur = CBMA255.te_BMA255SleepDur.SD4;
                     break;
                case 4: SleepDur = CBMA255.te_BMA255SleepDur.SD6;
                    break;
                case 5: SleepDur = CBMA255.te_BMA255SleepDur.SD10;
                    break;
                case 6: SleepDur = CBMA255.te_BMA255SleepDur.SD25;
                    break;
                case 7: SleepDur = CBMA255.te_BMA255SleepDur.SD50;
                    break;
                case 8: SleepDur = CBMA255.te_BMA255SleepDur.SD100;
                    break;
                case 9: SleepDur = CBMA255.te_BMA255SleepDur.SD500;
                    break;
                case 10: SleepDur = CBMA255.te_BMA255SleepDur.SD1000;
                    break;
                // Any other index, including -1 when nothing is selected, falls back to SDp5, the
                // same value as index 0.
                default: SleepDur = CBMA255.te_BMA255SleepDur.SDp5;
                    break;
                
            }
            // A false status from the send shows an error box. The combo box keeps the new
            // selection either way.
            bool l_bWriteStatus = (BMA255SleepDur(SleepDur));
            if (!l_bWriteStatus)
            {
                MessageBox.Show(" SET Sleep Duration failed", "Error");
            }
        }

        /// <summary>
        /// Builds and sends the set-sleep-duration command. The result is whatever
        /// M_TransmitCommandToBoard reports; the initial true is always overwritten.
        /// </summary>
        public bool BMA255SleepDur(CBMA255.te_BMA255SleepDur e_sleep_sxr)
        {            
            bool status = true;
            // The enum's numeric value is written in decimal after the ts_BMA255SetSleepDur prefix
            // and closed with ")\r\n". Convert.ToByte throws OverflowException if that value does
            // not fit in a byte.
            string lcomm = (ts_BMA255SetSleepDur + string.Format("{0:D})\r\n", Convert.ToByte(e_sleep_sxr)));
            byte[] lbytearray = ConvertStringToByteArray(lcomm);
            // The command text is turned into bytes by ConvertStringToByteArray before it is sent.
            status = ProtocolHandler.M_TransmitCommandToBoard(lbytearray);
            return status;
        }


        /// <summary>
        /// Sends the sleep timer mode selected in cmbSlpTmrMode, unless bManuallyChanged is set.
        /// </summary>
        private void cmbSlpTmrMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            // The combo box index is passed on unchanged as the mode number, so the list order
            // must match the mode codes the board expects.
            bool l_bWriteStatus = (BMA255SlpTmrMode(cmbSlpTmrMode.SelectedIndex));
            if (!l_bWriteStatus)
            {
                MessageBox.Show(" SET Sleep Timer Mode Failed", "Error");
            }
        }

        /// <summary>
        /// Builds the sleep timer mode command from ts_BMA255SlpTmrMode, the mode number and
        /// ")\r\n", sends it, and returns the transmit status.
        /// </summary>
        public bool BMA255SlpTmrMode(int tmrmode)
        {
            bool status = true;
            // The cast to byte keeps only the low eight bits in the default unchecked context. The
            // byte is then written in decimal, so -1 would be sent as 255.
            string lcomm = (ts_BMA255SlpTmrMode +(byte)tmrmode + ")\r\n");
            byte[] lbytearray = ConvertStringToByteArray(lcomm);
            status = ProtocolHandler.M_TransmitCommandToBoard(lbytearray);
            return status;
        }

        /// <summary>
        /// The getter returns the stored code, not the value last assigned. The setter turns a list
        /// position into a latch-duration code: 0 stays 0, 1–6 become 9–14, 7–12 become 1–6, and 13
        /// becomes 15.
        /// </summary>
        public byte cBinaryLatchDurValue
        {
            get
            {
                return byBinaryLatchDur;
            }
            set
            {
                // For example, assigning 8 stores 2 and assigning 3 stores 11. Codes 7 and 8 are
                // never stored.
                switch (value)
                {
                    case 0:
                        byBinaryLatchDur = value;
                        break;
                    case 1:
                        byBinaryLatchDur = 9;
                        break;
                    case 2:
                        byBinaryLatchDur = 10;
                        break;
                    case 3:
                        byBinaryLatchDur = 11;
                        break;
                    case 4:
                        byBinaryLatchDur = 12;
                        break;
                    case 5:
                        byBinaryLatchDur = 13;
                        break;
                    case 6:
                        byBinaryLatchDur = 14;
                        break;
                    case 7:
                        byBinaryLatchDur = 1;
                        break;
                    case 8:
                        byBinaryLatchDur = 2;
                        break;
                    case 9:
                        byBinaryLatchDur = 3;
                        break;
                    case 10:
                        byBinaryLatchDur = 4;
                        break;
                    case 11:
                        byBinaryLatchDur = 5;
                        break;
                    case 12:
                        byBinaryLatchDur = 6;
                        break;
                    case 13:
                        byBinaryLatchDur = 15;
                        break;
                    // Any value above 13 stores 0, the same code as position 0.
                    default:
                        byBinaryLatchDur = 0;
                        break;
                }
            }
        }

        private void cmbLatchDurmain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
            {
            }
        }

        /// <summary>
        /// Builds the latch duration command from ts_BMA255SetLatchDur, the value and ")\r\n", then
        /// sends it and returns the transmit status.
        /// </summary>
        public bool BMA255LatchDur(int latchby)
        {
            bool status = true;
            // As in the other senders, the int is cast to byte and appended as decimal text, so
            // only 0–255 reach the board unchanged.
            string lcomm = (ts_BMA255SetLatchDur + (byte)latchby + ")\r\n");
            byte[] lbytearray = ConvertStringToByteArray(lcomm);
            status = ProtocolHandler.M_TransmitCommandToBoard(lbytearray);
            return status;
        }

        /// <summary>
        /// Sends the self-test sign chosen in cmbSelfTestSign, unless bManuallyChanged is set, and
        /// shows an error box if the send fails.
        /// </summary>
        private void cmbSelfTestSign_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            
            // The selected index itself is the sign value sent, so list position 0 sends 0 and
            // position 1 sends 1.
            bool l_bWriteStatus = (BMA255SelfTestSign(cmbSelfTestSign.SelectedIndex));
            if (!l_bWriteStatus)
            {
                MessageBox.Show(" SET Self Test Sign Failed", "Error");
            } 
        }

        /// <summary>
        /// Sends the self-test mode command. The byte parameter is appended in decimal, so no cast
        /// or range check is needed here.
        /// </summary>
        public bool BMA255SelfTestMode(byte selftestmode)
        {
            bool status = true;
            string lcomm = (ts_BMA255SetSelfTestMode + selftestmode + ")\r\n");
            byte[] lbytearray = ConvertStringToByteArray(lcomm);
            status = ProtocolHandler.M_TransmitCommandToBoard(lbytearray);
            return status;
        }

        /// <summary>
        /// Builds the self-test sign command from ts_BMA255SelfTestSign, the sign value cast to
        /// byte and ")\r\n", and returns the result of M_TransmitCommandToBoard.
        /// </summary>
        public bool BMA255SelfTestSign(int selftestsign)
        {
            bool status = true;
            string lcomm = (ts_BMA255SelfTestSign + (byte)selftestsign + ")\r\n");
            byte[] lbytearray = ConvertStringToByteArray(lcomm);
            status = ProtocolHandler.M_TransmitCommandToBoard(lbytearray);
            return status;
        }

        #endregion
    }
}
