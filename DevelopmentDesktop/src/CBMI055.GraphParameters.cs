/*
 * Fills two lookup tables of doubles, a_dGraphParam and a_dgyrographparam, with fixed constants.
 * Each table is shaped 8 by 10 by 3. In both tables, rows 0 through 4 of the first index get the
 * same values whatever the settings. Rows 5 through 7 are chosen by comparing
 * CProtocol.e_CommInterface with E_COM, and for the second table also with E_USB. Within a row the
 * second index runs from 9 down to 0, and the third index holds three values per step, with column
 * 0 growing from 100 to 36000 as the second index falls. Under E_COM or E_USB the two tables end
 * up equal entry for entry.
 */
using System.Windows.Forms;
using System.IO.Ports;

namespace DevelopmentDesktop
{
    public partial class CBMI055 : CSensor
    {
        /// <summary>
        /// Rebuilds both tables from scratch on every call. It has to run after the comm interface
        /// is set: tables built earlier keep the values for whatever interface was in force then.
        /// Nothing is read back from either table here, so the order of the assignments only
        /// matters in one way, which is that the two allocations come first. The only entries left
        /// at their allocated 0.0 are rows 5 to 7 of a_dgyrographparam, and only when the interface
        /// is neither E_COM nor E_USB.
        /// </summary>
        public void AssignGraphParam()
        {
            // Assigning a new array replaces the previous one, so any code that kept a reference
            // to the old array keeps seeing the old values. The dimensions are 8 rows on the first
            // index, 10 steps on the second (0 to 9) and 3 values on the third.
            a_dGraphParam = new double[8, 10, 3];
            // Has the same 8 by 10 by 3 shape as a_dGraphParam, so the same index triple addresses
            // matching entries in both tables.
            a_dgyrographparam = new double[8, 10, 3];
            // Row 0 starts at second index 9, and each group of three lines sets columns 0, 1 and
            // 2 of one step. The literal 2.0 stores the same double as 2.
            a_dGraphParam[0, 9, 0] = 100;
            a_dGraphParam[0, 9, 1] = 2;
            a_dGraphParam[0, 9, 2] = 2.0;

            // Column 1 is not ordered along the second index: in row 0 it reads 2, 1 and 2 at
            // indices 9, 8 and 7. No sorted order within a row can be relied on.
            a_dGraphParam[0, 8, 0] = 100;
            a_dGraphParam[0, 8, 1] = 1;
            a_dGraphParam[0, 8, 2] = 1;

            a_dGraphParam[0, 7, 0] = 100;
            a_dGraphParam[0, 7, 1] = 2;
            a_dGraphParam[0, 7, 2] = 2;


            // In column 0, row 0 uses 200 at index 6 and 300 at index 4, where rows 1 to 7 use 100
            // and 200. Otherwise column 0 is the same in every row: 100 at indices 9 to 7, 200 at
            // 5, 400 at 3, 600 at 2, 6000 at 1 and 36000 at 0.
            a_dGraphParam[0, 6, 0] = 200;
            a_dGraphParam[0, 6, 1] = 3;
            a_dGraphParam[0, 6, 2] = 2;

            a_dGraphParam[0, 5, 0] = 200;
            a_dGraphParam[0, 5, 1] = 3;
            a_dGraphParam[0, 5, 2] = 3;

            a_dGraphParam[0, 4, 0] = 300;
            a_dGraphParam[0, 4, 1] = 4;
            a_dGraphParam[0, 4, 2] = 4;

            a_dGraphParam[0, 3, 0] = 400;
            a_dGraphParam[0, 3, 1] = 6;
            a_dGraphParam[0, 3, 2] = 4;

            // From index 2 down, column 2 is 1 in row 0 while column 1 keeps climbing (9, 93,
            // 562). The two columns therefore spread apart at the large column 0 values.
            a_dGraphParam[0, 2, 0] = 600;
            a_dGraphParam[0, 2, 1] = 9;
            a_dGraphParam[0, 2, 2] = 1;

            a_dGraphParam[0, 1, 0] = 6000;
            a_dGraphParam[0, 1, 1] = 93;
            a_dGraphParam[0, 1, 2] = 1;

            // Index 0 holds the largest column 0 value, 36000, which is six times the 6000 at
            // index 1. Column 1 rises by a similar factor, from 93 to 562.
            a_dGraphParam[0, 0, 0] = 36000;
            a_dGraphParam[0, 0, 1] = 562;
            a_dGraphParam[0, 0, 2] = 1;

            // At indices 9 to 6, row 1 is a flat 3 in columns 1 and 2. At the coarse end it is
            // about twice row 0: 187 against 93 at index 1, and 1125 against 562 at index 0.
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
            // From index 3 down, column 2 in row 1 is 1, while column 1 goes 12, 18, 187 and 1125.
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

            // Row 2 holds 6 in columns 1 and 2 at indices 9 to 6. It continues the rise at index 0
            // with 2250, after 1125 in row 1.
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
            // Among indices 9 to 4 of row 2, index 5 is the only step where columns 1 and 2 differ
            // (12 and 10). Index 4 has both at 12.
            a_dGraphParam[2, 5, 2] = 10;

            a_dGraphParam[2, 4, 0] = 200;
            a_dGraphParam[2, 4, 1] = 12;
            a_dGraphParam[2, 4, 2] = 12;

            a_dGraphParam[2, 3, 0] = 400;
            a_dGraphParam[2, 3, 1] = 23;
            a_dGraphParam[2, 3, 2] = 1;

            a_dGraphParam[2, 2, 0] = 600;
            a_dGraphParam[2, 2, 1] = 36;
            a_dGraphParam[2, 2, 2] = 1;

            a_dGraphParam[2, 1, 0] = 6000;
            a_dGraphParam[2, 1, 1] = 375;
            a_dGraphParam[2, 1, 2] = 1;

            a_dGraphParam[2, 0, 0] = 36000;
            a_dGraphParam[2, 0, 1] = 2250;
            a_dGraphParam[2, 0, 2] = 1;

            // Row 3 holds 12 in columns 1 and 2 at indices 9 to 6 and reaches 4500 at index 0,
            // twice row 2's 2250.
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
            a_dGraphParam[3, 5, 1] = 21;
            a_dGraphParam[3, 5, 2] = 21;

            a_dGraphParam[3, 4, 0] = 200;
            // In row 3, column 1 at index 4 (20) is lower than at index 5 (21), and column 2 drops
            // from 21 to 3 between those two steps.
            a_dGraphParam[3, 4, 1] = 20;
            a_dGraphParam[3, 4, 2] = 3;

            a_dGraphParam[3, 3, 0] = 400;
            a_dGraphParam[3, 3, 1] = 50;
            a_dGraphParam[3, 3, 2] = 2;

            a_dGraphParam[3, 2, 0] = 600;
            a_dGraphParam[3, 2, 1] = 70;
            a_dGraphParam[3, 2, 2] = 1;

            a_dGraphParam[3, 1, 0] = 6000;
            a_dGraphParam[3, 1, 1] = 750;
            a_dGraphParam[3, 1, 2] = 1;

            a_dGraphParam[3, 0, 0] = 36000;
            a_dGraphParam[3, 0, 1] = 4500;
            a_dGraphParam[3, 0, 2] = 1;

            // Row 4 is the last row set the same way for every interface. It holds 25 in columns 1
            // and 2 at indices 9 to 6.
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
            a_dGraphParam[4, 5, 1] = 40;
            a_dGraphParam[4, 5, 2] = 25;

            a_dGraphParam[4, 4, 0] = 200;
            a_dGraphParam[4, 4, 1] = 45;
            a_dGraphParam[4, 4, 2] = 10;

            a_dGraphParam[4, 3, 0] = 400;
            a_dGraphParam[4, 3, 1] = 92;
            a_dGraphParam[4, 3, 2] = 1;

            a_dGraphParam[4, 2, 0] = 600;
            a_dGraphParam[4, 2, 1] = 140;
            a_dGraphParam[4, 2, 2] = 1;

            a_dGraphParam[4, 1, 0] = 6000;
            a_dGraphParam[4, 1, 1] = 1450;
            a_dGraphParam[4, 1, 2] = 1;

            // Column 1 at index 0 of row 4 is 9000, a quarter of column 0's 36000. The E_COM rows
            // below keep 9000 at index 0, while the other branch doubles it with each row.
            a_dGraphParam[4, 0, 0] = 36000;
            a_dGraphParam[4, 0, 1] = 9000;
            a_dGraphParam[4, 0, 2] = 1;

            // Rows 5 to 7 depend on the comm interface read here. E_COM selects the first block,
            // and any other value, E_USB included, selects the else block. As a result, every
            // entry of this table is written on each call.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                // Under E_COM, row 5 matches row 4 at index 9 (25 and 25) but then departs from
                // it: 20/10 at index 8 and 15/5 at index 7, then back to 25/25 at index 6.
                a_dGraphParam[5, 9, 0] = 100;
                a_dGraphParam[5, 9, 1] = 25;
                a_dGraphParam[5, 9, 2] = 25;

                a_dGraphParam[5, 8, 0] = 100;
                a_dGraphParam[5, 8, 1] = 20;
                a_dGraphParam[5, 8, 2] = 10;

                a_dGraphParam[5, 7, 0] = 100;
                a_dGraphParam[5, 7, 1] = 15;
                a_dGraphParam[5, 7, 2] = 5;


                a_dGraphParam[5, 6, 0] = 100;
                a_dGraphParam[5, 6, 1] = 25;
                a_dGraphParam[5, 6, 2] = 25;

                // Index 5 is where the three E_COM rows differ most in column 2: row 5 has 30/15,
                // row 6 has 50/15 and row 7 has 50/25.
                a_dGraphParam[5, 5, 0] = 200;
                a_dGraphParam[5, 5, 1] = 30;
                a_dGraphParam[5, 5, 2] = 15;

                // From index 4 down, rows 5, 6 and 7 under E_COM share the same values: 50/10,
                // 100/4, 150/2, 1500/1 and 9000/1.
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

                // Row 6 under E_COM is 25/25 at every step from 9 to 6. It differs from row 5 only
                // at indices 8, 7 and 5.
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
                a_dGraphParam[6, 5, 2] = 15;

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

                // At steps 9 to 6, row 7 under E_COM has its lowest column 2 at index 8 (15/3) and
                // its highest column 1 at index 7 (35/25).
                a_dGraphParam[7, 9, 0] = 100;
                a_dGraphParam[7, 9, 1] = 25;
                a_dGraphParam[7, 9, 2] = 25;

                a_dGraphParam[7, 8, 0] = 100;
                a_dGraphParam[7, 8, 1] = 15;
                a_dGraphParam[7, 8, 2] = 3;

                a_dGraphParam[7, 7, 0] = 100;
                a_dGraphParam[7, 7, 1] = 35;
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
                // This block covers every interface other than E_COM. Here rows 5 to 7 carry
                // larger column 1 values: row 5 holds 50 at indices 9 to 6, against 25, 20, 15 and
                // 25 under E_COM.
                a_dGraphParam[5, 9, 0] = 100;
                a_dGraphParam[5, 9, 1] = 50;
                a_dGraphParam[5, 9, 2] = 50;

                a_dGraphParam[5, 8, 0] = 100;
                a_dGraphParam[5, 8, 1] = 50;
                a_dGraphParam[5, 8, 2] = 50;

                a_dGraphParam[5, 7, 0] = 100;
                a_dGraphParam[5, 7, 1] = 50;
                a_dGraphParam[5, 7, 2] = 50;


                // Column 2 falls from 50 at index 7 to 25 at index 6 while column 1 stays at 50,
                // so columns 1 and 2 first differ at index 6 in this row.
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
                a_dGraphParam[5, 2, 1] = 260;
                a_dGraphParam[5, 2, 2] = 1;

                a_dGraphParam[5, 1, 0] = 6000;
                a_dGraphParam[5, 1, 1] = 2900;
                a_dGraphParam[5, 1, 2] = 1;

                // Index 0 of row 5 reaches 18000, twice row 4's 9000. Rows 6 and 7 carry this on
                // to 36000 and 72000.
                a_dGraphParam[5, 0, 0] = 36000;
                a_dGraphParam[5, 0, 1] = 18000;
                a_dGraphParam[5, 0, 2] = 1;

                // Row 6 in this branch starts with 100 in both columns 1 and 2 at indices 9 and 8.
                // After that, column 2 falls quickly: 70, 25, 18, 4, 2, then 1.
                a_dGraphParam[6, 9, 0] = 100;
                a_dGraphParam[6, 9, 1] = 100;
                a_dGraphParam[6, 9, 2] = 100;

                a_dGraphParam[6, 8, 0] = 100;
                a_dGraphParam[6, 8, 1] = 100;
                a_dGraphParam[6, 8, 2] = 100;

                a_dGraphParam[6, 7, 0] = 100;
                a_dGraphParam[6, 7, 1] = 80;
                a_dGraphParam[6, 7, 2] = 70;


                a_dGraphParam[6, 6, 0] = 100;
                a_dGraphParam[6, 6, 1] = 80;
                a_dGraphParam[6, 6, 2] = 25;

                a_dGraphParam[6, 5, 0] = 200;
                // At index 5, column 1 (200) equals column 0 (200). The same holds at index 0,
                // with 36000 against 36000.
                a_dGraphParam[6, 5, 1] = 200;
                a_dGraphParam[6, 5, 2] = 18;

                a_dGraphParam[6, 4, 0] = 200;
                a_dGraphParam[6, 4, 1] = 160;
                a_dGraphParam[6, 4, 2] = 4;

                a_dGraphParam[6, 3, 0] = 400;
                a_dGraphParam[6, 3, 1] = 300;
                a_dGraphParam[6, 3, 2] = 2;

                a_dGraphParam[6, 2, 0] = 600;
                a_dGraphParam[6, 2, 1] = 450;
                a_dGraphParam[6, 2, 2] = 1;

                a_dGraphParam[6, 1, 0] = 6000;
                a_dGraphParam[6, 1, 1] = 5500;
                a_dGraphParam[6, 1, 2] = 1;

                a_dGraphParam[6, 0, 0] = 36000;
                a_dGraphParam[6, 0, 1] = 36000;
                a_dGraphParam[6, 0, 2] = 1;

                // In this branch, row 7 is the only row whose column 1 is larger than column 0.
                // That is the case at every second index except 7, where both are 100. At index 9
                // it is 200 against 100.
                a_dGraphParam[7, 9, 0] = 100;
                a_dGraphParam[7, 9, 1] = 200;
                a_dGraphParam[7, 9, 2] = 100;

                a_dGraphParam[7, 8, 0] = 100;
                a_dGraphParam[7, 8, 1] = 200;
                a_dGraphParam[7, 8, 2] = 100;

                a_dGraphParam[7, 7, 0] = 100;
                a_dGraphParam[7, 7, 1] = 100;
                a_dGraphParam[7, 7, 2] = 50;


                a_dGraphParam[7, 6, 0] = 100;
                // Column 1 is not ordered within row 7: 120 at index 6, 340 at index 5, then 240
                // at index 4.
                a_dGraphParam[7, 6, 1] = 120;
                a_dGraphParam[7, 6, 2] = 10;

                a_dGraphParam[7, 5, 0] = 200;
                a_dGraphParam[7, 5, 1] = 340;
                a_dGraphParam[7, 5, 2] = 6;


                a_dGraphParam[7, 4, 0] = 200;
                a_dGraphParam[7, 4, 1] = 240;
                a_dGraphParam[7, 4, 2] = 4;

                a_dGraphParam[7, 3, 0] = 400;
                a_dGraphParam[7, 3, 1] = 450;
                a_dGraphParam[7, 3, 2] = 4;

                a_dGraphParam[7, 2, 0] = 600;
                a_dGraphParam[7, 2, 1] = 650;
                a_dGraphParam[7, 2, 2] = 1;

                a_dGraphParam[7, 1, 0] = 6000;
                // Column 1 at index 1 is 10110, about 1.7 times column 0's 6000.
                a_dGraphParam[7, 1, 1] = 10110;
                a_dGraphParam[7, 1, 2] = 1;

                a_dGraphParam[7, 0, 0] = 36000;
                a_dGraphParam[7, 0, 1] = 72000;
                a_dGraphParam[7, 0, 2] = 1;
            }

