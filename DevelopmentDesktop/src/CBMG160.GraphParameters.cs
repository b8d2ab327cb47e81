/*
 * Builds the axis-setting lookup table for the angular rate sensor screen and prepares its
 * plotters, buffers and background refresh loop when the form loads. AssignGraphParam fills a
 * three-dimensional table indexed by time-per-division slice, range row and one of three values.
 * The first four slices depend on whether the link is USB or COM, and the last four are shared by
 * both. The load handler sets default units, time per division and refresh rate, then starts a
 * worker that repeatedly calls the display update while its flags allow. The data-export checkbox
 * handler refuses to stay checked until an export file has been chosen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using GraphComponents_BMA14x;
using DevelopmentDesktop;

namespace DevelopmentDesktop
{
    /// <summary>
    /// This Class provides the user interface for BMG160 Angular Rate Sensor. The implementation of this Sensor UI includes both polling mode and interrupt driver mode for data capture.
    /// </summary>
    public partial class CBMG160 : CSensor
    {
        /// <summary>
        /// This method assigns the Graph Values for Y-Axis and GridLine Separator for Fast Low Power Mode and Low Power Mode(25Hz,50Hz)  
        /// </summary>    
        public void AssignGraphParam()
        {
            // Each call allocates a fresh 8 by 10 by 3 table, so values from an earlier call are
            // discarded. Every cell starts at 0.0 until one of the assignments below writes it.
            // The first index follows the time-per-division order of the block comments: 10, 20,
            // 25, 50, 100, 200, 500 and 1000 ms.
            a_dGraphParam = new double[8, 10, 3];
            // Only slices 0 to 3 differ by interface; this branch fills them for USB.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_USB)
            {
                // FAST LPM  //Default mode
                //row no.=A_SRC_STATUS_REG,col no=Xdata-from 0 to 2
                //row no.=Xaxis min value,Y min value
                //row no.=Xaxis Max value,Y Max value,row no
                //row no.=Gridline

                //approximate values

                //Time per div 10 ms
                a_dGraphParam[0, 9, 0] = 100;
                // In USB slice 0, the second value is twice the first in every row, for example
                // 100 gives 200 and 36000 gives 72000.
                a_dGraphParam[0, 9, 1] = 200; //0-32767
                a_dGraphParam[0, 9, 2] = 25;

                a_dGraphParam[0, 8, 0] = 100;
                a_dGraphParam[0, 8, 1] = 200;//0-8191
                a_dGraphParam[0, 8, 2] = 25;

                a_dGraphParam[0, 7, 0] = 100;
                a_dGraphParam[0, 7, 1] = 200;//0-4096
                a_dGraphParam[0, 7, 2] = 12;

                a_dGraphParam[0, 6, 0] = 100;
                a_dGraphParam[0, 6, 1] = 200; //0-2048 
                a_dGraphParam[0, 6, 2] = 5;

                a_dGraphParam[0, 5, 0] = 200;
                a_dGraphParam[0, 5, 1] = 400; //0-1024 
                a_dGraphParam[0, 5, 2] = 5;

                a_dGraphParam[0, 4, 0] = 200;
                a_dGraphParam[0, 4, 1] = 400;//0-512
                a_dGraphParam[0, 4, 2] = 5;

                a_dGraphParam[0, 3, 0] = 400;
                a_dGraphParam[0, 3, 1] = 800; //0-256
                a_dGraphParam[0, 3, 2] = 4;

                a_dGraphParam[0, 2, 0] = 600;
                a_dGraphParam[0, 2, 1] = 1200; //0-128 
                a_dGraphParam[0, 2, 2] = 4;

                a_dGraphParam[0, 1, 0] = 6000;
                // Rows 0 and 1 use first values far larger than rows 2 to 9 (6000 and 36000
                // against 100 to 600), and their third value drops to 1.
                a_dGraphParam[0, 1, 1] = 12000;//0-64
                a_dGraphParam[0, 1, 2] = 1;

                a_dGraphParam[0, 0, 0] = 36000;
                a_dGraphParam[0, 0, 1] = 72000; //0-32 
                a_dGraphParam[0, 0, 2] = 1;


                //Time per div 20ms
                a_dGraphParam[1, 9, 0] = 100;
                // Slice 1 repeats slice 0's first and second values row for row; only the third
                // values change, for example 30 instead of 25 in row 9.
                a_dGraphParam[1, 9, 1] = 200; //0-32767 
                a_dGraphParam[1, 9, 2] = 30;

                a_dGraphParam[1, 8, 0] = 100;
                a_dGraphParam[1, 8, 1] = 200; //0-8191
                a_dGraphParam[1, 8, 2] = 30;

                a_dGraphParam[1, 7, 0] = 100;
                a_dGraphParam[1, 7, 1] = 200; //0-4096
                a_dGraphParam[1, 7, 2] = 15;

                a_dGraphParam[1, 6, 0] = 100;
                a_dGraphParam[1, 6, 1] = 200;//0-2048
                a_dGraphParam[1, 6, 2] = 10;

                a_dGraphParam[1, 5, 0] = 200;
                a_dGraphParam[1, 5, 1] = 400; //0- 1024
                a_dGraphParam[1, 5, 2] = 10;

                a_dGraphParam[1, 4, 0] = 200;
                a_dGraphParam[1, 4, 1] = 400; //0-512
                a_dGraphParam[1, 4, 2] = 6;

                a_dGraphParam[1, 3, 0] = 400;
                a_dGraphParam[1, 3, 1] = 800;//0-256
                a_dGraphParam[1, 3, 2] = 4;

                a_dGraphParam[1, 2, 0] = 600;
                a_dGraphParam[1, 2, 1] = 1200; //0-128
                a_dGraphParam[1, 2, 2] = 4;

                a_dGraphParam[1, 1, 0] = 6000;
                a_dGraphParam[1, 1, 1] = 12000; //0-64
                a_dGraphParam[1, 1, 2] = 1;
                
                a_dGraphParam[1, 0, 0] = 36000;
                a_dGraphParam[1, 0, 1] = 72000; //0-32
                a_dGraphParam[1, 0, 2] = 1;

                //Time per div 25ms
                a_dGraphParam[2, 9, 0] = 100;
                // In USB slice 2, the second value equals the first in every row, for example 600
                // and 600 in row 2.
                a_dGraphParam[2, 9, 1] = 100;//0-16384
                a_dGraphParam[2, 9, 2] = 25;

                a_dGraphParam[2, 8, 0] = 100;
                a_dGraphParam[2, 8, 1] = 100;//0-4096
                a_dGraphParam[2, 8, 2] = 25;

                a_dGraphParam[2, 7, 0] = 100;
                a_dGraphParam[2, 7, 1] = 100;//0-2048
                a_dGraphParam[2, 7, 2] = 25;

                a_dGraphParam[2, 6, 0] = 100;
                a_dGraphParam[2, 6, 1] = 100;//0-1024
                a_dGraphParam[2, 6, 2] = 12;

                a_dGraphParam[2, 5, 0] = 200;
                a_dGraphParam[2, 5, 1] = 200;//0-512
                a_dGraphParam[2, 5, 2] = 12;

                a_dGraphParam[2, 4, 0] = 200;
                a_dGraphParam[2, 4, 1] = 200;//0-256
                a_dGraphParam[2, 4, 2] = 10;

                a_dGraphParam[2, 3, 0] = 400;
                a_dGraphParam[2, 3, 1] = 400;//0-128
                a_dGraphParam[2, 3, 2] = 4;

                a_dGraphParam[2, 2, 0] = 600;
                a_dGraphParam[2, 2, 1] = 600;//0-64
                a_dGraphParam[2, 2, 2] =2;

                a_dGraphParam[2, 1, 0] = 6000;
                a_dGraphParam[2, 1, 1] = 6000; //0-16
                a_dGraphParam[2, 1, 2] = 1;

                a_dGraphParam[2, 0, 0] = 36000;
                a_dGraphParam[2, 0, 1] = 36000;//0-8
                a_dGraphParam[2, 0, 2] = 1;
                

                //Time per div 50
                a_dGraphParam[3, 9, 0] = 100;
                // In USB slice 3, the second value is 0.4 times the first, for example 100 gives
                // 40 and 36000 gives 14400.
                a_dGraphParam[3, 9, 1] = 40;//0-11010
                a_dGraphParam[3, 9, 2] = 40;

                a_dGraphParam[3, 8, 0] = 100;
                a_dGraphParam[3, 8, 1] = 40;//0-2048
                a_dGraphParam[3, 8, 2] = 40;

                a_dGraphParam[3, 7, 0] = 100;
                a_dGraphParam[3, 7, 1] = 40;//0-1024
                a_dGraphParam[3, 7, 2] = 40;

                a_dGraphParam[3, 6, 0] = 100;
                a_dGraphParam[3, 6, 1] = 40; //0-512
                a_dGraphParam[3, 6, 2] = 20;

                a_dGraphParam[3, 5, 0] = 200;
                a_dGraphParam[3, 5, 1] = 80; //0-256
                a_dGraphParam[3, 5, 2] = 20;

                a_dGraphParam[3, 4, 0] = 200;
                a_dGraphParam[3, 4, 1] = 80; //0-128
                a_dGraphParam[3, 4, 2] = 10;

                a_dGraphParam[3, 3, 0] = 400;
                a_dGraphParam[3, 3, 1] = 160;//0-64
                a_dGraphParam[3, 3, 2] = 4;

                a_dGraphParam[3, 2, 0] = 600;
                a_dGraphParam[3, 2, 1] = 240; //0-32
                a_dGraphParam[3, 2, 2] = 2;

                a_dGraphParam[3, 1, 0] = 6000;
                a_dGraphParam[3, 1, 1] = 2400; //0-8
                a_dGraphParam[3, 1, 2] = 1;

                a_dGraphParam[3, 0, 0] = 36000;
                a_dGraphParam[3, 0, 1] = 14400; //0-4
                a_dGraphParam[3, 0, 2] = 1;
            }
            // This test runs independently of the USB test, but both compare the same single
            // value, so at most one branch runs. If the interface is neither, slices 0 to 3 keep
            // their zero defaults.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {

                // FAST LPM  //Default mode
                //row no.=A_SRC_STATUS_REG,col no=Xdata-from 0 to 2
                //row no.=Xaxis min value,Y min value
                //row no.=Xaxis Max value,Y Max value,row no
                //row no.=Gridline

                //approximate values

                //Time per div 10 ms
                a_dGraphParam[0, 9, 0] = 100;
                // On COM, slices 0 to 3 all use a second value one tenth of the first, for example
                // 600 gives 60. This is much smaller than the USB ratios of 2, 1 and 0.4.
                a_dGraphParam[0, 9, 1] = 10; //0-32767
                a_dGraphParam[0, 9, 2] = 10;

                a_dGraphParam[0, 8, 0] = 100;
                a_dGraphParam[0, 8, 1] = 10;//0-8191
                a_dGraphParam[0, 8, 2] = 10;

                a_dGraphParam[0, 7, 0] = 100;
                a_dGraphParam[0, 7, 1] = 10;//0-4096
                a_dGraphParam[0, 7, 2] = 10;

                a_dGraphParam[0, 6, 0] = 100;
                a_dGraphParam[0, 6, 1] = 10;//0-2048 
                a_dGraphParam[0, 6, 2] = 10;

                a_dGraphParam[0, 5, 0] = 200;
                a_dGraphParam[0, 5, 1] = 20;//0-1024 
                a_dGraphParam[0, 5, 2] = 10;

                a_dGraphParam[0, 4, 0] = 200;
                a_dGraphParam[0, 4, 1] = 20;//0-512
                a_dGraphParam[0, 4, 2] = 5;

                a_dGraphParam[0, 3, 0] = 400;
                a_dGraphParam[0, 3, 1] = 40;//0-256
                a_dGraphParam[0, 3, 2] = 2;

                a_dGraphParam[0, 2, 0] = 600;
                a_dGraphParam[0, 2, 1] = 60;//0-128 
                a_dGraphParam[0, 2, 2] = 2;

                a_dGraphParam[0, 1, 0] = 6000;
                a_dGraphParam[0, 1, 1] = 600;//0-64
                a_dGraphParam[0, 1, 2] = 1;

                a_dGraphParam[0, 0, 0] = 36000;
                a_dGraphParam[0, 0, 1] = 3600;//0-32 
                a_dGraphParam[0, 0, 2] = 1;


                //Time per div 20ms
                a_dGraphParam[1, 9, 0] = 100;
                a_dGraphParam[1, 9, 1] = 10;//0-32767 
                // COM slices 0, 1 and 2 hold identical first and second values in every row. Slice
                // 3 also matches them apart from its trailing range notes.
                a_dGraphParam[1, 9, 2] = 10;

                a_dGraphParam[1, 8, 0] = 100;
                a_dGraphParam[1, 8, 1] = 10;//0-8191
                a_dGraphParam[1, 8, 2] = 10;

                a_dGraphParam[1, 7, 0] = 100;
                a_dGraphParam[1, 7, 1] = 10;//0-4096
                a_dGraphParam[1, 7, 2] = 10;

                a_dGraphParam[1, 6, 0] = 100;
                a_dGraphParam[1, 6, 1] = 10;//0-2048
                a_dGraphParam[1, 6, 2] = 10;

                a_dGraphParam[1, 5, 0] = 200;
                a_dGraphParam[1, 5, 1] = 20;//0-512
                a_dGraphParam[1, 5, 2] =10;

                a_dGraphParam[1, 4, 0] = 200;
                a_dGraphParam[1, 4, 1] = 20;//0-512
                a_dGraphParam[1, 4, 2] = 5;

                a_dGraphParam[1, 3, 0] = 400;
                a_dGraphParam[1, 3, 1] = 40;//0-256
                a_dGraphParam[1, 3, 2] = 2;

                a_dGraphParam[1, 2, 0] = 600;
                a_dGraphParam[1, 2, 1] = 60;//0-128
                a_dGraphParam[1, 2, 2] = 2;

                a_dGraphParam[1, 1, 0] = 6000;
                a_dGraphParam[1, 1, 1] = 600;//0-64
                a_dGraphParam[1, 1, 2] = 1;

                a_dGraphParam[1, 0, 0] = 36000;
                a_dGraphParam[1, 0, 1] = 3600;//0-32
                a_dGraphParam[1, 0, 2] = 1;

                //Time per div 25ms
                a_dGraphParam[2, 9, 0] = 100;
                a_dGraphParam[2, 9, 1] = 10;//0-32765
                a_dGraphParam[2, 9, 2] = 10;

                a_dGraphParam[2, 8, 0] = 100;
                a_dGraphParam[2, 8, 1] = 10;//0-4096
                a_dGraphParam[2, 8, 2] = 10;

                a_dGraphParam[2, 7, 0] = 100;
                a_dGraphParam[2, 7, 1] = 10;//0-2048
                a_dGraphParam[2, 7, 2] = 10;

                a_dGraphParam[2, 6, 0] = 100;
                a_dGraphParam[2, 6, 1] = 10;//0-1024
                a_dGraphParam[2, 6, 2] = 10;

                a_dGraphParam[2, 5, 0] = 200;
                a_dGraphParam[2, 5, 1] = 20;//0-512
                a_dGraphParam[2, 5, 2] = 10;

                a_dGraphParam[2, 4, 0] = 200;
                a_dGraphParam[2, 4, 1] = 20;//0-512
                a_dGraphParam[2, 4, 2] = 5;

                a_dGraphParam[2, 3, 0] = 400;
                a_dGraphParam[2, 3, 1] = 40;//0-128
                a_dGraphParam[2, 3, 2] = 2;

                a_dGraphParam[2, 2, 0] = 600;
                a_dGraphParam[2, 2, 1] = 60;//0-64
                a_dGraphParam[2, 2, 2] = 2;

                a_dGraphParam[2, 1, 0] = 6000;
                a_dGraphParam[2, 1, 1] = 600;//0-16
                a_dGraphParam[2, 1, 2] = 1;

                a_dGraphParam[2, 0, 0] = 36000;
                a_dGraphParam[2, 0, 1] = 3600;//0-8
                a_dGraphParam[2, 0, 2] = 1;

                //Time per div 50
                a_dGraphParam[3, 9, 0] = 100;
                a_dGraphParam[3, 9, 1] = 10;//0-11010
                a_dGraphParam[3, 9, 2] = 10;

                a_dGraphParam[3, 8, 0] = 100;
                a_dGraphParam[3, 8, 1] = 10;//0-2048
                a_dGraphParam[3, 8, 2] = 10;

                a_dGraphParam[3, 7, 0] = 100;
                a_dGraphParam[3, 7, 1] = 10;//0-1024
                a_dGraphParam[3, 7, 2] = 10;

                a_dGraphParam[3, 6, 0] = 100;
                a_dGraphParam[3, 6, 1] = 10;//0-512
                a_dGraphParam[3, 6, 2] = 10;

                a_dGraphParam[3, 5, 0] = 200;
                a_dGraphParam[3, 5, 1] = 20;//0-512
                a_dGraphParam[3, 5, 2] = 10;

                a_dGraphParam[3, 4, 0] = 200;
                a_dGraphParam[3, 4, 1] = 20;//0-512
                a_dGraphParam[3, 4, 2] = 5;

                a_dGraphParam[3, 3, 0] = 400;
                a_dGraphParam[3, 3, 1] = 40;//0-128
                a_dGraphParam[3, 3, 2] = 2;

                a_dGraphParam[3, 2, 0] = 600;
                a_dGraphParam[3, 2, 1] = 60;//0-32
                a_dGraphParam[3, 2, 2] = 2;

                a_dGraphParam[3, 1, 0] = 6000;
                a_dGraphParam[3, 1, 1] = 600;//0-8
                a_dGraphParam[3, 1, 2] = 1;

                a_dGraphParam[3, 0, 0] = 36000;
                a_dGraphParam[3, 0, 1] = 3600;//0-4
                a_dGraphParam[3, 0, 2] = 1;
            }

            //Time per div 100 ms
            a_dGraphParam[4, 9, 0] = 100;
            // Slices 4 to 7 are written for every interface, after either branch, so they never
            // stay zero. In slice 4 the second value is one fifth of the first, for example 36000
            // gives 7200.
            a_dGraphParam[4, 9, 1] = 20;//0-20663
            // Row 9 of slice 4 uses a third value of 15, while rows 6 to 8 use 20.
            a_dGraphParam[4, 9, 2] = 15;

            a_dGraphParam[4, 8, 0] = 100;
            a_dGraphParam[4, 8, 1] = 20;//0-8191
            a_dGraphParam[4, 8, 2] = 20;

            a_dGraphParam[4, 7, 0] = 100;
            a_dGraphParam[4, 7, 1] = 20;//0-4096
            a_dGraphParam[4, 7, 2] = 20;

            a_dGraphParam[4, 6, 0] = 100;
            a_dGraphParam[4, 6, 1] = 20;//0-2048
            a_dGraphParam[4, 6, 2] = 20;

            a_dGraphParam[4, 5, 0] = 200;
            a_dGraphParam[4, 5, 1] = 40;//0-1024
            a_dGraphParam[4, 5, 2] = 20;

            a_dGraphParam[4, 4, 0] = 200;
            a_dGraphParam[4, 4, 1] = 40;//0-512
            a_dGraphParam[4, 4, 2] = 10;

            a_dGraphParam[4, 3, 0] = 400;
            a_dGraphParam[4, 3, 1] = 80;//0-128
            a_dGraphParam[4, 3, 2] = 2;

            a_dGraphParam[4, 2, 0] = 600;
            a_dGraphParam[4, 2, 1] = 120;//0-64
            a_dGraphParam[4, 2, 2] = 2;

            a_dGraphParam[4, 1, 0] = 6000;
            a_dGraphParam[4, 1, 1] = 1200;//0-16
            a_dGraphParam[4, 1, 2] = 1;

            a_dGraphParam[4, 0, 0] = 36000;
            a_dGraphParam[4, 0, 1] = 7200;//0-8
            a_dGraphParam[4, 0, 2] = 1;


            //Time per div 200 ms
            a_dGraphParam[5, 9, 0] = 100;
            // Slice 5 returns to the one-tenth ratio, for example 100 gives 10 and 6000 gives 600.
            a_dGraphParam[5, 9, 1] = 10;//0-32767
            a_dGraphParam[5, 9, 2] = 10;

            a_dGraphParam[5, 8, 0] = 100;
            a_dGraphParam[5, 8, 1] = 10;//0-8191
            a_dGraphParam[5, 8, 2] = 10;

            a_dGraphParam[5, 7, 0] = 100;
            a_dGraphParam[5, 7, 1] = 10;//0-4096
            a_dGraphParam[5, 7, 2] = 10;

            a_dGraphParam[5, 6, 0] = 100;
            a_dGraphParam[5, 6, 1] = 10;//0-2048
            a_dGraphParam[5, 6, 2] = 10;

            a_dGraphParam[5, 5, 0] = 200;
            a_dGraphParam[5, 5, 1] = 20;//0-1024
            a_dGraphParam[5, 5, 2] = 10;

            a_dGraphParam[5, 4, 0] = 200;
            a_dGraphParam[5, 4, 1] = 20;//0-512
            a_dGraphParam[5, 4, 2] = 5;

            a_dGraphParam[5, 3, 0] = 400;
            a_dGraphParam[5, 3, 1] = 40;//0-256
            a_dGraphParam[5, 3, 2] = 2;

            a_dGraphParam[5, 2, 0] = 600;
            a_dGraphParam[5, 2, 1] = 60;//0-128
            a_dGraphParam[5, 2, 2] = 2;

            a_dGraphParam[5, 1, 0] = 6000;
            a_dGraphParam[5, 1, 1] = 600;//0-64
            a_dGraphParam[5, 1, 2] = 1;

            a_dGraphParam[5, 0, 0] = 36000;
            a_dGraphParam[5, 0, 1] = 3600;//0-32
            a_dGraphParam[5, 0, 2] = 1;


            //Time per div 500 ms
            a_dGraphParam[6, 9, 0] = 100;
            // Slice 6 holds exactly the same numbers as slice 4 in every row and column.
            a_dGraphParam[6, 9, 1] = 20;//0-20663
            a_dGraphParam[6, 9, 2] = 15;

            a_dGraphParam[6, 8, 0] = 100;
            a_dGraphParam[6, 8, 1] = 20;//0-8191
            a_dGraphParam[6, 8, 2] = 20;

            a_dGraphParam[6, 7, 0] = 100;
            a_dGraphParam[6, 7, 1] = 20;//0-4096
            a_dGraphParam[6, 7, 2] = 20;

            a_dGraphParam[6, 6, 0] = 100;
            a_dGraphParam[6, 6, 1] = 20;//0-2048
            a_dGraphParam[6, 6, 2] = 20;

            a_dGraphParam[6, 5, 0] = 200;
            a_dGraphParam[6, 5, 1] = 40;//0-1024
            a_dGraphParam[6, 5, 2] = 20;

            a_dGraphParam[6, 4, 0] = 200;
            a_dGraphParam[6, 4, 1] = 40;//0-512
            a_dGraphParam[6, 4, 2] = 10;

            a_dGraphParam[6, 3, 0] = 400;
            a_dGraphParam[6, 3, 1] = 80;//0-128
            a_dGraphParam[6, 3, 2] = 2;

            a_dGraphParam[6, 2, 0] = 600;
            a_dGraphParam[6, 2, 1] = 120;//0-64
            a_dGraphParam[6, 2, 2] = 2;

            a_dGraphParam[6, 1, 0] = 6000;
            a_dGraphParam[6, 1, 1] = 1200;//0-16
            a_dGraphParam[6, 1, 2] = 1;

            a_dGraphParam[6, 0, 0] = 36000;
            a_dGraphParam[6, 0, 1] = 7200;//0-8
            a_dGraphParam[6, 0, 2] = 1;

            //Time per div 1000 ms
            a_dGraphParam[7, 9, 0] = 100;
            a_dGraphParam[7, 9, 1] = 10;//0-32767
            // Slice 7 matches slice 5 except for two third values: 5 instead of 10 in row 9, and 4
            // instead of 2 in row 3.
            a_dGraphParam[7, 9, 2] = 5;

            a_dGraphParam[7, 8, 0] = 100;
            a_dGraphParam[7, 8, 1] = 10;//0-8191
            a_dGraphParam[7, 8, 2] = 10;

            a_dGraphParam[7, 7, 0] = 100;
            a_dGraphParam[7, 7, 1] = 10;//0-4096
            a_dGraphParam[7, 7, 2] = 10;

            a_dGraphParam[7, 6, 0] = 100;
            a_dGraphParam[7, 6, 1] = 10;//0-2048
            a_dGraphParam[7, 6, 2] = 10;

            a_dGraphParam[7, 5, 0] = 200;
            a_dGraphParam[7, 5, 1] = 20;//0-1024
            a_dGraphParam[7, 5, 2] = 10;

            a_dGraphParam[7, 4, 0] = 200;
            a_dGraphParam[7, 4, 1] = 20;//0-512
            a_dGraphParam[7, 4, 2] = 5;

            a_dGraphParam[7, 3, 0] = 400;
            a_dGraphParam[7, 3, 1] = 40;//0-128
            a_dGraphParam[7, 3, 2] = 4;

            a_dGraphParam[7, 2, 0] = 600;
            a_dGraphParam[7, 2, 1] = 60;//0-64
            a_dGraphParam[7, 2, 2] = 2;

            a_dGraphParam[7, 1, 0] = 6000;
            a_dGraphParam[7, 1, 1] = 600;//0-16
            a_dGraphParam[7, 1, 2] = 1;

            a_dGraphParam[7, 0, 0] = 36000;
            a_dGraphParam[7, 0, 1] = 3600;//0-8
            a_dGraphParam[7, 0, 2] = 1;
        
        }

        /// <summary>
        /// Method getting called whenever the state of data export check box changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Event arguments</param>
        private void chkDataExport_CheckedChanged(object sender, EventArgs e)
        {
            // The check runs only when the box becomes ticked; unticking never needs a file.
            if (chkDataExport.Checked)
            {
                // Export is refused when no file name has been chosen yet, or when the export
                // dialog has flagged an exception.
                if (DataExportDlg.fileName == null || DataExportDlg.bException)
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    // Clearing the box raises this handler again. Checked is now false, so the
                    // inner test is skipped and the handler does not loop.
                    chkDataExport.Checked = false;
                }
            }
        }

        /// <summary>
        /// Sets white background brushes on the main plotter and both interrupt plotters, and gives
        /// the main plotter's first three channels distinct colours. The interrupt plotters only
        /// get a background here.
        /// </summary>
        private void initializeGraph()
        {
            BMG160_Plotter.objBGGraphBrush = new SolidBrush(Color.White);

            BMG160_Plotter_Intr1.objBGGraphBrush = new SolidBrush(Color.White);
            BMG160_Plotter_Intr2.objBGGraphBrush = new SolidBrush(Color.White); 

            // These indexes assume the main plotter has at least three channels, one per axis in
            // the X, Y, Z order used by the axis checkboxes.
            BMG160_Plotter.Channels[0].ChannelColor = Color.Lime    ;
            BMG160_Plotter.Channels[1].ChannelColor = Color.Yellow  ;
            BMG160_Plotter.Channels[2].ChannelColor = Color.Red     ;

        }


        /// <summary>
        /// Initiates the live graph plotting for the BMG160 sensor
        /// </summary>
        /// <param name="sender">Object sending this event.</param>
        /// <param name="e">Standard Event Args.</param>
        private void CBMG160_Load(object sender, EventArgs e)
        {
            // When strSID equals "27", the panel background, label colour and panel5 visibility
            // are swapped before the rest of the setup runs.
            if (this.strSID == "27")
            {
                this.panel1.BackgroundImage = DevelopmentDesktop.Properties.Resources.MainForm;
                this.label3.ForeColor = Color.FromArgb(0, 59, 106);
                panel5.Visible = false;
            }
           
            // Brushes and colours are set before any data arrives, so the first paint already uses
            // them.
            initializeGraph();
            // New ring buffers are created on every load, so samples from an earlier load are not
            // carried over.
            objRingBuffer = new CRingBuffer<ts_BMG160Sample>();
            ObjFIFORingbuffer = new CRingBuffer<ts_FIFOData>();
            // The combo selection and the stored unit fields are set together, so the visible
            // choice and the state used for plotting start out the same.
            cbYAxisUnits.SelectedIndex = 1;
            eYAxisUnits = te_YAxisUnits.DegreePerSec;


            BMG160_Plotter.eYUnit = Plotter.te_YAxisUnits.DegreePerSec;

            // Combo index 6 matches slice 6 in AssignGraphParam, which holds the 500 ms settings,
            // in step with TimePerDiv.
            cbTimePerDiv.SelectedIndex = 6;
            TimePerDiv = 500;
            // 5000 ms is ten times the 500 ms time per division. Both the normal and interrupt
            // plotters get the same X range so their time spans agree.
            Plotter.MyXRangeInMs = 5000;
            Plotter_Interrupt.MyXRangeInMs = 5000;

            // The refresh rate is copied into Gridline's static field, so both use 100 ms.
            RefreshRateInMs = 100;
            Gridline.RefreshRateInMs = RefreshRateInMs;

            chkXAxis.Checked = true;
            chkYAxis.Checked = true;
            chkZAxis.Checked = true;
            btnStop.Enabled = false;

            // Continuous scrolling is set here, and the matching checkbox is ticked at the end of
            // the load.
            eScrollMode =GraphScrollMode.Continuous;

            // BackgroundWorker.RunWorkerAsync throws if the worker is already running, so this
            // line relies on the load handler running once per form instance.
            bgwUpdateData.RunWorkerAsync();
            DataExportDlg.bFirstTime = true;

            // The first-time flag is set before the export worker starts, so that worker begins
            // from its first-time state.
            DataExportDlg.StartFileBGWorker();

            // Each main-plotter channel is pointed at its plotter's graph area, so channels draw
            // in the same region as their parent.
            foreach (Channel ch in BMG160_Plotter.Channels)
            {
                ch.GraphArea = BMG160_Plotter.GraphArea;
            }

            // Each interrupt plotter has only its first channel linked to its graph area.
            BMG160_Plotter_Intr1.Channels[0].GraphArea = BMG160_Plotter_Intr1.GraphArea;
            BMG160_Plotter_Intr2.Channels[0].GraphArea = BMG160_Plotter_Intr2.GraphArea;

            // Parameter setup runs after the plotters, buffers and workers exist.
            InitializeParameters();

            // Ticked last, once every other control and field has its default value.
            chkConScroll.Checked = true;
        }

        
        /// <summary>
        /// This method initializes the UI specfic to this class.
        /// </summary>
        public override bool M_InitUI()
        {
            // The override always returns true and sets up nothing beyond what the load handler
            // does.
            Boolean bRetVal = true;
            bRetVal = true;
            return bRetVal;

        }

        /// <summary>
        /// Runs on the worker thread and polls two flags instead of waiting on events.
        /// </summary>
        private void bgwUpdateData_DoWork(object sender, DoWorkEventArgs e)
        {
            // The loop ends when bProcessData becomes false. If it is already false at start, the
            // worker returns at once and no update is ever made.
            while (bProcessData)
            {
                // The sleep comes before the flag test, so the loop waits 5 ms per pass even while
                // display is off. This caps updates at about 200 per second and keeps the loop
                // from spinning the CPU.
                Thread.Sleep(5);
                // The update method is called directly, not through ReportProgress, so it runs on
                // this background thread rather than the UI thread.
                if (bDisplayData)
                    bgwUpdateData_ProgressChanged();
            }

        }
      
       

    }
}
