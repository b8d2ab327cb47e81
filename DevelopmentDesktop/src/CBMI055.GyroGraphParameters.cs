/*
 * Fills a_dGyroGraphParam, an 8 by 10 by 3 table of doubles. The first four rows take one of two
 * value sets, picked by the communication interface in CProtocol.e_CommInterface. The last four
 * rows hold the same values whatever the interface. A second method is a BackgroundWorker DoWork
 * handler that polls two instance flags every 5 ms and calls bgwUpdatedata_ProgressChanged while
 * display is enabled. Each call to AssignGyroGraphParam discards the previous table and builds a
 * new one, so rows 0 to 3 follow whatever interface is set at the moment of that call.
 */
using System.Threading;
using System.Windows.Forms;
using System.Timers;

namespace DevelopmentDesktop
{
    public partial class CBMI055 : CSensor
    {
        /// <summary>
        /// Rebuilds the table from scratch. The first index picks one of eight rows, the second one
        /// of ten entries in a row, and the third one of three values per entry. Across almost
        /// every row, value 0 depends only on the entry index: entries 9 to 6 hold 100, entries 5
        /// and 4 hold 200, entry 3 holds 400, entry 2 holds 600, entry 1 holds 6000 and entry 0
        /// holds 36000. Value 2 is 1 for entries 0 and 1 in all eight rows.
        /// </summary>
        public void AssignGyroGraphParam()
        {
            // A new array replaces any earlier one on each call, and every element starts at 0.0.
            // If e_CommInterface is neither E_USB nor E_COM, neither branch below runs, so all of
            // rows 0 to 3 stay zero while rows 4 to 7 are still filled.
            a_dGyroGraphParam = new double [8,10,3];
            
            // USB values for rows 0 to 3. In these rows value 1 is scaled from value 0 by a factor
            // that differs from row to row: row 0 mostly doubles it, row 2 mostly copies it, and
            // row 3 uses 0.4 throughout.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_USB)
            {
                // Row 0, USB: value 1 is twice value 0 at entries 9, 5, 3, 2, 1 and 0 (for example
                // 36000 gives 72000). Entries 8, 7 and 6 use equal values, and entry 4 pairs 200
                // with 250.
                a_dGyroGraphParam[0, 9, 0] = 100; 
                a_dGyroGraphParam[0, 9, 1] = 200;
                a_dGyroGraphParam[0, 9, 2] = 25;

                // Entry 8 of row 0 is the only place where value 0 is 200 rather than the 100 that
                // entries 9 to 6 hold in every other row.
                a_dGyroGraphParam[0, 8, 0] = 200; 
                a_dGyroGraphParam[0, 8, 1] = 200;
                a_dGyroGraphParam[0, 8, 2] = 150;

                a_dGyroGraphParam[0, 7, 0] = 100; 
                a_dGyroGraphParam[0, 7, 1] = 100;
                a_dGyroGraphParam[0, 7, 2] = 6;

                a_dGyroGraphParam[0, 6, 0] = 100; 
                a_dGyroGraphParam[0, 6, 1] = 100;
                a_dGyroGraphParam[0, 6, 2] = 9;

                a_dGyroGraphParam[0, 5, 0] = 200; 
                a_dGyroGraphParam[0, 5, 1] = 400;
                a_dGyroGraphParam[0, 5, 2] = 5;

                a_dGyroGraphParam[0, 4, 0] = 200; 
                a_dGyroGraphParam[0, 4, 1] = 250;
                a_dGyroGraphParam[0, 4, 2] = 25;

                a_dGyroGraphParam[0, 3, 0] = 400; 
                a_dGyroGraphParam[0, 3, 1] = 800;
                a_dGyroGraphParam[0, 3, 2] = 4;

                a_dGyroGraphParam[0, 2, 0] = 600; 
                a_dGyroGraphParam[0, 2, 1] = 1200;
                a_dGyroGraphParam[0, 2, 2] = 4;

                a_dGyroGraphParam[0, 1, 0] = 6000; 
                a_dGyroGraphParam[0, 1, 1] = 12000;
                a_dGyroGraphParam[0, 1, 2] = 1;

                a_dGyroGraphParam[0, 0, 0] = 36000; 
                a_dGyroGraphParam[0, 0, 1] = 72000;
                a_dGyroGraphParam[0, 0, 2] = 1;

                // Row 1, USB: value 0 matches row 0 except at entry 8, which keeps 100. Value 1
                // matches row 0 except at entry 6, which is 110 instead of 100. Value 2 differs
                // from row 0 at entries 9, 8, 6 and 5.
                a_dGyroGraphParam[1, 9, 0] = 100; 
                a_dGyroGraphParam[1, 9, 1] = 200;
                a_dGyroGraphParam[1, 9, 2] = 30;

                a_dGyroGraphParam[1, 8, 0] = 100; 
                a_dGyroGraphParam[1, 8, 1] = 200;
                a_dGyroGraphParam[1, 8, 2] = 30;

                a_dGyroGraphParam[1, 7, 0] = 100; 
                a_dGyroGraphParam[1, 7, 1] = 100;
                a_dGyroGraphParam[1, 7, 2] = 6;

                a_dGyroGraphParam[1, 6, 0] = 100; 
                a_dGyroGraphParam[1, 6, 1] = 110;
                a_dGyroGraphParam[1, 6, 2] = 15;

                a_dGyroGraphParam[1, 5, 0] = 200; 
                a_dGyroGraphParam[1, 5, 1] = 400;
                a_dGyroGraphParam[1, 5, 2] = 10;

                a_dGyroGraphParam[1, 4, 0] = 200; 
                a_dGyroGraphParam[1, 4, 1] = 250;
                a_dGyroGraphParam[1, 4, 2] = 25;

                a_dGyroGraphParam[1, 3, 0] = 400; 
                a_dGyroGraphParam[1, 3, 1] = 800;
                a_dGyroGraphParam[1, 3, 2] = 4;

                a_dGyroGraphParam[1, 2, 0] = 600; 
                a_dGyroGraphParam[1, 2, 1] = 1200;
                a_dGyroGraphParam[1, 2, 2] = 4;

                a_dGyroGraphParam[1, 1, 0] = 6000; 
                a_dGyroGraphParam[1, 1, 1] = 12000;
                a_dGyroGraphParam[1, 1, 2] = 1;

                a_dGyroGraphParam[1, 0, 0] = 36000; 
                a_dGyroGraphParam[1, 0, 1] = 72000;
                a_dGyroGraphParam[1, 0, 2] = 1;

                // Row 2, USB: value 1 equals value 0 at every entry except entry 6, where 100
                // pairs with 90.
                a_dGyroGraphParam[2, 9, 0] = 100; 
                a_dGyroGraphParam[2, 9, 1] = 100;
                a_dGyroGraphParam[2, 9, 2] = 25;

                a_dGyroGraphParam[2, 8, 0] = 100; 
                a_dGyroGraphParam[2, 8, 1] = 100;
                a_dGyroGraphParam[2, 8, 2] = 25;

                a_dGyroGraphParam[2, 7, 0] = 100; 
                a_dGyroGraphParam[2, 7, 1] = 100;
                a_dGyroGraphParam[2, 7, 2] = 25;

                a_dGyroGraphParam[2, 6, 0] = 100; 
                a_dGyroGraphParam[2, 6, 1] = 90;
                a_dGyroGraphParam[2, 6, 2] = 15;

                a_dGyroGraphParam[2, 5, 0] = 200; 
                a_dGyroGraphParam[2, 5, 1] = 200;
                a_dGyroGraphParam[2, 5, 2] = 12;

                a_dGyroGraphParam[2, 4, 0] = 200; 
                a_dGyroGraphParam[2, 4, 1] = 200;
                a_dGyroGraphParam[2, 4, 2] = 10;

                a_dGyroGraphParam[2, 3, 0] = 400; 
                a_dGyroGraphParam[2, 3, 1] = 400;
                a_dGyroGraphParam[2, 3, 2] = 4;

                a_dGyroGraphParam[2, 2, 0] = 600; 
                a_dGyroGraphParam[2, 2, 1] = 600;
                a_dGyroGraphParam[2, 2, 2] = 2;

                a_dGyroGraphParam[2, 1, 0] = 6000; 
                a_dGyroGraphParam[2, 1, 1] = 6000;
                a_dGyroGraphParam[2, 1, 2] = 1;

                a_dGyroGraphParam[2, 0, 0] = 36000; 
                a_dGyroGraphParam[2, 0, 1] = 36000;
                a_dGyroGraphParam[2, 0, 2] = 1;

                // Row 3, USB: value 1 is exactly 0.4 times value 0 at all ten entries; for example
                // 100 gives 40, 600 gives 240 and 36000 gives 14400.
                a_dGyroGraphParam[3, 9, 0] = 100; 
                a_dGyroGraphParam[3, 9, 1] = 40;
                a_dGyroGraphParam[3, 9, 2] = 40;

                a_dGyroGraphParam[3, 8, 0] = 100; 
                a_dGyroGraphParam[3, 8, 1] = 40;
                a_dGyroGraphParam[3, 8, 2] = 40;

                a_dGyroGraphParam[3, 7, 0] = 100; 
                a_dGyroGraphParam[3, 7, 1] = 40;
                a_dGyroGraphParam[3, 7, 2] = 40;

                a_dGyroGraphParam[3, 6, 0] = 100; 
                a_dGyroGraphParam[3, 6, 1] = 40;
                a_dGyroGraphParam[3, 6, 2] = 20;

                a_dGyroGraphParam[3, 5, 0] = 200; 
                a_dGyroGraphParam[3, 5, 1] = 80;
                a_dGyroGraphParam[3, 5, 2] = 20;

                a_dGyroGraphParam[3, 4, 0] = 200; 
                a_dGyroGraphParam[3, 4, 1] = 80;
                a_dGyroGraphParam[3, 4, 2] = 10;

                a_dGyroGraphParam[3, 3, 0] = 400; 
                a_dGyroGraphParam[3, 3, 1] = 160;
                a_dGyroGraphParam[3, 3, 2] = 4;

                a_dGyroGraphParam[3, 2, 0] = 600; 
                a_dGyroGraphParam[3, 2, 1] = 240;
                a_dGyroGraphParam[3, 2, 2] = 2;

                a_dGyroGraphParam[3, 1, 0] = 6000; 
                a_dGyroGraphParam[3, 1, 1] = 2400;
                a_dGyroGraphParam[3, 1, 2] = 1;

                a_dGyroGraphParam[3, 0, 0] = 36000; 
                a_dGyroGraphParam[3, 0, 1] = 14400;
                a_dGyroGraphParam[3, 0, 2] = 1;
               
             }

            // COM values for rows 0 to 3. All four rows in this branch are identical, and value 1
            // is always one tenth of value 0, so 100 gives 10, 6000 gives 600 and 36000 gives
            // 3600.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                // Value 2 in the COM rows steps down by entry: 10 at entries 9 to 5, 5 at entry 4,
                // 2 at entries 3 and 2, and 1 at entries 1 and 0.
                a_dGyroGraphParam[0, 9, 0] = 100;
                a_dGyroGraphParam[0, 9, 1] = 10;
                a_dGyroGraphParam[0, 9, 2] = 10;

                a_dGyroGraphParam[0, 8, 0] = 100;
                a_dGyroGraphParam[0, 8, 1] = 10;
                a_dGyroGraphParam[0, 8, 2] = 10;

                a_dGyroGraphParam[0, 7, 0] = 100;
                a_dGyroGraphParam[0, 7, 1] = 10;
                a_dGyroGraphParam[0, 7, 2] = 10;

                a_dGyroGraphParam[0, 6, 0] = 100;
                a_dGyroGraphParam[0, 6, 1] = 10;
                a_dGyroGraphParam[0, 6, 2] = 10;

                a_dGyroGraphParam[0, 5, 0] = 200;
                a_dGyroGraphParam[0, 5, 1] = 20;
                a_dGyroGraphParam[0, 5, 2] = 10;

                a_dGyroGraphParam[0, 4, 0] = 200;
                a_dGyroGraphParam[0, 4, 1] = 20;
                a_dGyroGraphParam[0, 4, 2] = 5;

                a_dGyroGraphParam[0, 3, 0] = 400;
                a_dGyroGraphParam[0, 3, 1] = 40;
                a_dGyroGraphParam[0, 3, 2] = 2;

                a_dGyroGraphParam[0, 2, 0] = 600;
                a_dGyroGraphParam[0, 2, 1] = 60;
                a_dGyroGraphParam[0, 2, 2] = 2;

                a_dGyroGraphParam[0, 1, 0] = 6000;
                a_dGyroGraphParam[0, 1, 1] = 600;
                a_dGyroGraphParam[0, 1, 2] = 1;

                a_dGyroGraphParam[0, 0, 0] = 36000;
                a_dGyroGraphParam[0, 0, 1] = 3600;
                a_dGyroGraphParam[0, 0, 2] = 1;

                a_dGyroGraphParam[1, 9, 0] = 100;
                a_dGyroGraphParam[1, 9, 1] = 10;
                a_dGyroGraphParam[1, 9, 2] = 10;

                a_dGyroGraphParam[1, 8, 0] = 100;
                a_dGyroGraphParam[1, 8, 1] = 10;
                a_dGyroGraphParam[1, 8, 2] = 10;

                a_dGyroGraphParam[1, 7, 0] = 100;
                a_dGyroGraphParam[1, 7, 1] = 10;
                a_dGyroGraphParam[1, 7, 2] = 10;

                a_dGyroGraphParam[1, 6, 0] = 100;
                a_dGyroGraphParam[1, 6, 1] = 10;
                a_dGyroGraphParam[1, 6, 2] = 10;

                a_dGyroGraphParam[1, 5, 0] = 200;
                a_dGyroGraphParam[1, 5, 1] = 20;
                a_dGyroGraphParam[1, 5, 2] = 10;

                a_dGyroGraphParam[1, 4, 0] = 200;
                a_dGyroGraphParam[1, 4, 1] = 20;
                a_dGyroGraphParam[1, 4, 2] = 5;

                a_dGyroGraphParam[1, 3, 0] = 400;
                a_dGyroGraphParam[1, 3, 1] = 40;
                a_dGyroGraphParam[1, 3, 2] = 2;

                a_dGyroGraphParam[1, 2, 0] = 600;
                a_dGyroGraphParam[1, 2, 1] = 60;
                a_dGyroGraphParam[1, 2, 2] = 2;

                a_dGyroGraphParam[1, 1, 0] = 6000;
                a_dGyroGraphParam[1, 1, 1] = 600;
                a_dGyroGraphParam[1, 1, 2] = 1;

                a_dGyroGraphParam[1, 0, 0] = 36000;
                a_dGyroGraphParam[1, 0, 1] = 3600;
                a_dGyroGraphParam[1, 0, 2] = 1;

                a_dGyroGraphParam[2, 9, 0] = 100;
                a_dGyroGraphParam[2, 9, 1] = 10;
                a_dGyroGraphParam[2, 9, 2] = 10;

                a_dGyroGraphParam[2, 8, 0] = 100;
                a_dGyroGraphParam[2, 8, 1] = 10;
                a_dGyroGraphParam[2, 8, 2] = 10;

                a_dGyroGraphParam[2, 7, 0] = 100;
                a_dGyroGraphParam[2, 7, 1] = 10;
                a_dGyroGraphParam[2, 7, 2] = 10;

                a_dGyroGraphParam[2, 6, 0] = 100;
                a_dGyroGraphParam[2, 6, 1] = 10;
                a_dGyroGraphParam[2, 6, 2] = 10;

                a_dGyroGraphParam[2, 5, 0] = 200;
                a_dGyroGraphParam[2, 5, 1] = 20;
                a_dGyroGraphParam[2, 5, 2] = 10;

                a_dGyroGraphParam[2, 4, 0] = 200;
                a_dGyroGraphParam[2, 4, 1] = 20;
                a_dGyroGraphParam[2, 4, 2] = 5;

                a_dGyroGraphParam[2, 3, 0] = 400;
                a_dGyroGraphParam[2, 3, 1] = 40;
                a_dGyroGraphParam[2, 3, 2] = 2;

                a_dGyroGraphParam[2, 2, 0] = 600;
                a_dGyroGraphParam[2, 2, 1] = 60;
                a_dGyroGraphParam[2, 2, 2] = 2;

                a_dGyroGraphParam[2, 1, 0] = 6000;
                a_dGyroGraphParam[2, 1, 1] = 600;
                a_dGyroGraphParam[2, 1, 2] = 1;

                a_dGyroGraphParam[2, 0, 0] = 36000;
                a_dGyroGraphParam[2, 0, 1] = 3600;
                a_dGyroGraphParam[2, 0, 2] = 1;

                a_dGyroGraphParam[3, 9, 0] = 100;
                a_dGyroGraphParam[3, 9, 1] = 10;
                a_dGyroGraphParam[3, 9, 2] = 10;

                a_dGyroGraphParam[3, 8, 0] = 100;
                a_dGyroGraphParam[3, 8, 1] = 10;
                a_dGyroGraphParam[3, 8, 2] = 10;

                a_dGyroGraphParam[3, 7, 0] = 100;
                a_dGyroGraphParam[3, 7, 1] = 10;
                a_dGyroGraphParam[3, 7, 2] = 10;

                a_dGyroGraphParam[3, 6, 0] = 100;
                a_dGyroGraphParam[3, 6, 1] = 10;
                a_dGyroGraphParam[3, 6, 2] = 10;

                a_dGyroGraphParam[3, 5, 0] = 200;
                a_dGyroGraphParam[3, 5, 1] = 20;
                a_dGyroGraphParam[3, 5, 2] = 10;

                a_dGyroGraphParam[3, 4, 0] = 200;
                a_dGyroGraphParam[3, 4, 1] = 20;
                a_dGyroGraphParam[3, 4, 2] = 5;

                a_dGyroGraphParam[3, 3, 0] = 400;
                a_dGyroGraphParam[3, 3, 1] = 40;
                a_dGyroGraphParam[3, 3, 2] = 2;

                a_dGyroGraphParam[3, 2, 0] = 600;
                a_dGyroGraphParam[3, 2, 1] = 60;
                a_dGyroGraphParam[3, 2, 2] = 2;

                a_dGyroGraphParam[3, 1, 0] = 6000;
                a_dGyroGraphParam[3, 1, 1] = 600;
                a_dGyroGraphParam[3, 1, 2] = 1;

                a_dGyroGraphParam[3, 0, 0] = 36000;
                a_dGyroGraphParam[3, 0, 1] = 3600;
                a_dGyroGraphParam[3, 0, 2] = 1;

            }