            // a_dgyrographparam gets the same rows 0 to 4 as a_dGraphParam, value for value.
            // Editing those rows in only one of the two tables makes the tables differ.
            a_dgyrographparam[0, 9, 0] = 100;
            a_dgyrographparam[0, 9, 1] = 2;
            a_dgyrographparam[0, 9, 2] = 2.0;

            a_dgyrographparam[0, 8, 0] = 100;
            a_dgyrographparam[0, 8, 1] = 1;
            a_dgyrographparam[0, 8, 2] = 1;

            a_dgyrographparam[0, 7, 0] = 100;
            a_dgyrographparam[0, 7, 1] = 2;
            a_dgyrographparam[0, 7, 2] = 2;


            // As in a_dGraphParam, row 0 uses 200 at index 6 and 300 at index 4 in column 0,
            // unlike the other rows.
            a_dgyrographparam[0, 6, 0] = 200;
            a_dgyrographparam[0, 6, 1] = 3;
            a_dgyrographparam[0, 6, 2] = 2;

            a_dgyrographparam[0, 5, 0] = 200;
            a_dgyrographparam[0, 5, 1] = 3;
            a_dgyrographparam[0, 5, 2] = 3;

            a_dgyrographparam[0, 4, 0] = 300;
            a_dgyrographparam[0, 4, 1] = 4;
            a_dgyrographparam[0, 4, 2] = 4;

