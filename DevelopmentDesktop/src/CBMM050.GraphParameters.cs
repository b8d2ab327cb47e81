/*
 * Builds the graph-parameter tables for a compass evaluation form and handles a few of its form
 * events and a single-register read. AssignGraphParam fills two three-dimensional tables of
 * doubles with fixed values, but only for the five sensor IDs it recognises in strSID, and it
 * fills the first table only for a narrower set of chips. PopulateNonImageRegisters reads one
 * register through BMM050_ReadRegister and returns the byte only if the echoed address matches the
 * request. The load handler runs cBMM050_Load first, then sets the window title and the Start/Stop
 * button states from STAccelChipID, strSID and Global.BMMmode, and the closing handler passes
 * straight through to cBMM050_FormClosing.
 */
namespace DevelopmentDesktop
{
    #region Using Directives

    using System;
    using IxdeDex;
    using Microsoft.VisualBasic;
    using USBHIDDRIVER;
    using System.Windows.Forms;

    #endregion

    public partial class CBMM050 : CSensor
    {
        /// <summary>
        /// Assigns the graph parameter values to the local graph parameter variables
        /// </summary>
        private void AssignGraphParam()
        {
            // The whole method depends on strSID. For any other sensor ID neither table is
            // allocated or written, so both fields keep whatever they held before the call.
            if ((strSID == BMM050ID) || (strSID == BMC050ID) || (strSID == BMC050EID) || (strSID == BMC022EID) || (strSID == BMC056ID))
            {
                {
                    // Both tables are sized 11 × 7 × 3 and allocated fresh on each call, so
                    // earlier contents are discarded and every element starts at 0. The fill below
                    // writes first indices 0 through 10, second indices 0 through 5 and third
                    // indices 0 through 2. Second index 6 is never written and stays 0.
                    a_dGraphParam = new double[11, 7, 3];
                    // Once the outer check passes, a_dMagGraphParam is always filled below, while
                    // a_dGraphParam is filled only if the next check also passes.
                    a_dMagGraphParam = new double[11, 7, 3];

                    // This narrower check decides whether a_dGraphParam gets values. It repeats
                    // four of the five outer IDs, so the only case that leaves a_dGraphParam all
                    // zeros is strSID == BMC050ID with ChipId other than 2, 11, 12 or 13. ChipId
                    // is tested here, whereas the load handler picks the title from STAccelChipID.
                    if (ChipId == 2 || ChipId == 12 || ChipId == 13 || ChipId == 11 || strSID == BMM050ID || strSID == BMC050EID || strSID == BMC022EID || strSID == BMC056ID)
                    {
                        // Each line sets the three entries [i, j, 0], [i, j, 1] and [i, j, 2] for
                        // one first index i and one second index j. For first index 1, j from 5
                        // down to 0 gives 200, 200, 1000, 2000, 2000, 2000 at third index 0, and 1
                        // at both other third indices.
                        a_dGraphParam[1, 5, 0] = 200; a_dGraphParam[1, 5, 1] = 1; a_dGraphParam[1, 5, 2] = 1;
                        a_dGraphParam[1, 4, 0] = 200; a_dGraphParam[1, 4, 1] = 1; a_dGraphParam[1, 4, 2] = 1;
                        a_dGraphParam[1, 3, 0] = 1000; a_dGraphParam[1, 3, 1] = 1; a_dGraphParam[1, 3, 2] = 1;
                        a_dGraphParam[1, 2, 0] = 2000; a_dGraphParam[1, 2, 1] = 1; a_dGraphParam[1, 2, 2] = 1;
                        a_dGraphParam[1, 1, 0] = 2000; a_dGraphParam[1, 1, 1] = 1; a_dGraphParam[1, 1, 2] = 1;
                        a_dGraphParam[1, 0, 0] = 2000; a_dGraphParam[1, 0, 1] = 1; a_dGraphParam[1, 0, 2] = 1;

                        // First index 2 uses 250 at j = 5 and 500 for every other j, with 1 at
                        // third indices 1 and 2 throughout.
                        a_dGraphParam[2, 5, 0] = 250; a_dGraphParam[2, 5, 1] = 1; a_dGraphParam[2, 5, 2] = 1;
                        a_dGraphParam[2, 4, 0] = 500; a_dGraphParam[2, 4, 1] = 1; a_dGraphParam[2, 4, 2] = 1;
                        a_dGraphParam[2, 3, 0] = 500; a_dGraphParam[2, 3, 1] = 1; a_dGraphParam[2, 3, 2] = 1;
                        a_dGraphParam[2, 2, 0] = 500; a_dGraphParam[2, 2, 1] = 1; a_dGraphParam[2, 2, 2] = 1;
                        a_dGraphParam[2, 1, 0] = 500; a_dGraphParam[2, 1, 1] = 1; a_dGraphParam[2, 1, 2] = 1;
                        a_dGraphParam[2, 0, 0] = 500; a_dGraphParam[2, 0, 1] = 1; a_dGraphParam[2, 0, 2] = 1;

                        a_dGraphParam[3, 5, 0] = 125; a_dGraphParam[3, 5, 1] = 1; a_dGraphParam[3, 5, 2] = 1;
                        a_dGraphParam[3, 4, 0] = 125; a_dGraphParam[3, 4, 1] = 1; a_dGraphParam[3, 4, 2] = 1;
                        a_dGraphParam[3, 3, 0] = 125; a_dGraphParam[3, 3, 1] = 1; a_dGraphParam[3, 3, 2] = 1;
                        a_dGraphParam[3, 2, 0] = 250; a_dGraphParam[3, 2, 1] = 1; a_dGraphParam[3, 2, 2] = 1;
                        // For first index 3, third indices 1 and 2 hold 1 for j = 2 through 5 but
                        // 2 for j = 0 and 1.
                        a_dGraphParam[3, 1, 0] = 250; a_dGraphParam[3, 1, 1] = 2; a_dGraphParam[3, 1, 2] = 2;
                        a_dGraphParam[3, 0, 0] = 250; a_dGraphParam[3, 0, 1] = 2; a_dGraphParam[3, 0, 2] = 2;

                        a_dGraphParam[4, 5, 0] = 100; a_dGraphParam[4, 5, 1] = 2; a_dGraphParam[4, 5, 2] = 2;
                        a_dGraphParam[4, 4, 0] = 100; a_dGraphParam[4, 4, 1] = 2; a_dGraphParam[4, 4, 2] = 2;
                        a_dGraphParam[4, 3, 0] = 100; a_dGraphParam[4, 3, 1] = 2; a_dGraphParam[4, 3, 2] = 2;
                        a_dGraphParam[4, 2, 0] = 100; a_dGraphParam[4, 2, 1] = 2; a_dGraphParam[4, 2, 2] = 2;
                        a_dGraphParam[4, 1, 0] = 100; a_dGraphParam[4, 1, 1] = 2; a_dGraphParam[4, 1, 2] = 2;
                        a_dGraphParam[4, 0, 0] = 100; a_dGraphParam[4, 0, 1] = 2; a_dGraphParam[4, 0, 2] = 2;

                        // First index 0 is written after 1 through 4. The order of these
                        // assignments has no effect, because each one sets a separate element.
                        a_dGraphParam[0, 5, 0] = 100; a_dGraphParam[0, 5, 1] = 1; a_dGraphParam[0, 5, 2] = 1;
                        a_dGraphParam[0, 4, 0] = 100; a_dGraphParam[0, 4, 1] = 1; a_dGraphParam[0, 4, 2] = 1;
                        a_dGraphParam[0, 3, 0] = 100; a_dGraphParam[0, 3, 1] = 1; a_dGraphParam[0, 3, 2] = 1;
                        a_dGraphParam[0, 2, 0] = 100; a_dGraphParam[0, 2, 1] = 1; a_dGraphParam[0, 2, 2] = 1;
                        a_dGraphParam[0, 1, 0] = 200; a_dGraphParam[0, 1, 1] = 2; a_dGraphParam[0, 1, 2] = 2;
                        a_dGraphParam[0, 0, 0] = 200; a_dGraphParam[0, 0, 1] = 2; a_dGraphParam[0, 0, 2] = 2;

                        // For first indices 0 and 5 through 10, j = 2 through 5 use 100 at third
                        // index 0 and j = 0 and 1 use 200, and the third-index-1 value doubles at
                        // the same step. For example, first index 5 goes from 5 to 10, and first
                        // index 10 goes from 200 to 400.
                        a_dGraphParam[5, 5, 0] = 100; a_dGraphParam[5, 5, 1] = 5; a_dGraphParam[5, 5, 2] = 5;
                        a_dGraphParam[5, 4, 0] = 100; a_dGraphParam[5, 4, 1] = 5; a_dGraphParam[5, 4, 2] = 5;
                        a_dGraphParam[5, 3, 0] = 100; a_dGraphParam[5, 3, 1] = 5; a_dGraphParam[5, 3, 2] = 5;
                        a_dGraphParam[5, 2, 0] = 100; a_dGraphParam[5, 2, 1] = 5; a_dGraphParam[5, 2, 2] = 5;
                        a_dGraphParam[5, 1, 0] = 200; a_dGraphParam[5, 1, 1] = 10; a_dGraphParam[5, 1, 2] = 10;
                        a_dGraphParam[5, 0, 0] = 200; a_dGraphParam[5, 0, 1] = 10; a_dGraphParam[5, 0, 2] = 10;

                        a_dGraphParam[6, 5, 0] = 100; a_dGraphParam[6, 5, 1] = 10; a_dGraphParam[6, 5, 2] = 10;
                        a_dGraphParam[6, 4, 0] = 100; a_dGraphParam[6, 4, 1] = 10; a_dGraphParam[6, 4, 2] = 10;
                        a_dGraphParam[6, 3, 0] = 100; a_dGraphParam[6, 3, 1] = 10; a_dGraphParam[6, 3, 2] = 10;
                        a_dGraphParam[6, 2, 0] = 100; a_dGraphParam[6, 2, 1] = 10; a_dGraphParam[6, 2, 2] = 10;
                        a_dGraphParam[6, 1, 0] = 200; a_dGraphParam[6, 1, 1] = 20; a_dGraphParam[6, 1, 2] = 20;
                        // Third indices 1 and 2 are not always equal: at [6, 0, *] they are 20 and
                        // 10.
                        a_dGraphParam[6, 0, 0] = 200; a_dGraphParam[6, 0, 1] = 20; a_dGraphParam[6, 0, 2] = 10;

                        a_dGraphParam[7, 5, 0] = 100; a_dGraphParam[7, 5, 1] = 20; a_dGraphParam[7, 5, 2] = 20;
                        a_dGraphParam[7, 4, 0] = 100; a_dGraphParam[7, 4, 1] = 20; a_dGraphParam[7, 4, 2] = 20;
                        a_dGraphParam[7, 3, 0] = 100; a_dGraphParam[7, 3, 1] = 20; a_dGraphParam[7, 3, 2] = 20;
                        a_dGraphParam[7, 2, 0] = 100; a_dGraphParam[7, 2, 1] = 20; a_dGraphParam[7, 2, 2] = 20;
                        a_dGraphParam[7, 1, 0] = 200; a_dGraphParam[7, 1, 1] = 40; a_dGraphParam[7, 1, 2] = 20;
                        a_dGraphParam[7, 0, 0] = 200; a_dGraphParam[7, 0, 1] = 40; a_dGraphParam[7, 0, 2] = 10;

                        a_dGraphParam[8, 5, 0] = 100; a_dGraphParam[8, 5, 1] = 50; a_dGraphParam[8, 5, 2] = 50;
                        a_dGraphParam[8, 4, 0] = 100; a_dGraphParam[8, 4, 1] = 50; a_dGraphParam[8, 4, 2] = 50;
                        a_dGraphParam[8, 3, 0] = 100; a_dGraphParam[8, 3, 1] = 50; a_dGraphParam[8, 3, 2] = 50;
                        // From first index 8 on, the third-index-2 value falls as j decreases
                        // while third index 1 does not. For first index 10 it goes 200, 100, 50,
                        // 20, 20, 10 from j = 5 down to j = 0, while third index 1 goes 200, 200,
                        // 200, 200, 400, 400.
                        a_dGraphParam[8, 2, 0] = 100; a_dGraphParam[8, 2, 1] = 50; a_dGraphParam[8, 2, 2] = 25;
                        a_dGraphParam[8, 1, 0] = 200; a_dGraphParam[8, 1, 1] = 100; a_dGraphParam[8, 1, 2] = 20;
                        a_dGraphParam[8, 0, 0] = 200; a_dGraphParam[8, 0, 1] = 100; a_dGraphParam[8, 0, 2] = 10;

                        a_dGraphParam[9, 5, 0] = 100; a_dGraphParam[9, 5, 1] = 100; a_dGraphParam[9, 5, 2] = 100;
                        a_dGraphParam[9, 4, 0] = 100; a_dGraphParam[9, 4, 1] = 100; a_dGraphParam[9, 4, 2] = 100;
                        a_dGraphParam[9, 3, 0] = 100; a_dGraphParam[9, 3, 1] = 100; a_dGraphParam[9, 3, 2] = 50;
                        a_dGraphParam[9, 2, 0] = 100; a_dGraphParam[9, 2, 1] = 100; a_dGraphParam[9, 2, 2] = 20;
                        a_dGraphParam[9, 1, 0] = 200; a_dGraphParam[9, 1, 1] = 200; a_dGraphParam[9, 1, 2] = 20;
                        a_dGraphParam[9, 0, 0] = 200; a_dGraphParam[9, 0, 1] = 200; a_dGraphParam[9, 0, 2] = 10;

                        a_dGraphParam[10, 5, 0] = 100; a_dGraphParam[10, 5, 1] = 200; a_dGraphParam[10, 5, 2] = 200;
                        a_dGraphParam[10, 4, 0] = 100; a_dGraphParam[10, 4, 1] = 200; a_dGraphParam[10, 4, 2] = 100;
                        a_dGraphParam[10, 3, 0] = 100; a_dGraphParam[10, 3, 1] = 200; a_dGraphParam[10, 3, 2] = 50;
                        a_dGraphParam[10, 2, 0] = 100; a_dGraphParam[10, 2, 1] = 200; a_dGraphParam[10, 2, 2] = 20;
                        a_dGraphParam[10, 1, 0] = 200; a_dGraphParam[10, 1, 1] = 400; a_dGraphParam[10, 1, 2] = 20;
                        a_dGraphParam[10, 0, 0] = 200; a_dGraphParam[10, 0, 1] = 400; a_dGraphParam[10, 0, 2] = 10;
                    }
                    // a_dMagGraphParam gets exactly the same values, entry for entry, as
                    // a_dGraphParam above, but without the ChipId check. The two tables therefore
                    // differ only when that check fails and a_dGraphParam stays all zeros.
                    a_dMagGraphParam[1, 5, 0] = 200; a_dMagGraphParam[1, 5, 1] = 1; a_dMagGraphParam[1, 5, 2] = 1;
                    a_dMagGraphParam[1, 4, 0] = 200; a_dMagGraphParam[1, 4, 1] = 1; a_dMagGraphParam[1, 4, 2] = 1;
                    a_dMagGraphParam[1, 3, 0] = 1000; a_dMagGraphParam[1, 3, 1] = 1; a_dMagGraphParam[1, 3, 2] = 1;
                    a_dMagGraphParam[1, 2, 0] = 2000; a_dMagGraphParam[1, 2, 1] = 1; a_dMagGraphParam[1, 2, 2] = 1;
                    a_dMagGraphParam[1, 1, 0] = 2000; a_dMagGraphParam[1, 1, 1] = 1; a_dMagGraphParam[1, 1, 2] = 1;
                    a_dMagGraphParam[1, 0, 0] = 2000; a_dMagGraphParam[1, 0, 1] = 1; a_dMagGraphParam[1, 0, 2] = 1;

                    a_dMagGraphParam[2, 5, 0] = 250; a_dMagGraphParam[2, 5, 1] = 1; a_dMagGraphParam[2, 5, 2] = 1;
                    a_dMagGraphParam[2, 4, 0] = 500; a_dMagGraphParam[2, 4, 1] = 1; a_dMagGraphParam[2, 4, 2] = 1;
                    a_dMagGraphParam[2, 3, 0] = 500; a_dMagGraphParam[2, 3, 1] = 1; a_dMagGraphParam[2, 3, 2] = 1;
                    a_dMagGraphParam[2, 2, 0] = 500; a_dMagGraphParam[2, 2, 1] = 1; a_dMagGraphParam[2, 2, 2] = 1;
                    a_dMagGraphParam[2, 1, 0] = 500; a_dMagGraphParam[2, 1, 1] = 1; a_dMagGraphParam[2, 1, 2] = 1;
                    a_dMagGraphParam[2, 0, 0] = 500; a_dMagGraphParam[2, 0, 1] = 1; a_dMagGraphParam[2, 0, 2] = 1;

                    a_dMagGraphParam[3, 5, 0] = 125; a_dMagGraphParam[3, 5, 1] = 1; a_dMagGraphParam[3, 5, 2] = 1;
                    a_dMagGraphParam[3, 4, 0] = 125; a_dMagGraphParam[3, 4, 1] = 1; a_dMagGraphParam[3, 4, 2] = 1;
                    a_dMagGraphParam[3, 3, 0] = 125; a_dMagGraphParam[3, 3, 1] = 1; a_dMagGraphParam[3, 3, 2] = 1;
                    a_dMagGraphParam[3, 2, 0] = 250; a_dMagGraphParam[3, 2, 1] = 1; a_dMagGraphParam[3, 2, 2] = 1;
                    a_dMagGraphParam[3, 1, 0] = 250; a_dMagGraphParam[3, 1, 1] = 2; a_dMagGraphParam[3, 1, 2] = 2;
                    a_dMagGraphParam[3, 0, 0] = 250; a_dMagGraphParam[3, 0, 1] = 2; a_dMagGraphParam[3, 0, 2] = 2;

                    a_dMagGraphParam[4, 5, 0] = 100; a_dMagGraphParam[4, 5, 1] = 2; a_dMagGraphParam[4, 5, 2] = 2;
                    a_dMagGraphParam[4, 4, 0] = 100; a_dMagGraphParam[4, 4, 1] = 2; a_dMagGraphParam[4, 4, 2] = 2;
                    a_dMagGraphParam[4, 3, 0] = 100; a_dMagGraphParam[4, 3, 1] = 2; a_dMagGraphParam[4, 3, 2] = 2;
                    a_dMagGraphParam[4, 2, 0] = 100; a_dMagGraphParam[4, 2, 1] = 2; a_dMagGraphParam[4, 2, 2] = 2;
                    a_dMagGraphParam[4, 1, 0] = 100; a_dMagGraphParam[4, 1, 1] = 2; a_dMagGraphParam[4, 1, 2] = 2;
                    a_dMagGraphParam[4, 0, 0] = 100; a_dMagGraphParam[4, 0, 1] = 2; a_dMagGraphParam[4, 0, 2] = 2;

                    a_dMagGraphParam[0, 5, 0] = 100; a_dMagGraphParam[0, 5, 1] = 1; a_dMagGraphParam[0, 5, 2] = 1;
                    a_dMagGraphParam[0, 4, 0] = 100; a_dMagGraphParam[0, 4, 1] = 1; a_dMagGraphParam[0, 4, 2] = 1;
                    a_dMagGraphParam[0, 3, 0] = 100; a_dMagGraphParam[0, 3, 1] = 1; a_dMagGraphParam[0, 3, 2] = 1;
                    a_dMagGraphParam[0, 2, 0] = 100; a_dMagGraphParam[0, 2, 1] = 1; a_dMagGraphParam[0, 2, 2] = 1;
                    a_dMagGraphParam[0, 1, 0] = 200; a_dMagGraphParam[0, 1, 1] = 2; a_dMagGraphParam[0, 1, 2] = 2;
                    a_dMagGraphParam[0, 0, 0] = 200; a_dMagGraphParam[0, 0, 1] = 2; a_dMagGraphParam[0, 0, 2] = 2;

                    a_dMagGraphParam[5, 5, 0] = 100; a_dMagGraphParam[5, 5, 1] = 5; a_dMagGraphParam[5, 5, 2] = 5;
                    a_dMagGraphParam[5, 4, 0] = 100; a_dMagGraphParam[5, 4, 1] = 5; a_dMagGraphParam[5, 4, 2] = 5;
                    a_dMagGraphParam[5, 3, 0] = 100; a_dMagGraphParam[5, 3, 1] = 5; a_dMagGraphParam[5, 3, 2] = 5;
                    a_dMagGraphParam[5, 2, 0] = 100; a_dMagGraphParam[5, 2, 1] = 5; a_dMagGraphParam[5, 2, 2] = 5;
                    a_dMagGraphParam[5, 1, 0] = 200; a_dMagGraphParam[5, 1, 1] = 10; a_dMagGraphParam[5, 1, 2] = 10;
                    a_dMagGraphParam[5, 0, 0] = 200; a_dMagGraphParam[5, 0, 1] = 10; a_dMagGraphParam[5, 0, 2] = 10;

                    a_dMagGraphParam[6, 5, 0] = 100; a_dMagGraphParam[6, 5, 1] = 10; a_dMagGraphParam[6, 5, 2] = 10;
                    a_dMagGraphParam[6, 4, 0] = 100; a_dMagGraphParam[6, 4, 1] = 10; a_dMagGraphParam[6, 4, 2] = 10;
                    a_dMagGraphParam[6, 3, 0] = 100; a_dMagGraphParam[6, 3, 1] = 10; a_dMagGraphParam[6, 3, 2] = 10;
                    a_dMagGraphParam[6, 2, 0] = 100; a_dMagGraphParam[6, 2, 1] = 10; a_dMagGraphParam[6, 2, 2] = 10;
                    a_dMagGraphParam[6, 1, 0] = 200; a_dMagGraphParam[6, 1, 1] = 20; a_dMagGraphParam[6, 1, 2] = 20;
                    a_dMagGraphParam[6, 0, 0] = 200; a_dMagGraphParam[6, 0, 1] = 20; a_dMagGraphParam[6, 0, 2] = 10;

                    a_dMagGraphParam[7, 5, 0] = 100; a_dMagGraphParam[7, 5, 1] = 20; a_dMagGraphParam[7, 5, 2] = 20;
                    a_dMagGraphParam[7, 4, 0] = 100; a_dMagGraphParam[7, 4, 1] = 20; a_dMagGraphParam[7, 4, 2] = 20;
                    a_dMagGraphParam[7, 3, 0] = 100; a_dMagGraphParam[7, 3, 1] = 20; a_dMagGraphParam[7, 3, 2] = 20;
                    a_dMagGraphParam[7, 2, 0] = 100; a_dMagGraphParam[7, 2, 1] = 20; a_dMagGraphParam[7, 2, 2] = 20;
                    a_dMagGraphParam[7, 1, 0] = 200; a_dMagGraphParam[7, 1, 1] = 40; a_dMagGraphParam[7, 1, 2] = 20;
                    a_dMagGraphParam[7, 0, 0] = 200; a_dMagGraphParam[7, 0, 1] = 40; a_dMagGraphParam[7, 0, 2] = 10;

                    a_dMagGraphParam[8, 5, 0] = 100; a_dMagGraphParam[8, 5, 1] = 50; a_dMagGraphParam[8, 5, 2] = 50;
                    a_dMagGraphParam[8, 4, 0] = 100; a_dMagGraphParam[8, 4, 1] = 50; a_dMagGraphParam[8, 4, 2] = 50;
                    a_dMagGraphParam[8, 3, 0] = 100; a_dMagGraphParam[8, 3, 1] = 50; a_dMagGraphParam[8, 3, 2] = 50;
                    a_dMagGraphParam[8, 2, 0] = 100; a_dMagGraphParam[8, 2, 1] = 50; a_dMagGraphParam[8, 2, 2] = 25;
                    a_dMagGraphParam[8, 1, 0] = 200; a_dMagGraphParam[8, 1, 1] = 100; a_dMagGraphParam[8, 1, 2] = 20;
                    a_dMagGraphParam[8, 0, 0] = 200; a_dMagGraphParam[8, 0, 1] = 100; a_dMagGraphParam[8, 0, 2] = 10;

                    a_dMagGraphParam[9, 5, 0] = 100; a_dMagGraphParam[9, 5, 1] = 100; a_dMagGraphParam[9, 5, 2] = 100;
                    a_dMagGraphParam[9, 4, 0] = 100; a_dMagGraphParam[9, 4, 1] = 100; a_dMagGraphParam[9, 4, 2] = 100;
                    a_dMagGraphParam[9, 3, 0] = 100; a_dMagGraphParam[9, 3, 1] = 100; a_dMagGraphParam[9, 3, 2] = 50;
                    a_dMagGraphParam[9, 2, 0] = 100; a_dMagGraphParam[9, 2, 1] = 100; a_dMagGraphParam[9, 2, 2] = 20;
                    a_dMagGraphParam[9, 1, 0] = 200; a_dMagGraphParam[9, 1, 1] = 200; a_dMagGraphParam[9, 1, 2] = 20;
                    a_dMagGraphParam[9, 0, 0] = 200; a_dMagGraphParam[9, 0, 1] = 200; a_dMagGraphParam[9, 0, 2] = 10;

                    a_dMagGraphParam[10, 5, 0] = 100; a_dMagGraphParam[10, 5, 1] = 200; a_dMagGraphParam[10, 5, 2] = 200;
                    a_dMagGraphParam[10, 4, 0] = 100; a_dMagGraphParam[10, 4, 1] = 200; a_dMagGraphParam[10, 4, 2] = 100;
                    a_dMagGraphParam[10, 3, 0] = 100; a_dMagGraphParam[10, 3, 1] = 200; a_dMagGraphParam[10, 3, 2] = 50;
                    a_dMagGraphParam[10, 2, 0] = 100; a_dMagGraphParam[10, 2, 1] = 200; a_dMagGraphParam[10, 2, 2] = 20;
                    a_dMagGraphParam[10, 1, 0] = 200; a_dMagGraphParam[10, 1, 1] = 400; a_dMagGraphParam[10, 1, 2] = 20;
                    a_dMagGraphParam[10, 0, 0] = 200; a_dMagGraphParam[10, 0, 1] = 400; a_dMagGraphParam[10, 0, 2] = 10;
                
                }
            }
        }
        private void cbIntmode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// Reads a single register and returns its byte. It returns 0 when the read reports failure
        /// or when the response names a different register. A caller cannot tell a failed read from
        /// a register that really holds 0; only the address-mismatch case also shows a message box.
        /// </summary>
        public byte PopulateNonImageRegisters(int intadd)
        {
            byte tByteRegAddr;
            var strRegAddr = string.Format("{0:x2}", intadd);
            byte Currentregister;
            CBMM050.ts_ReadByteWithStatus t = new CBMM050.ts_ReadByteWithStatus();
            // Convert.ToByte throws OverflowException for intadd outside 0 to 255, so callers must
            // pass a one-byte register address. For example, 64 becomes byte 0x40 and is used
            // unchanged as the read address.
            Currentregister = System.Convert.ToByte(intadd);
            tByteRegAddr = Currentregister;
            // The struct returned here is used below as a status flag, the address the response
            // answered for, and the data byte.
            t = BMM050_ReadRegister(tByteRegAddr);
            if (t.b_ReadStatus == true)
            {
                // The echoed address is compared with the requested one so that a reply for
                // another register is not returned as this register's value. A request for 0x40
                // answered with address 0x41 ends in the message box and a return of 0.
                if (t.v_RegAddr_u8r == tByteRegAddr)
                {
                    return t.v_RegData_u8r;
                }
                else
                {
                    // The message box is modal, so the method returns only after the user
                    // dismisses it.
                    MessageBox.Show("The address mentioned in the request did not match with the same in the response \nPlease retry", "Read Failed");
                    return 0;
                }
            }
            // A read whose status is false falls through to here and returns 0 with no message.
            return 0;
        }