            // Rows 4 to 7 are assigned after both branches and outside them, so they hold the same
            // values for USB, COM or any other interface setting. Row 4: value 1 is one fifth of
            // value 0 at every entry, so 100 gives 20 and 36000 gives 7200.
            a_dGyroGraphParam[4, 9, 0] = 100;
            a_dGyroGraphParam[4, 9, 1] = 20;
            a_dGyroGraphParam[4, 9, 2] = 15;

            a_dGyroGraphParam[4, 8, 0] = 100;
            a_dGyroGraphParam[4, 8, 1] = 20;
            a_dGyroGraphParam[4, 8, 2] = 20;

            a_dGyroGraphParam[4, 7, 0] = 100;
            a_dGyroGraphParam[4, 7, 1] = 20;
            a_dGyroGraphParam[4, 7, 2] = 20;

            a_dGyroGraphParam[4, 6, 0] = 100;
            a_dGyroGraphParam[4, 6, 1] = 20;
            a_dGyroGraphParam[4, 6, 2] = 20;

            a_dGyroGraphParam[4, 5, 0] = 200;
            a_dGyroGraphParam[4, 5, 1] = 40;
            a_dGyroGraphParam[4, 5, 2] = 20;

            a_dGyroGraphParam[4, 4, 0] = 200;
            a_dGyroGraphParam[4, 4, 1] = 40;
            a_dGyroGraphParam[4, 4, 2] = 10;