            a_dgyrographparam[0, 3, 0] = 400;
            a_dgyrographparam[0, 3, 1] = 6;
            a_dgyrographparam[0, 3, 2] = 4;

            a_dgyrographparam[0, 2, 0] = 600;
            a_dgyrographparam[0, 2, 1] = 9;
            a_dgyrographparam[0, 2, 2] = 1;

            a_dgyrographparam[0, 1, 0] = 6000;
            a_dgyrographparam[0, 1, 1] = 93;
            a_dgyrographparam[0, 1, 2] = 1;

            // Row 0 ends with 36000, 562 and 1, the same as a_dGraphParam[0, 0, 0..2].
            a_dgyrographparam[0, 0, 0] = 36000;
            a_dgyrographparam[0, 0, 1] = 562;
            a_dgyrographparam[0, 0, 2] = 1;

            a_dgyrographparam[1, 9, 0] = 100;
            a_dgyrographparam[1, 9, 1] = 3;
            a_dgyrographparam[1, 9, 2] = 3;

            a_dgyrographparam[1, 8, 0] = 100;
            a_dgyrographparam[1, 8, 1] = 3;
            a_dgyrographparam[1, 8, 2] = 3;

            a_dgyrographparam[1, 7, 0] = 100;
            a_dgyrographparam[1, 7, 1] = 3;
            a_dgyrographparam[1, 7, 2] = 3;

