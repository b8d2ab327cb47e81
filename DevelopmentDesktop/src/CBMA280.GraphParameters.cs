/*
 * Holds part of the form logic for one sensor board. It builds a table of graph X scale, Y scale
 * and Y trace values indexed by range and time setting, and it reads single registers, accepting a
 * reply only when the echoed address matches the request. It also maps a display index to a
 * register address and sends sleep, timer, latch and self-test settings to the board as short text
 * commands. Each setter builds its command from a prefix, a decimal byte and ")\r\n", converts it
 * to bytes and passes it to ProtocolHandler for transmission. The combo handlers check
 * bManuallyChanged first, so filling the controls from code sends nothing.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CBMA280: CSensor
    {
        /// <summary>
        /// Replaces a_dGraphParam with a new, fully zeroed table each time it runs, then fills
        /// every cell for ranges 0 to 7 and time settings 0 to 9. In both branches X scale depends
        /// only on the time setting: 100 for settings 6 to 9, 200 for 4 and 5, 400 for 3, 600 for
        /// 2, 6000 for 1 and 36000 for 0. Y scale grows with X scale within a range. In range 1,
        /// for example, 187 / 6000 and 1125 / 36000 both come to about 0.031.
        /// </summary>
        private void AssignGraphParam()
        {
            // First index is the range setting (0 to 7), second is the time setting (0 to 9),
            // third picks the value: 0 is X scale, 1 is Y scale, 2 is Y trace. Entries not set
            // below stay 0.
            a_dGraphParam = new double[8, 10, 3];
            // Time settings 9 down to 6 share one set of values within each range, so the first
            // four groups of every range are identical.
            a_dGraphParam[0, 9, 0] = 100; //X Scale     
            a_dGraphParam[0, 9, 1] = 2; //Y Scale   
            a_dGraphParam[0, 9, 2] = 2; //Y Trace 
            a_dGraphParam[0, 8, 0] = 100; //X Scale     
            a_dGraphParam[0, 8, 1] = 2; //Y Scale   
            a_dGraphParam[0, 8, 2] = 2; //Y Trace 
            a_dGraphParam[0, 7, 0] = 100; //X Scale     
            a_dGraphParam[0, 7, 1] = 2; //Y Scale   
            a_dGraphParam[0, 7, 2] = 2; //Y Trace 
            a_dGraphParam[0, 6, 0] = 100; //X Scale     
            a_dGraphParam[0, 6, 1] = 2; //Y Scale   
            a_dGraphParam[0, 6, 2] = 2; //Y Trace 
            // Settings 5 and 4 share X scale 200. In ranges 0 to 4 the Y scale at these settings
            // is about half the Y scale at setting 3.
            a_dGraphParam[0, 5, 0] = 200; //X Scale     
            a_dGraphParam[0, 5, 1] = 3; //Y Scale   
            a_dGraphParam[0, 5, 2] = 3; //Y Trace 
            a_dGraphParam[0, 4, 0] = 200; //X Scale     
            a_dGraphParam[0, 4, 1] = 3; //Y Scale   
            a_dGraphParam[0, 4, 2] = 3; //Y Trace 
            // Y trace does not follow the time setting in order. Here it is 4, while setting 4 has
            // 3 and setting 2 has 1.
            a_dGraphParam[0, 3, 0] = 400; //X Scale     
            a_dGraphParam[0, 3, 1] = 6; //Y Scale   
            a_dGraphParam[0, 3, 2] = 4; //Y Trace 
            a_dGraphParam[0, 2, 0] = 600; //X Scale     
            a_dGraphParam[0, 2, 1] = 9; //Y Scale   
            a_dGraphParam[0, 2, 2] = 1; //Y Trace 
            // X scale 6000 is ten times the 600 of setting 2, and Y scale 93 is about ten times
            // that setting's 9.
            a_dGraphParam[0, 1, 0] = 6000; //X Scale     
            a_dGraphParam[0, 1, 1] = 93; //Y Scale   
            a_dGraphParam[0, 1, 2] = 1; //Y Trace 
            // The longest X scale is 36000. Its Y scale doubles with each range index from 0 to 4:
            // 562, 1125, 2250, 4500, 9000.
            a_dGraphParam[0, 0, 0] = 36000; //X Scale     
            a_dGraphParam[0, 0, 1] = 562; //Y Scale   
            a_dGraphParam[0, 0, 2] = 1; //Y Trace 

            // Range 1 has about twice the Y scale of range 0 at each setting. For example, 3
            // against 2 at the fast settings and 187 against 93 at setting 1.
            a_dGraphParam[1, 9, 0] = 100; //X Scale     
            a_dGraphParam[1, 9, 1] = 3; //Y Scale   
            a_dGraphParam[1, 9, 2] = 3; //Y Trace 
            a_dGraphParam[1, 8, 0] = 100; //X Scale     
            a_dGraphParam[1, 8, 1] = 3; //Y Scale   
            a_dGraphParam[1, 8, 2] = 3; //Y Trace 
            a_dGraphParam[1, 7, 0] = 100; //X Scale     
            a_dGraphParam[1, 7, 1] = 3; //Y Scale   
            a_dGraphParam[1, 7, 2] = 3; //Y Trace 
            a_dGraphParam[1, 6, 0] = 100; //X Scale     
            a_dGraphParam[1, 6, 1] = 3; //Y Scale   
            a_dGraphParam[1, 6, 2] = 3; //Y Trace 
            a_dGraphParam[1, 5, 0] = 200; //X Scale     
            a_dGraphParam[1, 5, 1] = 6; //Y Scale   
            a_dGraphParam[1, 5, 2] = 6; //Y Trace 
            a_dGraphParam[1, 4, 0] = 200; //X Scale     
            a_dGraphParam[1, 4, 1] = 6; //Y Scale   
            a_dGraphParam[1, 4, 2] = 6; //Y Trace 
            // From setting 3 downward, Y trace in range 1 is 1, far below the Y scale.
            a_dGraphParam[1, 3, 0] = 400; //X Scale     
            a_dGraphParam[1, 3, 1] = 12; //Y Scale   
            a_dGraphParam[1, 3, 2] = 1; //Y Trace 
            a_dGraphParam[1, 2, 0] = 600; //X Scale     
            a_dGraphParam[1, 2, 1] = 18; //Y Scale   
            a_dGraphParam[1, 2, 2] = 1; //Y Trace 
            a_dGraphParam[1, 1, 0] = 6000; //X Scale     
            a_dGraphParam[1, 1, 1] = 187; //Y Scale   
            a_dGraphParam[1, 1, 2] = 1; //Y Trace 
            a_dGraphParam[1, 0, 0] = 36000; //X Scale     
            a_dGraphParam[1, 0, 1] = 1125; //Y Scale   
            a_dGraphParam[1, 0, 2] = 1; //Y Trace 

            // Range 2 again about doubles range 1: 6 against 3 here, and 375 against 187 at
            // setting 1.
            a_dGraphParam[2, 9, 0] = 100; //X Scale     
            a_dGraphParam[2, 9, 1] = 6; //Y Scale   
            a_dGraphParam[2, 9, 2] = 6; //Y Trace 
            a_dGraphParam[2, 8, 0] = 100; //X Scale     
            a_dGraphParam[2, 8, 1] = 6; //Y Scale   
            a_dGraphParam[2, 8, 2] = 6; //Y Trace 
            a_dGraphParam[2, 7, 0] = 100; //X Scale     
            a_dGraphParam[2, 7, 1] = 6; //Y Scale   
            a_dGraphParam[2, 7, 2] = 6; //Y Trace 
            a_dGraphParam[2, 6, 0] = 100; //X Scale     
            a_dGraphParam[2, 6, 1] = 6; //Y Scale   
            a_dGraphParam[2, 6, 2] = 6; //Y Trace 
            a_dGraphParam[2, 5, 0] = 200; //X Scale     
            a_dGraphParam[2, 5, 1] = 12; //Y Scale   
            a_dGraphParam[2, 5, 2] = 12; //Y Trace 
            a_dGraphParam[2, 4, 0] = 200; //X Scale     
            a_dGraphParam[2, 4, 1] = 12; //Y Scale   
            a_dGraphParam[2, 4, 2] = 12; //Y Trace 
            // Y scale 25 at setting 3 is about twice the 12 of settings 4 and 5. This is the same
            // step as in ranges 0 and 1.
            a_dGraphParam[2, 3, 0] = 400; //X Scale     
            a_dGraphParam[2, 3, 1] = 25; //Y Scale   
            a_dGraphParam[2, 3, 2] = 1; //Y Trace 
            a_dGraphParam[2, 2, 0] = 600; //X Scale     
            a_dGraphParam[2, 2, 1] = 38; //Y Scale   
            a_dGraphParam[2, 2, 2] = 1; //Y Trace 
            a_dGraphParam[2, 1, 0] = 6000; //X Scale     
            a_dGraphParam[2, 1, 1] = 375; //Y Scale   
            a_dGraphParam[2, 1, 2] = 1; //Y Trace 
            a_dGraphParam[2, 0, 0] = 36000; //X Scale     
            a_dGraphParam[2, 0, 1] = 2250; //Y Scale   
            a_dGraphParam[2, 0, 2] = 1; //Y Trace 

            // Range 3 starts at Y scale 12, twice range 2's 6.
            a_dGraphParam[3, 9, 0] = 100; //X Scale     
            a_dGraphParam[3, 9, 1] = 12; //Y Scale   
            a_dGraphParam[3, 9, 2] = 12; //Y Trace 
            a_dGraphParam[3, 8, 0] = 100; //X Scale     
            a_dGraphParam[3, 8, 1] = 12; //Y Scale   
            a_dGraphParam[3, 8, 2] = 12; //Y Trace 
            a_dGraphParam[3, 7, 0] = 100; //X Scale     
            a_dGraphParam[3, 7, 1] = 12; //Y Scale   
            a_dGraphParam[3, 7, 2] = 12; //Y Trace 
            a_dGraphParam[3, 6, 0] = 100; //X Scale     
            a_dGraphParam[3, 6, 1] = 12; //Y Scale   
            a_dGraphParam[3, 6, 2] = 12; //Y Trace 
            a_dGraphParam[3, 5, 0] = 200; //X Scale     
            a_dGraphParam[3, 5, 1] = 25; //Y Scale   
            a_dGraphParam[3, 5, 2] = 25; //Y Trace 
            a_dGraphParam[3, 4, 0] = 200; //X Scale     
            a_dGraphParam[3, 4, 1] = 25; //Y Scale   
            // Y trace here is 5, while setting 5 of the same range keeps 25. The two settings
            // share X and Y scale but not trace.
            a_dGraphParam[3, 4, 2] = 5; //Y Trace 
            a_dGraphParam[3, 3, 0] = 400; //X Scale     
            a_dGraphParam[3, 3, 1] = 50; //Y Scale   
            a_dGraphParam[3, 3, 2] = 2; //Y Trace 
            a_dGraphParam[3, 2, 0] = 600; //X Scale     
            a_dGraphParam[3, 2, 1] = 75; //Y Scale   
            a_dGraphParam[3, 2, 2] = 1; //Y Trace 
            a_dGraphParam[3, 1, 0] = 6000; //X Scale     
            a_dGraphParam[3, 1, 1] = 750; //Y Scale   
            a_dGraphParam[3, 1, 2] = 1; //Y Trace 
            a_dGraphParam[3, 0, 0] = 36000; //X Scale     
            a_dGraphParam[3, 0, 1] = 4500; //Y Scale   
            a_dGraphParam[3, 0, 2] = 1; //Y Trace 

            // Range 4 is the last range filled the same way for every interface. It starts at Y
            // scale 25.
            a_dGraphParam[4, 9, 0] = 100; //X Scale     
            a_dGraphParam[4, 9, 1] = 25; //Y Scale   
            a_dGraphParam[4, 9, 2] = 25; //Y Trace 
            a_dGraphParam[4, 8, 0] = 100; //X Scale     
            a_dGraphParam[4, 8, 1] = 25; //Y Scale   
            a_dGraphParam[4, 8, 2] = 25; //Y Trace 
            a_dGraphParam[4, 7, 0] = 100; //X Scale     
            a_dGraphParam[4, 7, 1] = 25; //Y Scale   
            a_dGraphParam[4, 7, 2] = 25; //Y Trace 
            a_dGraphParam[4, 6, 0] = 100; //X Scale     
            a_dGraphParam[4, 6, 1] = 25; //Y Scale   
            a_dGraphParam[4, 6, 2] = 25; //Y Trace 
            a_dGraphParam[4, 5, 0] = 200; //X Scale     
            a_dGraphParam[4, 5, 1] = 50; //Y Scale   
            // Y trace 25 stays at the value of the faster settings while Y scale doubles to 50.
            a_dGraphParam[4, 5, 2] = 25; //Y Trace 
            a_dGraphParam[4, 4, 0] = 200; //X Scale     
            a_dGraphParam[4, 4, 1] = 50; //Y Scale   
            a_dGraphParam[4, 4, 2] = 10; //Y Trace 
            a_dGraphParam[4, 3, 0] = 400; //X Scale     
            a_dGraphParam[4, 3, 1] = 100; //Y Scale   
            a_dGraphParam[4, 3, 2] = 2; //Y Trace 
            a_dGraphParam[4, 2, 0] = 600; //X Scale     
            // 145 is a little under 1.5 times the 100 of setting 3. Setting 1 scales it tenfold to
            // 1450.
            a_dGraphParam[4, 2, 1] = 145; //Y Scale   
            a_dGraphParam[4, 2, 2] = 1; //Y Trace 
            a_dGraphParam[4, 1, 0] = 6000; //X Scale     
            a_dGraphParam[4, 1, 1] = 1450; //Y Scale   
            a_dGraphParam[4, 1, 2] = 1; //Y Trace 
            a_dGraphParam[4, 0, 0] = 36000; //X Scale     
            a_dGraphParam[4, 0, 1] = 9000; //Y Scale   
            a_dGraphParam[4, 0, 2] = 1; //Y Trace 
            // Ranges 5 to 7 depend on the interface chosen at the time this runs. The table is not
            // rebuilt if the interface changes afterwards.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                // On this interface ranges 5 to 7 almost repeat range 4. The exception is time
                // setting 2, where Y scale is 150 here and 145 for range 4.
                a_dGraphParam[5, 9, 0] = 100; //X Scale     
                // In this branch range 5 takes Y scale 25 at the fast settings, the same as range
                // 4.
                a_dGraphParam[5, 9, 1] = 25; //Y Scale   
                a_dGraphParam[5, 9, 2] = 25; //Y Trace 
                a_dGraphParam[5, 8, 0] = 100; //X Scale     
                a_dGraphParam[5, 8, 1] = 25; //Y Scale   
                a_dGraphParam[5, 8, 2] = 25; //Y Trace 
                a_dGraphParam[5, 7, 0] = 100; //X Scale     
                a_dGraphParam[5, 7, 1] = 25; //Y Scale   
                a_dGraphParam[5, 7, 2] = 25; //Y Trace 
                a_dGraphParam[5, 6, 0] = 100; //X Scale     
                a_dGraphParam[5, 6, 1] = 25; //Y Scale   
                a_dGraphParam[5, 6, 2] = 25; //Y Trace 
                a_dGraphParam[5, 5, 0] = 200; //X Scale     
                a_dGraphParam[5, 5, 1] = 50; //Y Scale   
                a_dGraphParam[5, 5, 2] = 25; //Y Trace 
                a_dGraphParam[5, 4, 0] = 200; //X Scale     
                a_dGraphParam[5, 4, 1] = 50; //Y Scale   
                a_dGraphParam[5, 4, 2] = 10; //Y Trace 
                a_dGraphParam[5, 3, 0] = 400; //X Scale     
                a_dGraphParam[5, 3, 1] = 100; //Y Scale   
                // Y trace here is 4, while range 4 has 2 at the same setting.
                a_dGraphParam[5, 3, 2] = 4; //Y Trace 
                a_dGraphParam[5, 2, 0] = 600; //X Scale     
                a_dGraphParam[5, 2, 1] = 150; //Y Scale   
                // Y trace 2 here, while range 4 has 1 at setting 2.
                a_dGraphParam[5, 2, 2] = 2; //Y Trace 
                a_dGraphParam[5, 1, 0] = 6000; //X Scale     
                // 1500 here, while range 4 has 1450 at setting 1.
                a_dGraphParam[5, 1, 1] = 1500; //Y Scale   
                a_dGraphParam[5, 1, 2] = 1; //Y Trace 
                a_dGraphParam[5, 0, 0] = 36000; //X Scale     
                // Setting 0 ends at 9000, the same as range 4. In this branch none of ranges 4 to
                // 7 goes above it.
                a_dGraphParam[5, 0, 1] = 9000; //Y Scale   
                a_dGraphParam[5, 0, 2] = 1; //Y Trace

                // Range 6 repeats range 5 of this branch entry by entry.
                a_dGraphParam[6, 9, 0] = 100; //X Scale     
                a_dGraphParam[6, 9, 1] = 25; //Y Scale   
                a_dGraphParam[6, 9, 2] = 25; //Y Trace 
                a_dGraphParam[6, 8, 0] = 100; //X Scale     
                a_dGraphParam[6, 8, 1] = 25; //Y Scale   
                a_dGraphParam[6, 8, 2] = 25; //Y Trace 
                a_dGraphParam[6, 7, 0] = 100; //X Scale     
                a_dGraphParam[6, 7, 1] = 25; //Y Scale   
                a_dGraphParam[6, 7, 2] = 25; //Y Trace 
                a_dGraphParam[6, 6, 0] = 100; //X Scale     
                a_dGraphParam[6, 6, 1] = 25; //Y Scale   
                a_dGraphParam[6, 6, 2] = 25; //Y Trace 
                a_dGraphParam[6, 5, 0] = 200; //X Scale     
                a_dGraphParam[6, 5, 1] = 50; //Y Scale   
                a_dGraphParam[6, 5, 2] = 25; //Y Trace 
                a_dGraphParam[6, 4, 0] = 200; //X Scale     
                a_dGraphParam[6, 4, 1] = 50; //Y Scale   
                a_dGraphParam[6, 4, 2] = 10; //Y Trace 
                a_dGraphParam[6, 3, 0] = 400; //X Scale     
                a_dGraphParam[6, 3, 1] = 100; //Y Scale   
                a_dGraphParam[6, 3, 2] = 4; //Y Trace 
                a_dGraphParam[6, 2, 0] = 600; //X Scale     
                a_dGraphParam[6, 2, 1] = 150; //Y Scale   
                a_dGraphParam[6, 2, 2] = 2; //Y Trace 
                a_dGraphParam[6, 1, 0] = 6000; //X Scale     
                a_dGraphParam[6, 1, 1] = 1500; //Y Scale   
                a_dGraphParam[6, 1, 2] = 1; //Y Trace 
                a_dGraphParam[6, 0, 0] = 36000; //X Scale     
                a_dGraphParam[6, 0, 1] = 9000; //Y Scale   
                a_dGraphParam[6, 0, 2] = 1; //Y Trace 

                // Range 7 repeats range 5 of this branch entry by entry as well, so ranges 5 to 7
                // all give the same graph on this interface.
                a_dGraphParam[7, 9, 0] = 100; //X Scale     
                a_dGraphParam[7, 9, 1] = 25; //Y Scale   
                a_dGraphParam[7, 9, 2] = 25; //Y Trace 
                a_dGraphParam[7, 8, 0] = 100; //X Scale     
                a_dGraphParam[7, 8, 1] = 25; //Y Scale   
                a_dGraphParam[7, 8, 2] = 25; //Y Trace 
                a_dGraphParam[7, 7, 0] = 100; //X Scale     
                a_dGraphParam[7, 7, 1] = 25; //Y Scale   
                a_dGraphParam[7, 7, 2] = 25; //Y Trace 
                a_dGraphParam[7, 6, 0] = 100; //X Scale     
                a_dGraphParam[7, 6, 1] = 25; //Y Scale   
                a_dGraphParam[7, 6, 2] = 25; //Y Trace 
                a_dGraphParam[7, 5, 0] = 200; //X Scale     
                a_dGraphParam[7, 5, 1] = 50; //Y Scale   
                a_dGraphParam[7, 5, 2] = 25; //Y Trace 
                a_dGraphParam[7, 4, 0] = 200; //X Scale     
                a_dGraphParam[7, 4, 1] = 50; //Y Scale   
                a_dGraphParam[7, 4, 2] = 10; //Y Trace 
                a_dGraphParam[7, 3, 0] = 400; //X Scale     
                a_dGraphParam[7, 3, 1] = 100; //Y Scale   
                a_dGraphParam[7, 3, 2] = 4; //Y Trace 
                a_dGraphParam[7, 2, 0] = 600; //X Scale     
                a_dGraphParam[7, 2, 1] = 150; //Y Scale   
                a_dGraphParam[7, 2, 2] = 2; //Y Trace 
                a_dGraphParam[7, 1, 0] = 6000; //X Scale     
                a_dGraphParam[7, 1, 1] = 1500; //Y Scale   
                a_dGraphParam[7, 1, 2] = 1; //Y Trace 
                a_dGraphParam[7, 0, 0] = 36000; //X Scale     
                a_dGraphParam[7, 0, 1] = 9000; //Y Scale   
                a_dGraphParam[7, 0, 2] = 1; //Y Trace


            }
            else
            {
                // On other interfaces ranges 5 to 7 get their own, larger Y scales. Range 7
                // reaches 72000 at time setting 0.
                a_dGraphParam[5, 9, 0] = 100; //X Scale     
                // Range 5 starts at Y scale 50, twice range 4's 25.
                a_dGraphParam[5, 9, 1] = 50; //Y Scale   
                a_dGraphParam[5, 9, 2] = 50; //Y Trace 
                a_dGraphParam[5, 8, 0] = 100; //X Scale     
                a_dGraphParam[5, 8, 1] = 50; //Y Scale   
                a_dGraphParam[5, 8, 2] = 50; //Y Trace 
                a_dGraphParam[5, 7, 0] = 100; //X Scale     
                a_dGraphParam[5, 7, 1] = 50; //Y Scale   
                a_dGraphParam[5, 7, 2] = 50; //Y Trace 
                a_dGraphParam[5, 6, 0] = 100; //X Scale     
                a_dGraphParam[5, 6, 1] = 50; //Y Scale   
                // At setting 6 Y scale stays 50 but Y trace drops to 25, where settings 7 to 9
                // have 50.
                a_dGraphParam[5, 6, 2] = 25; //Y Trace 
                a_dGraphParam[5, 5, 0] = 200; //X Scale     
                a_dGraphParam[5, 5, 1] = 95; //Y Scale   
                a_dGraphParam[5, 5, 2] = 25; //Y Trace 
                a_dGraphParam[5, 4, 0] = 200; //X Scale     
                a_dGraphParam[5, 4, 1] = 95; //Y Scale   
                a_dGraphParam[5, 4, 2] = 10; //Y Trace 
                a_dGraphParam[5, 3, 0] = 400; //X Scale     
                a_dGraphParam[5, 3, 1] = 185; //Y Scale   
                a_dGraphParam[5, 3, 2] = 2; //Y Trace 
                a_dGraphParam[5, 2, 0] = 600; //X Scale     
                a_dGraphParam[5, 2, 1] = 290; //Y Scale   
                a_dGraphParam[5, 2, 2] = 1; //Y Trace 
                a_dGraphParam[5, 1, 0] = 6000; //X Scale     
                a_dGraphParam[5, 1, 1] = 2900; //Y Scale   
                a_dGraphParam[5, 1, 2] = 1; //Y Trace 
                a_dGraphParam[5, 0, 0] = 36000; //X Scale     
                // 18000 is twice range 4's 9000 at the same setting.
                a_dGraphParam[5, 0, 1] = 18000; //Y Scale   
                a_dGraphParam[5, 0, 2] = 1; //Y Trace

                // Range 6 starts at Y scale 100, twice the 50 of range 5 in this branch.
                a_dGraphParam[6, 9, 0] = 100; //X Scale     
                a_dGraphParam[6, 9, 1] = 100; //Y Scale   
                a_dGraphParam[6, 9, 2] = 100; //Y Trace 
                a_dGraphParam[6, 8, 0] = 100; //X Scale     
                a_dGraphParam[6, 8, 1] = 100; //Y Scale   
                a_dGraphParam[6, 8, 2] = 100; //Y Trace 
                a_dGraphParam[6, 7, 0] = 100; //X Scale     
                a_dGraphParam[6, 7, 1] = 100; //Y Scale   
                a_dGraphParam[6, 7, 2] = 100; //Y Trace 
                a_dGraphParam[6, 6, 0] = 100; //X Scale     
                a_dGraphParam[6, 6, 1] = 100; //Y Scale   
                a_dGraphParam[6, 6, 2] = 25; //Y Trace 
                a_dGraphParam[6, 5, 0] = 200; //X Scale     
                a_dGraphParam[6, 5, 1] = 200; //Y Scale   
                a_dGraphParam[6, 5, 2] = 18; //Y Trace 
                a_dGraphParam[6, 4, 0] = 200; //X Scale     
                // Y scale 180 at setting 4 is lower than the 200 at setting 5. In the other
                // ranges, settings 4 and 5 share the same Y scale.
                a_dGraphParam[6, 4, 1] = 180; //Y Scale   
                a_dGraphParam[6, 4, 2] = 4; //Y Trace 
                a_dGraphParam[6, 3, 0] = 400; //X Scale     
                a_dGraphParam[6, 3, 1] = 350; //Y Scale   
                a_dGraphParam[6, 3, 2] = 2; //Y Trace 
                a_dGraphParam[6, 2, 0] = 600; //X Scale     
                a_dGraphParam[6, 2, 1] = 550; //Y Scale   
                a_dGraphParam[6, 2, 2] = 1; //Y Trace 
                a_dGraphParam[6, 1, 0] = 6000; //X Scale     
                a_dGraphParam[6, 1, 1] = 5500; //Y Scale   
                a_dGraphParam[6, 1, 2] = 1; //Y Trace 
                a_dGraphParam[6, 0, 0] = 36000; //X Scale     
                // Y scale equals X scale here, both 36000.
                a_dGraphParam[6, 0, 1] = 36000; //Y Scale   
                a_dGraphParam[6, 0, 2] = 1; //Y Trace 

                a_dGraphParam[7, 9, 0] = 100; //X Scale     
                // Range 7 is the first where Y scale (200) is above Y trace (100) at the fastest
                // settings.
                a_dGraphParam[7, 9, 1] = 200; //Y Scale   
                a_dGraphParam[7, 9, 2] = 100; //Y Trace 
                a_dGraphParam[7, 8, 0] = 100; //X Scale     
                a_dGraphParam[7, 8, 1] = 200; //Y Scale   
                a_dGraphParam[7, 8, 2] = 100; //Y Trace 
                a_dGraphParam[7, 7, 0] = 100; //X Scale     
                a_dGraphParam[7, 7, 1] = 200; //Y Scale   
                a_dGraphParam[7, 7, 2] = 50; //Y Trace 
                a_dGraphParam[7, 6, 0] = 100; //X Scale     
                // Y scale falls to 175 at setting 6, below the 200 of settings 7 to 9. Y trace
                // falls from 50 to 10.
                a_dGraphParam[7, 6, 1] = 175; //Y Scale   
                a_dGraphParam[7, 6, 2] = 10; //Y Trace 
                a_dGraphParam[7, 5, 0] = 200; //X Scale     
                a_dGraphParam[7, 5, 1] = 340; //Y Scale   
                a_dGraphParam[7, 5, 2] = 6; //Y Trace 
                a_dGraphParam[7, 4, 0] = 200; //X Scale     
                a_dGraphParam[7, 4, 1] = 340; //Y Scale   
                a_dGraphParam[7, 4, 2] = 4; //Y Trace 
                a_dGraphParam[7, 3, 0] = 400; //X Scale     
                a_dGraphParam[7, 3, 1] = 650; //Y Scale   
                a_dGraphParam[7, 3, 2] = 4; //Y Trace 
                a_dGraphParam[7, 2, 0] = 600; //X Scale     
                // 1010 at setting 2; setting 1 below gives 10110, a little over ten times it.
                a_dGraphParam[7, 2, 1] = 1010; //Y Scale   
                a_dGraphParam[7, 2, 2] = 1; //Y Trace 
                a_dGraphParam[7, 1, 0] = 6000; //X Scale     
                a_dGraphParam[7, 1, 1] = 10110; //Y Scale   
                a_dGraphParam[7, 1, 2] = 1; //Y Trace 
                a_dGraphParam[7, 0, 0] = 36000; //X Scale     
                a_dGraphParam[7, 0, 1] = 72000; //Y Scale   
                a_dGraphParam[7, 0, 2] = 1; //Y Trace

            }

        }

        /// <summary>
        /// Reads one register and returns its value only if the reply echoes the requested address.
        /// A failed read and a mismatched address both return 0x00, which looks the same as a
        /// register that really holds 0.
        /// </summary>
        public byte PopulateNonImageRegisters(int intadd)
        {



            // Holds the address in the form that is sent and then compared with the echoed address
            // in the reply.
            byte bytadd;  
           
            string str = String.Format("{0:x2}", intadd);
            // Throws OverflowException for an address outside 0 to 255, before anything is sent.
            bytadd = Convert.ToByte(intadd);  
                                                                         
            // The result carries three parts that are used below: a success flag, the echoed
            // register address and the data byte.
            ts_ReadByteWithStatus status = BMA280_ReadRegister(bytadd);

            // The flag is checked first. The address and data in the result are only looked at
            // once the read has succeeded.
            if (status.b_ReadStatus == true)
            {
               
                // A reply for a different register is rejected rather than used. Otherwise its
                // data would be shown under the wrong address.
                if (status.v_RegAddr_u8r == bytadd) {
                
                    // Only this path returns real register data. Every other path returns 0x00.
                    return (status.v_RegData_u8r);

                }
                else 
                {
                    // MessageBox.Show is modal, so the 0x00 return happens only after the user
                    // closes the message.
                    MessageBox.Show("The address mentioned in the request did not match with the same in the response \nPlease retry", "Read Failed");
                    return (0x00);

                }
                  

               
               
               
            }
            else
            {
                // A failed read gives no message here, unlike an address mismatch.
                return (0x00);

            }
               
          
        }

        /// <summary>
        /// The shared load runs first, so InitializeParameters works on a form that is already set
        /// up.
        /// </summary>
        private void CBMA280_Load_2(object sender, EventArgs e)
        {
            // The order matters. InitializeParameters runs only after the shared load has
            // returned.
            cBMA280_Load(sender, e);
            InitializeParameters();
        }

        /// <summary>
        /// Forwards the closing event unchanged. Because e is passed through, the shared handler
        /// can set e.Cancel to keep the form open.
        /// </summary>
        private void CBMA280_FormClosing_2(object sender, FormClosingEventArgs e)
        {
            cBMA280_FormClosing(sender, e);
        }

        /// <summary>
        /// Maps a display index (0 to 55) to a register address. Any other index throws
        /// IndexOutOfRangeException. The table is rebuilt on every call, so its order is the order
        /// of the image.
        /// </summary>
        private byte GetImageArray(int intIndex)
        {
            // A new 56-entry array is built on every call. Index and address order are fixed by
            // the assignments below, not by the address values.
            byte[] bytAddress = new byte[56];

            // Entries 0 to 8 cover the ID, version, the three axis byte pairs (LSB before MSB) and
            // temperature.
            bytAddress[0] =  cRegisterVariable_BMA280.ChipIDReg          ;
            bytAddress[1] =  cRegisterVariable_BMA280.VersionReg         ;
            bytAddress[2] =  cRegisterVariable_BMA280.AccXLSBReg         ;
            bytAddress[3] =  cRegisterVariable_BMA280.AccXMSBReg         ;
            bytAddress[4] =  cRegisterVariable_BMA280.AccYLSBReg         ;
            bytAddress[5] =  cRegisterVariable_BMA280.AccYMSBReg         ;
            bytAddress[6] =  cRegisterVariable_BMA280.AccZLSBReg         ;
            bytAddress[7] =  cRegisterVariable_BMA280.AccZMSBReg         ;
            bytAddress[8] =  cRegisterVariable_BMA280.TempReg            ;
            bytAddress[9] =  cRegisterVariable_BMA280.StatusInt1         ;
            bytAddress[10] = cRegisterVariable_BMA280.StatusInt2         ;
            bytAddress[11] = cRegisterVariable_BMA280.Status_Tap_Slope   ;
            bytAddress[12] = cRegisterVariable_BMA280.Status_Orient_High ;
            // Reserved entries get slots too, so every index from 0 to 55 maps to an address.
            bytAddress[13] = cRegisterVariable_BMA280.Status_rfu_1   ;
            bytAddress[14] = cRegisterVariable_BMA280.Status_rfu_2       ;
            bytAddress[15] = cRegisterVariable_BMA280.Range_Selection    ;
            bytAddress[16] = cRegisterVariable_BMA280.Bandwidth          ;
            bytAddress[17] = cRegisterVariable_BMA280.Mode_Ctrl          ;
            bytAddress[18] = cRegisterVariable_BMA280.Low_Noise_Ctrl     ;
            bytAddress[19] = cRegisterVariable_BMA280.Data_Ctrl          ;
            bytAddress[20] = cRegisterVariable_BMA280.Reset              ;
            bytAddress[21] = cRegisterVariable_BMA280.Ctrl_rfu_1         ;
            bytAddress[22] = cRegisterVariable_BMA280.Int_Enable_1       ;
            bytAddress[23] = cRegisterVariable_BMA280.Int_Enable_2       ;
            bytAddress[24] = cRegisterVariable_BMA280.Ctrl_rfu_2;
            bytAddress[25] = cRegisterVariable_BMA280.Int1_Pad_Sel       ;
            bytAddress[26] = cRegisterVariable_BMA280.Int_Data_Sel       ;
            bytAddress[27] = cRegisterVariable_BMA280.Int2_Pad_Sel;
            bytAddress[28] = cRegisterVariable_BMA280.Ctrl_rfu_3;
            bytAddress[29] = cRegisterVariable_BMA280.Ctrl_rfu_4;
            bytAddress[30] = cRegisterVariable_BMA280.Int_Src;
            bytAddress[31] = cRegisterVariable_BMA280.Ctrl_rfu_5;
            // Entries 32 to 47 are the interrupt settings and the low, high, slope, tap,
            // orientation and flat parameters, in that order.
            bytAddress[32] = cRegisterVariable_BMA280.Int_Set            ;
            bytAddress[33] = cRegisterVariable_BMA280.Int_Ctrl           ;
            bytAddress[34] = cRegisterVariable_BMA280.Low_Duration;
            bytAddress[35] = cRegisterVariable_BMA280.Low_Threshold      ;
            bytAddress[36] = cRegisterVariable_BMA280.Low_High_Hyst      ;
            bytAddress[37] = cRegisterVariable_BMA280.High_Duration;
            bytAddress[38] = cRegisterVariable_BMA280.High_Threshold     ;
            bytAddress[39] = cRegisterVariable_BMA280.Slope_Duration     ;
            bytAddress[40] = cRegisterVariable_BMA280.Slope_Threshold    ;
            bytAddress[41] = cRegisterVariable_BMA280.Ctrl_rfu_6         ;
            bytAddress[42] = cRegisterVariable_BMA280.Tap_Param;
            bytAddress[43] = cRegisterVariable_BMA280.Tap_Threshold      ;
            bytAddress[44] = cRegisterVariable_BMA280.Orient_Param;
            bytAddress[45] = cRegisterVariable_BMA280.Theta_Blocking     ;
            bytAddress[46] = cRegisterVariable_BMA280.Theta_Flat         ;
            bytAddress[47] = cRegisterVariable_BMA280.Flat_Hold_Time     ;
            bytAddress[48] = cRegisterVariable_BMA280.Ctrl_rfu_7         ;
            bytAddress[49] = cRegisterVariable_BMA280.Status_Low_Power   ;
            bytAddress[50] = cRegisterVariable_BMA280.Self_Test          ;
            bytAddress[51] = cRegisterVariable_BMA280.EEPROM_Ctrl        ;
            bytAddress[52] = cRegisterVariable_BMA280.Serial_Ctrl        ;
            bytAddress[53] = cRegisterVariable_BMA280.Ctrl_Unlock        ;
            bytAddress[54] = cRegisterVariable_BMA280.Offset_Ctrl        ;
            bytAddress[55] = cRegisterVariable_BMA280.Offset_Params      ;


            // The index picks the entry. For example, 2 gives AccXLSBReg and 55 gives
            // Offset_Params.
            return (bytAddress[intIndex]);
        }

        private void cbResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            

        }

        /// <summary>
        /// Sends a new sleep duration when the user picks one.
        /// </summary>
        private void cmbSleepdurmain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while the code itself sets the combo, so filling the controls sends no
            // commands to the board.
            if (bManuallyChanged) return;  

            // Always assigned before use, because the switch has a default case.
            te_BMA280SleepDur e_sleepsxr; 

            // The combo order must match the enum cases below. Adding an item without a case makes
            // it fall to the default.
            switch(cmbSleepdurmain.SelectedIndex)
            {
                // Index 0 maps to the same value as the default case, so choosing the first item
                // and having no selection send the same command.
                case 0: 
                    e_sleepsxr = te_BMA280SleepDur.SDp5; 
                    break; 
                case 1: 
                    e_sleepsxr = te_BMA280SleepDur.SD1; 
                    break; 
                case 2: 
                    e_sleepsxr= te_BMA280SleepDur.SD2; 
                    break; 
                case 3: 
                    e_sleepsxr = te_BMA280SleepDur.SD4; 
                    break; 
                case 4: 
                    e_sleepsxr = te_BMA280SleepDur.SD6; 
                    break; 
                case 5: 
                    e_sleepsxr = te_BMA280SleepDur.SD10; 
                    break; 
                case 6: 
                    e_sleepsxr= te_BMA280SleepDur.SD25; 
                    break; 
                case 7: 
                    e_sleepsxr = te_BMA280SleepDur.SD50; 
                    break; 
                case 8: 
                    e_sleepsxr = te_BMA280SleepDur.SD100; 
                    break; 
                case 9: 
                    e_sleepsxr = te_BMA280SleepDur.SD500; 
                    break; 
                case 10: 
                    e_sleepsxr= te_BMA280SleepDur.SD1000; 
                    break; 
                // Index -1 (nothing selected) or any extra item sends the 0.5 setting.
                default: 
                    e_sleepsxr = te_BMA280SleepDur.SDp5; 
                    break; 


            }



            // The command is sent at once. The bool is false when the transmission was not
            // accepted.
            bool b_done = BMA280SleepDur(e_sleepsxr);

            if (!b_done)
            {
                // The combo keeps the new selection even when sending fails, so the control may no
                // longer match the board.
                MessageBox.Show(" SET Sleep Duration failed", "Error");
            }
        }

        /// <summary>
        /// Builds the command as the prefix, the enum value in decimal, then ")\r\n". For example,
        /// a value of 5 adds "5)\r\n". Returns whether the board accepted the transmission.
        /// </summary>
        public bool BMA280SleepDur(te_BMA280SleepDur e_sleep_sxr)
        {
            // The starting true is always overwritten by the transmit result. It is never returned
            // as it is.
            bool bReceived = true;
            // The cast to byte keeps only the low 8 bits of the enum value.
            string strcmd = ts_BMA280SetSleepDur + string.Format("{0:D})\r\n", (byte)e_sleep_sxr);
            // Turns the command text into the bytes that are handed to the protocol handler.
            byte[] bytcmd = ConvertStringToByteArray(strcmd);
            // The handler's result is passed straight back to the caller. No retry happens here.
            bReceived = ProtocolHandler.M_TransmitCommandToBoard(bytcmd);
            return (bReceived);
        }

        /// <summary>
        /// Sends the sleep timer mode; the combo index itself is the mode value sent.
        /// </summary>
        private void cmbSlpTmrMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard as the sleep duration combo: changes made from code are ignored.
            if (bManuallyChanged) return;             
           
            // There is no mapping table. Index 2, for example, sends the prefix followed by
            // "2)\r\n".
            bool b_done = BMA280SlpTmrMode(cmbSlpTmrMode.SelectedIndex);

            if (!b_done)
            {
                // As with sleep duration, the selection stays changed after a failed send.
                MessageBox.Show(" SET Sleep Timer Mode Failed", "Error");
            }
        }

        /// <summary>
        /// Same command layout as the sleep duration: prefix, decimal value, ")\r\n".
        /// </summary>
        public bool BMA280SlpTmrMode(int tmrmode)
        {
            bool bReceived = true;
            // SelectedIndex -1 becomes 255 after the unchecked cast to byte.
            string strcmd = ts_BMA280SlpTmrMode + string.Format("{0:D})\r\n", (byte)tmrmode);
            // Same conversion and transmit steps as BMA280SleepDur.
            byte[] bytcmd = ConvertStringToByteArray(strcmd);
            bReceived = ProtocolHandler.M_TransmitCommandToBoard(bytcmd);
            return (bReceived);
        }


        /// <summary>
        /// The setter translates an input code into the stored code, so the getter does not return
        /// what was set. Inputs 1 to 6 become 0x09 to 0x0E, inputs 7 to 12 become 0x01 to 0x06, 13
        /// becomes 0x0F, and 0 or anything above 13 becomes 0x00.
        /// </summary>
        public byte BinaryLatchDurValue
        {
            // Returns the translated code. For example, after setting 3, the getter returns 0x0B
            // (11).
            get { return byBinaryLatchDur; }
            set
            {
                // Traced examples: setting 7 stores 0x01, setting 12 stores 0x06, and setting 20
                // falls to the default and stores 0x00.
                switch (value)
                {
                    // 0 is kept as it is; it is also the result for any input outside 0 to 13.
                    case 0x00:
                        byBinaryLatchDur = value;

                        break;

                    case 0x01:
                        // Inputs 1 to 6 map to 0x09 to 0x0E, which is the input plus 8.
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
                        // Second block of input codes (7 to 12) wraps back to start at 0x01.
                        byBinaryLatchDur = 0x01;
                        break;

                    case 0x08:
                        // Inputs 8 to 12 map to the input minus 6. For example, 0x08 gives 0x02.
                        byBinaryLatchDur = 0x02;

                        break;
                    case 0x09:
                        byBinaryLatchDur = 0x03;

                        break;

                    case 0x0A:
                        byBinaryLatchDur = 0x04;

                        break;

                    case 0x0B:
                        byBinaryLatchDur = 0x05;

                        break;

                    case 0x0C:
                        byBinaryLatchDur = 0x06;
                        break;

                    case 0x0D:
                        // Input 13 is the only one that gives 0x0F; input 6 gives 0x0E just before
                        // it.
                        byBinaryLatchDur = 0x0F;
                        break;

                    default:
                        // Any byte from 14 to 255 ends here, so out-of-range input becomes 0x00
                        // without an error.
                        byBinaryLatchDur = 0x00;
                        break;

                }
            }
        }

        private void cmbLatchDurmain_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            
            if (bManuallyChanged) return; 



        }

      
        /// <summary>
        /// Sends a latch duration value. It uses the same layout as the other commands and cuts the
        /// int to its low 8 bits.
        /// </summary>
        public bool BMA280LatchDur(int latchby)
        {
            bool bReceived = true;
            // The cast keeps the low 8 bits. For example, 300 becomes 44, which sends the prefix
            // followed by "44)\r\n".
            string strcmd = ts_BMA280SetLatchDur + string.Format("{0:D})\r\n", (byte)latchby);
            byte[] bytcmd = ConvertStringToByteArray(strcmd);
            // Returns the transmit result unchanged, like the other setters.
            bReceived = ProtocolHandler.M_TransmitCommandToBoard(bytcmd);
            return (bReceived);
        }

        /// <summary>
        /// Sends the self-test sign chosen in the combo.
        /// </summary>
        private void cmbSelfTestSign_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Same guard as the other combos: no command is sent while the code fills the
            // controls.
            if (bManuallyChanged) return;

            // The combo index is the sign value sent. Index -1 is sent as 255.
            bool b_done = BMA280SelfTestSign(cmbSelfTestSign.SelectedIndex);

            // On failure the user sees a message and the combo keeps its new value.
            if (!b_done)
            {
                MessageBox.Show(" SET Self Test Sign Failed", "Error");
            
            
            }

        }

        /// <summary>
        /// Takes a byte directly, so no cast is needed. The value is written in decimal, as in the
        /// other commands.
        /// </summary>
        public bool BMA280SelfTestMode(byte selftestmode)
        {
            bool bReceived = true;
            // A byte gives one to three digits, from "0" to "255", before the closing ")\r\n".
            string strcmd = ts_BMA280SetSelfTestMode + string.Format("{0:D})\r\n", selftestmode);
            byte[] bytcmd = ConvertStringToByteArray(strcmd);
            // The result of the transmit call is the only success signal. No reply from the board
            // is read here.
            bReceived = ProtocolHandler.M_TransmitCommandToBoard(bytcmd);
            return (bReceived);

        }


        /// <summary>
        /// Same layout as the other setters: prefix, low byte of the sign in decimal, ")\r\n".
        /// </summary>
        public bool BMA280SelfTestSign(int selftestsign)
        {
            bool bReceived = true;
            // A negative index such as -1 becomes 255. A value of 256 would become 0 and send
            // "0)\r\n".
            string strcmd = ts_BMA280SelfTestSign + string.Format("{0:D})\r\n", (byte)selftestsign);
            byte[] bytcmd = ConvertStringToByteArray(strcmd);
            // Same single-transmit path as the other commands. The caller decides whether to show
            // an error.
            bReceived = ProtocolHandler.M_TransmitCommandToBoard(bytcmd);
            return (bReceived);

        }

        private void fIFODemoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

      
    }
}