            a_dGyroGraphParam[4, 3, 0] = 400;
            a_dGyroGraphParam[4, 3, 1] = 80;
            a_dGyroGraphParam[4, 3, 2] = 2;

            a_dGyroGraphParam[4, 2, 0] = 600;
            a_dGyroGraphParam[4, 2, 1] = 120;
            a_dGyroGraphParam[4, 2, 2] = 2;

            a_dGyroGraphParam[4, 1, 0] = 6000;
            a_dGyroGraphParam[4, 1, 1] = 1200;
            a_dGyroGraphParam[4, 1, 2] = 1;

            a_dGyroGraphParam[4, 0, 0] = 36000;
            a_dGyroGraphParam[4, 0, 1] = 7200;
            a_dGyroGraphParam[4, 0, 2] = 1;

            // Row 5: value 1 is one tenth of value 0 at every entry except entry 6. Value 2
            // follows the COM rows' pattern except at that same entry.
            a_dGyroGraphParam[5, 9, 0] = 100;
            a_dGyroGraphParam[5, 9, 1] = 10;
            a_dGyroGraphParam[5, 9, 2] = 10;

            a_dGyroGraphParam[5, 8, 0] = 100;
            a_dGyroGraphParam[5, 8, 1] = 10;
            a_dGyroGraphParam[5, 8, 2] = 10;

