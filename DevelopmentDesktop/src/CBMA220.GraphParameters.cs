/*
 * Builds a fixed lookup table of three numbers for each pair of indices, and releases owned
 * components on disposal. AssignGraphParam allocates a fresh 16 by 21 by 3 array of doubles and
 * writes triples into selected cells; every other cell stays at 0. Within each first index, slot 0
 * divided by slot 1 is the same for every cell set, so the first index fixes that ratio and the
 * second index picks the magnitude. Dispose follows the Windows Forms disposing pattern: it frees
 * the components container and then hands off to the base class.
 */
namespace DevelopmentDesktop
{
    using System.Windows.Forms;
    using USBHIDDRIVER;

    public partial class CBMA220 : CSensor
    {
        /// <summary>
        /// Rows are written from first index 15 down to 0, and each cell is written exactly once,
        /// so the order of the blocks does not matter. Every value is a literal, so the table does
        /// not depend on any other state. In every triple written here, slot 2 never exceeds slot 1
        /// and divides it evenly, e.g. 400 and 40 at [0, 4] or 50 and 10 at [3, 5].
        /// </summary>
        private void AssignGraphParam()
        {
            // The sizes are one past the largest indices written below (first index 15, second
            // index 20). New double arrays start zeroed, so any pair not set here reads back as 0,
            // 0, 0. Each call replaces the field with a new array, discarding whatever it held
            // before.
            a_dGraphParam = new double[16, 21, 3];

            // Rows 9 through 15 use 1 in both slot 1 and slot 2, so only slot 0 varies between
            // them. Row 15 sets 15625 at second indices 8 and 11 through 15.
            a_dGraphParam[15, 11, 0] = 15625;
            a_dGraphParam[15, 11, 1] = 1;
            a_dGraphParam[15, 11, 2] = 1;

            a_dGraphParam[15, 12, 0] = 15625;
            a_dGraphParam[15, 12, 1] = 1;
            a_dGraphParam[15, 12, 2] = 1;

            a_dGraphParam[15, 13, 0] = 15625;
            a_dGraphParam[15, 13, 1] = 1;
            a_dGraphParam[15, 13, 2] = 1;

            a_dGraphParam[15, 14, 0] = 15625;
            a_dGraphParam[15, 14, 1] = 1;
            a_dGraphParam[15, 14, 2] = 1;

            a_dGraphParam[15, 8, 0] = 15625;
            a_dGraphParam[15, 8, 1] = 1;
            a_dGraphParam[15, 8, 2] = 1;

            a_dGraphParam[15, 15, 0] = 15625;
            a_dGraphParam[15, 15, 1] = 1;
            a_dGraphParam[15, 15, 2] = 1;

            // Row 14 keeps the 1, 1 pattern with slot 0 at 7812.5. It covers second index 10 in
            // place of row 15's index 15.
            a_dGraphParam[14, 10, 0] = 7812.5;
            a_dGraphParam[14, 10, 1] = 1;
            a_dGraphParam[14, 10, 2] = 1;

            a_dGraphParam[14, 11, 0] = 7812.5;
            a_dGraphParam[14, 11, 1] = 1;
            a_dGraphParam[14, 11, 2] = 1;

            a_dGraphParam[14, 12, 0] = 7812.5;
            a_dGraphParam[14, 12, 1] = 1;
            a_dGraphParam[14, 12, 2] = 1;

            a_dGraphParam[14, 13, 0] = 7812.5;
            a_dGraphParam[14, 13, 1] = 1;
            a_dGraphParam[14, 13, 2] = 1;

            a_dGraphParam[14, 14, 0] = 7812.5;
            a_dGraphParam[14, 14, 1] = 1;
            a_dGraphParam[14, 14, 2] = 1;

            a_dGraphParam[14, 8, 0] = 7812.5;
            a_dGraphParam[14, 8, 1] = 1;
            a_dGraphParam[14, 8, 2] = 1;

            // Rows 11 to 13 draw mostly on second indices 12, 13 and 16 to 20, plus 5 or 6. Row 13
            // is the only row that sets index 20.
            a_dGraphParam[13, 16, 0] = 4000;
            a_dGraphParam[13, 16, 1] = 1;
            a_dGraphParam[13, 16, 2] = 1;

            a_dGraphParam[13, 6, 0] = 4000;
            a_dGraphParam[13, 6, 1] = 1;
            a_dGraphParam[13, 6, 2] = 1;

            a_dGraphParam[13, 17, 0] = 4000;
            a_dGraphParam[13, 17, 1] = 1;
            a_dGraphParam[13, 17, 2] = 1;

            a_dGraphParam[13, 12, 0] = 4000;
            a_dGraphParam[13, 12, 1] = 1;
            a_dGraphParam[13, 12, 2] = 1;

            a_dGraphParam[13, 18, 0] = 4000;
            a_dGraphParam[13, 18, 1] = 1;
            a_dGraphParam[13, 18, 2] = 1;

            a_dGraphParam[13, 13, 0] = 4000;
            a_dGraphParam[13, 13, 1] = 1;
            a_dGraphParam[13, 13, 2] = 1;

            a_dGraphParam[13, 19, 0] = 4000;
            a_dGraphParam[13, 19, 1] = 1;
            a_dGraphParam[13, 19, 2] = 1;

            a_dGraphParam[13, 20, 0] = 4000;
            a_dGraphParam[13, 20, 1] = 1;
            a_dGraphParam[13, 20, 2] = 1;

            // Row 12 sets the same second indices as row 13 except 20, so reading [12, 20] gives
            // zeros in all three slots.
            a_dGraphParam[12, 16, 0] = 2000;
            a_dGraphParam[12, 16, 1] = 1;
            a_dGraphParam[12, 16, 2] = 1;

            a_dGraphParam[12, 6, 0] = 2000;
            a_dGraphParam[12, 6, 1] = 1;
            a_dGraphParam[12, 6, 2] = 1;

            a_dGraphParam[12, 17, 0] = 2000;
            a_dGraphParam[12, 17, 1] = 1;
            a_dGraphParam[12, 17, 2] = 1;

            a_dGraphParam[12, 12, 0] = 2000;
            a_dGraphParam[12, 12, 1] = 1;
            a_dGraphParam[12, 12, 2] = 1;

            a_dGraphParam[12, 18, 0] = 2000;
            a_dGraphParam[12, 18, 1] = 1;
            a_dGraphParam[12, 18, 2] = 1;

            a_dGraphParam[12, 13, 0] = 2000;
            a_dGraphParam[12, 13, 1] = 1;
            a_dGraphParam[12, 13, 2] = 1;

            a_dGraphParam[12, 19, 0] = 2000;
            a_dGraphParam[12, 19, 1] = 1;
            a_dGraphParam[12, 19, 2] = 1;

            // Row 11 adds second index 5 and drops 19, which moves its set of indices lower than
            // row 12's.
            a_dGraphParam[11, 5, 0] = 1000;
            a_dGraphParam[11, 5, 1] = 1;
            a_dGraphParam[11, 5, 2] = 1;

            a_dGraphParam[11, 16, 0] = 1000;
            a_dGraphParam[11, 16, 1] = 1;
            a_dGraphParam[11, 16, 2] = 1;

            a_dGraphParam[11, 6, 0] = 1000;
            a_dGraphParam[11, 6, 1] = 1;
            a_dGraphParam[11, 6, 2] = 1;

            a_dGraphParam[11, 17, 0] = 1000;
            a_dGraphParam[11, 17, 1] = 1;
            a_dGraphParam[11, 17, 2] = 1;

            a_dGraphParam[11, 12, 0] = 1000;
            a_dGraphParam[11, 12, 1] = 1;
            a_dGraphParam[11, 12, 2] = 1;

            a_dGraphParam[11, 18, 0] = 1000;
            a_dGraphParam[11, 18, 1] = 1;
            a_dGraphParam[11, 18, 2] = 1;

            a_dGraphParam[11, 13, 0] = 1000;
            a_dGraphParam[11, 13, 1] = 1;
            a_dGraphParam[11, 13, 2] = 1;

            // From row 13 down to row 9, slot 0 halves with each row: 4000, 2000, 1000, 500 here,
            // then 250 in row 9.
            a_dGraphParam[10, 4, 0] = 500;
            a_dGraphParam[10, 4, 1] = 1;
            a_dGraphParam[10, 4, 2] = 1;

            a_dGraphParam[10, 5, 0] = 500;
            a_dGraphParam[10, 5, 1] = 1;
            a_dGraphParam[10, 5, 2] = 1;

            a_dGraphParam[10, 16, 0] = 500;
            a_dGraphParam[10, 16, 1] = 1;
            a_dGraphParam[10, 16, 2] = 1;

            a_dGraphParam[10, 6, 0] = 500;
            a_dGraphParam[10, 6, 1] = 1;
            a_dGraphParam[10, 6, 2] = 1;

            a_dGraphParam[10, 17, 0] = 500;
            a_dGraphParam[10, 17, 1] = 1;
            a_dGraphParam[10, 17, 2] = 1;

            a_dGraphParam[10, 12, 0] = 500;
            a_dGraphParam[10, 12, 1] = 1;
            a_dGraphParam[10, 12, 2] = 1;

            // Row 9 is the last row whose slots 1 and 2 are both fixed at 1. It covers second
            // indices 3 to 6 and 16.
            a_dGraphParam[9, 3, 0] = 250;
            a_dGraphParam[9, 3, 1] = 1;
            a_dGraphParam[9, 3, 2] = 1;

            a_dGraphParam[9, 4, 0] = 250;
            a_dGraphParam[9, 4, 1] = 1;
            a_dGraphParam[9, 4, 2] = 1;

            a_dGraphParam[9, 5, 0] = 250;
            a_dGraphParam[9, 5, 1] = 1;
            a_dGraphParam[9, 5, 2] = 1;

            a_dGraphParam[9, 16, 0] = 250;
            a_dGraphParam[9, 16, 1] = 1;
            a_dGraphParam[9, 16, 2] = 1;

            a_dGraphParam[9, 6, 0] = 250;
            a_dGraphParam[9, 6, 1] = 1;
            a_dGraphParam[9, 6, 2] = 1;

            // Rows 4 to 8 form a group where slot 1 scales with slot 0 at a fixed ratio per row.
            // In row 8 slot 0 divided by slot 1 is 125, e.g. 36000 / 288 = 125 at second index 9.
            a_dGraphParam[8, 2, 0] = 125;
            a_dGraphParam[8, 2, 1] = 1;
            a_dGraphParam[8, 2, 2] = 1;

            a_dGraphParam[8, 3, 0] = 125;
            a_dGraphParam[8, 3, 1] = 1;
            a_dGraphParam[8, 3, 2] = 1;

            // For second indices 4 to 6, slot 0 doubles to 250 compared with indices 0 to 3, and
            // slot 1 doubles with it to keep the row's ratio.
            a_dGraphParam[8, 4, 0] = 250;
            a_dGraphParam[8, 4, 1] = 2;
            a_dGraphParam[8, 4, 2] = 2;

            a_dGraphParam[8, 5, 0] = 250;
            a_dGraphParam[8, 5, 1] = 2;
            a_dGraphParam[8, 5, 2] = 2;

            a_dGraphParam[8, 6, 0] = 250;
            a_dGraphParam[8, 6, 1] = 2;
            a_dGraphParam[8, 6, 2] = 2;

            // In rows 4 to 8, second index 12 holds the 500 entry. Rows 0 to 3 use index 7 with
            // 600 for that position instead, so index 7 stays zero in rows 4 to 8 and index 12
            // stays zero in rows 0 to 3.
            a_dGraphParam[8, 12, 0] = 500;
            a_dGraphParam[8, 12, 1] = 4;
            a_dGraphParam[8, 12, 2] = 2;

            // Second indices 8 and 9 carry the largest slot 0 values, 6000 and 36000. Slot 2 is 1
            // in every row that sets either of them.
            a_dGraphParam[8, 8, 0] = 6000;
            a_dGraphParam[8, 8, 1] = 48;
            a_dGraphParam[8, 8, 2] = 1;

            a_dGraphParam[8, 9, 0] = 36000;
            a_dGraphParam[8, 9, 1] = 288;
            a_dGraphParam[8, 9, 2] = 1;

            // Row 7's ratio is 62.5, half of row 8's: 125 / 2, 250 / 4, 500 / 8 and 6000 / 96 all
            // give 62.5.
            a_dGraphParam[7, 1, 0] = 125;
            a_dGraphParam[7, 1, 1] = 2;
            a_dGraphParam[7, 1, 2] = 2;

            a_dGraphParam[7, 2, 0] = 125;
            a_dGraphParam[7, 2, 1] = 2;
            a_dGraphParam[7, 2, 2] = 2;

            a_dGraphParam[7, 3, 0] = 125;
            a_dGraphParam[7, 3, 1] = 2;
            a_dGraphParam[7, 3, 2] = 2;

            a_dGraphParam[7, 4, 0] = 250;
            a_dGraphParam[7, 4, 1] = 4;
            a_dGraphParam[7, 4, 2] = 4;

            a_dGraphParam[7, 5, 0] = 250;
            a_dGraphParam[7, 5, 1] = 4;
            a_dGraphParam[7, 5, 2] = 4;

            // In every row from 0 to 8, slot 2 is 2 at second index 6, whatever slot 1 holds. So
            // here slot 2 drops below slot 1 (2 against 4).
            a_dGraphParam[7, 6, 0] = 250;
            a_dGraphParam[7, 6, 1] = 4;
            a_dGraphParam[7, 6, 2] = 2;

            a_dGraphParam[7, 12, 0] = 500;
            a_dGraphParam[7, 12, 1] = 8;
            a_dGraphParam[7, 12, 2] = 2;

            a_dGraphParam[7, 8, 0] = 6000;
            a_dGraphParam[7, 8, 1] = 96;
            a_dGraphParam[7, 8, 2] = 1;

            a_dGraphParam[7, 9, 0] = 36000;
            a_dGraphParam[7, 9, 1] = 576;
            a_dGraphParam[7, 9, 2] = 1;

            // Row 6 halves the ratio again to 31.25, and from this row down, rows also set second
            // index 0.
            a_dGraphParam[6, 0, 0] = 125;
            a_dGraphParam[6, 0, 1] = 4;
            a_dGraphParam[6, 0, 2] = 4;

            a_dGraphParam[6, 1, 0] = 125;
            a_dGraphParam[6, 1, 1] = 4;
            a_dGraphParam[6, 1, 2] = 4;

            a_dGraphParam[6, 2, 0] = 125;
            a_dGraphParam[6, 2, 1] = 4;
            a_dGraphParam[6, 2, 2] = 4;

            a_dGraphParam[6, 3, 0] = 125;
            a_dGraphParam[6, 3, 1] = 4;
            a_dGraphParam[6, 3, 2] = 4;

            a_dGraphParam[6, 4, 0] = 250;
            a_dGraphParam[6, 4, 1] = 8;
            a_dGraphParam[6, 4, 2] = 8;

            a_dGraphParam[6, 5, 0] = 250;
            a_dGraphParam[6, 5, 1] = 8;
            a_dGraphParam[6, 5, 2] = 8;

            a_dGraphParam[6, 6, 0] = 250;
            a_dGraphParam[6, 6, 1] = 8;
            a_dGraphParam[6, 6, 2] = 2;

            a_dGraphParam[6, 12, 0] = 500;
            a_dGraphParam[6, 12, 1] = 16;
            a_dGraphParam[6, 12, 2] = 2;

            a_dGraphParam[6, 8, 0] = 6000;
            a_dGraphParam[6, 8, 1] = 192;
            a_dGraphParam[6, 8, 2] = 1;

            a_dGraphParam[6, 9, 0] = 36000;
            a_dGraphParam[6, 9, 1] = 1152;
            a_dGraphParam[6, 9, 2] = 1;

            // Row 5 doubles row 6's slot 1 at every second index while keeping slot 0 the same,
            // e.g. 8 against 4 at index 0, giving a ratio of 15.625.
            a_dGraphParam[5, 0, 0] = 125;
            a_dGraphParam[5, 0, 1] = 8;
            a_dGraphParam[5, 0, 2] = 8;

            a_dGraphParam[5, 1, 0] = 125;
            a_dGraphParam[5, 1, 1] = 8;
            a_dGraphParam[5, 1, 2] = 8;

            a_dGraphParam[5, 2, 0] = 125;
            a_dGraphParam[5, 2, 1] = 8;
            a_dGraphParam[5, 2, 2] = 8;

            a_dGraphParam[5, 3, 0] = 125;
            a_dGraphParam[5, 3, 1] = 8;
            a_dGraphParam[5, 3, 2] = 8;

            a_dGraphParam[5, 4, 0] = 250;
            a_dGraphParam[5, 4, 1] = 16;
            a_dGraphParam[5, 4, 2] = 16;

            a_dGraphParam[5, 5, 0] = 250;
            a_dGraphParam[5, 5, 1] = 16;
            a_dGraphParam[5, 5, 2] = 16;

            a_dGraphParam[5, 6, 0] = 250;
            a_dGraphParam[5, 6, 1] = 16;
            a_dGraphParam[5, 6, 2] = 2;

            a_dGraphParam[5, 12, 0] = 500;
            a_dGraphParam[5, 12, 1] = 32;
            a_dGraphParam[5, 12, 2] = 2;

            a_dGraphParam[5, 8, 0] = 6000;
            a_dGraphParam[5, 8, 1] = 384;
            a_dGraphParam[5, 8, 2] = 1;

            a_dGraphParam[5, 9, 0] = 36000;
            a_dGraphParam[5, 9, 1] = 2304;
            a_dGraphParam[5, 9, 2] = 1;

            // Row 4's ratio is 7.8125: 125 / 16 and 36000 / 4608 both give 7.8125.
            a_dGraphParam[4, 0, 0] = 125;
            a_dGraphParam[4, 0, 1] = 16;
            a_dGraphParam[4, 0, 2] = 16;

            a_dGraphParam[4, 1, 0] = 125;
            a_dGraphParam[4, 1, 1] = 16;
            a_dGraphParam[4, 1, 2] = 16;

            a_dGraphParam[4, 2, 0] = 125;
            a_dGraphParam[4, 2, 1] = 16;
            a_dGraphParam[4, 2, 2] = 16;

            a_dGraphParam[4, 3, 0] = 125;
            a_dGraphParam[4, 3, 1] = 16;
            a_dGraphParam[4, 3, 2] = 16;

            a_dGraphParam[4, 4, 0] = 250;
            a_dGraphParam[4, 4, 1] = 32;
            a_dGraphParam[4, 4, 2] = 32;

            // At [4, 5] slot 2 is 16 while slot 1 is 32. This is the only row from 4 to 8 where
            // second index 5 has unequal slots 1 and 2.
            a_dGraphParam[4, 5, 0] = 250;
            a_dGraphParam[4, 5, 1] = 32;
            a_dGraphParam[4, 5, 2] = 16;

            a_dGraphParam[4, 6, 0] = 250;
            a_dGraphParam[4, 6, 1] = 32;
            a_dGraphParam[4, 6, 2] = 2;

            a_dGraphParam[4, 12, 0] = 500;
            a_dGraphParam[4, 12, 1] = 64;
            a_dGraphParam[4, 12, 2] = 2;

            a_dGraphParam[4, 8, 0] = 6000;
            a_dGraphParam[4, 8, 1] = 768;
            a_dGraphParam[4, 8, 2] = 1;

            a_dGraphParam[4, 9, 0] = 36000;
            a_dGraphParam[4, 9, 1] = 4608;
            a_dGraphParam[4, 9, 2] = 1;

            // Rows 0 to 3 use 100, 200, 600, 6000 and 36000 for slot 0 and set every second index
            // from 0 to 9. Slot 0 divided by slot 1 is 4 in row 3, then 2, 1 and 0.5 in rows 2, 1
            // and 0.
            a_dGraphParam[3, 0, 0] = 100;
            a_dGraphParam[3, 0, 1] = 25;
            a_dGraphParam[3, 0, 2] = 25;

            a_dGraphParam[3, 1, 0] = 100;
            a_dGraphParam[3, 1, 1] = 25;
            a_dGraphParam[3, 1, 2] = 25;

            a_dGraphParam[3, 2, 0] = 100;
            a_dGraphParam[3, 2, 1] = 25;
            a_dGraphParam[3, 2, 2] = 25;

            a_dGraphParam[3, 3, 0] = 100;
            a_dGraphParam[3, 3, 1] = 25;
            a_dGraphParam[3, 3, 2] = 25;

            // From second index 4 on, slot 2 falls while slot 1 stays level: across indices 4 to 6
            // of row 3 it goes 25, 10, 2 against a constant slot 1 of 50.
            a_dGraphParam[3, 4, 0] = 200;
            a_dGraphParam[3, 4, 1] = 50;
            a_dGraphParam[3, 4, 2] = 25;

            a_dGraphParam[3, 5, 0] = 200;
            a_dGraphParam[3, 5, 1] = 50;
            a_dGraphParam[3, 5, 2] = 10;

            a_dGraphParam[3, 6, 0] = 200;
            a_dGraphParam[3, 6, 1] = 50;
            a_dGraphParam[3, 6, 2] = 2;

            // Second index 7 is set only in rows 0 to 3, always with 600 in slot 0 and 2 in slot
            // 2.
            a_dGraphParam[3, 7, 0] = 600;
            a_dGraphParam[3, 7, 1] = 150;
            a_dGraphParam[3, 7, 2] = 2;

            a_dGraphParam[3, 8, 0] = 6000;
            a_dGraphParam[3, 8, 1] = 1500;
            a_dGraphParam[3, 8, 2] = 1;

            a_dGraphParam[3, 9, 0] = 36000;
            a_dGraphParam[3, 9, 1] = 9000;
            a_dGraphParam[3, 9, 2] = 1;

            // Row 2 has the same slot 0 as row 3 at every second index but twice its slot 1, e.g.
            // 50 against 25 at index 0.
            a_dGraphParam[2, 0, 0] = 100;
            a_dGraphParam[2, 0, 1] = 50;
            a_dGraphParam[2, 0, 2] = 50;

            a_dGraphParam[2, 1, 0] = 100;
            a_dGraphParam[2, 1, 1] = 50;
            a_dGraphParam[2, 1, 2] = 50;

            a_dGraphParam[2, 2, 0] = 100;
            a_dGraphParam[2, 2, 1] = 50;
            a_dGraphParam[2, 2, 2] = 50;

            a_dGraphParam[2, 3, 0] = 100;
            a_dGraphParam[2, 3, 1] = 50;
            a_dGraphParam[2, 3, 2] = 25;

            a_dGraphParam[2, 4, 0] = 200;
            a_dGraphParam[2, 4, 1] = 100;
            a_dGraphParam[2, 4, 2] = 25;

            a_dGraphParam[2, 5, 0] = 200;
            a_dGraphParam[2, 5, 1] = 100;
            a_dGraphParam[2, 5, 2] = 20;

            a_dGraphParam[2, 6, 0] = 200;
            a_dGraphParam[2, 6, 1] = 100;
            a_dGraphParam[2, 6, 2] = 2;

            a_dGraphParam[2, 7, 0] = 600;
            a_dGraphParam[2, 7, 1] = 300;
            a_dGraphParam[2, 7, 2] = 2;

            a_dGraphParam[2, 8, 0] = 6000;
            a_dGraphParam[2, 8, 1] = 3000;
            a_dGraphParam[2, 8, 2] = 1;

            a_dGraphParam[2, 9, 0] = 36000;
            a_dGraphParam[2, 9, 1] = 18000;
            a_dGraphParam[2, 9, 2] = 1;

            // In row 1 slots 0 and 1 are equal at every second index, a ratio of 1.
            a_dGraphParam[1, 0, 0] = 100;
            a_dGraphParam[1, 0, 1] = 100;
            a_dGraphParam[1, 0, 2] = 100;

            a_dGraphParam[1, 1, 0] = 100;
            a_dGraphParam[1, 1, 1] = 100;
            a_dGraphParam[1, 1, 2] = 100;

            a_dGraphParam[1, 2, 0] = 100;
            a_dGraphParam[1, 2, 1] = 100;
            a_dGraphParam[1, 2, 2] = 100;

            a_dGraphParam[1, 3, 0] = 100;
            a_dGraphParam[1, 3, 1] = 100;
            a_dGraphParam[1, 3, 2] = 25;

            a_dGraphParam[1, 4, 0] = 200;
            a_dGraphParam[1, 4, 1] = 200;
            a_dGraphParam[1, 4, 2] = 40;

            a_dGraphParam[1, 5, 0] = 200;
            a_dGraphParam[1, 5, 1] = 200;
            a_dGraphParam[1, 5, 2] = 20;

            a_dGraphParam[1, 6, 0] = 200;
            a_dGraphParam[1, 6, 1] = 200;
            a_dGraphParam[1, 6, 2] = 2;

            a_dGraphParam[1, 7, 0] = 600;
            a_dGraphParam[1, 7, 1] = 600;
            a_dGraphParam[1, 7, 2] = 2;

            a_dGraphParam[1, 8, 0] = 6000;
            a_dGraphParam[1, 8, 1] = 6000;
            a_dGraphParam[1, 8, 2] = 1;

            a_dGraphParam[1, 9, 0] = 36000;
            a_dGraphParam[1, 9, 1] = 36000;
            a_dGraphParam[1, 9, 2] = 1;

            // Row 0 is the only row where slot 1 exceeds slot 0. Each slot 1 is twice slot 0, e.g.
            // 72000 against 36000 at index 9.
            a_dGraphParam[0, 0, 0] = 100;
            a_dGraphParam[0, 0, 1] = 200;
            a_dGraphParam[0, 0, 2] = 200;

            a_dGraphParam[0, 1, 0] = 100;
            a_dGraphParam[0, 1, 1] = 200;
            a_dGraphParam[0, 1, 2] = 200;

            a_dGraphParam[0, 2, 0] = 100;
            a_dGraphParam[0, 2, 1] = 200;
            a_dGraphParam[0, 2, 2] = 100;

            a_dGraphParam[0, 3, 0] = 100;
            a_dGraphParam[0, 3, 1] = 200;
            a_dGraphParam[0, 3, 2] = 40;

            a_dGraphParam[0, 4, 0] = 200;
            a_dGraphParam[0, 4, 1] = 400;
            a_dGraphParam[0, 4, 2] = 40;

            a_dGraphParam[0, 5, 0] = 200;
            a_dGraphParam[0, 5, 1] = 400;
            a_dGraphParam[0, 5, 2] = 20;

            a_dGraphParam[0, 6, 0] = 200;
            a_dGraphParam[0, 6, 1] = 400;
            a_dGraphParam[0, 6, 2] = 2;

            a_dGraphParam[0, 7, 0] = 600;
            a_dGraphParam[0, 7, 1] = 1200;
            a_dGraphParam[0, 7, 2] = 2;

            a_dGraphParam[0, 8, 0] = 6000;
            a_dGraphParam[0, 8, 1] = 12000;
            a_dGraphParam[0, 8, 2] = 1;

            a_dGraphParam[0, 9, 0] = 36000;
            a_dGraphParam[0, 9, 1] = 72000;
            a_dGraphParam[0, 9, 2] = 1;
        }

        /// <summary>
        /// Windows Forms disposal override: disposing is true on an explicit Dispose call and false
        /// when called from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on the explicit path. The null check handles the case
            // where the components container was never created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base call runs last, on both paths, so the base class releases its own resources
            // after this class's components are gone.
            base.Dispose(disposing);
        }
    }
}
