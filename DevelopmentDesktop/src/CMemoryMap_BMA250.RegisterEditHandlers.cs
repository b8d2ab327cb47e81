using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA250 : Form
    {
        #region BMA250 Registers Control

        /// <summary>
        /// Gain Control Z (0x28) - 8 controls - Read + Write
        /// </summary>
        #region Register 0x28

        /// <summary>
        /// on change of External Gain Trim Settings - Z-Axis
        /// Register to indicate current state of the Gain for the Z-axis
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void nE48h_ValueChanged(object sender, EventArgs e)
        {
            // While bManuallyChanged is set the form is being filled in code, so the handler
            // returns early to avoid re-entering the conversion and refresh for every control.
            if (bManuallyChanged) return;

            // The Temp and EE gain values are set together so that both the image write and the
            // EEPROM write pick up the same byte.
            cRegisterVariable_BMA250.Temp_Gain_Z = Convert.ToByte(nE48h.Value);
            cRegisterVariable_BMA250.EE_GainZ = cRegisterVariable_BMA250.Temp_Gain_Z;

            // The register data is converted to interpreted values before either view is
            // refreshed, because the views read those results.
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// on change of the Control Reserved 6 value (0x29)
        /// Memory Location accesible by I2C but does not have internal functional influence.
        /// Register for customer SPARE
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n29h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Ctrl_rfu_6 = Convert.ToByte(n29h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        #endregion

        /// <summary>
        /// Gain Control Z (0x29) - 9 controls - Read + Write
        /// </summary>
        #region Register 0x29

        /// <summary>
        /// on change of External Offset Trim Settings - Z-Axis
        /// Register to indicate current state of the Offset for the Z-axis
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void nE49h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            // The Temp and EE offset values are kept equal so that an image or EEPROM write
            // carries the same byte.
            cRegisterVariable_BMA250.Temp_Offset_Z = Convert.ToByte(nE49h.Value);
            cRegisterVariable_BMA250.EE_OffsetZ = cRegisterVariable_BMA250.Temp_Offset_Z;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Interrupt Setting Register B0 Registers batch 0x16 to 0x1F
        /// from previous device BMA150
        /// Configures the data for Single and Double Tap Detection
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n2Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Tap_Param = Convert.ToByte(n2Ah.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        #endregion

        /// <summary>
        /// Control Gain Z (0x2A) - 10 controls - Read + Write
        /// </summary>
        #region Register 0x2A

        /// <summary>
        /// on change of Trimming data of the internal oscillator (0x2A)(bit 7-4)
        /// Register to indicate current state of the Internal Oscillator
        /// Internal Only (Not accessible by the User)
        /// Z-Axis Trimming Settings
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void nE4Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            // Temp_Trim1 and EE_Trim1 are kept equal here; the same pairing is used for Trim2 to
            // Trim4.
            cRegisterVariable_BMA250.Temp_Trim1 = Convert.ToByte(nE4Ah.Value);
            cRegisterVariable_BMA250.EE_Trim1 = cRegisterVariable_BMA250.Temp_Trim1;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Interrupt Setting Register B0 Registers batch 0x16 to 0x1F
        /// from previous device BMA150
        /// Configures the data for Single and Double Tap Detection
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n2Bh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Tap_Threshold = Convert.ToByte(n2Bh.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }
        #endregion


        /// <summary>
        /// Control Gain FiltOffspone (0x2B) - 11 controls - Reserver Spare Memory 2
        /// </summary>
        #region Register 0x2B

        /// <summary>
        /// on change of 
        /// Register to indicate current state of the Internal Oscillator
        /// Internal Only (Not accessible by the User)
        /// Z-Axis Trimming Settings
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void nE4Bh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Trim2 = Convert.ToByte(nE4Bh.Value);
            cRegisterVariable_BMA250.EE_Trim2 = cRegisterVariable_BMA250.Temp_Trim2;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Interrupt Setting Register B1 Registers batch 0x20 to 0x26
        /// from previous device BMA150
        /// Configures the data for Slope, Flt and High
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n2Ch_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Orient_Param = Convert.ToByte(n2Ch.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        #endregion


        /// <summary>
        /// Control Gain FiltOffspone (0x2C) - 12 controls - Reserver Spare Memory 2
        /// </summary>
        #region Register 0x2C

        /// <summary>
        /// on change of Trimming data of the internal oscillator (0x2A)(bit 7-4)
        /// Register to indicate current state of the Internal Oscillator
        /// Internal Only (Not accessible by the User)
        /// Z-Axis Trimming Settings
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void nE4Ch_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Trim3 = Convert.ToByte(nE4Ch.Value);
            cRegisterVariable_BMA250.EE_Trim3 = cRegisterVariable_BMA250.Temp_Trim3;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// on change of Interrupt Setting Register B2 Registers batch 0x27 to 0x2F (bit 7-0)
        /// Configures the data for Orient and Flat Settings
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n2Dh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Theta_Blocking = Convert.ToByte(n2Dh.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }
        #endregion


        /// <summary>
        /// Control Gain FiltOffspone (0x2D) - 13 controls - Reserver Spare Memory 2
        /// </summary>
        #region Register 0x2D

        /// <summary>
        /// on change of Trimming data of the internal oscillator (0x2A)(bit 7-4)
        /// Register to indicate current state of the Internal Oscillator
        /// Internal Only (Not accessible by the User)
        /// Z-Axis Trimming Settings
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void nE4Dh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Trim4 = Convert.ToByte(nE4Dh.Value);
            cRegisterVariable_BMA250.EE_Trim4 = cRegisterVariable_BMA250.Temp_Trim4;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// on change of Data for Interrupt Setting Register B3 Registers batch 0x27 to 0x2f (bit 7-0)
        /// Configures theta_flat
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n2Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Theta_Flat = Convert.ToByte(n2Eh.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }
        #endregion


        /// <summary>
        /// Control Gain FiltOffspone (0x2E) - 14 controls - Read + Write
        /// </summary>
        #region Register 0x2E

        /// <summary>
        /// on change of Trimming data of the internal oscillator (0x2E)(bit 7-4)
        /// Register to indicate current state of the Internal Oscillator
        /// Internal Only (Not accessible by the User)
        /// Z-Axis Trimming Settings
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void nE4Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            // This handler stores no value and only re-runs the conversion and refresh from the
            // existing register state.
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// on change of Data for Interrupt Setting Register B4 Registers batch 0x27 to 0x2f (bit 7-0)
        /// Configures the data for Flat Hold Time setting (Reg. 0X2F B5 and B4)
        /// Control Gain FiltOffspone (0x2F)
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n2Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Flat_Hold_Time = Convert.ToByte(n2Fh.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }
        #endregion


        /// <summary>
        /// Control Gain FiltOffspone (0x2F) - 15 controls - Read + Write
        /// </summary>
        #region Register 0x2F

        /// <summary>
        /// on change of Trimming data of the internal oscillator (0x2E)(bit 7-4)
        /// Register to indicate current state of the Internal Oscillator
        /// Internal Only (Not accessible by the User)
        /// Z-Axis Trimming Settings
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void nE4Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Control Reserved 7 (0x30 - 15 controls) (bit 7)
        /// Memory Location accesible by I2C but does not have internal functional influence.
        /// Register for customer SPARE
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n30h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Ctrl_rfu_7 = Convert.ToByte(n30h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }
        #endregion


        /// <summary>
        /// Control Gain FiltOffspone (0x30) - 16 controls - Read + Write
        /// </summary>
        #region Register 0x30

        /// <summary>
        /// on change of Trimming data of the internal oscillator (0x2E)(bit 7-4)
        /// Register to indicate current state of the Internal Oscillator
        /// Internal Only (Not accessible by the User)
        /// Z-Axis Trimming Settings
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void nE50h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Control Status Low Power (0x31 - 16 controls) (bit 5 to 0)
        /// Amount of sleep time between two low power modes
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n31h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Status_Low_Power = Convert.ToByte(n31h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }
        #endregion

        /// <summary>
        /// Control Gain FiltOffspone (0x31) - 17 controls - Read + Write
        /// </summary>
        #region Register 0x31

        /// <summary>
        /// on change of Trimming data of the internal oscillator (0x2E)(bit 7-4)
        /// Register to indicate current state of the Internal Oscillator
        /// Internal Only (Not accessible by the User)
        /// Z-Axis Trimming Settings
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void nE51h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Control Self-Test (0x32 - 17 controls) 
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n32h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Self_Test = Convert.ToByte(n32h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }
        #endregion


        /// <summary>
        /// Control Gain FiltOffspone (0x32) - 18 controls - Read + Write
        /// </summary>
        #region Register 0x32

        /// <summary>
        /// on change of Trimming data of the internal oscillator (0x2E)(bit 7-4)
        /// Register to indicate current state of the Internal Oscillator
        /// Internal Only (Not accessible by the User)
        /// Z-Axis Trimming Settings
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void nE52h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Control Gain FiltOffspone (0x32) (bit 7-0)
        /// Memory Location accesible by I2C but does not have internal functional influence. 
        /// Register for customer SPARE
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n33h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_EEPROM_Ctrl = Convert.ToByte(n33h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }
        #endregion


        /// <summary>
        /// Control Gain FiltOffspone (0x33) - 18 controls - Read + Write
        /// </summary>
        #region Register 0x33

        /// <summary>
        /// on change of Data written to Memory spare 0 location and retrieved from it (bit 7-0)
        /// Memory spare symbol register 0x43
        /// Memory Location accesible by I2C but does not have internal functional influence. 
        /// Register for customer SPARE
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void nE53h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Control Gain FiltOffspone (0x33) (bit 7-0)
        /// Register for customer SPARE
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n34h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Serial_Ctrl = Convert.ToByte(n34h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }
        #endregion


        /// <summary>
        /// Control Register (0x34) - 19 controls - Read + Write
        /// </summary>
        #region Register 0x34

        /// <summary>
        /// on change of Data for Switch for Serial IO Interface (SPI or I2C) (bit 7-0)
        /// Register to indicate current state of Serial IO Interface (SPI or I2C)
        /// Memory spare symbol register 0x34
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void nE54h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Control Gain FiltOffspone (0x34) (bit 7-0)
        /// on change of Unlock digital signal processing (DSP) (bit 7-0)
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n35h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Ctrl_Unlock = Convert.ToByte(n35h.Value);

            // The range settings are recomputed before the views refresh, because the decoded view
            // depends on them.
            this.m_ChangeRangeSettings();

            this.bManuallyChanged = true;
            
            this.bManuallyChanged = false;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();

        }
        #endregion


        /// <summary>
        /// Control Gain FiltOffspone (0x35) - 20 controls - Read + Write
        /// </summary>
        #region Register 0x35

        /// <summary>
        /// on change of Range for External acceleration (2g/4g/8g/16g) (bit 7-0)
        /// Register for External Acceleration (2g/4g/8g/16g) 
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void nE55h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            // This handler only recomputes the range settings; it writes no register variable and
            // does not refresh the views.
            this.m_ChangeRangeSettings();

            this.bManuallyChanged = true;

            this.bManuallyChanged = false;
        }

        /// <summary>
        /// Control Gain FiltOffspone (0x35) (bit 7-0)
        /// on change of Offset BMI Control (bit 7-0)
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n36h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Offset_Ctrl = Convert.ToByte(n36h.Value);

            this.bManuallyChanged = true;

            this.bManuallyChanged = false;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }
        #endregion

        /// <summary>
        /// Control Gain FiltOffspone (0x36) - 21 controls - Read + Write
        /// </summary>
        #region Register 0x36

        /// <summary>
        /// on change of Register for External Acceleration (2g/4g/8g/16g) 
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void nE56h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            this.bManuallyChanged = true;

            this.bManuallyChanged = false;
        }

        /// <summary>
        /// Control Gain FiltOffspone (0x36) (bit 7-0)
        /// on change of On-Chip IIR filter parameter (bit 7-0)
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n37h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Offset_Params = Convert.ToByte(n37h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }
        #endregion


        /// <summary>
        /// Control Gain FiltOffspone (0x37) - 9 controls - Read + Write
        /// </summary>
        #region Register 0x37

        /// <summary>
        /// on change of Register to indicate current state of the External Acceleration (2g/4g/8g/16g) (bit 7-0)
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void nE57h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Control Gain FiltOffspone (0x37) (bit 7-0)
        /// Register for Offset for filtered acceleration Data (X-Axis) (bit 7-0)
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n38h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Offset_Filt_X = Convert.ToByte(n38h.Value);
            // The filtered X offset is copied to its EE value so that the EEPROM array matches the
            // image edit.
            cRegisterVariable_BMA250.EE_OffsetfiltX = cRegisterVariable_BMA250.Temp_Offset_Filt_X;

            this.bManuallyChanged = true;

            this.bManuallyChanged = false;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();

        }
        #endregion


        /// <summary>
        /// Control Gain FiltOffspone (0x38) - 9 controls - Read + Write
        /// </summary>
        #region Register 0x38

        /// <summary>
        /// on change of Register for Offset for filtered acceleration Data (X-Axis) (bit 7-0)
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void nE58h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            this.bManuallyChanged = true;

            this.bManuallyChanged = false;
        }

        /// <summary>
        /// Control Gain FiltOffspone (0x38) (bit 7-0)
        /// Register for Offset for filtered acceleration Data (Y-Axis) (bit 7-0)
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n39h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Offset_Filt_Y = Convert.ToByte(n39h.Value);
            cRegisterVariable_BMA250.EE_OffsetfiltY = cRegisterVariable_BMA250.Temp_Offset_Filt_Y; 
            
            this.bManuallyChanged = true;

            this.bManuallyChanged = false;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }
        #endregion


        /// <summary>
        /// Control Gain FiltOffspone (0x39) - 9 controls - Read + Write
        /// </summary>
        #region Register 0x39

        /// <summary>
        /// on change of Register for Offset for filtered acceleration Data (Y-Axis) (bit 7-0)
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void nE59h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            this.bManuallyChanged = true;

            this.bManuallyChanged = false;
        }

        /// <summary>
        /// Control Gain FiltOffspone (0x39) (bit 7-0)
        /// Register for Offset for filtered acceleration Data (Z-Axis) (bit 7-0)
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n3Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Offset_Filt_Z = Convert.ToByte(n3Ah.Value);
            cRegisterVariable_BMA250.EE_OffsetfiltZ = cRegisterVariable_BMA250.Temp_Offset_Filt_Z; 
            
            this.bManuallyChanged = true;

            this.bManuallyChanged = false;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();

        }
        #endregion

        /// <summary>
        /// Control Gain FiltOffspone (0x3A) - 22 controls - Read + Write
        /// </summary>
        #region Register 0x3A

        /// <summary>
        /// on change of Register for Offset for filtered acceleration Data (Z-Axis) (bit 7-0)
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void nE5Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            this.bManuallyChanged = true;

            this.bManuallyChanged = false;
        }

        /// <summary>
        /// Control Gain FiltOffspone (0x3A) (bit 7-0)
        /// on change of Register for Offset for unfiltered acceleration Data (X-Axis) (bit 7-0)
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n3Bh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Offset_UnFilt_X = Convert.ToByte(n3Bh.Value);
            // The unfiltered X offset is mirrored into its EE value; the Y and Z handlers do the
            // same.
            cRegisterVariable_BMA250.EE_OffsetunfiltX = cRegisterVariable_BMA250.Temp_Offset_UnFilt_X; 
            
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();

        }
        #endregion


        /// <summary>
        /// Control Gain FiltOffspone (0x3B) - 9 controls - Read + Write
        /// </summary>
        #region Register 0x3B

        /// <summary>
        /// on change of Register for Offset for unfiltered acceleration Data (X-Axis) (bit 7-0)
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void nE5Bh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Control Gain FiltOffspone (0x3B) (bit 7-0)
        /// Register for Offset for unfiltered acceleration Data (Y-Axis) (bit 7-0)
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n3Ch_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Offset_UnFilt_Y = Convert.ToByte(n3Ch.Value);
            cRegisterVariable_BMA250.EE_OffsetunfiltY = cRegisterVariable_BMA250.Temp_Offset_UnFilt_Y;
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }
        #endregion


        /// <summary>
        /// Control Gain FiltOffspone (0x3C) - 9 controls - Read + Write
        /// </summary>
        #region Register 0x3C

        /// <summary>
        /// on change of Register for Offset for unfiltered acceleration Data (Y-Axis) (bit 7-0)
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void nE5Ch_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Control Gain FiltOffspone (0x3C) (bit 7-0)
        /// Register for Offset for unfiltered acceleration Data (Z-Axis) (bit 7-0)
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n3Dh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Offset_UnFilt_Z = Convert.ToByte(n3Dh.Value);
            cRegisterVariable_BMA250.EE_OffsetunfiltZ = cRegisterVariable_BMA250.Temp_Offset_UnFilt_Z; 
            
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();

        }
        #endregion


        /// <summary>
        /// Control Gain FiltOffspone (0x3D) - 9 controls - Read + Write
        /// </summary>
        #region Register 0x3D

        /// <summary>
        /// on change of Register for Offset for unfiltered acceleration Data (Z-Axis) (bit 7-0)
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void nE5Dh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Control Gain FiltOffspone (0x3D) (bit 7-0)
        /// Register for spare memory 0
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n3Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Spare_0 = Convert.ToByte(n3Eh.Value);
            // Spare 0 is mirrored into EE_Spare0 so that EEPROM writes include the edit.
            cRegisterVariable_BMA250.EE_Spare0 = cRegisterVariable_BMA250.Temp_Spare_0;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }
        #endregion


        /// <summary>
        /// Control Gain FiltOffspone (0x3E) - 9 controls - Read + Write
        /// </summary>
        #region Register 0x3E

        /// <summary>
        /// on change of Register for spare memory 0
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void nE5Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// Control Gain FiltOffspone (0x3E) (bit 7-0)
        /// Register for spare memory 1
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n3Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Spare_1 = Convert.ToByte(n3Fh.Value);
            cRegisterVariable_BMA250.EE_Spare1 = cRegisterVariable_BMA250.Temp_Spare_1;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }
        #endregion


        /// <summary>
        /// Control Gain FiltOffspone (0x3F) - 9 controls - Read + Write
        /// </summary>
        #region Register 0x3F

        /// <summary>
        /// on change of Register for Negative Earth Gravity Acceleration Trim for Z-axis (bit 7-0)
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void nE5Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }
        #endregion


        #endregion

        #region "Button Functions"

        #region Write Image and Read Image button click event

        /// <summary>
        /// write image to BMA250
        /// write the current settings to image.
        /// </summary>
        private void btnWriteImage_Click(object sender, EventArgs e)
        {
            // Both limits are checked first so that one message can name both faults; the
            // single-field branches below run only when just one value is out of range. RangeSel
            // is rejected only above 12 and Bandwidth only above 31, so any value up to those
            // limits passes here even where the message text asks for a narrower range.
            if (RangeSel > 12 && Bandwidth > 31)
            {
                System.Windows.Forms.MessageBox.Show("Please enter a valid value (0-4) for Range (Image register 35h, EEPROM register 55h) and \na valid value (0-9) for Bandwidth (Image register 20h, EEPROM register 40h)", "Invalid value");
            }
            else if (RangeSel > 12)
            {
                System.Windows.Forms.MessageBox.Show("Please enter a valid value (0-4) for Range (Image register 35h, EEPROM register 55h)", "Invalid value");
            }
            else if (Bandwidth > 31)
            {
                System.Windows.Forms.MessageBox.Show("Please enter a valid value (0-9) for Bandwidth (Image register 20h, EEPROM register 40h)", "Invalid value");
            }
            else //if BW and RangeSel is in valid range
            {
                // The write uses the current in-memory register state, so any pending numeric or
                // binary edits must already be applied to the register variables.
                A_TempRegisterValues = RegVariable.WriteRegisterToArray();
                Boolean bResultWriteImage = ((CBMA250)Owner).BMA250_WriteImage(A_TempRegisterValues);
                if (bResultWriteImage == true)
                {
                    //To resolve a problem whereby read image states error due to slow device response. 
                    //Time required for slave to respond is slightly over 10ms. This added delay will ensure device response for next 
                    System.Threading.Thread.Sleep(500);
                    // The flag stays set only while the read-back runs, and it is cleared right
                    // after the read returns, whether or not the read succeeded.
                    cRegisterVariable_BMA250.bFlagWrite = true; //To prevent condition overwrite 

                    // The image is read back after a successful write so the form shows what the
                    // device actually holds, not what was sent.
                    s_BMA250ImageRegister = ((CBMA250)Owner).BMA250_ReadImage();
                    cRegisterVariable_BMA250.bFlagWrite = false; //Revert bFlag to false after read image.

                    // If the write succeeded but the read-back failed, the form keeps its
                    // pre-write values and the user is asked to retry.
                    if (s_BMA250ImageRegister.b_readstatus == false)
                    {
                        System.Windows.Forms.MessageBox.Show("Failed to read image \nPlease Retry", "Error");
                        return;
                    }
                    else//b_readstatus == true
                    {
                        // The read-back image replaces the register values, and the EE temp values
                        // are then re-initialised from it. The conversion and both UI refreshes
                        // follow in this order so the decoded and binary views reflect the new
                        // data.
                        RegVariable.AssignRegisterValues(s_BMA250ImageRegister.A_ImageRegister_U8R);
                        RegVariable.InitializeEETempRegisterValues();
                        ConvertRegData2Interpreted();
                        UpdateUI_InterpretedView();
                        UpdateUI_BinaryView();
                        System.Windows.Forms.MessageBox.Show("Write image Success", "Done");
                        return;
                    }
                }
                else//b_result == false
                {
                    System.Windows.Forms.MessageBox.Show("Failed to write image.\nPlease Retry", "Error");
                    return;
                }
            }
        }

        /// <summary>
        /// read image from BMA250
        /// and update the current settings to UI.
        /// </summary>
        private void btnReadImage_Click(object sender, EventArgs e)
        {
            // A failed read leaves every register variable and view untouched.
            s_BMA250ImageRegister = ((CBMA250)Owner).BMA250_ReadImage();
            if (s_BMA250ImageRegister.b_readstatus == false)
            {
                System.Windows.Forms.MessageBox.Show("Failed to read image \nPlease Retry", "Error");
                return;
            }
            else//b_readstatus == true
            {
                // A successful read overwrites all edited values, including unsaved ones, with the
                // device image.
                RegVariable.AssignRegisterValues(s_BMA250ImageRegister.A_ImageRegister_U8R);
                RegVariable.InitializeEETempRegisterValues();
                ConvertRegData2Interpreted();
                UpdateUI_InterpretedView();
                UpdateUI_BinaryView();
            }
        }

        #endregion Write Image and Read Image button event



        #region Write EEPROM Button and Edit EEPROM button click event

        /// <summary>
        /// write EEPROM image from BMA250
        /// write EEPROM register settings from UI to EEPROM.
        /// </summary>
        private void btnWriteEEPROM_Click(object sender, EventArgs e)
        {
            
            // This uses the same range and bandwidth checks as the image write, so an invalid
            // value is rejected before the EEPROM write and the image read-back are attempted.
            if (RangeSel > 12 && Bandwidth > 31)
            {
                System.Windows.Forms.MessageBox.Show("Please enter a valid value (0-4) for Range (Image register 35h, EEPROM register 55h) and \na valid value (0-9) for Bandwidth (Image register 20h, EEPROM register 40h)", "Invalid value");
            }
            else if (RangeSel > 12)
            {
                System.Windows.Forms.MessageBox.Show("Please enter a valid value (0-4) for Range (Image register 35h, EEPROM register 55h)", "Invalid value");
            }
            else if (Bandwidth > 31)
            {
                System.Windows.Forms.MessageBox.Show("Please enter a valid value (0-9) for Bandwidth (Image register 20h, EEPROM register 40h)", "Invalid value");
            }
            else //if BW and RangeSel is in valid range
            {
                // The EEPROM array is built from the EE values that the nE handlers keep in step
                // with their Temp fields.
                A_EERegisterValues = RegVariable.WriteEERegisterToArray();
                Boolean bResultWrite = ((CBMA250)Owner).BMA250_WriteEEPROM(A_EERegisterValues);
                if (bResultWrite == true)
                {
                    //To resolve a problem whereby read image states error due to slow device response. 
                    //Time required for slave to respond is slightly over 10ms. This added delay will ensure device response for next 
                    System.Threading.Thread.Sleep(500);

                    // After an EEPROM write the working image is read back, not the EEPROM, so the
                    // UI is refreshed from the image registers.
                    s_BMA250ImageRegister = ((CBMA250)Owner).BMA250_ReadImage();

                    if (s_BMA250ImageRegister.b_readstatus == false)
                    {
                        System.Windows.Forms.MessageBox.Show("Failed to read image \nPlease Retry", "Error");
                        return;
                    }
                    else//b_readstatus == true
                    {
                        RegVariable.AssignRegisterValues(s_BMA250ImageRegister.A_ImageRegister_U8R);
                        RegVariable.InitializeEETempRegisterValues();
                        ConvertRegData2Interpreted();
                        UpdateUI_InterpretedView();
                        UpdateUI_BinaryView();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Failed to write EEPROM \nPlease Retry", "Error");
                    return;
                }
            }
        }
       
        #endregion Write EEPROM Button click event

        #endregion "Button Functions"

        /// <summary>
        /// NumericUpDown Event Function for Register Name: Int Control B8 Register Address: 0x1B
        /// Sub Register Name - Int 2 Pad Sel
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void hexNumericUpDown12_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            // This handler reads n1Bh even though its name refers to another control, so the value
            // it stores comes from n1Bh.
            cRegisterVariable_BMA250.Temp_Int2_Pad_Sel = Convert.ToByte(n1Bh.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// NumericUpDown Event Function for Register Name: CTRL Reserved 1 Register Address: 0x15
        /// CTRL Reserved 1
        /// Memory Location accesible by I2C but does not have internal functional influence.
        ///  Register for customer SPARE
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n15h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Ctrl_rfu_1 = Convert.ToByte(n15h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// NumericUpDown Event Function for Register Name: SOFT_RESET  Register Address: 0x14
        /// SOFT_RESET 
        /// Can be used to reset all user registers to their default values 
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n14h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Reset = Convert.ToByte(n14h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// NumericUpDown Event Function for Register Name: Motion Flag Control Register Address: 0x13
        /// Sub Register Name - shadow_dis shadow_dis
        /// 	Restricts new measured accel. Data from overwriting previously read data during acceleration measuring
        /// 	1 New acceleration measurement data will not overwrite old acceleration measurement if the 
        /// 		read event occurred after the update interrupt
        /// 	0	 New acceleration measurement data will overwrite old acceleration measurement if the old data 
        /// 		has been read or not
        /// 	Operation Mode: Read/write
        /// Sub Register Name - auto_wake_up_dur
        /// 	Motion Detection Duration of Persistence settings for low power mode 1 and normal mode of auto_wake_up behavior
        /// 	00 1ms	64 640ms	(dependent on ODR)
        /// 	 :	 :	 :	 
        /// 	63	2s	127 1.28s	(dependent on ODR)
        /// 	Operation Mode: Read only
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n13h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Data_Ctrl = Convert.ToByte(n13h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// NumericUpDown Event Function for Register Name: Low_Noise Control Register Address: 0x12
        /// Sub Register Name - Low_Power_Mode
        /// Switches Low Power Mode or Normal Mode
        /// 0 Normal Mode
        /// 1 Low Power Mode
        /// Operation Mode: Read/write
        /// Note: Default value for Mode Control is stored in the low noise control
        ///  register. It will be loaded into the Mode register after power-up.
        /// Sub Register Name - lp_mode1_sleep_dur
        /// Amount of sleep time between two low power mode 1 measurements. In order to make this 
        /// setting take effect in low power mode, the bit low power mode 2 must be unset.
        ///  lp_mode1_sleep_dur	
        /// 	[ms]/[Hz]	auto_sleep_dur [ms]/[Hz]
        /// 	0	0.2ms	/3906.25Hz	4ms / 250Hz
        /// 	1 0.5ms /1953.13Hz	6ms / 166.67Hz
        /// 	2 1ms		/976.56Hz	10ms	/ 100Hz
        /// 	3 2ms /488.28Hz	15ms	/ 66.67Hz
        /// 	4 4ms /244.14Hz	25ms	/	40Hz
        /// 	5 6ms /164.14Hz	50ms	/	20Hz
        /// 	6 10ms /97.66Hz	100ms	/ 10Hz
        /// 	7 20ms /48.83Hz	500ms	/	2Hz
        ///	 	8 50ms /19.53Hz	1s	/	1Hz
        /// 	9 100ms /9.77Hz	 2s	/	0.5Hz
        ///	 	10 500ms /1.95Hz	4s	/ 0.25Hz
        /// 	11 1s /0.98Hz		9s	/ 0.111Hz
        /// 	12 2s /0.49Hz		9.52s /105.1mHz
        /// 	13 4s /0.24Hz		10.22s	/ 97.85mHz
        /// 	14 6s /0.16Hz		11.11s	/ 90.02mHz
        /// 	15 10s /0.09Hz	12.5s /	80mHz
        /// Operation Mode: Read only
        /// Sub Register Name - Low Noise Mode
        /// 0 Normal Mode, low noise behavior uses a compromise between noise and speed. 20us typical
        /// setup time per axis until the chain reaches its final value
        /// 1 Low-noise operation mode. 100us typical setup time per axis until the chain has reached its final
        /// value.
        /// Operation Mode: Read/write
        /// Note: Default value for Mode Control is stored in the low noise control
        ///  register. It will be loaded into the Mode register after power-up.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n12h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Low_Noise_Ctrl = Convert.ToByte(n12h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// NumericUpDown Event Function for Register Name: Mode Control Register (0x11)
        /// Sub Register Name - fast_power_up
        /// Can used to disable the digital filters which are enabled by default. Switching off 
        /// the digital filters drastically reduces the startup time after a power-up
        /// 0 Digital Filtering enabled (default)
        /// 1 Digital Filtering disabled
        /// Operation Mode: Read/write
        /// Sub Register Name - Suspend 
        /// Request sensor SUSPEND mode. In this mode, most sensor functions are turned off to save energy.
        /// For details see chapter sensor modes. Latency time needed to transit SUSPEND mode is 1ms plus two
        /// times ODR sample duration.
        /// 0 NORMAL mode (Reset State)
        /// 1 SUSPEND mode
        /// Operation Mode: Read/write
        /// 
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n11h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Mode_Ctrl = Convert.ToByte(n11h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// NumericUpDown Event Function for Register Name: Control Data Bandwidth (0x10) 
        /// Sub Register Name - Bandwidth
        /// Filter Bandwidth Selectio 
        /// BW2:0 Sample Freq (Hz) Filter Bandwidth (Hz)
        /// 0x00 7.81 3.9
        /// 0x01 15.63 7.81
        /// 0x02 31.25 15.63
        /// 0x03 62.5 31.25
        /// 0x04 125 62.5
        /// 0x05 250 125
        /// 0x06 500 250
        /// 0x07 1000 500
        /// 0x08 2000 1000
        /// 0x0f (Default) 2000 1000
        /// Operation Mode: Read/write
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n10h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            // Bandwidth edits feed the Bandwidth check in the write buttons only through the
            // conversion step.
            cRegisterVariable_BMA250.Temp_Bandwidth = Convert.ToByte(n10h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// NumericUpDown Event Function for Register Name: hg_self_test Register Address: 0x1F
        /// hg_self_test
        /// Memory Location accesible by I2C but does not have internal functional influence.
        /// Register for customer SPARE
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void n1Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Ctrl_rfu_5 = Convert.ToByte(n1Fh.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// NumericUpDown Event Function for  Register Name: Interrupt Source Register (0x1E)
        /// Sub Register Name - Source of data_int 
        /// sends an interrupt when new accel. values are available
        ///  0 data_int disabled
        /// 	INT function when data is available disabled
        /// 	data_int enabled
        /// 	INT1, INT2 if configured - goes high after new acceleration values have 
        /// 	been measured and response filtering has finished
        /// 	INT Latch Function => Latch until cleared/read
        /// Operation Mode: Read/write
        /// 
        /// Sub Register Name - int_single and double tap enable
        /// 	The bits int_single_tap and int_double_tap are ignored for the interrupt 'Single and Double Tap'
        /// 	0 single tap int off
        /// 	double tap int off
        /// 	1 single tap int on
        /// 	double tap int on
        /// 	Operation Mode: Read/write
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e"></param>
        private void n1Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Int_Src = Convert.ToByte(n1Eh.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// NumericUpDown Event FUnction for Register Name: Control Reserved 4 Register Address: 0x1D
        /// Control Reserved 4
        /// Memory Location accesible by I2C but does not have internal functional influence.
        /// Register for customer SPARE
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void n1Dh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Ctrl_rfu_4 = Convert.ToByte(n1Dh.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// NumericUpDown Event Function for Register Name: Control Reserved 3 Register Address: 0x1C
        /// Control Reserved 3
        /// Memory Location accesible by I2C but does not have internal functional influence.
        /// Register for customer SPARE
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void n1Ch_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Ctrl_rfu_3 = Convert.ToByte(n1Ch.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// NumericUpDown Event Function for Register Name: Interrupt Data Select Control Reg Register Address: 0x1A
        /// Sub Register Name - Intr Data Select
        /// Switches the inclusion of filtered or unfiltered data within the interrupt signal computations
        /// 	0 filtered
        /// 	1 unfiltered
        /// Operation Mode: Read/write
        /// Sub Register Name - Intr tap Source Data Select
        /// Switches the inclusion of filtered or unfiltered data within the interrupt signal computations
        /// 	0 filtered
        /// 	1 unfiltered
        /// Operation Mode: Read/write
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void n1Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Int_Data_Sel = Convert.ToByte(n1Ah.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// NumericUpDown Event Function for Register Name: Interrupt output register Register Address: 0x19
        /// Sub Register Name - Source of data_int
        /// INT1 = NOT(latched_interrupt_status) 
        /// 	0 INT1 = latched_interrupt_status(not inverted)
        /// 	1 INT1 = NOT(latched_interrupt_status) (inverted) 
        /// 	Operation Mode: Read/write
        /// Sub Register Name - int1_pad_sel INT1 PAD Select 
        /// Interrupt source assignment (bitwise) for INT_MAP
        /// Bitwise
        /// Bit No Interrupt Source 
        /// 7	unmapped
        /// 6	unmapped
        /// 5	tap
        /// 4	unmapped
        /// 3	data_int
        /// 2	unmapped
        /// 1	latched_interrupt_status
        /// 0	single_tap_int
        /// 	Operation Mode: Read/write
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void n19h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Int1_Pad_Sel = Convert.ToByte(n19h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// NumericUpDown Event Function for REgister Name: Control Reserved 2  Register Address: 0x18
        /// Control Reserved 2
        /// Memory Location accesible by I2C but does not have internal functional influence.
        /// Register for customer SPARE
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void n18h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Ctrl_rfu_2 = Convert.ToByte(n18h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// NumericUpDown Event Function for Register Name: Interrupt Enable Register Address: 0x17 / 0x18
        /// No sub register
        /// Turns on or off the events that generate an interrupt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void n17h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;
            // The handler returns early during programmatic updates, as the other handlers do.
            cRegisterVariable_BMA250.Temp_Int_Enable_2 = Convert.ToByte(n17h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        /// <summary>
        /// NumericUpDown Event Function for Register Name: Interrupt Enable Register Address: 0x16 / 0x17
        /// No sub register
        /// Turns on or off the events that generate an interrupt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void n16h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            cRegisterVariable_BMA250.Temp_Int_Enable_1 = Convert.ToByte(n16h.Value);
            ConvertRegData2Interpreted();
            UpdateUI_InterpretedView();
            UpdateUI_BinaryView();
        }

        #region "Binary Text Box Field Event Function"

        /// <summary>
        /// true when the text holds at least eight binary digits whose value lies within the limits
        /// </summary>
        private bool M_IsBinaryInRange(String M_txtBinary, decimal dMinimum, decimal dMaximum)
        {
            if (M_txtBinary.Length < 8 || !M_txtBinary.All(c => c == '0' || c == '1')) return false;
            String M_digits = M_txtBinary.TrimStart('0');
            if (M_digits.Length > 62) return false;
            Int64 iMValue64 = Convert.ToInt64("0" + M_digits, 2);
            return iMValue64 >= dMinimum && iMValue64 <= dMaximum;
        }

        /// <summary>
        /// on change of text value 
        /// update Numeric UpDown value for EEPROM array
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void txt15h_TextChanged(object sender, EventArgs e)
        {
            String M_txtBinary;
            M_txtBinary = txt15h.Text;
            // The value is parsed only once at least eight characters are present, so a partly
            // typed byte does not change the control. Text whose value lies outside the control's
            // limits is left unapplied.
            if (M_IsBinaryInRange(M_txtBinary, n15h.Minimum, n15h.Maximum))
            {
                // This parses the text as base 2. Text with a character other than 0 or 1 is
                // skipped above, so only well-formed binary text reaches the control. For example,
                // "00011010" gives 26.
                Int64 iMValue64 = Convert.ToInt64(M_txtBinary, 2);
                int iMValue = Convert.ToInt32(iMValue64);
                // Setting Value fires the matching n..h ValueChanged handler, which writes the
                // register variable and refreshes both views.
                n15h.Value = iMValue;
            }
        }
        /// <summary>
        /// on change of text value 
        /// update Numeric UpDown value for EEPROM array
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void txt14h_TextChanged(object sender, EventArgs e)
        {
            String M_txtBinary;
            M_txtBinary = txt14h.Text;
            if (M_IsBinaryInRange(M_txtBinary, n14h.Minimum, n14h.Maximum))
            {
                // This is a base-2 parse; an eight-digit string maps to 0 to 255, for example
                // "11111111" gives 255.
                Int64 iMValue64 = Convert.ToInt64(M_txtBinary, 2);
                int iMValue = Convert.ToInt32(iMValue64);
                n14h.Value = iMValue;
            }
        }
        /// <summary>
        /// on change of text value 
        /// update Numeric UpDown value for EEPROM array
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void txt13h_TextChanged(object sender, EventArgs e)
        {
            String M_txtBinary;
            M_txtBinary = txt13h.Text;
            if (M_IsBinaryInRange(M_txtBinary, n13h.Minimum, n13h.Maximum))
            {
                // This is a base-2 parse of the typed bits, with the most significant bit first.
                Int64 iMValue64 = Convert.ToInt64(M_txtBinary, 2);
                int iMValue = Convert.ToInt32(iMValue64);
                n13h.Value = iMValue;
            }
        }
        /// <summary>
        /// on change of text value 
        /// update Numeric UpDown value for EEPROM array
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void txt12h_TextChanged(object sender, EventArgs e)
        {
            String M_txtBinary;
            M_txtBinary = txt12h.Text;
            if (M_IsBinaryInRange(M_txtBinary, n12h.Minimum, n12h.Maximum))
            {
                // This is a base-2 parse; "00000001" gives 1.
                Int64 iMValue64 = Convert.ToInt64(M_txtBinary, 2);
                int iMValue = Convert.ToInt32(iMValue64);
                n12h.Value = iMValue;
            }
        }
        /// <summary>
        /// on change of text value 
        /// update Numeric UpDown value for EEPROM array
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void txt11h_TextChanged(object sender, EventArgs e)
        {
            String M_txtBinary;
            M_txtBinary = txt11h.Text;
            if (M_IsBinaryInRange(M_txtBinary, n11h.Minimum, n11h.Maximum))
            {
                // This is a base-2 parse of the mode control byte text.
                Int64 iMValue64 = Convert.ToInt64(M_txtBinary, 2);
                int iMValue = Convert.ToInt32(iMValue64);
                n11h.Value = iMValue;
            }
        }
        /// <summary>
        /// on change of text value 
        /// update Numeric UpDown value for EEPROM array
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void txt10h_TextChanged(object sender, EventArgs e)
        {
            String M_txtBinary;
            M_txtBinary = txt10h.Text;
            if (M_IsBinaryInRange(M_txtBinary, n10h.Minimum, n10h.Maximum))
            {
                // This is a base-2 parse of the bandwidth byte text.
                Int64 iMValue64 = Convert.ToInt64(M_txtBinary, 2);
                int iMValue = Convert.ToInt32(iMValue64);
                n10h.Value = iMValue;
            }
        }
        /// <summary>
        /// on change of text value 
        /// update Numeric UpDown value for EEPROM array
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void txt0Fh_TextChanged(object sender, EventArgs e)
        {
            String M_txtBinary;
            M_txtBinary = txt0Fh.Text;
            if (M_IsBinaryInRange(M_txtBinary, n0Fh.Minimum, n0Fh.Maximum))
            {
                // This is a base-2 parse; the value reaches the register only through n0Fh's
                // handler.
                Int64 iMValue64 = Convert.ToInt64(M_txtBinary, 2);
                int iMValue = Convert.ToInt32(iMValue64);
                n0Fh.Value = iMValue;
            }
        }
        /// <summary>
        /// on change of text value 
        /// update Numeric UpDown value for EEPROM array
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void txt2Bh_TextChanged(object sender, EventArgs e)
        {
            String M_txtBinary;
            M_txtBinary = txt2Bh.Text;
            if (M_IsBinaryInRange(M_txtBinary, n2Bh.Minimum, n2Bh.Maximum))
            {
                // This is a base-2 parse feeding n2Bh, whose handler updates Temp_Tap_Threshold.
                Int64 iMValue64 = Convert.ToInt64(M_txtBinary, 2);
                int iMValue = Convert.ToInt32(iMValue64);
                n2Bh.Value = iMValue;
            }
        }
        /// <summary>
        /// on change of text value 
        /// update Numeric UpDown value for EEPROM array
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void txt2Ah_TextChanged(object sender, EventArgs e)
        {
            String M_txtBinary;
            M_txtBinary = txt2Ah.Text;
            if (M_IsBinaryInRange(M_txtBinary, n2Ah.Minimum, n2Ah.Maximum))
            {
                // This is a base-2 parse feeding n2Ah, whose handler updates Temp_Tap_Param.
                Int64 iMValue64 = Convert.ToInt64(M_txtBinary, 2);
                int iMValue = Convert.ToInt32(iMValue64);
                n2Ah.Value = iMValue;
            }
        }
        /// <summary>
        /// on change of text value 
        /// update Numeric UpDown value for EEPROM array
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void txt29h_TextChanged(object sender, EventArgs e)
        {
            String M_txtBinary;
            M_txtBinary = txt29h.Text;
            if (M_IsBinaryInRange(M_txtBinary, n29h.Minimum, n29h.Maximum))
            {
                // This is a base-2 parse feeding n29h, whose handler updates Temp_Ctrl_rfu_6.
                Int64 iMValue64 = Convert.ToInt64(M_txtBinary, 2);
                int iMValue = Convert.ToInt32(iMValue64);
                n29h.Value = iMValue;
            }
        }
        /// <summary>
        /// on change of text value 
        /// update Numeric UpDown value for EEPROM array
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void txt28h_TextChanged(object sender, EventArgs e)
        {
            String M_txtBinary;
            M_txtBinary = txt28h.Text;
            if (M_IsBinaryInRange(M_txtBinary, n28h.Minimum, n28h.Maximum))
            {
                // This is a base-2 parse feeding n28h.
                Int64 iMValue64 = Convert.ToInt64(M_txtBinary, 2);
                int iMValue = Convert.ToInt32(iMValue64);
                n28h.Value = iMValue;
            }
        }
        /// <summary>
        /// on change of text value 
        /// update Numeric UpDown value for EEPROM array
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void txt27h_TextChanged(object sender, EventArgs e)
        {
            String M_txtBinary;
            M_txtBinary = txt27h.Text;
            if (M_IsBinaryInRange(M_txtBinary, n27h.Minimum, n27h.Maximum))
            {
                // This is a base-2 parse feeding n27h.
                Int64 iMValue64 = Convert.ToInt64(M_txtBinary, 2);
                int iMValue = Convert.ToInt32(iMValue64);
                n27h.Value = iMValue;
            }
        }
        /// <summary>
        /// on change of text value 
        /// update Numeric UpDown value for EEPROM array
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void txt26h_TextChanged(object sender, EventArgs e)
        {
            String M_txtBinary;
            M_txtBinary = txt26h.Text;
            if (M_IsBinaryInRange(M_txtBinary, n26h.Minimum, n26h.Maximum))
            {
                // This is a base-2 parse feeding n26h.
                Int64 iMValue64 = Convert.ToInt64(M_txtBinary, 2);
                int iMValue = Convert.ToInt32(iMValue64);
                n26h.Value = iMValue;
            }
        }
        /// <summary>
        /// on change of text value 
        /// update Numeric UpDown value for EEPROM array
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void txt25h_TextChanged(object sender, EventArgs e)
        {
            String M_txtBinary;
            M_txtBinary = txt25h.Text;
            if (M_IsBinaryInRange(M_txtBinary, n25h.Minimum, n25h.Maximum))
            {
                // This is a base-2 parse feeding n25h.
                Int64 iMValue64 = Convert.ToInt64(M_txtBinary, 2);
                int iMValue = Convert.ToInt32(iMValue64);
                n25h.Value = iMValue;
            }
        }
        /// <summary>
        /// on change of text value 
        /// update Numeric UpDown value for EEPROM array
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void txt24h_TextChanged(object sender, EventArgs e)
        {
            String M_txtBinary;
            M_txtBinary = txt24h.Text;
            if (M_IsBinaryInRange(M_txtBinary, n24h.Minimum, n24h.Maximum))
            {
                // This is a base-2 parse feeding n24h.
                Int64 iMValue64 = Convert.ToInt64(M_txtBinary, 2);
                int iMValue = Convert.ToInt32(iMValue64);
                n24h.Value = iMValue;
            }
        }
        /// <summary>
        /// on change of text value 
        /// update Numeric UpDown value for EEPROM array
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void txt23h_TextChanged(object sender, EventArgs e)
        {
            String M_txtBinary;
            M_txtBinary = txt23h.Text;
            if (M_IsBinaryInRange(M_txtBinary, n23h.Minimum, n23h.Maximum))
            {
                // This is a base-2 parse feeding n23h.
                Int64 iMValue64 = Convert.ToInt64(M_txtBinary, 2);
                int iMValue = Convert.ToInt32(iMValue64);
                n23h.Value = iMValue;
            }
        }
        /// <summary>
        /// on change of text value 
        /// update Numeric UpDown value for EEPROM array
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void txt22h_TextChanged(object sender, EventArgs e)
        {
            String M_txtBinary;
            M_txtBinary = txt22h.Text;
            if (M_IsBinaryInRange(M_txtBinary, n22h.Minimum, n22h.Maximum))
            {
                // This is a base-2 parse feeding n22h.
                Int64 iMValue64 = Convert.ToInt64(M_txtBinary, 2);
                int iMValue = Convert.ToInt32(iMValue64);
                n22h.Value = iMValue;
            }
        }
        /// <summary>
        /// on change of text value 
        /// update Numeric UpDown value for EEPROM array
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void txt21h_TextChanged(object sender, EventArgs e)
        {
            String M_txtBinary;
            M_txtBinary = txt21h.Text;
            if (M_IsBinaryInRange(M_txtBinary, n21h.Minimum, n21h.Maximum))
            {
                // This is a base-2 parse feeding n21h.
                Int64 iMValue64 = Convert.ToInt64(M_txtBinary, 2);
                int iMValue = Convert.ToInt32(iMValue64);
                n21h.Value = iMValue;
            }
        }
        /// <summary>
        /// on change of text value 
        /// update Numeric UpDown value for EEPROM array
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void txt20h_TextChanged(object sender, EventArgs e)
        {
            String M_txtBinary;
            M_txtBinary = txt20h.Text;
            if (M_IsBinaryInRange(M_txtBinary, n20h.Minimum, n20h.Maximum))
            {
                // This is a base-2 parse feeding n20h.
                Int64 iMValue64 = Convert.ToInt64(M_txtBinary, 2);
                int iMValue = Convert.ToInt32(iMValue64);
                n20h.Value = iMValue;
            }
        }
        /// <summary>
        /// on change of text value 
        /// update Numeric UpDown value for EEPROM array
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void txt1Fh_TextChanged(object sender, EventArgs e)
        {
            String M_txtBinary;
            M_txtBinary = txt1Fh.Text;
            if (M_IsBinaryInRange(M_txtBinary, n1Fh.Minimum, n1Fh.Maximum))
            {
                // This is a base-2 parse feeding n1Fh, whose handler updates Temp_Ctrl_rfu_5.
                Int64 iMValue64 = Convert.ToInt64(M_txtBinary, 2);
                int iMValue = Convert.ToInt32(iMValue64);
                n1Fh.Value = iMValue;
            }
        }
        /// <summary>
        /// on change of text value 
        /// update Numeric UpDown value for EEPROM array
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void txt1Eh_TextChanged(object sender, EventArgs e)
        {
            String M_txtBinary;
            M_txtBinary = txt1Eh.Text;
            if (M_IsBinaryInRange(M_txtBinary, n1Eh.Minimum, n1Eh.Maximum))
            {
                // This is a base-2 parse feeding n1Eh, whose handler updates Temp_Int_Src.
                Int64 iMValue64 = Convert.ToInt64(M_txtBinary, 2);
                int iMValue = Convert.ToInt32(iMValue64);
                n1Eh.Value = iMValue;
            }
        }
        /// <summary>
        /// on change of text value 
        /// update Numeric UpDown value for EEPROM array
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void txt1Dh_TextChanged(object sender, EventArgs e)
        {
            String M_txtBinary;
            M_txtBinary = txt1Dh.Text;
            if (M_IsBinaryInRange(M_txtBinary, n1Dh.Minimum, n1Dh.Maximum))
            {
                // This is a base-2 parse feeding n1Dh, whose handler updates Temp_Ctrl_rfu_4.
                Int64 iMValue64 = Convert.ToInt64(M_txtBinary, 2);
                int iMValue = Convert.ToInt32(iMValue64);
                n1Dh.Value = iMValue;
            }
        }
        #endregion
    }
}