            a_dGyroGraphParam[5, 7, 0] = 100;
            a_dGyroGraphParam[5, 7, 1] = 10;
            a_dGyroGraphParam[5, 7, 2] = 10;

            // Entry 6 of row 5 pairs 100 with 5 and has a value 2 of 3. It is the only entry in
            // rows 4 to 7 that breaks its row's ratio between value 0 and value 1.
            a_dGyroGraphParam[5, 6, 0] = 100;
            a_dGyroGraphParam[5, 6, 1] = 5;
            a_dGyroGraphParam[5, 6, 2] = 3;

            a_dGyroGraphParam[5, 5, 0] = 200;
            a_dGyroGraphParam[5, 5, 1] = 20;
            a_dGyroGraphParam[5, 5, 2] = 10;

            a_dGyroGraphParam[5, 4, 0] = 200;
            a_dGyroGraphParam[5, 4, 1] = 20;
            a_dGyroGraphParam[5, 4, 2] = 5;

            a_dGyroGraphParam[5, 3, 0] = 400;
            a_dGyroGraphParam[5, 3, 1] = 40;
            a_dGyroGraphParam[5, 3, 2] = 2;

            a_dGyroGraphParam[5, 2, 0] = 600;
            a_dGyroGraphParam[5, 2, 1] = 60;
            a_dGyroGraphParam[5, 2, 2] = 2;