            a_dgyrographparam[1, 6, 0] = 100;
            a_dgyrographparam[1, 6, 1] = 3;
            a_dgyrographparam[1, 6, 2] = 3;

            a_dgyrographparam[1, 5, 0] = 200;
            a_dgyrographparam[1, 5, 1] = 6;
            a_dgyrographparam[1, 5, 2] = 6;

            a_dgyrographparam[1, 4, 0] = 200;
            a_dgyrographparam[1, 4, 1] = 6;
            a_dgyrographparam[1, 4, 2] = 6;

            a_dgyrographparam[1, 3, 0] = 400;
            a_dgyrographparam[1, 3, 1] = 12;
            a_dgyrographparam[1, 3, 2] = 1;

            a_dgyrographparam[1, 2, 0] = 600;
            a_dgyrographparam[1, 2, 1] = 18;
            a_dgyrographparam[1, 2, 2] = 1;

            a_dgyrographparam[1, 1, 0] = 6000;
            a_dgyrographparam[1, 1, 1] = 187;
            a_dgyrographparam[1, 1, 2] = 1;

            // Row 1 ends with 1125 in column 1, against 562 in row 0.
            a_dgyrographparam[1, 0, 0] = 36000;
            a_dgyrographparam[1, 0, 1] = 1125;
            a_dgyrographparam[1, 0, 2] = 1;

