/*
 * Shows the sensor's four interrupt status bytes as a grid of on/off lights, and sends
 * reset-interrupt and latch-interrupt commands through the owning CBMM050 window. A caller hands a
 * ts_BMM050_InterruptStatus to ActivateInterrupts, which tests each byte against its own group of
 * masks with GetInterruptBitValue and sets the lights' Active flags. The reset button and the
 * latch checkbox both cast Owner to CBMM050, so the form must have such an owner before either is
 * used. When the link is E_COM and the owner is streaming, each command is wrapped in stop, 2 ms
 * pause, command, 2 ms pause, restart. bManuallyChanged is shared by Load and the checkbox handler
 * to keep the programmatic tick from reaching the sensor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    /// <summary>
    /// Lights change only through ActivateInterrupts and M_ClearInterruptLEDs, and each sensor
    /// command in this form is sent by calling a method on the CBMM050 owner.
    /// </summary>
    public class CInterruptSettings_BMM050 : System.Windows.Forms.Form
    {
        /// <summary>
        /// These masks come in four groups, one for each status byte. Bit positions repeat across
        /// groups, for example 1 &lt;&lt; 0 in bytes 2, 3 and 4, so a mask is only meaningful with
        /// the byte it is paired with.
        /// </summary>
        const byte EE_Write = 1<<0;
        const byte Offset_Status = 1 << 1;
        const byte Slope_Sign_Z = 1 << 2;
        const byte Slope_Sign_Y = 1 << 3;
        const byte Slope_Sign_X = 1 << 4;
        const byte Alert = 1 << 5;
        const byte SelfTest_Result = 1 << 6;
        const byte First_TipTap_Status = 1 << 7;
        /// <summary>
        /// Masks from here to High_Threshold_Status pair with v_IntStatus2_u8r. This group has no
        /// mask for bit 3, so a set bit 3 in byte 2 lights nothing.
        /// </summary>
        const byte Low_Sign_Z = 1 << 0;
        const byte Low_Sign_Y = 1 << 1;
        const byte Low_Sign_X = 1 << 2;
        const byte TipTap_Status = 1 << 4;
        const byte Slope_Status = 1 << 5;
        const byte Low_Threshold_Status = 1 << 6;
        const byte High_Threshold_Status = 1 << 7;
        /// <summary>
        /// Masks from here to High_Threshold_Int pair with v_IntStatus3_u8r, again with no mask for
        /// bit 3. For example, a byte of 0x81 has bits 7 and 0 set, so it lights Z First Int and
        /// High Th Int.
        /// </summary>
        const byte Z_First_Int = 1 << 0;
        const byte Y_First_Int = 1 << 1;
        const byte X_First_Int = 1 << 2;
        const byte TipTap_Int = 1 << 4;
        const byte Slope_Int = 1 << 5;
        const byte Low_Threshold_Int = 1 << 6;
        const byte High_Threshold_Int = 1 << 7;
        /// <summary>
        /// Masks from here to the end pair with v_IntStatus4_u8r. Bit 1 has no mask, and bits 2 to
        /// 7 carry the tip-tap and high-threshold sign masks.
        /// </summary>
        const byte Interrupt_Pin = 1 << 0;
        const byte TipTap_Sign_Z = 1 << 2;
        const byte TipTap_Sign_Y = 1 << 3;
        const byte TipTap_Sign_X = 1 << 4;
        const byte High_Sign_Z = 1 << 5;
        const byte High_Sign_Y = 1 << 6;
        const byte High_Sign_X = 1 << 7;


        /// <summary>
        /// These are the four raw status bytes. Each is decoded by its own group of masks in
        /// ActivateInterrupts.
        /// </summary>
        public struct ts_BMM050_InterruptStatus
        {
            /// <summary>
            /// The struct is passed by value, so ActivateInterrupts works on a copy and the form
            /// cannot change the caller's bytes.
            /// </summary>
            public byte v_IntStatus1_u8r;
            public byte v_IntStatus2_u8r;
            public byte v_IntStatus3_u8r;
            public byte v_IntStatus4_u8r;
        }

        #region User Defined Variables
        /// <summary>
        /// Load reads this once to set the checkbox. Nothing in this form writes it, so toggling
        /// the checkbox leaves it at the value the caller set.
        /// </summary>
        public Byte byLatchIntrEnabled = 0;

        /// <summary>
		/// Used for manually modifying the check boxes so that they 
		/// do not trigger their corresponding _Changed event.
		/// </summary>
		private bool bManuallyChanged = false;
        /// <summary>
        /// The unit is hundreds of microseconds, so 100 gives 100 × 100 µs = 10 ms. The same value
        /// is used for both rate arguments whenever streaming restarts.
        /// </summary>
        public UInt16 usReadOutRateInHundredsOfus = 100;
        #endregion
        /// <summary>
        /// InitializeComponent creates every LED control, so ActivateInterrupts and
        /// M_ClearInterruptLEDs can only work on a constructed form.
        /// </summary>
        public CInterruptSettings_BMM050()
        {
            // Required for Windows Form Designer support
            InitializeComponent();

            // Each dialog instance creates its own protocol object.
            ProtocolHandler = new CProtocol();

        }

        /// <summary>
        /// InitializeComponent attaches this to Load, so it runs before the form first appears,
        /// after the caller has had a chance to set byLatchIntrEnabled.
        /// </summary>
        private void cInterruptSettings_BMM050_Load(object sender, System.EventArgs e)
        {
            // The flag must be raised before Checked is assigned, because CheckedChanged fires on
            // that assignment. Without it, opening the dialog would send a latch command.
            bManuallyChanged = true;
            // Zero means unchecked and any nonzero value means checked. The value is read only
            // here, on Load, so changes made after the dialog opens are not shown.
            if (byLatchIntrEnabled == 0)
                chkLatchIntr.Checked = false;
            else
                chkLatchIntr.Checked = true;

            // If the flag stayed true, chkLatchIntr_CheckedChanged would ignore every later user
            // click on the checkbox.
            bManuallyChanged = false;
        }

        /// <summary>
        /// Every LED is overwritten on each call, so the display always mirrors the latest bytes
        /// and no bit stays lit from an earlier call. This sets control properties, so it has to
        /// run on the UI thread.
        /// </summary>
        public void ActivateInterrupts(ts_BMM050_InterruptStatus BMM050IntStatus)
        {
            // Only the listed bits of byte 1 drive an LED. The EE_Write and SelfTest_Result masks
            // are not shown here.
            Led_OffsetSTS.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, Offset_Status);
            Led_SlopeSignZ.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, Slope_Sign_Z);
            Led_SlopeSignY.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, Slope_Sign_Y);
            Led_SlopeSignX.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, Slope_Sign_X);
            Led_Alert.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, Alert);
            Led_FirstTiptapS.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus1_u8r, First_TipTap_Status);


            // For example, a byte 2 of 0x30 has bits 4 and 5 set, so TipTap S and Slope S light
            // and the other five lights in this group go off.
            Led_LowSignZ.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus2_u8r, Low_Sign_Z);
            Led_LowSignY.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus2_u8r, Low_Sign_Y);
            Led_LowSignX.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus2_u8r, Low_Sign_X);
            Led_TipTapS.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus2_u8r, TipTap_Status);
            Led_SlopeS.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus2_u8r, Slope_Status);
            Led_LowThS.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus2_u8r, Low_Threshold_Status);
            Led_HighThS.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus2_u8r, High_Threshold_Status);

            Led_ZFirstInt.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus3_u8r, Z_First_Int);
            Led_YFirstInt.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus3_u8r, Y_First_Int);
            Led_XFirstInt.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus3_u8r, X_First_Int);
            Led_TipTapInt.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus3_u8r, TipTap_Int);
            Led_SlopeIntS.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus3_u8r, Slope_Int);
            Led_LowThInt.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus3_u8r, Low_Threshold_Int);
            Led_HighThInt.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus3_u8r, High_Threshold_Int);

            // Only bit 0 of byte 4 drives the main interrupt light. Bit 1 is not shown.
            Led_Interrupt.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus4_u8r, Interrupt_Pin);
            // With a byte 4 of 0x01, only the main interrupt light is on and the six sign lights
            // below go off.
            Led_TipTapSignZ.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus4_u8r, TipTap_Sign_Z);
            Led_TipTapSignY.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus4_u8r, TipTap_Sign_Y);
            Led_TipTapSignX.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus4_u8r, TipTap_Sign_X);
            Led_HighSignZ.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus4_u8r, High_Sign_Z);
            Led_HighSignY.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus4_u8r, High_Sign_Y);
            Led_HighSignX.Active = GetInterruptBitValue(BMM050IntStatus.v_IntStatus4_u8r, High_Sign_X);

    
        }

        /// <summary>
        /// This helper reads no fields and changes nothing. A zero mask would test true for any
        /// byte, because x &amp; 0 is 0, but none of the masks here is zero. A two-bit mask such as
        /// 0x03 with status 0x01 gives 0x01, which is not 0x03, so the result is false.
        /// </summary>
        private bool GetInterruptBitValue(byte InterruptStatusByte, byte InterruptMask)
        {
            bool bIntrEnabled;

            // The bit counts as set only when every bit of the mask is set. With the single-bit
            // masks used here this equals a nonzero test. For example, a status of 0x22 with mask
            // 0x20 gives 0x20, so the result is true.
            if ((InterruptStatusByte & InterruptMask) == InterruptMask)
                bIntrEnabled = true;
            else
                bIntrEnabled = false;

            return bIntrEnabled;
        }

        /// <summary>
        /// Reset Interrupt button clicked.
        /// Resets all interrupts/int bits.
        /// </summary>
        private void btnResetIntr_Click(object sender, System.EventArgs e)
        {
            // Streaming is paused only when the link is E_COM and the owner reports streaming on.
            // Otherwise the reset goes out directly. The Owner must be a CBMM050; any other owner,
            // or none, makes the cast throw.
            if ((CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) && (((CBMM050)this.Owner).GetDataStreamingStatus() == true))
            {
                ((CBMM050)this.Owner).BMM050_StopReadingData();
                // The order is stop, wait 2 ms, send the reset, wait 2 ms, then restart. This
                // keeps the reset command from sharing the link with streamed data. The 2 ms
                // sleeps block the UI thread.
                System.Threading.Thread.Sleep(2);
                // If the reset fails, its MessageBox is modal, so streaming stays stopped until
                // the user closes the message. The restart below still runs after that.
                m_ResetInterrupt();
                System.Threading.Thread.Sleep(2);
                ((CBMM050)this.Owner).BMM050_StartReadingData(usReadOutRateInHundredsOfus, usReadOutRateInHundredsOfus);
            }
            else
            {
                // Without E_COM, or with streaming off, nothing is paused or restarted and no
                // delay is added.
                m_ResetInterrupt();
            }
        }

        /// <summary>
        /// Both branches of btnResetIntr_Click share this method. The lights are updated from the
        /// bool the owner returns, not from a fresh read of the sensor.
        /// </summary>
        private void m_ResetInterrupt()
        {
            // The LEDs are cleared only when the owner reports success. On failure the user is
            // told to retry and the LEDs keep their last state.
            if (((CBMM050)this.Owner).BMM050_ResetInterrupt())
            {
                M_ClearInterruptLEDs();
            }
            else
            {
                MessageBox.Show("Reset Interrupt command failed \nPlease retry", "Error");
            }
        }

        /// <summary>
        /// This forces every LED to off, including the main interrupt light, without reading the
        /// sensor. The next ActivateInterrupts call replaces this state.
        /// </summary>
        public void M_ClearInterruptLEDs()
        {
            //reset  interrupt leds
            Led_OffsetSTS.Active = false;
            // Being public, this can also be called from outside the form. It clears the same 27
            // lights that ActivateInterrupts sets, with no status bytes involved.
            Led_SlopeSignZ.Active = false;
            Led_SlopeSignY.Active = false;
            Led_SlopeSignX.Active = false;
            Led_Alert.Active = false;
            Led_FirstTiptapS.Active = false;
            Led_LowSignZ.Active = false;
            Led_LowSignY.Active = false;
            Led_LowSignX.Active = false;
            Led_TipTapS.Active = false;
            Led_SlopeS.Active = false;
            Led_LowThS.Active = false;
            Led_HighThS.Active = false;
            Led_ZFirstInt.Active = false;
            Led_YFirstInt.Active = false;
            Led_XFirstInt.Active = false;
            Led_TipTapInt.Active = false;
            Led_SlopeIntS.Active = false;
            Led_LowThInt.Active = false;
            Led_HighThInt.Active = false;
            Led_TipTapSignZ.Active = false;
            Led_TipTapSignY.Active = false;
            Led_TipTapSignX.Active = false;
            Led_HighSignZ.Active = false;
            Led_HighSignY.Active = false;
            Led_HighSignX.Active = false;
            Led_Interrupt.Active = false;

        }

        /// <summary>
        /// Latch interrupt checkbox event handler.
        /// Sets the state of the latch interrupt.
        /// </summary>
        private void chkLatchIntr_CheckedChanged(object sender, System.EventArgs e)
        {
            // This skips the programmatic Checked assignment made in Load, so opening the dialog
            // never sends a latch command to the sensor.
            if (bManuallyChanged)
                return;
            // This path pauses streaming with M_StopDataAcquisition, while the reset path uses
            // BMM050_StopReadingData. Both paths restart with BMM050_StartReadingData.
            if ((CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) && (((CBMM050)this.Owner).GetDataStreamingStatus() == true))
            {
                ((CBMM050)this.Owner).M_StopDataAcquisition();
                System.Threading.Thread.Sleep(2);
                // A failed latch command only shows a message. Streaming is restarted in either
                // case, with the same rate passed for both arguments.
                if (!(((CBMM050)this.Owner).BMM050_SetLatchInterrupt(chkLatchIntr.Checked)))
                {
                    // The message is modal, so the 2 ms pause and the restart wait until the user
                    // closes it.
                    MessageBox.Show("Latch Interrupt Command Failed", "Error");
                }
                System.Threading.Thread.Sleep(2);
                ((CBMM050)this.Owner).BMM050_StartReadingData(usReadOutRateInHundredsOfus, usReadOutRateInHundredsOfus);
            }
            else
            {
                // Checked already holds the new state when CheckedChanged fires, so that is the
                // value sent. On failure the checkbox is not set back and keeps the state the user
                // chose.
                if (!(((CBMM050)this.Owner).BMM050_SetLatchInterrupt(chkLatchIntr.Checked)))
                    MessageBox.Show("Latch Interrupt Command Failed", "Error");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components can still be null here, so it is disposed only when present.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // base.Dispose runs whether or not disposing is true. For a Form it releases the
            // window, and when disposing it also disposes child controls such as the LEDs.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two stacked panels. pLeds at the top holds the status lights and their labels in
        /// four label-and-light columns, and pIntr below it holds the latch checkbox, the reset
        /// button and the main interrupt light. Each light starts with Active false. The Load,
        /// CheckedChanged and Click handlers are attached here, and SuspendLayout and ResumeLayout
        /// bracket the setup so layout is applied once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CInterruptSettings_BMM050));
            this.pLeds = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblFirstTipTapS = new System.Windows.Forms.Label();
            this.Led_FirstTiptapS = new Led();
            this.lblTipTapS = new System.Windows.Forms.Label();
            this.Led_OffsetSTS = new Led();
            this.Led_HighThS = new Led();
            this.lblOffsetSTS = new System.Windows.Forms.Label();
            this.lblHighThS = new System.Windows.Forms.Label();
            this.Led_ZFirstInt = new Led();
            this.lblSlopeS = new System.Windows.Forms.Label();
            this.lblLowThS = new System.Windows.Forms.Label();
            this.Led_YFirstInt = new Led();
            this.Led_LowThS = new Led();
            this.Led_XFirstInt = new Led();
            this.Led_SlopeS = new Led();
            this.Led_Alert = new Led();
            this.Led_TipTapS = new Led();
            this.lblXFirstInt = new System.Windows.Forms.Label();
            this.Led_HighSignZ = new Led();
            this.lblYFirstInt = new System.Windows.Forms.Label();
            this.Led_HighSignY = new Led();
            this.lblZFirstInt = new System.Windows.Forms.Label();
            this.Led_HighSignX = new Led();
            this.lblAlert = new System.Windows.Forms.Label();
            this.Led_HighThInt = new Led();
            this.Led_LowSignZ = new Led();
            this.Led_LowSignY = new Led();
            this.Led_LowSignX = new Led();
            this.Led_LowThInt = new Led();
            this.Led_SlopeSignZ = new Led();
            this.Led_SlopeSignY = new Led();
            this.Led_SlopeSignX = new Led();
            this.Led_SlopeIntS = new Led();
            this.Led_TipTapInt = new Led();
            this.Led_TipTapSignX = new Led();
            this.Led_TipTapSignY = new Led();
            this.Led_TipTapSignZ = new Led();
            this.lblTipTapSignZ = new System.Windows.Forms.Label();
            this.lblTipTapSignY = new System.Windows.Forms.Label();
            this.lblTipTapSignX = new System.Windows.Forms.Label();
            this.lblSlopeSignZ = new System.Windows.Forms.Label();
            this.lblSlopeSignY = new System.Windows.Forms.Label();
            this.lblSlopeSignX = new System.Windows.Forms.Label();
            this.lblLowSignZ = new System.Windows.Forms.Label();
            this.lblLowSignY = new System.Windows.Forms.Label();
            this.lblLowSignX = new System.Windows.Forms.Label();
            this.lblHighSignZ = new System.Windows.Forms.Label();
            this.lblHighSignY = new System.Windows.Forms.Label();
            this.lblHighSignX = new System.Windows.Forms.Label();
            this.lblTipTapInt = new System.Windows.Forms.Label();
            this.lblSlopeIntS = new System.Windows.Forms.Label();
            this.lblLowThInt = new System.Windows.Forms.Label();
            this.lblHighThInt = new System.Windows.Forms.Label();

            this.chkLatchIntr = new System.Windows.Forms.CheckBox();
            this.btnResetIntr = new System.Windows.Forms.Button();
            this.pIntr = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblIntrLED = new System.Windows.Forms.Label();
     
            this.Led_Interrupt = new Led_Interrupt();

            this.pLeds.SuspendLayout();
     

            this.pIntr.SuspendLayout();
            this.SuspendLayout();

            //
            // pLeds
            //
            this.pLeds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLeds.Controls.Add(this.lblStatus);
            this.pLeds.Controls.Add(this.lblFirstTipTapS);
            this.pLeds.Controls.Add(this.Led_FirstTiptapS);
            this.pLeds.Controls.Add(this.lblTipTapS);
            this.pLeds.Controls.Add(this.Led_OffsetSTS);
            this.pLeds.Controls.Add(this.Led_HighThS);
            this.pLeds.Controls.Add(this.lblOffsetSTS);
            this.pLeds.Controls.Add(this.lblHighThS);
            this.pLeds.Controls.Add(this.Led_ZFirstInt);
            this.pLeds.Controls.Add(this.lblSlopeS);
            this.pLeds.Controls.Add(this.lblLowThS);
            this.pLeds.Controls.Add(this.Led_YFirstInt);
            this.pLeds.Controls.Add(this.Led_LowThS);
            this.pLeds.Controls.Add(this.Led_XFirstInt);
            this.pLeds.Controls.Add(this.Led_SlopeS);
            this.pLeds.Controls.Add(this.Led_Alert);
            this.pLeds.Controls.Add(this.Led_TipTapS);
            this.pLeds.Controls.Add(this.lblXFirstInt);
            this.pLeds.Controls.Add(this.Led_HighSignZ);
            this.pLeds.Controls.Add(this.lblYFirstInt);
            this.pLeds.Controls.Add(this.Led_HighSignY);
            this.pLeds.Controls.Add(this.lblZFirstInt);
            this.pLeds.Controls.Add(this.Led_HighSignX);
            this.pLeds.Controls.Add(this.lblAlert);
            this.pLeds.Controls.Add(this.Led_HighThInt);
            this.pLeds.Controls.Add(this.Led_LowSignZ);
            this.pLeds.Controls.Add(this.Led_LowSignY);
            this.pLeds.Controls.Add(this.Led_LowSignX);
            this.pLeds.Controls.Add(this.Led_LowThInt);
            this.pLeds.Controls.Add(this.Led_SlopeSignZ);
            this.pLeds.Controls.Add(this.Led_SlopeSignY);
            this.pLeds.Controls.Add(this.Led_SlopeSignX);
            this.pLeds.Controls.Add(this.Led_SlopeIntS);
            this.pLeds.Controls.Add(this.Led_TipTapInt);
            this.pLeds.Controls.Add(this.Led_TipTapSignX);
            this.pLeds.Controls.Add(this.Led_TipTapSignY);
            this.pLeds.Controls.Add(this.Led_TipTapSignZ);
            this.pLeds.Controls.Add(this.lblTipTapSignZ);
            this.pLeds.Controls.Add(this.lblTipTapSignY);
            this.pLeds.Controls.Add(this.lblTipTapSignX);
            this.pLeds.Controls.Add(this.lblSlopeSignZ);
            this.pLeds.Controls.Add(this.lblSlopeSignY);
            this.pLeds.Controls.Add(this.lblSlopeSignX);
            this.pLeds.Controls.Add(this.lblLowSignZ);
            this.pLeds.Controls.Add(this.lblLowSignY);
            this.pLeds.Controls.Add(this.lblLowSignX);
            this.pLeds.Controls.Add(this.lblHighSignZ);
            this.pLeds.Controls.Add(this.lblHighSignY);
            this.pLeds.Controls.Add(this.lblHighSignX);
            this.pLeds.Controls.Add(this.lblTipTapInt);
            this.pLeds.Controls.Add(this.lblSlopeIntS);
            this.pLeds.Controls.Add(this.lblLowThInt);
            this.pLeds.Controls.Add(this.lblHighThInt);

            this.pLeds.Location = new System.Drawing.Point(0, 2);
            this.pLeds.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pLeds.Name = "pLeds";
            this.pLeds.Size = new System.Drawing.Size(494, 245);
            this.pLeds.TabIndex = 5;
            //
            // lblStatus
            //
            this.lblStatus.AutoSize = true;
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatus.Location = new System.Drawing.Point(14, 6);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(115, 18);
            this.lblStatus.TabIndex = 166;
            this.lblStatus.Text = "Status Information";
            //
            // lblFirstTipTapS
            //
            this.lblFirstTipTapS.AutoSize = true;
            this.lblFirstTipTapS.Location = new System.Drawing.Point(9, 186);
            this.lblFirstTipTapS.Name = "lblFirstTipTapS";
            this.lblFirstTipTapS.Size = new System.Drawing.Size(93, 16);
            this.lblFirstTipTapS.TabIndex = 152;
            this.lblFirstTipTapS.Text = "First Tip Tap S";
            //
            // Led_FirstTiptapS
            //
            this.Led_FirstTiptapS.Active = false;
            this.Led_FirstTiptapS.BackColor = System.Drawing.Color.Transparent;
            this.Led_FirstTiptapS.ColorOff = System.Drawing.Color.Red;
            this.Led_FirstTiptapS.ColorOn = System.Drawing.Color.Lime;
            this.Led_FirstTiptapS.Location = new System.Drawing.Point(102, 184);
            this.Led_FirstTiptapS.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_FirstTiptapS.Name = "Led_FirstTiptapS";
            this.Led_FirstTiptapS.Size = new System.Drawing.Size(19, 20);
            this.Led_FirstTiptapS.TabIndex = 144;
            this.Led_FirstTiptapS.Text = "led1";
            //
            // lblTipTapS
            //
            this.lblTipTapS.AutoSize = true;
            this.lblTipTapS.Location = new System.Drawing.Point(150, 129);
            this.lblTipTapS.Name = "lblTipTapS";
            this.lblTipTapS.Size = new System.Drawing.Size(59, 16);
            this.lblTipTapS.TabIndex = 165;
            this.lblTipTapS.Text = "TipTap S";
            //
            // Led_OffsetSTS
            //
            this.Led_OffsetSTS.Active = false;
            this.Led_OffsetSTS.BackColor = System.Drawing.Color.Transparent;
            this.Led_OffsetSTS.ColorOff = System.Drawing.Color.Red;
            this.Led_OffsetSTS.ColorOn = System.Drawing.Color.Lime;
            this.Led_OffsetSTS.Location = new System.Drawing.Point(102, 37);
            this.Led_OffsetSTS.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_OffsetSTS.Name = "Led_OffsetSTS";
            this.Led_OffsetSTS.Size = new System.Drawing.Size(19, 20);
            this.Led_OffsetSTS.TabIndex = 145;
            this.Led_OffsetSTS.Text = "led1";
            //
            // Led_HighThS
            //
            this.Led_HighThS.Active = false;
            this.Led_HighThS.BackColor = System.Drawing.Color.Transparent;
            this.Led_HighThS.ColorOff = System.Drawing.Color.Red;
            this.Led_HighThS.ColorOn = System.Drawing.Color.Lime;
            this.Led_HighThS.Location = new System.Drawing.Point(222, 217);
            this.Led_HighThS.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_HighThS.Name = "Led_HighThS";
            this.Led_HighThS.Size = new System.Drawing.Size(19, 20);
            this.Led_HighThS.TabIndex = 158;
            this.Led_HighThS.Text = "led1";
            //
            // lblOffsetSTS
            //
            this.lblOffsetSTS.AutoSize = true;
            this.lblOffsetSTS.Location = new System.Drawing.Point(13, 39);
            this.lblOffsetSTS.Name = "lblOffsetSTS";
            this.lblOffsetSTS.Size = new System.Drawing.Size(75, 16);
            this.lblOffsetSTS.TabIndex = 153;
            this.lblOffsetSTS.Text = "Offset ST S";
            //
            // lblHighThS
            //
            this.lblHighThS.AutoSize = true;
            this.lblHighThS.Location = new System.Drawing.Point(150, 219);
            this.lblHighThS.Name = "lblHighThS";
            this.lblHighThS.Size = new System.Drawing.Size(65, 16);
            this.lblHighThS.TabIndex = 162;
            this.lblHighThS.Text = "High Th S";
            //
            // Led_ZFirstInt
            //
            this.Led_ZFirstInt.Active = false;
            this.Led_ZFirstInt.BackColor = System.Drawing.Color.Transparent;
            this.Led_ZFirstInt.ColorOff = System.Drawing.Color.Red;
            this.Led_ZFirstInt.ColorOn = System.Drawing.Color.Lime;
            this.Led_ZFirstInt.Location = new System.Drawing.Point(335, 37);
            this.Led_ZFirstInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_ZFirstInt.Name = "Led_ZFirstInt";
            this.Led_ZFirstInt.Size = new System.Drawing.Size(19, 20);
            this.Led_ZFirstInt.TabIndex = 147;
            this.Led_ZFirstInt.Text = "led20";
            //
            // lblSlopeS
            //
            this.lblSlopeS.AutoSize = true;
            this.lblSlopeS.Location = new System.Drawing.Point(150, 159);
            this.lblSlopeS.Name = "lblSlopeS";
            this.lblSlopeS.Size = new System.Drawing.Size(54, 16);
            this.lblSlopeS.TabIndex = 164;
            this.lblSlopeS.Text = "Slope S";
            //
            // lblLowThS
            //
            this.lblLowThS.AutoSize = true;
            this.lblLowThS.Location = new System.Drawing.Point(150, 186);
            this.lblLowThS.Name = "lblLowThS";
            this.lblLowThS.Size = new System.Drawing.Size(62, 16);
            this.lblLowThS.TabIndex = 163;
            this.lblLowThS.Text = "Low Th S";
            //
            // Led_YFirstInt
            //
            this.Led_YFirstInt.Active = false;
            this.Led_YFirstInt.BackColor = System.Drawing.Color.Transparent;
            this.Led_YFirstInt.ColorOff = System.Drawing.Color.Red;
            this.Led_YFirstInt.ColorOn = System.Drawing.Color.Lime;
            this.Led_YFirstInt.Location = new System.Drawing.Point(335, 67);
            this.Led_YFirstInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_YFirstInt.Name = "Led_YFirstInt";
            this.Led_YFirstInt.Size = new System.Drawing.Size(19, 20);
            this.Led_YFirstInt.TabIndex = 146;
            this.Led_YFirstInt.Text = "led19";
            //
            // Led_LowThS
            //
            this.Led_LowThS.Active = false;
            this.Led_LowThS.BackColor = System.Drawing.Color.Transparent;
            this.Led_LowThS.ColorOff = System.Drawing.Color.Red;
            this.Led_LowThS.ColorOn = System.Drawing.Color.Lime;
            this.Led_LowThS.Location = new System.Drawing.Point(222, 184);
            this.Led_LowThS.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_LowThS.Name = "Led_LowThS";
            this.Led_LowThS.Size = new System.Drawing.Size(19, 20);
            this.Led_LowThS.TabIndex = 159;
            this.Led_LowThS.Text = "led1";
            //
            // Led_XFirstInt
            //
            this.Led_XFirstInt.Active = false;
            this.Led_XFirstInt.BackColor = System.Drawing.Color.Transparent;
            this.Led_XFirstInt.ColorOff = System.Drawing.Color.Red;
            this.Led_XFirstInt.ColorOn = System.Drawing.Color.Lime;
            this.Led_XFirstInt.Location = new System.Drawing.Point(335, 97);
            this.Led_XFirstInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_XFirstInt.Name = "Led_XFirstInt";
            this.Led_XFirstInt.Size = new System.Drawing.Size(19, 20);
            this.Led_XFirstInt.TabIndex = 143;
            this.Led_XFirstInt.Text = "led18";
            //
            // Led_SlopeS
            //
            this.Led_SlopeS.Active = false;
            this.Led_SlopeS.BackColor = System.Drawing.Color.Transparent;
            this.Led_SlopeS.ColorOff = System.Drawing.Color.Red;
            this.Led_SlopeS.ColorOn = System.Drawing.Color.Lime;
            this.Led_SlopeS.Location = new System.Drawing.Point(222, 157);
            this.Led_SlopeS.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_SlopeS.Name = "Led_SlopeS";
            this.Led_SlopeS.Size = new System.Drawing.Size(19, 20);
            this.Led_SlopeS.TabIndex = 160;
            this.Led_SlopeS.Text = "led1";
            //
            // Led_Alert
            //
            this.Led_Alert.Active = false;
            this.Led_Alert.BackColor = System.Drawing.Color.Transparent;
            this.Led_Alert.ColorOff = System.Drawing.Color.Red;
            this.Led_Alert.ColorOn = System.Drawing.Color.Lime;
            this.Led_Alert.Location = new System.Drawing.Point(102, 157);
            this.Led_Alert.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_Alert.Name = "Led_Alert";
            this.Led_Alert.Size = new System.Drawing.Size(19, 20);
            this.Led_Alert.TabIndex = 142;
            this.Led_Alert.Text = "led1";
            //
            // Led_TipTapS
            //
            this.Led_TipTapS.Active = false;
            this.Led_TipTapS.BackColor = System.Drawing.Color.Transparent;
            this.Led_TipTapS.ColorOff = System.Drawing.Color.Red;
            this.Led_TipTapS.ColorOn = System.Drawing.Color.Lime;
            this.Led_TipTapS.Location = new System.Drawing.Point(222, 127);
            this.Led_TipTapS.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_TipTapS.Name = "Led_TipTapS";
            this.Led_TipTapS.Size = new System.Drawing.Size(19, 20);
            this.Led_TipTapS.TabIndex = 161;
            this.Led_TipTapS.Text = "led1";
            //
            // lblXFirstInt
            //
            this.lblXFirstInt.AutoSize = true;
            this.lblXFirstInt.Location = new System.Drawing.Point(264, 99);
            this.lblXFirstInt.Name = "lblXFirstInt";
            this.lblXFirstInt.Size = new System.Drawing.Size(63, 16);
            this.lblXFirstInt.TabIndex = 139;
            this.lblXFirstInt.Text = "X First Int";
            //
            // Led_HighSignZ
            //
            this.Led_HighSignZ.Active = false;
            this.Led_HighSignZ.BackColor = System.Drawing.Color.Transparent;
            this.Led_HighSignZ.ColorOff = System.Drawing.Color.Red;
            this.Led_HighSignZ.ColorOn = System.Drawing.Color.Lime;
            this.Led_HighSignZ.Location = new System.Drawing.Point(465, 127);
            this.Led_HighSignZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_HighSignZ.Name = "Led_HighSignZ";
            this.Led_HighSignZ.Size = new System.Drawing.Size(19, 20);
            this.Led_HighSignZ.TabIndex = 124;
            this.Led_HighSignZ.Text = "led7";
            //
            // lblYFirstInt
            //
            this.lblYFirstInt.AutoSize = true;
            this.lblYFirstInt.Location = new System.Drawing.Point(264, 69);
            this.lblYFirstInt.Name = "lblYFirstInt";
            this.lblYFirstInt.Size = new System.Drawing.Size(65, 16);
            this.lblYFirstInt.TabIndex = 140;
            this.lblYFirstInt.Text = "Y First Int";
            //
            // Led_HighSignY
            //
            this.Led_HighSignY.Active = false;
            this.Led_HighSignY.BackColor = System.Drawing.Color.Transparent;
            this.Led_HighSignY.ColorOff = System.Drawing.Color.Red;
            this.Led_HighSignY.ColorOn = System.Drawing.Color.Lime;
            this.Led_HighSignY.Location = new System.Drawing.Point(465, 157);
            this.Led_HighSignY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_HighSignY.Name = "Led_HighSignY";
            this.Led_HighSignY.Size = new System.Drawing.Size(19, 20);
            this.Led_HighSignY.TabIndex = 123;
            this.Led_HighSignY.Text = "led6";
            //
            // lblZFirstInt
            //
            this.lblZFirstInt.AutoSize = true;
            this.lblZFirstInt.Location = new System.Drawing.Point(264, 39);
            this.lblZFirstInt.Name = "lblZFirstInt";
            this.lblZFirstInt.Size = new System.Drawing.Size(63, 16);
            this.lblZFirstInt.TabIndex = 141;
            this.lblZFirstInt.Text = "Z First Int";
            //
            // Led_HighSignX
            //
            this.Led_HighSignX.Active = false;
            this.Led_HighSignX.BackColor = System.Drawing.Color.Transparent;
            this.Led_HighSignX.ColorOff = System.Drawing.Color.Red;
            this.Led_HighSignX.ColorOn = System.Drawing.Color.Lime;
            this.Led_HighSignX.Location = new System.Drawing.Point(465, 184);
            this.Led_HighSignX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_HighSignX.Name = "Led_HighSignX";
            this.Led_HighSignX.Size = new System.Drawing.Size(19, 20);
            this.Led_HighSignX.TabIndex = 122;
            this.Led_HighSignX.Text = "led5";
            //
            // lblAlert
            //
            this.lblAlert.AutoSize = true;
            this.lblAlert.Location = new System.Drawing.Point(12, 159);
            this.lblAlert.Name = "lblAlert";
            this.lblAlert.Size = new System.Drawing.Size(35, 16);
            this.lblAlert.TabIndex = 138;
            this.lblAlert.Text = "Alert";
            //
            // Led_HighThInt
            //
            this.Led_HighThInt.Active = false;
            this.Led_HighThInt.BackColor = System.Drawing.Color.Transparent;
            this.Led_HighThInt.ColorOff = System.Drawing.Color.Red;
            this.Led_HighThInt.ColorOn = System.Drawing.Color.Lime;
            this.Led_HighThInt.Location = new System.Drawing.Point(335, 217);
            this.Led_HighThInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_HighThInt.Name = "Led_HighThInt";
            this.Led_HighThInt.Size = new System.Drawing.Size(19, 20);
            this.Led_HighThInt.TabIndex = 121;
            this.Led_HighThInt.Text = "led2";
            //
            // Led_LowSignZ
            //
            this.Led_LowSignZ.Active = false;
            this.Led_LowSignZ.BackColor = System.Drawing.Color.Transparent;
            this.Led_LowSignZ.ColorOff = System.Drawing.Color.Red;
            this.Led_LowSignZ.ColorOn = System.Drawing.Color.Lime;
            this.Led_LowSignZ.Location = new System.Drawing.Point(222, 37);
            this.Led_LowSignZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_LowSignZ.Name = "Led_LowSignZ";
            this.Led_LowSignZ.Size = new System.Drawing.Size(19, 20);
            this.Led_LowSignZ.TabIndex = 120;
            this.Led_LowSignZ.Text = "led10";
            //
            // Led_LowSignY
            //
            this.Led_LowSignY.Active = false;
            this.Led_LowSignY.BackColor = System.Drawing.Color.Transparent;
            this.Led_LowSignY.ColorOff = System.Drawing.Color.Red;
            this.Led_LowSignY.ColorOn = System.Drawing.Color.Lime;
            this.Led_LowSignY.Location = new System.Drawing.Point(222, 67);
            this.Led_LowSignY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_LowSignY.Name = "Led_LowSignY";
            this.Led_LowSignY.Size = new System.Drawing.Size(19, 20);
            this.Led_LowSignY.TabIndex = 119;
            this.Led_LowSignY.Text = "led9";
            //
            // Led_LowSignX
            //
            this.Led_LowSignX.Active = false;
            this.Led_LowSignX.BackColor = System.Drawing.Color.Transparent;
            this.Led_LowSignX.ColorOff = System.Drawing.Color.Red;
            this.Led_LowSignX.ColorOn = System.Drawing.Color.Lime;
            this.Led_LowSignX.Location = new System.Drawing.Point(222, 97);
            this.Led_LowSignX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_LowSignX.Name = "Led_LowSignX";
            this.Led_LowSignX.Size = new System.Drawing.Size(19, 20);
            this.Led_LowSignX.TabIndex = 118;
            this.Led_LowSignX.Text = "led8";
            //
            // Led_LowThInt
            //
            this.Led_LowThInt.Active = false;
            this.Led_LowThInt.BackColor = System.Drawing.Color.Transparent;
            this.Led_LowThInt.ColorOff = System.Drawing.Color.Red;
            this.Led_LowThInt.ColorOn = System.Drawing.Color.Lime;
            this.Led_LowThInt.Location = new System.Drawing.Point(335, 184);
            this.Led_LowThInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_LowThInt.Name = "Led_LowThInt";
            this.Led_LowThInt.Size = new System.Drawing.Size(19, 20);
            this.Led_LowThInt.TabIndex = 117;
            this.Led_LowThInt.Text = "led3";
            //
            // Led_SlopeSignZ
            //
            this.Led_SlopeSignZ.Active = false;
            this.Led_SlopeSignZ.BackColor = System.Drawing.Color.Transparent;
            this.Led_SlopeSignZ.ColorOff = System.Drawing.Color.Red;
            this.Led_SlopeSignZ.ColorOn = System.Drawing.Color.Lime;
            this.Led_SlopeSignZ.Location = new System.Drawing.Point(102, 67);
            this.Led_SlopeSignZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_SlopeSignZ.Name = "Led_SlopeSignZ";
            this.Led_SlopeSignZ.Size = new System.Drawing.Size(19, 20);
            this.Led_SlopeSignZ.TabIndex = 116;
            this.Led_SlopeSignZ.Text = "led14";
            //
            // Led_SlopeSignY
            //
            this.Led_SlopeSignY.Active = false;
            this.Led_SlopeSignY.BackColor = System.Drawing.Color.Transparent;
            this.Led_SlopeSignY.ColorOff = System.Drawing.Color.Red;
            this.Led_SlopeSignY.ColorOn = System.Drawing.Color.Lime;
            this.Led_SlopeSignY.Location = new System.Drawing.Point(102, 97);
            this.Led_SlopeSignY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_SlopeSignY.Name = "Led_SlopeSignY";
            this.Led_SlopeSignY.Size = new System.Drawing.Size(19, 20);
            this.Led_SlopeSignY.TabIndex = 115;
            this.Led_SlopeSignY.Text = "led13";
            //
            // Led_SlopeSignX
            //
            this.Led_SlopeSignX.Active = false;
            this.Led_SlopeSignX.BackColor = System.Drawing.Color.Transparent;
            this.Led_SlopeSignX.ColorOff = System.Drawing.Color.Red;
            this.Led_SlopeSignX.ColorOn = System.Drawing.Color.Lime;
            this.Led_SlopeSignX.Location = new System.Drawing.Point(102, 127);
            this.Led_SlopeSignX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_SlopeSignX.Name = "Led_SlopeSignX";
            this.Led_SlopeSignX.Size = new System.Drawing.Size(19, 20);
            this.Led_SlopeSignX.TabIndex = 114;
            this.Led_SlopeSignX.Text = "led12";
            //
            // Led_SlopeIntS
            //
            this.Led_SlopeIntS.Active = false;
            this.Led_SlopeIntS.BackColor = System.Drawing.Color.Transparent;
            this.Led_SlopeIntS.ColorOff = System.Drawing.Color.Red;
            this.Led_SlopeIntS.ColorOn = System.Drawing.Color.Lime;
            this.Led_SlopeIntS.Location = new System.Drawing.Point(335, 157);
            this.Led_SlopeIntS.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_SlopeIntS.Name = "Led_SlopeIntS";
            this.Led_SlopeIntS.Size = new System.Drawing.Size(19, 20);
            this.Led_SlopeIntS.TabIndex = 113;
            this.Led_SlopeIntS.Text = "led11";
            //
            // Led_TipTapInt
            //
            this.Led_TipTapInt.Active = false;
            this.Led_TipTapInt.BackColor = System.Drawing.Color.Transparent;
            this.Led_TipTapInt.ColorOff = System.Drawing.Color.Red;
            this.Led_TipTapInt.ColorOn = System.Drawing.Color.Lime;
            this.Led_TipTapInt.Location = new System.Drawing.Point(335, 127);
            this.Led_TipTapInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_TipTapInt.Name = "Led_TipTapInt";
            this.Led_TipTapInt.Size = new System.Drawing.Size(19, 20);
            this.Led_TipTapInt.TabIndex = 112;
            this.Led_TipTapInt.Text = "led15";
            //
            // Led_TipTapSignX
            //
            this.Led_TipTapSignX.Active = false;
            this.Led_TipTapSignX.BackColor = System.Drawing.Color.Transparent;
            this.Led_TipTapSignX.ColorOff = System.Drawing.Color.Red;
            this.Led_TipTapSignX.ColorOn = System.Drawing.Color.Lime;
            this.Led_TipTapSignX.Location = new System.Drawing.Point(465, 97);
            this.Led_TipTapSignX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_TipTapSignX.Name = "Led_TipTapSignX";
            this.Led_TipTapSignX.Size = new System.Drawing.Size(19, 20);
            this.Led_TipTapSignX.TabIndex = 111;
            this.Led_TipTapSignX.Text = "led4";
            //
            // Led_TipTapSignY
            //
            this.Led_TipTapSignY.Active = false;
            this.Led_TipTapSignY.BackColor = System.Drawing.Color.Transparent;
            this.Led_TipTapSignY.ColorOff = System.Drawing.Color.Red;
            this.Led_TipTapSignY.ColorOn = System.Drawing.Color.Lime;
            this.Led_TipTapSignY.Location = new System.Drawing.Point(465, 67);
            this.Led_TipTapSignY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_TipTapSignY.Name = "Led_TipTapSignY";
            this.Led_TipTapSignY.Size = new System.Drawing.Size(19, 20);
            this.Led_TipTapSignY.TabIndex = 110;
            this.Led_TipTapSignY.Text = "led16";
            //
            // Led_TipTapSignZ
            //
            this.Led_TipTapSignZ.Active = false;
            this.Led_TipTapSignZ.BackColor = System.Drawing.Color.Transparent;
            this.Led_TipTapSignZ.ColorOff = System.Drawing.Color.Red;
            this.Led_TipTapSignZ.ColorOn = System.Drawing.Color.Lime;
            this.Led_TipTapSignZ.Location = new System.Drawing.Point(465, 37);
            this.Led_TipTapSignZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_TipTapSignZ.Name = "Led_TipTapSignZ";
            this.Led_TipTapSignZ.Size = new System.Drawing.Size(19, 20);
            this.Led_TipTapSignZ.TabIndex = 105;
            this.Led_TipTapSignZ.Text = "led17";
            //
            // lblTipTapSignZ
            //
            this.lblTipTapSignZ.AutoSize = true;
            this.lblTipTapSignZ.Location = new System.Drawing.Point(375, 39);
            this.lblTipTapSignZ.Name = "lblTipTapSignZ";
            this.lblTipTapSignZ.Size = new System.Drawing.Size(87, 16);
            this.lblTipTapSignZ.TabIndex = 90;
            this.lblTipTapSignZ.Text = "TipTap Sign Z";
            //
            // lblTipTapSignY
            //
            this.lblTipTapSignY.AutoSize = true;
            this.lblTipTapSignY.Location = new System.Drawing.Point(375, 69);
            this.lblTipTapSignY.Name = "lblTipTapSignY";
            this.lblTipTapSignY.Size = new System.Drawing.Size(89, 16);
            this.lblTipTapSignY.TabIndex = 89;
            this.lblTipTapSignY.Text = "TipTap Sign Y";
            //
            // lblTipTapSignX
            //
            this.lblTipTapSignX.AutoSize = true;
            this.lblTipTapSignX.Location = new System.Drawing.Point(376, 99);
            this.lblTipTapSignX.Name = "lblTipTapSignX";
            this.lblTipTapSignX.Size = new System.Drawing.Size(87, 16);
            this.lblTipTapSignX.TabIndex = 88;
            this.lblTipTapSignX.Text = "TipTap Sign X";
            //
            // lblSlopeSignZ
            //
            this.lblSlopeSignZ.AutoSize = true;
            this.lblSlopeSignZ.Location = new System.Drawing.Point(12, 69);
            this.lblSlopeSignZ.Name = "lblSlopeSignZ";
            this.lblSlopeSignZ.Size = new System.Drawing.Size(86, 16);
            this.lblSlopeSignZ.TabIndex = 87;
            this.lblSlopeSignZ.Text = "Slope Sign Z ";
            //
            // lblSlopeSignY
            //
            this.lblSlopeSignY.AutoSize = true;
            this.lblSlopeSignY.Location = new System.Drawing.Point(12, 99);
            this.lblSlopeSignY.Name = "lblSlopeSignY";
            this.lblSlopeSignY.Size = new System.Drawing.Size(88, 16);
            this.lblSlopeSignY.TabIndex = 86;
            this.lblSlopeSignY.Text = "Slope Sign Y ";
            //
            // lblSlopeSignX
            //
            this.lblSlopeSignX.AutoSize = true;
            this.lblSlopeSignX.Location = new System.Drawing.Point(11, 129);
            this.lblSlopeSignX.Name = "lblSlopeSignX";
            this.lblSlopeSignX.Size = new System.Drawing.Size(86, 16);
            this.lblSlopeSignX.TabIndex = 85;
            this.lblSlopeSignX.Text = "Slope Sign X ";
            //
            // lblLowSignZ
            //
            this.lblLowSignZ.AutoSize = true;
            this.lblLowSignZ.Location = new System.Drawing.Point(150, 39);
            this.lblLowSignZ.Name = "lblLowSignZ";
            this.lblLowSignZ.Size = new System.Drawing.Size(72, 16);
            this.lblLowSignZ.TabIndex = 84;
            this.lblLowSignZ.Text = "Low Sign Z";
            //
            // lblLowSignY
            //
            this.lblLowSignY.AutoSize = true;
            this.lblLowSignY.Location = new System.Drawing.Point(150, 69);
            this.lblLowSignY.Name = "lblLowSignY";
            this.lblLowSignY.Size = new System.Drawing.Size(74, 16);
            this.lblLowSignY.TabIndex = 83;
            this.lblLowSignY.Text = "Low Sign Y";
            //
            // lblLowSignX
            //
            this.lblLowSignX.AutoSize = true;
            this.lblLowSignX.Location = new System.Drawing.Point(150, 99);
            this.lblLowSignX.Name = "lblLowSignX";
            this.lblLowSignX.Size = new System.Drawing.Size(72, 16);
            this.lblLowSignX.TabIndex = 82;
            this.lblLowSignX.Text = "Low Sign X";
            //
            // lblHighSignZ
            //
            this.lblHighSignZ.AutoSize = true;
            this.lblHighSignZ.Location = new System.Drawing.Point(377, 129);
            this.lblHighSignZ.Name = "lblHighSignZ";
            this.lblHighSignZ.Size = new System.Drawing.Size(79, 16);
            this.lblHighSignZ.TabIndex = 81;
            this.lblHighSignZ.Text = "High Sign Z \r\n";
            //
            // lblHighSignY
            //
            this.lblHighSignY.AutoSize = true;
            this.lblHighSignY.Location = new System.Drawing.Point(377, 159);
            this.lblHighSignY.Name = "lblHighSignY";
            this.lblHighSignY.Size = new System.Drawing.Size(81, 16);
            this.lblHighSignY.TabIndex = 80;
            this.lblHighSignY.Text = "High Sign Y \r\n";
            //
            // lblHighSignX
            //
            this.lblHighSignX.AutoSize = true;
            this.lblHighSignX.Location = new System.Drawing.Point(377, 186);
            this.lblHighSignX.Name = "lblHighSignX";
            this.lblHighSignX.Size = new System.Drawing.Size(79, 16);
            this.lblHighSignX.TabIndex = 79;
            this.lblHighSignX.Text = "High Sign X ";
            //
            // lblTipTapInt
            //
            this.lblTipTapInt.AutoSize = true;
            this.lblTipTapInt.Location = new System.Drawing.Point(264, 129);
            this.lblTipTapInt.Name = "lblTipTapInt";
            this.lblTipTapInt.Size = new System.Drawing.Size(64, 16);
            this.lblTipTapInt.TabIndex = 75;
            this.lblTipTapInt.Text = "TipTap Int";
            //
            // lblSlopeIntS
            //
            this.lblSlopeIntS.AutoSize = true;
            this.lblSlopeIntS.Location = new System.Drawing.Point(264, 159);
            this.lblSlopeIntS.Name = "lblSlopeIntS";
            this.lblSlopeIntS.Size = new System.Drawing.Size(72, 16);
            this.lblSlopeIntS.TabIndex = 74;
            this.lblSlopeIntS.Text = "Slope Int S";
            //
            // lblLowThInt
            //
            this.lblLowThInt.AutoSize = true;
            this.lblLowThInt.Location = new System.Drawing.Point(264, 186);
            this.lblLowThInt.Name = "lblLowThInt";
            this.lblLowThInt.Size = new System.Drawing.Size(67, 16);
            this.lblLowThInt.TabIndex = 73;
            this.lblLowThInt.Text = "Low Th Int";
            //
            // lblHighThInt
            //
            this.lblHighThInt.AutoSize = true;
            this.lblHighThInt.Location = new System.Drawing.Point(264, 219);
            this.lblHighThInt.Name = "lblHighThInt";
            this.lblHighThInt.Size = new System.Drawing.Size(70, 16);
            this.lblHighThInt.TabIndex = 72;
            this.lblHighThInt.Text = "High Th Int";


            // 
            // chkLatchIntr
            // 
            this.chkLatchIntr.AutoSize = true;
            this.chkLatchIntr.Location = new System.Drawing.Point(131, 16);
            this.chkLatchIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkLatchIntr.Name = "chkLatchIntr";
            this.chkLatchIntr.Size = new System.Drawing.Size(110, 20);
            this.chkLatchIntr.TabIndex = 134;
            this.chkLatchIntr.Text = "Latch Interrupt";
            this.chkLatchIntr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLatchIntr.UseVisualStyleBackColor = true;
            this.chkLatchIntr.CheckedChanged += new System.EventHandler(this.chkLatchIntr_CheckedChanged);
            // 
            // btnResetIntr
            // 
            this.btnResetIntr.Location = new System.Drawing.Point(249, 13);
            this.btnResetIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResetIntr.Name = "btnResetIntr";
            this.btnResetIntr.Size = new System.Drawing.Size(105, 27);
            this.btnResetIntr.TabIndex = 135;
            this.btnResetIntr.Text = "Reset Interrupt";
            this.btnResetIntr.UseVisualStyleBackColor = true;
            this.btnResetIntr.Click += new System.EventHandler(this.btnResetIntr_Click);
            // 
            // pIntr
            // 
            this.pIntr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pIntr.Controls.Add(this.chkLatchIntr);
            this.pIntr.Controls.Add(this.panel1);
            this.pIntr.Controls.Add(this.btnResetIntr);

            this.pIntr.Controls.Add(this.lblIntrLED);
            this.pIntr.Controls.Add(this.Led_Interrupt);
            this.pIntr.Location = new System.Drawing.Point(0, 248);
            this.pIntr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pIntr.Name = "pIntr";
            this.pIntr.Size = new System.Drawing.Size(494, 57);
            this.pIntr.TabIndex = 136;

            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(27, 75);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(241, 33);
            this.panel1.TabIndex = 14;
            // 
            // lblIntrLED
            // 
            this.lblIntrLED.AutoSize = true;
            this.lblIntrLED.Location = new System.Drawing.Point(17, 18);
            this.lblIntrLED.Name = "lblIntrLED";
            this.lblIntrLED.Size = new System.Drawing.Size(55, 16);
            this.lblIntrLED.TabIndex = 3;
            this.lblIntrLED.Text = "Interrupt";
            // 
            // Led_Interrupt
            // 
            this.Led_Interrupt.Active = false;
            this.Led_Interrupt.BackColor = System.Drawing.Color.Transparent;
            this.Led_Interrupt.ColorOff = System.Drawing.Color.Green;
            this.Led_Interrupt.ColorOn = System.Drawing.Color.Lime;
            this.Led_Interrupt.Location = new System.Drawing.Point(82, 12);
            this.Led_Interrupt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Led_Interrupt.Name = "Led_Interrupt";
            this.Led_Interrupt.Size = new System.Drawing.Size(30, 28);
            this.Led_Interrupt.TabIndex = 4;
            this.Led_Interrupt.Text = "led_Interrupt1";

            // 
            // CInterruptSettings_BMM050
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 305);
          
            this.Controls.Add(this.pIntr);
        
            this.Controls.Add(this.pLeds);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CInterruptSettings_BMM050";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Interrupt Settings";
            this.Load += new System.EventHandler(this.cInterruptSettings_BMM050_Load);
    
            this.pLeds.ResumeLayout(false);
            this.pLeds.PerformLayout();
            this.pIntr.ResumeLayout(false);
            this.pIntr.PerformLayout();
            this.ResumeLayout(false);
        }

        // Member Variables
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// pLeds holds the status grid filled by ActivateInterrupts, while pIntr holds the controls
        /// that send commands to the sensor.
        /// </summary>
        private System.Windows.Forms.Panel pLeds;
        private Led Led_HighSignZ;
        private Led Led_HighSignY;
        private Led Led_HighSignX;
        private Led Led_HighThInt;
        private Led Led_LowSignZ;
        private Led Led_LowSignY;
        private Led Led_LowSignX;
        private Led Led_LowThInt;

        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread unless SynchronizingObject
        /// is set, so a handler that calls ActivateInterrupts would have to marshal onto the UI
        /// thread.
        /// </summary>
        public System.Timers.Timer InterruptStatusTimer;
        
        private Led Led_SlopeSignZ;
        private Led Led_SlopeSignY;
        private Led Led_SlopeSignX;
        private Led Led_SlopeIntS;
        private Led Led_TipTapInt;
        private Led Led_TipTapSignX;
        private Led Led_TipTapSignY;
        private Led Led_TipTapSignZ;
        private System.Windows.Forms.Label lblTipTapSignZ;
        private System.Windows.Forms.Label lblTipTapSignY;
        private System.Windows.Forms.Label lblTipTapSignX;
        private System.Windows.Forms.Label lblSlopeSignZ;
        private System.Windows.Forms.Label lblSlopeSignY;
        private System.Windows.Forms.Label lblSlopeSignX;
        private System.Windows.Forms.Label lblLowSignZ;
        private System.Windows.Forms.Label lblLowSignY;
        private System.Windows.Forms.Label lblLowSignX;
        private System.Windows.Forms.Label lblHighSignZ;
        private System.Windows.Forms.Label lblHighSignY;
        private System.Windows.Forms.Label lblHighSignX;
        private System.Windows.Forms.Label lblTipTapInt;
        private System.Windows.Forms.Label lblSlopeIntS;
        private System.Windows.Forms.Label lblLowThInt;
        private System.Windows.Forms.Label lblHighThInt;
        private System.Windows.Forms.CheckBox chkLatchIntr;
        private System.Windows.Forms.Button btnResetIntr;
        private System.Windows.Forms.Panel pIntr;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblIntrLED;
        /// <summary>
        /// This light uses its own control type. Its off colour is green, where the other LEDs use
        /// red.
        /// </summary>
        private Led_Interrupt Led_Interrupt;
        private System.Windows.Forms.Label lblTipTapS;
        private Led Led_HighThS;
        private System.Windows.Forms.Label lblHighThS;
        private System.Windows.Forms.Label lblSlopeS;
        private System.Windows.Forms.Label lblLowThS;
        private Led Led_LowThS;
        private Led Led_SlopeS;
        private Led Led_TipTapS;
        private Led Led_ZFirstInt;
        private Led Led_YFirstInt;
        private Led Led_XFirstInt;
        private System.Windows.Forms.Label lblXFirstInt;
        private System.Windows.Forms.Label lblYFirstInt;
        private System.Windows.Forms.Label lblZFirstInt;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblFirstTipTapS;
        private Led Led_FirstTiptapS;
        private Led Led_OffsetSTS;
        private System.Windows.Forms.Label lblOffsetSTS;
        private Led Led_Alert;
        private System.Windows.Forms.Label lblAlert;

        private CProtocol ProtocolHandler;

    }
}