            a_dGyroGraphParam[5, 1, 0] = 6000;
            a_dGyroGraphParam[5, 1, 1] = 600;
            a_dGyroGraphParam[5, 1, 2] = 1;

            a_dGyroGraphParam[5, 0, 0] = 36000;
            a_dGyroGraphParam[5, 0, 1] = 3600;
            a_dGyroGraphParam[5, 0, 2] = 1;

            // Row 6 repeats row 4 entry for entry in all three values, including the one-fifth
            // ratio and the value 2 sequence 15, 20, 20, 20, 20, 10, 2, 2, 1, 1.
            a_dGyroGraphParam[6, 9, 0] = 100;
            a_dGyroGraphParam[6, 9, 1] = 20;
            a_dGyroGraphParam[6, 9, 2] = 15;

            a_dGyroGraphParam[6, 8, 0] = 100;
            a_dGyroGraphParam[6, 8, 1] = 20;
            a_dGyroGraphParam[6, 8, 2] = 20;

            a_dGyroGraphParam[6, 7, 0] = 100;
            a_dGyroGraphParam[6, 7, 1] = 20;
            a_dGyroGraphParam[6, 7, 2] = 20;

            a_dGyroGraphParam[6, 6, 0] = 100;
            a_dGyroGraphParam[6, 6, 1] = 20;
            a_dGyroGraphParam[6, 6, 2] = 20;