        /// <summary>
        /// Handles form load by running the shared load routine first and then adjusting this
        /// form's title and buttons.
        /// </summary>
        private void CBMM050_Load_1(object sender, EventArgs e)
        {
            // cBMM050_Load runs before the steps below. The button states it leaves are always
            // overwritten afterwards, and its title is overwritten whenever one of the ID checks
            // matches.
            cBMM050_Load(sender, e);
            // The title checks are separate ifs run in order, so the last match wins. A form with
            // STAccelChipID 12 and strSID equal to BMC056ID ends up with the BMC056 title. If
            // nothing matches, the title is left as it was.
            if (STAccelChipID == 11)
                this.Text = "BMC022 Compass Evaluation";
            if (STAccelChipID == 12)
                this.Text = "BMC050 Compass Evaluation";
            if (STAccelChipID == 13)
                this.Text = "BMC055 Compass Evaluation";
            // The sensor-ID checks come after the chip-ID checks, so a matching strSID always
            // takes precedence over STAccelChipID for the title.
            if (strSID == BMC022EID)
                this.Text = "BMC022E Compass Evaluation";
            if (strSID == BMC050EID)
                this.Text = "BMC050E Compass Evaluation";
            if (strSID == BMC056ID)
                this.Text = "BMC056 Compass Evaluation";

            // When Global.BMMmode is 0, only Start is enabled. Any other value disables both
            // buttons, so the user cannot start from this form in that mode. Stop is disabled in
            // both branches.
            if (Global.BMMmode == 0)
            {
                btnStart.Enabled = true;
                btnStop.Enabled = false;
            }
            else
            {
                btnStart.Enabled = false;
                btnStop.Enabled = false;
            }
        }

        /// <summary>
        /// Handles form closing by forwarding to cBMM050_FormClosing with the same sender and
        /// FormClosingEventArgs. Whatever that method sets on the arguments, such as Cancel,
        /// applies to this close.
        /// </summary>
        private void CBMM050_FormClosing_1(object sender, FormClosingEventArgs e)
        {
            cBMM050_FormClosing(sender, e);            
        }
    }
}