            a_dgyrographparam[2, 9, 0] = 100;
            a_dgyrographparam[2, 9, 1] = 6;
            a_dgyrographparam[2, 9, 2] = 6;

            a_dgyrographparam[2, 8, 0] = 100;
            a_dgyrographparam[2, 8, 1] = 6;
            a_dgyrographparam[2, 8, 2] = 6;

            a_dgyrographparam[2, 7, 0] = 100;
            a_dgyrographparam[2, 7, 1] = 6;
            a_dgyrographparam[2, 7, 2] = 6;


            a_dgyrographparam[2, 6, 0] = 100;
            a_dgyrographparam[2, 6, 1] = 6;
            a_dgyrographparam[2, 6, 2] = 6;

            a_dgyrographparam[2, 5, 0] = 200;
            a_dgyrographparam[2, 5, 1] = 12;
            a_dgyrographparam[2, 5, 2] = 10;

            a_dgyrographparam[2, 4, 0] = 200;
            a_dgyrographparam[2, 4, 1] = 12;
            a_dgyrographparam[2, 4, 2] = 12;

            a_dgyrographparam[2, 3, 0] = 400;
            a_dgyrographparam[2, 3, 1] = 23;
            a_dgyrographparam[2, 3, 2] = 1;

            a_dgyrographparam[2, 2, 0] = 600;
            a_dgyrographparam[2, 2, 1] = 36;
            a_dgyrographparam[2, 2, 2] = 1;

            a_dgyrographparam[2, 1, 0] = 6000;
            a_dgyrographparam[2, 1, 1] = 375;
            a_dgyrographparam[2, 1, 2] = 1;

            a_dgyrographparam[2, 0, 0] = 36000;
            a_dgyrographparam[2, 0, 1] = 2250;
            a_dgyrographparam[2, 0, 2] = 1;

            // Row 3 repeats a_dGraphParam's row 3, including the 21 to 20 dip in column 1 between
            // indices 5 and 4.
            a_dgyrographparam[3, 9, 0] = 100;
            a_dgyrographparam[3, 9, 1] = 12;
            a_dgyrographparam[3, 9, 2] = 12;

            a_dgyrographparam[3, 8, 0] = 100;
            a_dgyrographparam[3, 8, 1] = 12;
            a_dgyrographparam[3, 8, 2] = 12;

            a_dgyrographparam[3, 7, 0] = 100;
            a_dgyrographparam[3, 7, 1] = 12;
            a_dgyrographparam[3, 7, 2] = 12;


            a_dgyrographparam[3, 6, 0] = 100;
            a_dgyrographparam[3, 6, 1] = 12;
            a_dgyrographparam[3, 6, 2] = 12;

            a_dgyrographparam[3, 5, 0] = 200;
            a_dgyrographparam[3, 5, 1] = 21;
            a_dgyrographparam[3, 5, 2] = 21;

            a_dgyrographparam[3, 4, 0] = 200;
            a_dgyrographparam[3, 4, 1] = 20;
            a_dgyrographparam[3, 4, 2] = 3;

            a_dgyrographparam[3, 3, 0] = 400;
            a_dgyrographparam[3, 3, 1] = 50;
            a_dgyrographparam[3, 3, 2] = 2;

            a_dgyrographparam[3, 2, 0] = 600;
            a_dgyrographparam[3, 2, 1] = 70;
            a_dgyrographparam[3, 2, 2] = 1;