            a_dGyroGraphParam[6, 5, 0] = 200;
            a_dGyroGraphParam[6, 5, 1] = 40;
            a_dGyroGraphParam[6, 5, 2] = 20;

            a_dGyroGraphParam[6, 4, 0] = 200;
            a_dGyroGraphParam[6, 4, 1] = 40;
            a_dGyroGraphParam[6, 4, 2] = 10;

            a_dGyroGraphParam[6, 3, 0] = 400;
            a_dGyroGraphParam[6, 3, 1] = 80;
            a_dGyroGraphParam[6, 3, 2] = 2;

            a_dGyroGraphParam[6, 2, 0] = 600;
            a_dGyroGraphParam[6, 2, 1] = 120;
            a_dGyroGraphParam[6, 2, 2] = 2;

            a_dGyroGraphParam[6, 1, 0] = 6000;
            a_dGyroGraphParam[6, 1, 1] = 1200;
            a_dGyroGraphParam[6, 1, 2] = 1;

            a_dGyroGraphParam[6, 0, 0] = 36000;
            a_dGyroGraphParam[6, 0, 1] = 7200;
            a_dGyroGraphParam[6, 0, 2] = 1;

            // Row 7 matches the COM rows in values 0 and 1. Its value 2 differs from them only at
            // entry 9, which is 5 instead of 10, and at entry 3, which is 4 instead of 2.
            a_dGyroGraphParam[7, 9, 0] = 100;
            a_dGyroGraphParam[7, 9, 1] = 10;
            a_dGyroGraphParam[7, 9, 2] = 5;

