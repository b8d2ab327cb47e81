/*
 * Drives the sensor form's reset, interrupt display, fast offset and stream start actions. Most
 * actions turn a stored parameter string into bytes and send it through
 * ProtocolHandler.M_TransmitCommandToBoard, showing an error box when the result is false.
 * ActivateInterrupts turns bits of six status bytes into green or red LED images, and
 * m_ClearInterruptLEDs sets every LED back to red. Actions that reach the board while data is
 * streaming first stop the stream (judged by bStart or by a disabled btnStart) and may restart it
 * afterwards. btnStart_Click prepares plotting and optional data export, sends the read command,
 * and then locks the controls that must not change while data flows.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Drawing;
using Microsoft.Win32;

namespace DevelopmentDesktop
{
    public partial class CBMG160 : CSensor
    {
        /// <summary>
        /// Disables the form and shows a wait cursor for the whole reset, and both outcome branches
        /// restore them. Whether to restart afterwards is decided only by bStart as it reads after
        /// CheckForDataAcquisition has run, and a restart happens only when the reset succeeded.
        /// </summary>
        private void btnResetSensor_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            bool isStreaming = false;
            // On the COM interface a disabled Start button also counts as acquisition in progress,
            // and CheckForDataAcquisition stops it without touching isStreaming.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (bStart) //data is being transmitted, abort it
            {
                btnStop_Click(sender, e);
                isStreaming = true;
            }
            // The boolean result of BMG160_ResetSensor picks the path: on failure the form is
            // unlocked at once and nothing is reinitialised or restarted.
            bool flag = BMG160_ResetSensor();
            if (!flag)
            {
                MessageBox.Show("Reset command failed", "Error");
                this.Cursor = Cursors.Default;
                this.Enabled = true;
            }
            else
            {
                // Pauses 50 ms after a successful reset before the register cache flag is touched
                // and InitializeParameters runs.
                Thread.Sleep(50);
                cREGVal_BMG160.bFlagWrite = true;
                cREGVal_BMG160.bFlagWrite = false;
                InitializeParameters();
                // Restarts only a stream that bStart showed as running, using the same handler as
                // the Start button, so plot and export setup are redone from scratch.
                if (isStreaming)
                {
                    btnStart_Click(sender, e);
                }
                this.Cursor = Cursors.Default;
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Stops acquisition when btnStart is disabled, which btnStart_Click does once streaming
        /// begins. While Start is enabled it does nothing.
        /// </summary>
        private void CheckForDataAcquisition(object sender, EventArgs e)
        {
            if (!btnStart.Enabled) //if data is being acquired..do not go ahead
            {
                btnStop_Click(sender, e);//stop data export first
            }
        }

        /// <summary>
        /// Refreshes every interrupt LED from one status snapshot. Each flag is one bit of one of
        /// six status bytes, tested with GetInterruptBitValue against a single-bit mask: a set bit
        /// shows GreenLed and a clear bit shows red1. Every call overwrites the previous LED state
        /// instead of latching it. Byte 1 holds eight single flags, bytes 2 to 5 mix flags with
        /// sign and Z/Y/X bits, and byte 6 uses only its two lowest bits.
        /// </summary>
        public void ActivateInterrupts( CBMG160.ts_BMG160_InterruptStatus BMG160IntStatus)
        {
             GraphComponents_BMA14x.Channel.ts_PtMinMax _ts_MinMax;
             _ts_MinMax = new GraphComponents_BMA14x.Channel.ts_PtMinMax();
            
             // Within each byte the masks run from 0x80 down to 0x01, so the highest bit feeds the
             // first LED of its group. For example, a byte 1 value of 0xA0 lights pbTurn2 (0x80)
             // and pbStap (0x20) and leaves the other six LEDs of that byte red.
             if(this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus1_u8r,0x80)==true) 
            pbTurn2.BackgroundImage = Properties.Resources.GreenLed;
            else 
            pbTurn2.BackgroundImage = Properties.Resources.red1;

            if (this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus1_u8r, 0x40) == true)
            pbTurn1.BackgroundImage = Properties.Resources.GreenLed;
            else 
            pbTurn1.BackgroundImage =Properties.Resources.red1;

            if (this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus1_u8r, 0x20) == true)
            pbStap.BackgroundImage = Properties.Resources.GreenLed;            
            else 
            pbStap.BackgroundImage = Properties.Resources.red1;    
        
            if (this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus1_u8r, 0x10) == true)
            pbDtap.BackgroundImage = Properties.Resources.GreenLed;             
            else 
            pbDtap.BackgroundImage = Properties.Resources.red1;

            if (this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus1_u8r, 0x08) == true)
            pbShake.BackgroundImage = Properties.Resources.GreenLed;           
            else 
            pbShake.BackgroundImage =Properties.Resources.red1;

            if (this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus1_u8r, 0x04) == true)
            pbAny.BackgroundImage = Properties.Resources.GreenLed;              
            else 
            pbAny.BackgroundImage = Properties.Resources.red1;

            if (this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus1_u8r, 0x02) == true)
            pbHigh.BackgroundImage = Properties.Resources.GreenLed;      
            else 
            pbHigh.BackgroundImage = Properties.Resources.red1;

            if (this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus1_u8r, 0x01) == true)
            pbConst.BackgroundImage = Properties.Resources.GreenLed;             
            else 
            pbConst.BackgroundImage = Properties.Resources.red1;     

            // Byte 2 has four single flags in its high nibble and sign, Z, Y and X for the pbTurn2
            // group in its low nibble, in that order.
            if (this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus2_u8r, 0x80) == true)
            pbData.BackgroundImage = Properties.Resources.GreenLed;
            else
               pbData.BackgroundImage =Properties.Resources.red1;

            if (this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus2_u8r, 0x40) == true)
            pbAuto.BackgroundImage =Properties.Resources.GreenLed;     
            else 
            pbAuto.BackgroundImage = Properties.Resources.red1;

            if (this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus2_u8r, 0x20) == true)
            pbFast.BackgroundImage = Properties.Resources.GreenLed;            
            else 
            pbFast.BackgroundImage = Properties.Resources.red1;

            if (this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus2_u8r, 0x10) == true)
            pbFifo.BackgroundImage =Properties.Resources.GreenLed;   
            else 
            pbFifo.BackgroundImage = Properties.Resources.red1;

            if (this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus2_u8r, 0x08) == true)
            pbTurn2Sign.BackgroundImage = Properties.Resources.GreenLed;        
            else 
            pbTurn2Sign.BackgroundImage = Properties.Resources.red1;

            if (this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus2_u8r, 0x04) == true)
            pbTurn2Z.BackgroundImage = Properties.Resources.GreenLed;          
            else
            pbTurn2Z.BackgroundImage = Properties.Resources.red1;

            if (this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus2_u8r, 0x02) == true)
            pbTurn2Y.BackgroundImage = Properties.Resources.GreenLed;             
            else 
            pbTurn2Y.BackgroundImage = Properties.Resources.red1;

            if (this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus2_u8r, 0x01) == true)
            pbTurn2X.BackgroundImage = Properties.Resources.GreenLed;  
            else
            pbTurn2X.BackgroundImage = Properties.Resources.red1;

            // Bytes 3 to 5 each split into two nibbles of sign, Z, Y and X. Byte 3 carries the tap
            // group in the high nibble and the any group in the low nibble.
            if (this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus3_u8r, 0x80) == true)
            pbTapSign.BackgroundImage = Properties.Resources.GreenLed;    
            else
            pbTapSign.BackgroundImage = Properties.Resources.red1;

            if (this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus3_u8r, 0x40) == true)
            pbTapZ.BackgroundImage =Properties.Resources.GreenLed;        
            else
            pbTapZ.BackgroundImage = Properties.Resources.red1;

            if ( this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus3_u8r, 0x20) == true)
            pbTapY.BackgroundImage = Properties.Resources.GreenLed;             
            else 
            pbTapY.BackgroundImage = Properties.Resources.red1;

            if ( this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus3_u8r, 0x10) == true)
            pbTapX.BackgroundImage = Properties.Resources.GreenLed; 
            else
            pbTapX.BackgroundImage =Properties.Resources.red1;

            if (this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus3_u8r, 0x08) == true)
            pbAnySign.BackgroundImage = Properties.Resources.GreenLed; 
            else
            pbAnySign.BackgroundImage = Properties.Resources.red1;

            if ( this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus3_u8r, 0x04) == true)
            pbAnyZ.BackgroundImage = Properties.Resources.GreenLed; 
            else
            pbAnyZ.BackgroundImage = Properties.Resources.red1;

            if ( this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus3_u8r, 0x02) == true)
            pbAnyY.BackgroundImage = Properties.Resources.GreenLed;
            else
            pbAnyY.BackgroundImage = Properties.Resources.red1;

            if ( this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus3_u8r, 0x01) == true)
            pbAnyX.BackgroundImage = Properties.Resources.GreenLed;    
            else
            pbAnyX.BackgroundImage = Properties.Resources.red1; 

            // Byte 4 holds the pbConst group in the high nibble and the pbHigh group in the low
            // nibble.
            if (this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus4_u8r, 0x80) == true)
            pbConstSign.BackgroundImage =Properties.Resources.GreenLed;    
            else
            pbConstSign.BackgroundImage = Properties.Resources.red1;  

            if ( this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus4_u8r, 0x40) == true)
            pbConstZ.BackgroundImage = Properties.Resources.GreenLed;       
            else
            pbConstZ.BackgroundImage = Properties.Resources.red1;

            if ( this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus4_u8r, 0x20) == true)
            pbConstY.BackgroundImage = Properties.Resources.GreenLed;             
            else
            pbConstY.BackgroundImage = Properties.Resources.red1;

            if ( this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus4_u8r, 0x10) == true)
            pbConstX.BackgroundImage = Properties.Resources.GreenLed; 
            else
            pbConstX.BackgroundImage = Properties.Resources.red1;

            if ( this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus4_u8r, 0x08) == true)
            pbHighSign.BackgroundImage =Properties.Resources.GreenLed;         
            else
            pbHighSign.BackgroundImage = Properties.Resources.red1;

            if ( this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus4_u8r, 0x04) == true)
            pbHighZ.BackgroundImage =Properties.Resources.GreenLed;        
            else
            pbHighZ.BackgroundImage = Properties.Resources.red1;

            if ( this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus4_u8r, 0x02) == true)
            pbHighY.BackgroundImage = Properties.Resources.GreenLed;             
            else
            pbHighY.BackgroundImage = Properties.Resources.red1;

            if ( this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus4_u8r, 0x01) == true)
            pbHighX.BackgroundImage =Properties.Resources.GreenLed;   
            else
            pbHighX.BackgroundImage = Properties.Resources.red1;

            // Byte 5 holds the pbTurn1 group in the high nibble and the pbShake group in the low
            // nibble.
            if ( this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus5_u8r, 0x80) == true)
            pbTurn1Sign.BackgroundImage = Properties.Resources.GreenLed;         
            else
            pbTurn1Sign.BackgroundImage = Properties.Resources.red1;

            if ( this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus5_u8r, 0x40) == true)
            pbTurn1Z.BackgroundImage = Properties.Resources.GreenLed;     
            else
            pbTurn1Z.BackgroundImage = Properties.Resources.red1;

            if ( this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus5_u8r, 0x20) == true)
            pbTurn1Y.BackgroundImage =Properties.Resources.GreenLed;              
            else
            pbTurn1Y.BackgroundImage = Properties.Resources.red1;

            if ( this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus5_u8r, 0x10) == true)
            pbTurn1X.BackgroundImage = Properties.Resources.GreenLed;  
            else
            pbTurn1X.BackgroundImage = Properties.Resources.red1;

            if ( this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus5_u8r, 0x08) == true)
            pbShakeSign.BackgroundImage = Properties.Resources.GreenLed;     
            else
            pbShakeSign.BackgroundImage =Properties.Resources.red1;

            if ( this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus5_u8r, 0x04) == true)
            pbShakeZ.BackgroundImage = Properties.Resources.GreenLed;      
            else
            pbShakeZ.BackgroundImage = Properties.Resources.red1;

            if (this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus5_u8r, 0x02) == true)
            pbShakeY.BackgroundImage =Properties.Resources.GreenLed;              
            else
            pbShakeY.BackgroundImage = Properties.Resources.red1;

            if ( this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus5_u8r, 0x01) == true)
            pbShakeX.BackgroundImage = Properties.Resources.GreenLed; 
            else
            pbShakeX.BackgroundImage =Properties.Resources.red1;

            // Only bits 0x01 and 0x02 of byte 6 are read and its upper six bits are ignored. A
            // value of 0x03 lights both pbInt1 and pbInt2, while 0x02 lights only pbInt2.
            bool val= this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus6_u8r, 0x01);
            if (val)
            {
                pbInt1.BackgroundImage = Properties.Resources.GreenLed;
            }
            else
               pbInt1.BackgroundImage = Properties.Resources.red1;

            val = this.GetInterruptBitValue(BMG160IntStatus.v_IntStatus6_u8r, 0x02);
            if (val)
            {
                pbInt2.BackgroundImage = Properties.Resources.GreenLed;
            }
            else
                pbInt2.BackgroundImage = Properties.Resources.red1;
        
            
        }

        /// <summary>
        /// Disables the form for the duration and re-enables it whether or not the reset succeeded.
        /// While streaming over COM, acquisition is stopped around the interrupt reset and
        /// restarted at the current ReadOutRateInHundredsOfus, with 2 ms pauses between the steps.
        /// On other interfaces, or when Start is enabled, the reset is sent directly.
        /// </summary>
        private void btnResetIntr_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor; 
            // A disabled btnStart is the sign that streaming is in progress, since btnStart_Click
            // disables it once data flows.
            if ((CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) &&(!btnStart.Enabled))            
            {
                M_StopDataAcquisition();
                Thread.Sleep(2);
                m_ResetInterrupt(); 
                Thread.Sleep(2);
                BMG160_StartReadingData((ushort)ReadOutRateInHundredsOfus);            
            }
            else             
                m_ResetInterrupt(); 
            this.Enabled = true;
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Sends the interrupt reset command. Only on success are the LEDs cleared and the main
        /// plotter and both interrupt plotters reset and restarted. A failed reset leaves the
        /// display as it was, apart from the error box.
        /// </summary>
        private void m_ResetInterrupt()
        {
            bool flag = BMG160_ResetInterrupt();
            
            if (!flag)
            {
                MessageBox.Show("Reset Interrupt command failed \nPlease retry", "Error");
            }
            else
            {
                m_ClearInterruptLEDs();
                // Each plotter is reset before it is started, the same order btnStart_Click uses.
                BMG160_Plotter.Reset();
                BMG160_Plotter.Start();

                BMG160_Plotter_Intr1.Reset();
                BMG160_Plotter_Intr2.Reset();
                BMG160_Plotter_Intr1.Start();
                BMG160_Plotter_Intr2.Start();
            }
           
        }

        /// <summary>
        /// Turns all 42 LEDs red by loading red1.jpg from the application start-up folder, not from
        /// Properties.Resources as ActivateInterrupts does. Each LED gets its own Bitmap read from
        /// disk.
        /// </summary>
        private void m_ClearInterruptLEDs()
        {
        // If the image cannot be loaded, the Bitmap constructor throws and the empty catch absorbs
        // it. LEDs set before the failure stay red, and the rest keep whatever image they had.
        try
        {
            pbTurn2.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbTurn1.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbStap.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbDtap.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbShake.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbAny.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbHigh.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbConst.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbData.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbAuto.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbFast.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbFifo.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbTurn2Sign.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbTurn2Z.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbTurn2Y.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbTurn2X.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbTapSign.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbTapZ.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbTapY.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbTapX.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbAnySign.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbAnyZ.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbAnyY.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbAnyX.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbConstSign.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbConstZ.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbConstY.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbConstX.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbHighSign.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbHighZ.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbHighY.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbHighX.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbTurn1Sign.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbTurn1Z.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbTurn1Y.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbTurn1X.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbShakeSign.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbShakeZ.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbShakeY.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbShakeX.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbInt1.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
            pbInt2.BackgroundImage = new Bitmap(System.Windows.Forms.Application.StartupPath + "\\red1.jpg");
        }
        catch (Exception)
        {}
        }

        /// <summary>
        /// Sends the one-shot fast offset command with the form locked. On success the form stays
        /// locked for another 100 ms before it is released. Both branches re-enable the form and
        /// restore the cursor.
        /// </summary>
        private void btnFastOffset_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            bool _bStatus = BMG160_FastOffset();
            if (!_bStatus)
            {
                MessageBox.Show("Fast Offset command failed", "Error");
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
            else
           {
            Thread.Sleep(100);
            this.Enabled = true;
            this.Cursor = Cursors.Default;
           }
        }

        /// <summary>
        /// Converts the stored ts_BMG160FastOffset string with ConvertStringToByteArray and returns
        /// what M_TransmitCommandToBoard reports, which always replaces the initial true.
        /// </summary>
        public bool BMG160_FastOffset()
        {
            bool _bStatus = true;
            string sParams = ts_BMG160FastOffset;
            byte[] _btFastOffsetBytes = ConvertStringToByteArray(sParams);
            _bStatus = ProtocolHandler.M_TransmitCommandToBoard(_btFastOffsetBytes);
            return _bStatus;
        }

        /// <summary>
        /// Sets fast offset for X to match chkfastX and reports failure. Unlike the Y and Z
        /// handlers it does not sleep after sending.
        /// </summary>
        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            bool ret;
            if (chkfastX.Checked)
                ret = true;
            else
                ret = false;

            bool _bStatus = BMG160_FastOffsetX(ret);
            if (!_bStatus)
            {
                MessageBox.Show("Fast Offset command failed", "Error");
            }
        }

        /// <summary>
        /// Chooses ts_BMG160FastOffsetX when check is true and ts_DBMG160FastOffsetX otherwise,
        /// then sends it the same way as BMG160_FastOffset. The Y and Z versions below differ only
        /// in the pair of strings they choose.
        /// </summary>
        public bool BMG160_FastOffsetX(bool check)
        {
            bool _bStatus = true;
            string sParams;
            if (check)
                sParams = ts_BMG160FastOffsetX;
            else
                sParams = ts_DBMG160FastOffsetX;
            byte[] _btFastOffsetBytes = ConvertStringToByteArray(sParams);
            _bStatus = ProtocolHandler.M_TransmitCommandToBoard(_btFastOffsetBytes);
            return _bStatus;
        }

        /// <summary>
        /// Same pattern as BMG160_FastOffsetX, using the Y pair of strings.
        /// </summary>
        public bool BMG160_FastOffsetY(bool check)
        {
            bool _bStatus = true;
            string sParams;
            if (check)
                sParams = ts_BMG160FastOffsetY;
            else
                sParams = ts_DBMG160FastOffsetY;
            byte[] _btFastOffsetBytes = ConvertStringToByteArray(sParams);
            _bStatus = ProtocolHandler.M_TransmitCommandToBoard(_btFastOffsetBytes);
            return _bStatus;
        }

        /// <summary>
        /// Same pattern as BMG160_FastOffsetX, using the Z pair of strings.
        /// </summary>
        public bool BMG160_FastOffsetZ(bool check)
        {
            bool _bStatus = true;
            string sParams;
            if (check)
                sParams = ts_BMG160FastOffsetZ;
            else
                sParams = ts_DBMG160FastOffsetZ;
            byte[] _btFastOffsetBytes = ConvertStringToByteArray(sParams);
            _bStatus = ProtocolHandler.M_TransmitCommandToBoard(_btFastOffsetBytes);
            return _bStatus;
        }

        /// <summary>
        /// Passes chkFastY to BMG160_FastOffsetY and sleeps 100 ms on the UI thread before
        /// reporting any failure. CheckedChanged fires on every change, including one made from
        /// code, so setting the box from code also sends a command.
        /// </summary>
        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {
            bool ret;
            if (chkFastY.Checked)
                ret = true;
            else
                ret = false;

            bool _bStatus = BMG160_FastOffsetY(ret);
            Thread.Sleep(100);
            if (!_bStatus)
            {
                MessageBox.Show("Fast Offset command failed", "Error");
            }
        }

        /// <summary>
        /// Same flow as the Y handler, driven by chkFastZ, including the 100 ms pause before any
        /// error box.
        /// </summary>
        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            bool ret;
            if (chkFastZ.Checked)
                ret = true;
            else
                ret = false;

            bool _bStatus = BMG160_FastOffsetZ(ret);
            Thread.Sleep(100);
            if (!_bStatus)
            {
                MessageBox.Show("Fast Offset command failed", "Error");
            }
        }

        /// <summary>
        /// Starts a stream. It applies plot and bandwidth settings, clears buffers and LEDs,
        /// optionally starts data export, sends the read command, restarts the plotters and finally
        /// disables the controls that must not change mid-stream. bStart is set first and set back
        /// to false on each early return, so a cancelled export leaves no streaming flag behind.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {            
            bStart = true;   
            AssignGraphParam();
            m_AssignBandwidth();
            SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
            // Over COM, bytes left in the serial buffer are discarded before the new stream
            // begins.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                ProtocolHandler.M_ClearSerialBuffer();
                m_AssignBandwidth();
            }                                 
            // The ring buffer and the time-per-div counters are emptied so the new run starts from
            // empty buffers.
            objRingBuffer.M_ClearBuffer();
            HigherTimePerDiv_ClearCount();
            m_ClearInterruptLEDs();
            if (chkDataExport.Checked)
            {
                // Export needs a file chosen through the Data Export menu first; without one the
                // start is abandoned and streaming never begins.
                if (DataExportDlg.fileName == null)
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    chkDataExport.Checked = false;
                    bStart = false;
                    return;
                }

                // Copies the current rate and range values into the export dialog before export
                // starts.
                DataExportDlg.ReadOutRateInHz = ReadOutRateInHz ;
                DataExportDlg.ReadOutRateInHundredsOfus = ReadOutRateInHundredsOfus ;
                DataExportDlg.GRange = GyroRange;
                DataExportDlg.Range_Calc = GRange;
                // Maps the bandwidth combo index to the text written to the export. Indexes 0 to 5
                // descend from 523 to 12, indexes 6 and 7 give 64 and 32, and any other index,
                // including -1 for no selection, falls back to 523.
                switch (cbBandwidth.SelectedIndex)
                {
                    case 0:
                        DataExportDlg.strBandwidth= "523";
                        break;
                    case 1:
                        DataExportDlg.strBandwidth = "230";
                        break;
                    case 2:                        
                        DataExportDlg.strBandwidth = "116";
                        break;
                    case 3:                        
                        DataExportDlg.strBandwidth = "47";
                        break;
                    case 4:                        
                        DataExportDlg.strBandwidth = "23";
                        break;
                    case 5:                        
                        DataExportDlg.strBandwidth = "12";
                        break;
                    case 6:
                        DataExportDlg.strBandwidth = "64";
                        break;
                    case 7:
                        DataExportDlg.strBandwidth = "32";
                        break;
                    default:
                        DataExportDlg.strBandwidth = "523";
                        break;

                }

                // Any mode not listed here is recorded as NormalPower.
                switch (e_OpMode)
                {
                    case CBMG160.te_BMG160Modes.NORMAL:
                        DataExportDlg.eOpMode = CDataExport_BMG160.OpMode.NormalPower;
                        break;
                    case CBMG160.te_BMG160Modes.LOWPOWER:
                        DataExportDlg.eOpMode = CDataExport_BMG160.OpMode.LowPower;
                        break;
                    case CBMG160.te_BMG160Modes.SUSPEND:
                        DataExportDlg.eOpMode =CDataExport_BMG160.OpMode.Suspend;
                        break;
                    default:
                        DataExportDlg.eOpMode = CDataExport_BMG160.OpMode.NormalPower;
                        break;
                }
                // If StartDataExport throws for any reason, the user sees the same select-file
                // message and the start is abandoned just as for a null fileName.
                try
                {
                    DataExportDlg.StartDataExport();
                }
                catch 
                {                    
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    chkDataExport.Checked = false;
                    bStart = false;
                    return;
                }                
            }
                        
            // The read command goes out only after any requested export has started without an
            // exception.
            BMG160_StartReadingData((ushort)ReadOutRateInHundredsOfus);
            bDisplayData = true;
            // Grid state (bFirstTime and V_stInitialOffset) is reset along with all three plotters
            // before any of them starts, so plotting begins again from a zero offset.
            GraphComponents_BMA14x.Gridline.bFirstTime = true;
            BMG160_Plotter.Reset();
            BMG160_Plotter_Intr1.Reset();
            BMG160_Plotter_Intr2.Reset();
            GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;                        
            BMG160_Plotter.Start();

            BMG160_Plotter_Intr1.Start();
            BMG160_Plotter_Intr2.Start();
            startPressed = true;
            // Starts ConnectedStatusTimer, lights the connection LED and passes the streaming
            // status on to ProtocolHandler.
            ConnectedStatusTimer.Enabled = true;
            ConnectedStatusTimer.Start();
            string s = System.Windows.Forms.Application.StartupPath;
            pbConn.BackgroundImage = Properties.Resources.GreenLed;
            st_bDataStreamingStatus = true;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);
          
            // A disabled btnStart is what CheckForDataAcquisition and btnResetIntr_Click read as
            // streaming, so this must stay in step with bStart. Only btnStop is left enabled among
            // the start and stop controls.
            btnStart.Enabled = false;
            cbBandwidth.Enabled = false;    
            cbRange.Enabled = false;
            chkDataExport.Enabled = false;
            communicationInterfaceSelectionToolStripMenuItem.Enabled = false;
            setVDDVDDIOToolStripMenuItem.Enabled = false;
            dataExportToolStripMenuItem.Enabled = false;
            memoryMapToolStripMenuItem.Enabled = false;
            fIFODemoToolStripMenuItem.Enabled = false;
            btnStart.Enabled = false;
            btnIMU.Enabled = false;
            btnAccelerometer.Enabled = false;
            btnStop.Enabled = true;
        }


    }
}