            a_dgyrographparam[3, 1, 0] = 6000;
            a_dgyrographparam[3, 1, 1] = 750;
            a_dgyrographparam[3, 1, 2] = 1;

            a_dgyrographparam[3, 0, 0] = 36000;
            a_dgyrographparam[3, 0, 1] = 4500;
            a_dgyrographparam[3, 0, 2] = 1;

            // Row 4 closes the interface-independent part, with 9000 in column 1 at index 0.
            a_dgyrographparam[4, 9, 0] = 100;
            a_dgyrographparam[4, 9, 1] = 25;
            a_dgyrographparam[4, 9, 2] = 25;

            a_dgyrographparam[4, 8, 0] = 100;
            a_dgyrographparam[4, 8, 1] = 25;
            a_dgyrographparam[4, 8, 2] = 25;

            a_dgyrographparam[4, 7, 0] = 100;
            a_dgyrographparam[4, 7, 1] = 25;
            a_dgyrographparam[4, 7, 2] = 25;


            a_dgyrographparam[4, 6, 0] = 100;
            a_dgyrographparam[4, 6, 1] = 25;
            a_dgyrographparam[4, 6, 2] = 25;

            a_dgyrographparam[4, 5, 0] = 200;
            a_dgyrographparam[4, 5, 1] = 40;
            a_dgyrographparam[4, 5, 2] = 25;

            a_dgyrographparam[4, 4, 0] = 200;
            a_dgyrographparam[4, 4, 1] = 45;
            a_dgyrographparam[4, 4, 2] = 10;

            a_dgyrographparam[4, 3, 0] = 400;
            a_dgyrographparam[4, 3, 1] = 92;
            a_dgyrographparam[4, 3, 2] = 1;

            a_dgyrographparam[4, 2, 0] = 600;
            a_dgyrographparam[4, 2, 1] = 140;
            a_dgyrographparam[4, 2, 2] = 1;

            a_dgyrographparam[4, 1, 0] = 6000;
            a_dgyrographparam[4, 1, 1] = 1450;
            a_dgyrographparam[4, 1, 2] = 1;

            a_dgyrographparam[4, 0, 0] = 36000;
            a_dgyrographparam[4, 0, 1] = 9000;
            a_dgyrographparam[4, 0, 2] = 1;

            // Unlike a_dGraphParam, rows 5 to 7 here are set by two separate checks, E_COM here
            // and E_USB below, with no else. If the interface is E_COM, this block fills them.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                // These E_COM values match a_dGraphParam's E_COM block entry for entry, for
                // example 20/10 at [5, 8] and 15/3 at [7, 8].
                a_dgyrographparam[5, 9, 0] = 100;
                a_dgyrographparam[5, 9, 1] = 25;
                a_dgyrographparam[5, 9, 2] = 25;

                a_dgyrographparam[5, 8, 0] = 100;
                a_dgyrographparam[5, 8, 1] = 20;
                a_dgyrographparam[5, 8, 2] = 10;

                a_dgyrographparam[5, 7, 0] = 100;
                a_dgyrographparam[5, 7, 1] = 15;
                a_dgyrographparam[5, 7, 2] = 5;


                a_dgyrographparam[5, 6, 0] = 100;
                a_dgyrographparam[5, 6, 1] = 25;
                a_dgyrographparam[5, 6, 2] = 25;

                a_dgyrographparam[5, 5, 0] = 200;
                a_dgyrographparam[5, 5, 1] = 30;
                a_dgyrographparam[5, 5, 2] = 15;

                a_dgyrographparam[5, 4, 0] = 200;
                a_dgyrographparam[5, 4, 1] = 50;
                a_dgyrographparam[5, 4, 2] = 10;

                a_dgyrographparam[5, 3, 0] = 400;
                a_dgyrographparam[5, 3, 1] = 100;
                a_dgyrographparam[5, 3, 2] = 4;

                a_dgyrographparam[5, 2, 0] = 600;
                a_dgyrographparam[5, 2, 1] = 150;
                a_dgyrographparam[5, 2, 2] = 2;

                a_dgyrographparam[5, 1, 0] = 6000;
                a_dgyrographparam[5, 1, 1] = 1500;
                a_dgyrographparam[5, 1, 2] = 1;

                a_dgyrographparam[5, 0, 0] = 36000;
                a_dgyrographparam[5, 0, 1] = 9000;
                a_dgyrographparam[5, 0, 2] = 1;

                // Row 6 under E_COM is 25/25 at indices 9 to 6, as in a_dGraphParam.
                a_dgyrographparam[6, 9, 0] = 100;
                a_dgyrographparam[6, 9, 1] = 25;
                a_dgyrographparam[6, 9, 2] = 25;

                a_dgyrographparam[6, 8, 0] = 100;
                a_dgyrographparam[6, 8, 1] = 25;
                a_dgyrographparam[6, 8, 2] = 25;