            a_dGyroGraphParam[7, 8, 0] = 100;
            a_dGyroGraphParam[7, 8, 1] = 10;
            a_dGyroGraphParam[7, 8, 2] = 10;

            a_dGyroGraphParam[7, 7, 0] = 100;
            a_dGyroGraphParam[7, 7, 1] = 10;
            a_dGyroGraphParam[7, 7, 2] = 10;

            a_dGyroGraphParam[7, 6, 0] = 100;
            a_dGyroGraphParam[7, 6, 1] = 10;
            a_dGyroGraphParam[7, 6, 2] = 10;

            a_dGyroGraphParam[7, 5, 0] = 200;
            a_dGyroGraphParam[7, 5, 1] = 20;
            a_dGyroGraphParam[7, 5, 2] = 10;

            a_dGyroGraphParam[7, 4, 0] = 200;
            a_dGyroGraphParam[7, 4, 1] = 20;
            a_dGyroGraphParam[7, 4, 2] = 5;

            a_dGyroGraphParam[7, 3, 0] = 400;
            a_dGyroGraphParam[7, 3, 1] = 40;
            a_dGyroGraphParam[7, 3, 2] = 4;

            a_dGyroGraphParam[7, 2, 0] = 600;
            a_dGyroGraphParam[7, 2, 1] = 60;
            a_dGyroGraphParam[7, 2, 2] = 2;

            a_dGyroGraphParam[7, 1, 0] = 6000;
            a_dGyroGraphParam[7, 1, 1] = 600;
            a_dGyroGraphParam[7, 1, 2] = 1;

            a_dGyroGraphParam[7, 0, 0] = 36000;
            a_dGyroGraphParam[7, 0, 1] = 3600;
            a_dGyroGraphParam[7, 0, 2] = 1;

        }

        /// <summary>
        /// Runs on the BackgroundWorker's thread, and neither sender nor e is read. The loop ends
        /// only when bProcessData reads false, so whatever stops processing has to clear that flag
        /// for this handler to return.
        /// </summary>
        public void bgwUpdatedata_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // bProcessData is checked once per pass, before the sleep. Clearing it therefore takes
            // effect after at most one more sleep and, if display is on, one more update call.
            while (bProcessData)
            {
                // The 5 ms sleep before each check keeps the loop from spinning. It limits the
                // loop to about 200 passes per second, and fewer when the update call below takes
                // time.
                System.Threading.Thread.Sleep(5);
                // While bDisplayData is false the loop keeps sleeping and checking without
                // updating, so display can be paused and resumed without stopping the worker.
                if (bDisplayData)
                {
                    // This is a plain method call rather than ReportProgress, so
                    // bgwUpdatedata_ProgressChanged executes on the worker thread and not on the
                    // thread that started the worker.
                    bgwUpdatedata_ProgressChanged();
                }
            }
        }
    }
}