                a_dgyrographparam[6, 7, 0] = 100;
                a_dgyrographparam[6, 7, 1] = 25;
                a_dgyrographparam[6, 7, 2] = 25;


                a_dgyrographparam[6, 6, 0] = 100;
                a_dgyrographparam[6, 6, 1] = 25;
                a_dgyrographparam[6, 6, 2] = 25;

                a_dgyrographparam[6, 5, 0] = 200;
                a_dgyrographparam[6, 5, 1] = 50;
                a_dgyrographparam[6, 5, 2] = 15;

                a_dgyrographparam[6, 4, 0] = 200;
                a_dgyrographparam[6, 4, 1] = 50;
                a_dgyrographparam[6, 4, 2] = 10;

                a_dgyrographparam[6, 3, 0] = 400;
                a_dgyrographparam[6, 3, 1] = 100;
                a_dgyrographparam[6, 3, 2] = 4;

                a_dgyrographparam[6, 2, 0] = 600;
                a_dgyrographparam[6, 2, 1] = 150;
                a_dgyrographparam[6, 2, 2] = 2;

                a_dgyrographparam[6, 1, 0] = 6000;
                a_dgyrographparam[6, 1, 1] = 1500;
                a_dgyrographparam[6, 1, 2] = 1;

                a_dgyrographparam[6, 0, 0] = 36000;
                a_dgyrographparam[6, 0, 1] = 9000;
                a_dgyrographparam[6, 0, 2] = 1;

                // Row 7 under E_COM includes 35/25 at index 7, matching a_dGraphParam.
                a_dgyrographparam[7, 9, 0] = 100;
                a_dgyrographparam[7, 9, 1] = 25;
                a_dgyrographparam[7, 9, 2] = 25;

                a_dgyrographparam[7, 8, 0] = 100;
                a_dgyrographparam[7, 8, 1] = 15;
                a_dgyrographparam[7, 8, 2] = 3;

                a_dgyrographparam[7, 7, 0] = 100;
                a_dgyrographparam[7, 7, 1] = 35;
                a_dgyrographparam[7, 7, 2] = 25;


                a_dgyrographparam[7, 6, 0] = 100;
                a_dgyrographparam[7, 6, 1] = 25;
                a_dgyrographparam[7, 6, 2] = 25;

                a_dgyrographparam[7, 5, 0] = 200;
                a_dgyrographparam[7, 5, 1] = 50;
                a_dgyrographparam[7, 5, 2] = 25;

                a_dgyrographparam[7, 4, 0] = 200;
                a_dgyrographparam[7, 4, 1] = 50;
                a_dgyrographparam[7, 4, 2] = 10;

                a_dgyrographparam[7, 3, 0] = 400;
                a_dgyrographparam[7, 3, 1] = 100;
                a_dgyrographparam[7, 3, 2] = 4;

                a_dgyrographparam[7, 2, 0] = 600;
                a_dgyrographparam[7, 2, 1] = 150;
                a_dgyrographparam[7, 2, 2] = 2;

                a_dgyrographparam[7, 1, 0] = 6000;
                a_dgyrographparam[7, 1, 1] = 1500;
                a_dgyrographparam[7, 1, 2] = 1;

                // Under E_COM, index 0 stays at 9000 for rows 5 to 7, the same as row 4.
                a_dgyrographparam[7, 0, 0] = 36000;
                a_dgyrographparam[7, 0, 1] = 9000;
                a_dgyrographparam[7, 0, 2] = 1;
            }
            // This block holds the same values a_dGraphParam uses in its else branch, so the two
            // tables agree under E_USB. For an interface that is neither E_COM nor E_USB,
            // a_dGraphParam still takes these values, while a_dgyrographparam keeps zeros in rows
            // 5 to 7.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_USB)
            {
                // Row 5 under E_USB has 50 in column 1 at indices 9 to 6 and 18000 at index 0.
                a_dgyrographparam[5, 9, 0] = 100;
                a_dgyrographparam[5, 9, 1] = 50;
                a_dgyrographparam[5, 9, 2] = 50;

                a_dgyrographparam[5, 8, 0] = 100;
                a_dgyrographparam[5, 8, 1] = 50;
                a_dgyrographparam[5, 8, 2] = 50;

                a_dgyrographparam[5, 7, 0] = 100;
                a_dgyrographparam[5, 7, 1] = 50;
                a_dgyrographparam[5, 7, 2] = 50;


                a_dgyrographparam[5, 6, 0] = 100;
                a_dgyrographparam[5, 6, 1] = 50;
                a_dgyrographparam[5, 6, 2] = 25;

                a_dgyrographparam[5, 5, 0] = 200;
                a_dgyrographparam[5, 5, 1] = 95;
                a_dgyrographparam[5, 5, 2] = 25;

                a_dgyrographparam[5, 4, 0] = 200;
                a_dgyrographparam[5, 4, 1] = 95;
                a_dgyrographparam[5, 4, 2] = 10;

                a_dgyrographparam[5, 3, 0] = 400;
                a_dgyrographparam[5, 3, 1] = 185;
                a_dgyrographparam[5, 3, 2] = 2;

                a_dgyrographparam[5, 2, 0] = 600;
                a_dgyrographparam[5, 2, 1] = 260;
                a_dgyrographparam[5, 2, 2] = 1;

                a_dgyrographparam[5, 1, 0] = 6000;
                a_dgyrographparam[5, 1, 1] = 2900;
                a_dgyrographparam[5, 1, 2] = 1;

                a_dgyrographparam[5, 0, 0] = 36000;
                a_dgyrographparam[5, 0, 1] = 18000;
                a_dgyrographparam[5, 0, 2] = 1;

                // Row 6 under E_USB reaches 36000 in column 1 at index 0, equal to column 0.
                a_dgyrographparam[6, 9, 0] = 100;
                a_dgyrographparam[6, 9, 1] = 100;
                a_dgyrographparam[6, 9, 2] = 100;

                a_dgyrographparam[6, 8, 0] = 100;
                a_dgyrographparam[6, 8, 1] = 100;
                a_dgyrographparam[6, 8, 2] = 100;

                a_dgyrographparam[6, 7, 0] = 100;
                a_dgyrographparam[6, 7, 1] = 80;
                a_dgyrographparam[6, 7, 2] = 70;


                a_dgyrographparam[6, 6, 0] = 100;
                a_dgyrographparam[6, 6, 1] = 80;
                a_dgyrographparam[6, 6, 2] = 25;

                a_dgyrographparam[6, 5, 0] = 200;
                a_dgyrographparam[6, 5, 1] = 200;
                a_dgyrographparam[6, 5, 2] = 18;

                a_dgyrographparam[6, 4, 0] = 200;
                a_dgyrographparam[6, 4, 1] = 160;
                a_dgyrographparam[6, 4, 2] = 4;

                a_dgyrographparam[6, 3, 0] = 400;
                a_dgyrographparam[6, 3, 1] = 300;
                a_dgyrographparam[6, 3, 2] = 2;

                a_dgyrographparam[6, 2, 0] = 600;
                a_dgyrographparam[6, 2, 1] = 450;
                a_dgyrographparam[6, 2, 2] = 1;

                a_dgyrographparam[6, 1, 0] = 6000;
                a_dgyrographparam[6, 1, 1] = 5500;
                a_dgyrographparam[6, 1, 2] = 1;

                a_dgyrographparam[6, 0, 0] = 36000;
                a_dgyrographparam[6, 0, 1] = 36000;
                a_dgyrographparam[6, 0, 2] = 1;

                // Row 7 under E_USB has column 1 above column 0 at every index except 7, starting
                // with 200 against 100 at indices 9 and 8.
                a_dgyrographparam[7, 9, 0] = 100;
                a_dgyrographparam[7, 9, 1] = 200;
                a_dgyrographparam[7, 9, 2] = 100;

                a_dgyrographparam[7, 8, 0] = 100;
                a_dgyrographparam[7, 8, 1] = 200;
                a_dgyrographparam[7, 8, 2] = 100;

                a_dgyrographparam[7, 7, 0] = 100;
                a_dgyrographparam[7, 7, 1] = 100;
                a_dgyrographparam[7, 7, 2] = 50;


                a_dgyrographparam[7, 6, 0] = 100;
                a_dgyrographparam[7, 6, 1] = 120;
                a_dgyrographparam[7, 6, 2] = 10;

                a_dgyrographparam[7, 5, 0] = 200;
                a_dgyrographparam[7, 5, 1] = 340;
                a_dgyrographparam[7, 5, 2] = 6;


                a_dgyrographparam[7, 4, 0] = 200;
                a_dgyrographparam[7, 4, 1] = 240;
                a_dgyrographparam[7, 4, 2] = 4;

                a_dgyrographparam[7, 3, 0] = 400;
                a_dgyrographparam[7, 3, 1] = 450;
                a_dgyrographparam[7, 3, 2] = 4;

                a_dgyrographparam[7, 2, 0] = 600;
                a_dgyrographparam[7, 2, 1] = 650;
                a_dgyrographparam[7, 2, 2] = 1;

                a_dgyrographparam[7, 1, 0] = 6000;
                a_dgyrographparam[7, 1, 1] = 10110;
                a_dgyrographparam[7, 1, 2] = 1;

                // Column 1 at index 0 of row 7 is 72000. This completes the run 9000, 18000,
                // 36000, 72000 from row 4 through row 7.
                a_dgyrographparam[7, 0, 0] = 36000;
                a_dgyrographparam[7, 0, 1] = 72000;
                a_dgyrographparam[7, 0, 2] = 1;
            }
        }
    }
}
