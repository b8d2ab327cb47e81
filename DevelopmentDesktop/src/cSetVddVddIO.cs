/*
 * Shows and edits two supply voltages, VDD and VDDIO (in mV), and their ON/OFF states, reading and
 * writing them through objIBoardCommands. GetCurrentVdd picks a sensor type and note text from
 * g_bySID, takes the interface from the owner form and fills the Current fields; the Load handler
 * then copies those into the controls and seeds the Modified fields from them. The Leave handlers
 * parse typed text into the Modified fields or raise a parse flag, and ValidateForOutOfRange turns
 * those flags and per-type limits into a yes/no answer, resetting any rejected box to its read
 * value. OK and Apply both validate, enforce VDD ≥ VDDIO for three types and send all four values
 * with M_SetVDDVDDIO; Apply then reads them back and stays open, while OK closes. For the BMA14x
 * type the VDDIO controls are disabled and follow VDD in text, state and value, with the value
 * capped at 3300 mV.
 */
#region USING
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Timers;
using System.IO.Compression;
#endregion USING
namespace DevelopmentDesktop
{
    public partial class cSetVddVddIO : Form
    {
        /// <summary>
        /// Chosen by GetCurrentVdd from g_bySID; it selects which limits ValidateForOutOfRange
        /// applies and whether OK and Apply also demand VDD ≥ VDDIO.
        /// </summary>
        private enum SensorType 
        {
            /// <summary>
            /// SID 10. The only type read with M_GetVDD, with the VDDIO controls disabled and
            /// mirroring VDD; VDD must be 800–3600 mV and the VDDIO sent is capped at 3300 mV.
            /// </summary>
            BMA14x,
            /// <summary>
            /// SID 8 or 15, and also the starting value of eSensor, so a first GetCurrentVdd call
            /// with an unlisted SID still validates against VDD 1800–3600 mV and VDDIO 1620–3600
            /// mV.
            /// </summary>
            BMP085,
            /// <summary>
            /// SID 3: VDD 2400–3600 mV, VDDIO 1800–3600 mV, and OK and Apply also reject a VDD
            /// below VDDIO.
            /// </summary>
            SMB380,
            /// <summary>
            /// SID 11: VDD 2000–3600 mV, VDDIO 1620–3600 mV, plus the VDD ≥ VDDIO rule in OK and
            /// Apply.
            /// </summary>
            BMA020,
            /// <summary>
            /// SID 12: VDD 1800–3600 mV, VDDIO 1200–3600 mV, plus the VDD ≥ VDDIO rule in OK and
            /// Apply.
            /// </summary>
            BMA190,
            /// <summary>
            /// SID 13: VDD and VDDIO share the narrow 1620–1980 mV window.
            /// </summary>
            BMA120,
            /// <summary>
            /// SID 21: VDD 1600–3600 mV, VDDIO 1200–3600 mV, checked in the branch shared with
            /// BMA222.
            /// </summary>
            BMA250,
            /// <summary>
            /// SIDs 1, 14, 22, 33, 46, 65 and 78 all map here: VDD 1600–3600 mV, VDDIO 1200–3600
            /// mV.
            /// </summary>
            BMA255,
            /// <summary>
            /// SID 20, with the same limits as BMA250.
            /// </summary>
            BMA222,
            /// <summary>
            /// SID 16: VDD is held to 1620–1980 mV but VDDIO may go from 1620 up to 3600 mV.
            /// </summary>
            BMA220,
            /// <summary>
            /// SID 27: VDD 2400–3600 mV, VDDIO 1200–3600 mV.
            /// </summary>
            BMG160,
            /// <summary>
            /// SID 18: VDD 1620–3600 mV, VDDIO 1200–3600 mV.
            /// </summary>
            BMC050,
            /// <summary>
            /// SID 23, sharing the BMA255 branch and its limits.
            /// </summary>
            BMA280,
            BMA222E,
            BMA250E,
            BMA254,
            BMC050E,
            BMC022E,
            BMC056
        };

        #region PUBLIC_VAR
        public CSensor.ts_VddVddIO s_VddVddIO;
        /// <summary>
        /// Built from the four Modified fields just before OK or Apply calls M_SetVDDVDDIO, so
        /// after a write attempt it holds the values that were last sent.
        /// </summary>
        public CSensor.ts_VddVddIO s_VddVddIO_Modified;
        /// <summary>
        /// Values from the last successful GetCurrentVdd read; Load displays them, and every
        /// rejected entry is reset to them.
        /// </summary>
        public ushort CurrentVdd;
        public ushort CurrentVddIo;
        /// <summary>
        /// State bytes use 1 for ON and 0 for OFF; Load leaves the radio buttons as they are for
        /// any other value.
        /// </summary>
        public byte CurrentVddState = 0;
        public byte CurrentVddIoState = 0;
        /// <summary>
        /// Working copies: the Leave handlers parse into the voltages, ValidateForOutOfRange checks
        /// them, and OK and Apply refill all four from the boxes and radios before writing; Load
        /// and Cancel set them back to the Current values.
        /// </summary>
        public ushort ModifiedVdd;
        public ushort ModifiedVddIo;
        /// <summary>
        /// Filled from the radio buttons only when OK or Apply runs, so toggling a radio changes
        /// nothing here until then.
        /// </summary>
        public byte ModifiedVddState = 0;
        public byte ModifiedVddIoState = 0;
        /// <summary>
        /// Text for lblNote, set per SID by GetCurrentVdd. It stays null until a listed SID is
        /// seen, and Load is the only place it reaches the label.
        /// </summary>
        string Note;
        /// <summary>
        /// Used for every read and write. It is assigned once, from the owner form, on the first
        /// GetCurrentVdd call, so OK and Apply depend on that call having happened.
        /// </summary>
        IVdd objIBoardCommands;
        /// <summary>
        /// Read each time GetCurrentVdd runs; an SID with no case there leaves eSensor and Note as
        /// they were.
        /// </summary>
        public byte g_bySID;        //to receive the SID to use ts_VddVddIO stucture of different sensors
        /// <summary>
        /// Raised by a Leave handler when the text cannot be parsed as a ushort; lowered only after
        /// ValidateForOutOfRange has reported it, or by Load.
        /// </summary>
        bool bInvalidVddValue = false;
        bool bInvalidVddIoValue = false;
        /// <summary>
        /// Starts as BMP085, so the BMP085 limits apply until GetCurrentVdd maps a listed SID.
        /// </summary>
        SensorType eSensor = SensorType.BMP085;
        #endregion PUBLIC_VAR
        #region CONSTRUCTORS
        /// <summary>
        /// Only builds the controls. The values and note to show come from GetCurrentVdd, which
        /// must run before Load for them to appear.
        /// </summary>
        public cSetVddVddIO()
        {
            InitializeComponent();
        }
        #endregion CONSTRUCTORS
        #region PRIVATE_EVENTS
        /// <summary>
        /// Function to display initial values
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        private void cSetVddVddIO_Load(object sender, EventArgs e)
        {
            // Note and the Current fields are filled only by GetCurrentVdd. With no earlier call
            // the boxes show 0 and OFF is checked, because the ushort and byte fields start at
            // zero.
            lblNote.Text = Note;
            txtVDD.Text = Convert.ToString(CurrentVdd);
            txtVDDIO.Text = Convert.ToString(CurrentVddIo);
            // State 0 checks OFF and 1 checks ON; any other byte keeps the selection already
            // there, which on first show is ON from the designer.
            if (CurrentVddState == 0) rbVddOff.Checked = true;
            else if (CurrentVddState == 1) rbVddOn.Checked = true;
            if (CurrentVddIoState == 0) rbVddIoOff.Checked = true;
            else if (CurrentVddIoState == 1) rbVddIoOn.Checked = true;

            // Disabled only after the controls are filled, because setting the text and radios
            // above fires their change handlers, and each of those turns Apply on.
            btnApply.Enabled = false;
            // Starting the working values from the read ones means a box the user never leaves
            // still holds a value for ValidateForOutOfRange to check.
            ModifiedVdd = CurrentVdd;
            ModifiedVddIo = CurrentVddIo;
            ModifiedVddState = CurrentVddState;
            ModifiedVddIoState = CurrentVddIoState;
            // Drops any parse failure raised before this load, so it is not reported against the
            // freshly shown values.
            bInvalidVddValue = false;
            bInvalidVddIoValue = false;
        }

        /// <summary>
        /// Function to get VDD, VDDIO and their states
        /// </summary>
        /// <returns>status of function</returns>
        public bool GetCurrentVdd()
        {
            // Stays false unless the chosen read reports g_bReadStatus as true.
            bool bStatus = false;
            // Needs a CSensor owner before the first call: an owner of another type makes the cast
            // throw, and a null owner leaves the field null, so the read below throws.
            if (objIBoardCommands == null)
            {
                objIBoardCommands = (CSensor)Owner;
            }

            // Maps the SID to a sensor type and its note. Each listed case sets both, while an SID
            // with no case keeps the earlier eSensor and Note.
            switch (g_bySID)
            {
                // SID 10 is the only entry that selects BMA14x, which sends the read below down
                // the single-supply path.
                case 10: eSensor = SensorType.BMA14x;
                    Note = "The Current VDD and VDDIO Values and their respective states are shown here. To change them, enter valid VDD and/or VDDIO values (in the range of 800 to 3600 mV) and click the \"Apply\" button";
                    break;
                case 8:
                case 15:
                    eSensor = SensorType.BMP085;
                    Note = "The Current VDD and VDDIO Values and their respective states are shown here. To change them, enter valid VDD (in the range of 1800 mV to 3600 mV) and/or VDDIO (in the range of 1620 mV to 3600 mV) values and click the \"Apply\" button";
                    break;
                case 3:
                    eSensor = SensorType.SMB380;
                    Note = "The Current VDD and VDDIO Values and their respective states are shown here. To change them, enter valid VDD (in the range of 2400 mV to 3600 mV) and/or VDDIO (in the range of 1800 mV to 3600 mV) values and click the \"Apply\" button";
                    break;
                case 11:
                    eSensor = SensorType.BMA020;
                    Note = "The Current VDD and VDDIO Values and their respective states are shown here. To change them, enter valid VDD (in the range of 2000 mV to 3600 mV) and/or VDDIO (in the range of 1620 mV to 3600 mV) values and click the \"Apply\" button";
                    break;
                case 12:
                    eSensor = SensorType.BMA190;
                    Note = "The Current VDD and VDDIO Values and their respective states are shown here. To change them, enter valid VDD (in the range of 1800 mV to 3600 mV) and/or VDDIO (in the range of 1200 mV to 3600 mV) values and click the \"Apply\" button";
                    break;
                case 18:
                    eSensor = SensorType.BMC050;
                    Note = "The Current VDD and VDDIO Values and their respective states are shown here. To change them, enter valid VDD (in the range of 1620 mV to 3600 mV) and/or VDDIO (in the range of 1200 mV to 3600 mV) values and click the \"Apply\" button";
                    break;
                case 21:
                    eSensor = SensorType.BMA250;
                    Note = "The Current VDD and VDDIO Values and their respective states are shown here. To change them, enter valid VDD (in the range of 1600 mV to 3600 mV) and/or VDDIO (in the range of 1200 mV to 3600 mV) values and click the \"Apply\" button";
                    break;
                // Seven SIDs share the BMA255 type, limits and note text.
                case 1:
                case 14:
                case 22:
                case 33:
                case 46:
                case 65:
                case 78:
                    eSensor = SensorType.BMA255;
                    Note = "The Current VDD and VDDIO Values and their respective states are shown here. To change them, enter valid VDD (in the range of 1600 mV to 3600 mV) and/or VDDIO (in the range of 1200 mV to 3600 mV) values and click the \"Apply\" button";
                    break;
                case 23:
                    eSensor = SensorType.BMA280;
                    Note = "The Current VDD and VDDIO Values and their respective states are shown here. To change them, enter valid VDD (in the range of 1600 mV to 3600 mV) and/or VDDIO (in the range of 1200 mV to 3600 mV) values and click the \"Apply\" button";
                    break;
                case 20:
                    eSensor = SensorType.BMA222;
                    Note = "The Current VDD and VDDIO Values and their respective states are shown here. To change them, enter valid VDD (in the range of 1600 mV to 3600 mV) and/or VDDIO (in the range of 1200 mV to 3600 mV) values and click the \"Apply\" button";
                    break;
                case 13:
                    eSensor = SensorType.BMA120;
                    Note = "The Current VDD and VDDIO Values and their respective states are shown here. To change them, enter valid VDD and/or VDDIO (in the range of 1620 mV to 1980 mV) values and click the \"Apply\" button";
                    break;
                case 16:
                    eSensor = SensorType.BMA220;
                    Note = "The Current VDD and VDDIO Values and their respective states are shown here. To change them, enter valid VDD (in the range of 1620 mV to 1980 mV) and/or VDDIO (in the range of 1620 mV to 3600 mV) values and click the \"Apply\" button";
                    break;
                case 27:
                    eSensor = SensorType.BMG160;
                    Note = "The Current VDD and VDDIO Values and their respective states are shown here. To change them, enter valid VDD (in the range of 2400 mV to 3600 mV) and/or VDDIO (in the range of 1200 mV to 3600 mV) values and click the \"Apply\" button";
                    break;

                // An unlisted SID changes nothing; on a first call that means BMP085 limits and a
                // null note.
                default:
                    break;
            }

            // Filled by whichever read the sensor type selects below.
            CSensor.ts_VddVddIO sVddVddIO;

            // BMA14x reads only VDD. The VDDIO box and radios are disabled and the VDDIO fields
            // copy VDD, so a VDD read of 3500 mV also shows 3500 for VDDIO, even though the value
            // sent for VDDIO is capped at 3300.
            if (eSensor==SensorType.BMA14x)
            {
                txtVDDIO.Enabled = false;
                rbVddIoOn.Enabled = false;
                rbVddIoOff.Enabled = false;
                sVddVddIO = objIBoardCommands.M_GetVDD();
                
                // On a failed read the Current fields keep their earlier values and the method
                // returns false.
                if (sVddVddIO.g_bReadStatus)
                {
                    CurrentVdd = sVddVddIO.g_usVdd;
                    CurrentVddIo = CurrentVdd;
                    CurrentVddState = sVddVddIO.g_byVddState;
                    CurrentVddIoState = CurrentVddState;
                    bStatus = true;
                }
                else
                {
                    bStatus = false;
                }
            }
            else
            {
                // Every other type turns the VDDIO controls back on, since a call made while the
                // SID was 10 may have disabled them, then reads both supplies with M_GetVDDVDDIO.
                txtVDDIO.Enabled = true;
                rbVddIoOn.Enabled = true;
                rbVddIoOff.Enabled = true;
                sVddVddIO = objIBoardCommands.M_GetVDDVDDIO();
                
                // Both voltages and both states are taken from the reply only when its read status
                // is true.
                if (sVddVddIO.g_bReadStatus)
                {
                    CurrentVdd = sVddVddIO.g_usVdd;
                    CurrentVddIo = sVddVddIO.g_usVddIO;
                    CurrentVddState = sVddVddIO.g_byVddState;
                    CurrentVddIoState = sVddVddIO.g_byVddIOState;
                    bStatus = true;
                }
                else
                {
                    bStatus = false;
                }
            }
            return bStatus;
        }

        /// <summary>
        /// Function for exception handling when VDD value typed
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        private void txtVDD_Leave(object sender, EventArgs e)
        {
            // Parses when focus leaves the box. Empty text, letters or a negative number throw,
            // and the flag lets ValidateForOutOfRange report the problem later rather than here.
            // MaxLength 4 keeps a typed number at or below 9999, which fits a ushort.
            try
            {
                // A successful parse changes only ModifiedVdd; a flag raised by earlier bad text
                // stays set until validation or Load clears it.
                ModifiedVdd = Convert.ToUInt16(txtVDD.Text);
            }
            catch (Exception)//catch exceptions where format is wrong
            {
                // ModifiedVdd keeps its last good value; only the flag records the bad text.
                bInvalidVddValue = true;
            }
        }

        /// <summary>
        /// Function for exception handling when VDDIO value typed
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        private void txtVDDIO_Leave(object sender, EventArgs e)
        {
            // Same parsing for VDDIO. For BMA14x the box is disabled, so it cannot take focus and
            // this handler never runs; ValidateForOutOfRange derives ModifiedVddIo from VDD
            // instead.
            try
            {
                ModifiedVddIo = Convert.ToUInt16(txtVDDIO.Text);
            }
            catch (Exception)//catch exceptions where format is wrong
            {
                bInvalidVddIoValue = true;
            }
        }

        /// <summary>
        /// Function for indicating that VDD value has changed
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        private void txtVDD_TextChanged(object sender, EventArgs e)
        {
            // Any change to the text turns Apply on, including text written by Load, Apply or
            // validation.
            if (!btnApply.Enabled) btnApply.Enabled = true;
            // For BMA14x the disabled VDDIO box mirrors every VDD edit, and writing it fires
            // txtVDDIO_TextChanged as well.
            if (eSensor==SensorType.BMA14x)
            {
                txtVDDIO.Text = txtVDD.Text;
            }
        }

        /// <summary>
        /// Function for indicating that VDDIO value has changed
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        private void txtVDDIO_TextChanged(object sender, EventArgs e)
        {
            // Only marks a change; the value itself is parsed on Leave.
            if (!btnApply.Enabled) btnApply.Enabled = true;
        }

        /// <summary>
        /// Function for selecting/deselecting rbVddIO controls as per the selection
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        private void rbVddOn_CheckedChanged(object sender, EventArgs e)
        {
            // Apply turns on for changes made by code as well as by clicks.
            if (!btnApply.Enabled) btnApply.Enabled = true;
            // With BMA14x, VDDIO ON follows VDD ON. Unchecking rbVddIoOn does not check
            // rbVddIoOff; rbVddOff_CheckedChanged fires for the same switch and does that, so the
            // two handlers together keep the groups matched.
            if (eSensor == SensorType.BMA14x)
            {
                if (rbVddOn.Checked) rbVddIoOn.Checked = true;
                else rbVddIoOn.Checked = false;
            }
        }

        /// <summary>
        /// Function for selecting/deselecting rbVddIO controls as per the selection
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        private void rbVddOff_CheckedChanged(object sender, EventArgs e)
        {
            if (!btnApply.Enabled) btnApply.Enabled = true;
            // Counterpart of the ON handler: when VDD OFF becomes checked, VDDIO OFF is checked
            // too, so switching VDD from ON to OFF leaves VDDIO OFF.
            if (eSensor == SensorType.BMA14x)
            {
                if (rbVddOff.Checked) rbVddIoOff.Checked = true;
                else rbVddIoOff.Checked = false;
            }
        }

        /// <summary>
        /// Only enables Apply; the radio is read when OK or Apply runs.
        /// </summary>
        private void rbVddIoOn_CheckedChanged(object sender, EventArgs e)
        {
            if (!btnApply.Enabled) btnApply.Enabled = true;
        }

        /// <summary>
        /// Only enables Apply; the radio is read when OK or Apply runs.
        /// </summary>
        private void rbVddIoOff_CheckedChanged(object sender, EventArgs e)
        {
            if (!btnApply.Enabled) btnApply.Enabled = true;
        }

        /// <summary>
        /// Validates the input, writes it to the board, and closes the form only if the write
        /// succeeds. Like Apply, it checks VDD against VDDIO; unlike Apply, it does not read the
        /// values back.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // On false the offending box has already been reset to its read value and focused, so
            // the click simply ends with nothing written.
            bool bStatus = ValidateForOutOfRange();
            if (bStatus)
            {
                // Parses the boxes again, which picks up text that validation rewrote. For BMA14x,
                // txtVDDIO now holds VDD capped at 3300, so a typed 3500 gives 3300 here.
                ModifiedVdd = Convert.ToUInt16(txtVDD.Text);
                ModifiedVddIo = Convert.ToUInt16(txtVDDIO.Text);
                bool bProceed = true;
                // As in Apply, SMB380, BMA020 and BMA190 require VDD to be at least VDDIO.
                if ((eSensor == SensorType.SMB380 || eSensor == SensorType.BMA020 || eSensor == SensorType.BMA190) && ModifiedVdd < ModifiedVddIo)
                {
                    MessageBox.Show("Please enter a VDD value greater than (or) equal to VDDIO", "Invalid VDD");
                    return;
                }
                if (bProceed)
                {
                    // Radios become state bytes, 1 for ON and 0 for OFF; if neither radio in a
                    // group is checked, the previous byte is kept.
                    if (rbVddOn.Checked) ModifiedVddState = 1;
                    else if (rbVddOff.Checked) ModifiedVddState = 0;
                    if (rbVddIoOn.Checked) ModifiedVddIoState = 1;
                    else if (rbVddIoOff.Checked) ModifiedVddIoState = 0;
                    // All four values go out in one call, even when only one of them changed.
                    s_VddVddIO_Modified.g_usVdd = ModifiedVdd;
                    s_VddVddIO_Modified.g_usVddIO = ModifiedVddIo;
                    s_VddVddIO_Modified.g_byVddState = ModifiedVddState;
                    s_VddVddIO_Modified.g_byVddIOState = ModifiedVddIoState;
                    // On a failed write the dialog stays open with the entries intact, so the user
                    // can retry or cancel.
                    if (objIBoardCommands.M_SetVDDVDDIO(s_VddVddIO_Modified) != true)
                    {
                        MessageBox.Show("Could not apply VDD settings", "Error");
                        return;
                    }
                    // Closes without reading back, so the Current fields still hold the values
                    // read before the write.
                    Close();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Restores the working fields to the last read values and closes without any write, so
            // the public Modified fields show no change afterwards.
            ModifiedVdd = CurrentVdd;
            ModifiedVddIo = CurrentVddIo;
            ModifiedVddState = CurrentVddState;
            ModifiedVddIoState = CurrentVddIoState;
            Close();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Moving focus to the button fires Leave on the text box being edited, so its text is
            // parsed before validation. This matters because Apply is the AcceptButton, and Enter
            // pressed in a text box clicks it without focus leaving the box.
            btnApply.Focus();
            // On false the offending box was already reset to its read value and focused.
            bool bStatus = ValidateForOutOfRange();
            if (bStatus)
            {
                // Parsed from the boxes again, as in OK, so text rewritten by validation (such as
                // the BMA14x VDDIO cap) is what gets sent.
                ModifiedVdd = Convert.ToUInt16(txtVDD.Text);
                ModifiedVddIo = Convert.ToUInt16(txtVDDIO.Text);
                bool bProceed = true;
                // Only SMB380, BMA020 and BMA190 also require VDD ≥ VDDIO. For example, SMB380
                // with VDD 2400 and VDDIO 3000 passes both range checks but stops here, with
                // nothing written.
                switch (eSensor)
                {
                    case SensorType.SMB380: 
                        if (ModifiedVdd >= ModifiedVddIo)
                        {
                             bProceed = true;
                         }
                        else
                        {
                            bProceed = false;
                            MessageBox.Show("Please enter a VDD value greater than (or) equal to VDDIO", "Invalid VDD");
                            return;
                        }
                        break;
                    case SensorType.BMA020:
                        if (ModifiedVdd >= ModifiedVddIo)
                        {
                            bProceed = true;
                        }
                        else
                        {
                            bProceed = false;
                            MessageBox.Show("Please enter a VDD value greater than (or) equal to VDDIO", "Invalid VDD");
                            return;
                        }
                        break;

                    case SensorType.BMA190:
                        if (ModifiedVdd >= ModifiedVddIo)
                        {
                            bProceed = true;
                        }
                        else
                        {
                            bProceed = false;
                            MessageBox.Show("Please enter a VDD value greater than (or) equal to VDDIO", "Invalid VDD");
                            return;
                        }
                        break;
                    // Other types need no check between the two supplies.
                    default:
                        break;
                }
                if (bProceed)
                {
                    // Same radio-to-byte mapping as OK: 1 for ON, 0 for OFF.
                    if (rbVddOn.Checked) ModifiedVddState = 1;
                    else if (rbVddOff.Checked) ModifiedVddState = 0;
                    if (rbVddIoOn.Checked) ModifiedVddIoState = 1;
                    else if (rbVddIoOff.Checked) ModifiedVddIoState = 0;
                    s_VddVddIO_Modified.g_usVdd = ModifiedVdd;
                    s_VddVddIO_Modified.g_usVddIO = ModifiedVddIo;
                    s_VddVddIO_Modified.g_byVddState = ModifiedVddState;
                    s_VddVddIO_Modified.g_byVddIOState = ModifiedVddIoState;
                    // A failed write leaves the dialog open and Apply enabled, so it can be
                    // pressed again.
                    if (objIBoardCommands.M_SetVDDVDDIO(s_VddVddIO_Modified) != true)
                    {
                        MessageBox.Show("Could not apply VDD settings", "Error");
                        return;
                    }
                    // Blocks the UI thread for 500 ms between the write and the read-back.
                    Thread.Sleep(500);
                    // Reads again, refreshing the Current fields that later rejections reset to.
                    // For BMA14x this read sets VDDIO equal to VDD, not to the 3300 cap that was
                    // sent.
                    if (GetCurrentVdd())
                    {
                        // Shows the read-back values rather than the typed ones.
                        txtVDD.Text = Convert.ToString(CurrentVdd);
                        txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                        if (CurrentVddState == 0) rbVddOff.Checked = true;
                        else if (CurrentVddState == 1) rbVddOn.Checked = true;
                        if (CurrentVddIoState == 0) rbVddIoOff.Checked = true;
                        else if (CurrentVddIoState == 1) rbVddIoOn.Checked = true;
                    }
                    else
                    {
                        // The write has already happened, but the boxes still show the typed
                        // values and Apply stays enabled.
                        MessageBox.Show("Failed to retrieve VDD \n Please retry", "Error");
                        return;
                    }
                    // Turned off last, because refilling the boxes and radios above fires the
                    // handlers that enable it.
                    btnApply.Enabled = false;
                }
            }
        }
        #endregion PRIVATE_EVENTS

        /// <summary>
        /// This function is to set focus to correct textbox if VDD and/or VDDIO entered is not with in the range
        /// </summary>
        /// <returns></returns>
        private bool ValidateForOutOfRange()
        {
            // Stays true unless a branch reports a problem. Every false branch has already shown
            // its message and restored the box, so callers just return.
            bool bProceed=true;

            // Parse flags are checked before ranges because, after bad text, the Modified fields
            // still hold older values. Each branch reports once, clears its flag, resets the box
            // and working value to the read value, and focuses the box.
            if (bInvalidVddValue && bInvalidVddIoValue)
            {
                MessageBox.Show("Please enter valid values for VDD and VDDIO ", "Invalid value found");
                bInvalidVddValue = false;
                txtVDD.Text = Convert.ToString(CurrentVdd);
                bInvalidVddIoValue = false;
                txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                // With both values bad, focus goes to the VDD box.
                txtVDD.Focus();
                ModifiedVdd = CurrentVdd;
                ModifiedVddIo = CurrentVddIo;
                bProceed = false;
            }
            else if (bInvalidVddValue)
            {
                MessageBox.Show("Please enter valid value for VDD ", "Invalid value found");
                bInvalidVddValue = false;
                txtVDD.Text = Convert.ToString(CurrentVdd);
                txtVDD.Focus();
                ModifiedVdd = CurrentVdd;
                bProceed = false;
            }
            else if (bInvalidVddIoValue)
            {
                MessageBox.Show("Please enter valid value for VDDIO", "Invalid value found");
                bInvalidVddIoValue = false;
                txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                txtVDDIO.Focus();
                ModifiedVddIo = CurrentVddIo;
                bProceed = false;
            }
            else
            {
                // Range checks per type. Each case other than BMA14x follows one ladder: if both
                // values are out, one combined message resets both boxes; otherwise VDD is
                // checked, then VDDIO, so one click reports at most one problem. Limits are
                // inclusive: 3600 passes and 3601 fails.
                switch (eSensor)
                {
                    case SensorType.BMA14x:
                        // Only VDD is range-checked for BMA14x; VDDIO is derived from it.
                        if (ModifiedVdd < 800 || ModifiedVdd > 3600)
                        {
                            MessageBox.Show("Please enter a value in the range of 800 mV to 3600 mV for VDD", "Out of Range");
                            // Resetting the text fires txtVDD_TextChanged, which copies the read
                            // VDD into the VDDIO box as well.
                            txtVDD.Text = Convert.ToString(CurrentVdd);
                            txtVDD.Focus();
                            ModifiedVdd = CurrentVdd;
                            bProceed = false;
                        }
                        else
                        {
                            // VDDIO takes VDD capped at 3300 mV: 1800 stays 1800, and 3500 becomes
                            // 3300.
                            ModifiedVddIo = ModifiedVdd;
                            if (ModifiedVdd > 3300)
                            {
                                ModifiedVddIo = 3300;
                            }
                            // OK and Apply later parse this text back as the VDDIO to send.
                            txtVDDIO.Text = Convert.ToString(ModifiedVddIo);
                            // States mirror VDD too. ModifiedVddIoState is set here, but OK and
                            // Apply then refill it from the radios just checked, which gives the
                            // same value.
                            if (rbVddOn.Checked)
                            {
                                rbVddIoOn.Checked = true;
                                ModifiedVddIoState = 1;
                            }
                            if (rbVddOff.Checked)
                            {
                                rbVddIoOff.Checked = true;
                                ModifiedVddIoState = 0;
                            }
                            bProceed = true;
                        }
                        break;

                    case SensorType.BMP085:
                        // Worked through: VDD 1700 with VDDIO 1500 fails both and resets both; VDD
                        // 1700 with VDDIO 2000 fails only at the VDD step; VDD 2000 with VDDIO
                        // 1500 reaches the VDDIO step.
                        if (((ModifiedVdd < 1800) || (ModifiedVdd > 3600)) && ((ModifiedVddIo < 1620) || (ModifiedVddIo > 3600)))
                        {
                            MessageBox.Show("Please enter a value in the range of 1800 mV to 3600 mV for VDD & in the range of 1620 mV to 3600 mV for VDDIO", "Out of Range");
                            txtVDD.Text = Convert.ToString(CurrentVdd);
                            txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                            txtVDD.Focus();
                            ModifiedVdd = CurrentVdd;
                            ModifiedVddIo = CurrentVddIo;
                            bProceed = false;
                        }
                        else
                        {
                            bProceed = true;
                            // Here at least one value is in range. Checking VDD first, and VDDIO
                            // only once VDD passes, reports exactly the value that is out.
                            if (ModifiedVdd < 1800 || ModifiedVdd > 3600)
                            {
                                MessageBox.Show("Please enter a value in the range of 1800 mV to 3600 mV for VDD", "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                bProceed = false;
                            }
                            else
                            {
                                bProceed = true;
                                if (ModifiedVddIo < 1620 || ModifiedVddIo > 3600)
                                {
                                    MessageBox.Show("Please enter a value in the range of 1620 mV to 3600 mV for VDDIO", "Out of Range");
                                    txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                    txtVDDIO.Focus();
                                    ModifiedVddIo = CurrentVddIo;
                                    bProceed = false;
                                }
                                else
                                {
                                    bProceed = true;
                                }
                            }
                        }
                        break;

                    case SensorType.SMB380:
                        // SMB380: VDD 2400–3600 mV, VDDIO 1800–3600 mV. Its VDD ≥ VDDIO rule is
                        // enforced later, in OK and Apply, not here.
                        if (((ModifiedVdd < 2400) || (ModifiedVdd > 3600)) && ((ModifiedVddIo < 1800) || (ModifiedVddIo > 3600)))
                        {
                            MessageBox.Show("Please enter a value in the range of 2400 mV to 3600 mV for VDD & in the range of 1800 mV to 3600 mV for VDDIO", "Out of Range");
                            txtVDD.Text = Convert.ToString(CurrentVdd);
                            txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                            txtVDD.Focus();
                            ModifiedVdd = CurrentVdd;
                            ModifiedVddIo = CurrentVddIo;
                            bProceed = false;
                        }
                        else
                        {
                            bProceed = true;
                            if (ModifiedVdd < 2400 || ModifiedVdd > 3600)
                            {
                                MessageBox.Show("Please enter a value in the range of 2400 mV to 3600 mV for VDD", "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                bProceed = false;
                            }
                            else
                            {
                                bProceed = true;
                                if (ModifiedVddIo < 1800 || ModifiedVddIo > 3600)
                                {
                                    MessageBox.Show("Please enter a value in the range of 1800 mV to 3600 mV for VDDIO", "Out of Range");
                                    txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                    txtVDDIO.Focus();
                                    ModifiedVddIo = CurrentVddIo;
                                    bProceed = false;
                                }
                                else
                                {
                                    bProceed = true;
                                }
                            }
                        }
                        break;

                    case SensorType.BMA020:
                        // BMA020: VDD 2000–3600 mV, VDDIO 1620–3600 mV.
                        if (((ModifiedVdd < 2000) || (ModifiedVdd > 3600)) && ((ModifiedVddIo < 1620) || (ModifiedVddIo > 3600)))
                        {
                            MessageBox.Show("Please enter a value in the range of 2000 mV to 3600 mV for VDD & in the range of 1620 mV to 3600 mV for VDDIO", "Out of Range");
                            txtVDD.Text = Convert.ToString(CurrentVdd);
                            txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                            txtVDD.Focus();
                            ModifiedVdd = CurrentVdd;
                            ModifiedVddIo = CurrentVddIo;
                            bProceed = false;
                        }
                        else
                        {
                            bProceed = true;
                            if (ModifiedVdd < 2000 || ModifiedVdd > 3600)
                            {
                                MessageBox.Show("Please enter a value in the range of 2000 mV to 3600 mV for VDD", "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                bProceed = false;
                            }
                            else
                            {
                                bProceed = true;
                                if (ModifiedVddIo < 1620 || ModifiedVddIo > 3600)
                                {
                                    MessageBox.Show("Please enter a value in the range of 1620 mV to 3600 mV for VDDIO", "Out of Range");
                                    txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                    txtVDDIO.Focus();
                                    ModifiedVddIo = CurrentVddIo;
                                    bProceed = false;
                                }
                                else
                                {
                                    bProceed = true;
                                }
                            }
                        }
                        break;

                    case SensorType.BMA190:
                        // BMA190: VDD 1800–3600 mV, VDDIO 1200–3600 mV.
                        if (((ModifiedVdd < 1800) || (ModifiedVdd > 3600)) && ((ModifiedVddIo < 1200) || (ModifiedVddIo > 3600)))
                        {
                            MessageBox.Show("Please enter a value in the range of 1800 mV to 3600 mV for VDD & in the range of 1200 mV to 3600 mV for VDDIO", "Out of Range");
                            txtVDD.Text = Convert.ToString(CurrentVdd);
                            txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                            txtVDD.Focus();
                            ModifiedVdd = CurrentVdd;
                            ModifiedVddIo = CurrentVddIo;
                            bProceed = false;
                        }
                        else
                        {
                            bProceed = true;
                            if (ModifiedVdd < 1800 || ModifiedVdd > 3600)
                            {
                                MessageBox.Show("Please enter a value in the range of 1800 mV to 3600 mV for VDD", "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                bProceed = false;
                            }
                            else
                            {
                                bProceed = true;
                                if (ModifiedVddIo < 1200 || ModifiedVddIo > 3600)
                                {
                                    MessageBox.Show("Please enter a value in the range of 1200 mV to 3600 mV for VDDIO", "Out of Range");
                                    txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                    txtVDDIO.Focus();
                                    ModifiedVddIo = CurrentVddIo;
                                    bProceed = false;
                                }
                                else
                                {
                                    bProceed = true;
                                }
                            }
                        }
                        break;

                    // These four types share VDD 1620–3600 mV and VDDIO 1200–3600 mV.
                    case SensorType.BMC050:
                    case SensorType.BMC050E:
                    case SensorType.BMC022E:
                    case SensorType.BMC056:
                        if (((ModifiedVdd < 1620) || (ModifiedVdd > 3600)) && ((ModifiedVddIo < 1200) || (ModifiedVddIo > 3600)))
                        {
                            MessageBox.Show("Please enter a value in the range of 1620 mV to 3600 mV for VDD & in the range of 1200 mV to 3600 mV for VDDIO", "Out of Range");
                            txtVDD.Text = Convert.ToString(CurrentVdd);
                            txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                            txtVDD.Focus();
                            ModifiedVdd = CurrentVdd;
                            ModifiedVddIo = CurrentVddIo;
                            bProceed = false;
                        }
                        else
                        {
                            bProceed = true;
                            if (ModifiedVdd < 1620 || ModifiedVdd > 3600)
                            {
                                MessageBox.Show("Please enter a value in the range of 1620 mV to 3600 mV for VDD", "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                bProceed = false;
                            }
                            else
                            {
                                bProceed = true;
                                if (ModifiedVddIo < 1200 || ModifiedVddIo > 3600)
                                {
                                    MessageBox.Show("Please enter a value in the range of 1200 mV to 3600 mV for VDDIO", "Out of Range");
                                    txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                    txtVDDIO.Focus();
                                    ModifiedVddIo = CurrentVddIo;
                                    bProceed = false;
                                }
                                else
                                {
                                    bProceed = true;
                                }
                            }
                        }
                        break;
                    // These four types share VDD 1600–3600 mV and VDDIO 1200–3600 mV.
                    case SensorType.BMA255:
                    case SensorType.BMA280:
                    case SensorType.BMA222E:
                    case SensorType.BMA250E:
                        if (((ModifiedVdd < 1600) || (ModifiedVdd > 3600)) && ((ModifiedVddIo < 1200) || (ModifiedVddIo > 3600)))
                        {
                            MessageBox.Show("Please enter a value in the range of 1600 mV to 3600 mV for VDD & in the range of 1200 mV to 3600 mV for VDDIO", "Out of Range");
                            txtVDD.Text = Convert.ToString(CurrentVdd);
                            txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                            txtVDD.Focus();
                            ModifiedVdd = CurrentVdd;
                            ModifiedVddIo = CurrentVddIo;
                            bProceed = false;
                        }
                        else
                        {
                            bProceed = true;
                            if (ModifiedVdd < 1600 || ModifiedVdd > 3600)
                            {
                                MessageBox.Show("Please enter a value in the range of 1600 mV to 3600 mV for VDD", "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                bProceed = false;
                            }
                            else
                            {
                                bProceed = true;
                                if (ModifiedVddIo < 1200 || ModifiedVddIo > 3600)
                                {
                                    MessageBox.Show("Please enter a value in the range of 1200 mV to 3600 mV for VDDIO", "Out of Range");
                                    txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                    txtVDDIO.Focus();
                                    ModifiedVddIo = CurrentVddIo;
                                    bProceed = false;
                                }
                                else
                                {
                                    bProceed = true;
                                }
                            }
                        }
                        break;

                    // Same limits as the case above, handled in a separate branch.
                    case SensorType.BMA250:
                    case SensorType.BMA222:
                        if (((ModifiedVdd < 1600) || (ModifiedVdd > 3600)) && ((ModifiedVddIo < 1200) || (ModifiedVddIo > 3600)))
                        {
                            MessageBox.Show("Please enter a value in the range of 1600 mV to 3600 mV for VDD & in the range of 1200 mV to 3600 mV for VDDIO", "Out of Range");
                            txtVDD.Text = Convert.ToString(CurrentVdd);
                            txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                            txtVDD.Focus();
                            ModifiedVdd = CurrentVdd;
                            ModifiedVddIo = CurrentVddIo;
                            bProceed = false;
                        }
                        else
                        {
                            bProceed = true;
                            if (ModifiedVdd < 1600 || ModifiedVdd > 3600)
                            {
                                MessageBox.Show("Please enter a value in the range of 1600 mV to 3600 mV for VDD", "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                bProceed = false;
                            }
                            else
                            {
                                bProceed = true;
                                if (ModifiedVddIo < 1200 || ModifiedVddIo > 3600)
                                {
                                    MessageBox.Show("Please enter a value in the range of 1200 mV to 3600 mV for VDDIO", "Out of Range");
                                    txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                    txtVDDIO.Focus();
                                    ModifiedVddIo = CurrentVddIo;
                                    bProceed = false;
                                }
                                else
                                {
                                    bProceed = true;
                                }
                            }
                        }
                        break;
                    // Both supplies share 1620–1980 mV; for example, VDD 1800 with VDDIO 2500
                    // fails at the VDDIO step.
                    case SensorType.BMA120:
                        if (((ModifiedVdd < 1620) || (ModifiedVdd > 1980)) && ((ModifiedVddIo < 1620) || (ModifiedVddIo > 1980)))
                        {
                            MessageBox.Show("Please enter a value in the range of 1620 mV to 1980 mV for VDD & VDDIO", "Out of Range");
                            txtVDD.Text = Convert.ToString(CurrentVdd);
                            txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                            txtVDD.Focus();
                            ModifiedVdd = CurrentVdd;
                            ModifiedVddIo = CurrentVddIo;
                            bProceed = false;
                        }
                        else
                        {
                            bProceed = true;
                            if (ModifiedVdd < 1620 || ModifiedVdd > 1980)
                            {
                                MessageBox.Show("Please enter a value in the range of 1620 mV to 1980 mV for VDD", "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                bProceed = false;
                            }
                            else
                            {
                                bProceed = true;
                                if (ModifiedVddIo < 1620 || ModifiedVddIo > 1980)
                                {
                                    MessageBox.Show("Please enter a value in the range of 1620 mV to 1980 mV for VDDIO", "Out of Range");
                                    txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                    txtVDDIO.Focus();
                                    ModifiedVddIo = CurrentVddIo;
                                    bProceed = false;
                                }
                                else
                                {
                                    bProceed = true;
                                }
                            }
                        }
                        break;
                    // Narrow VDD of 1620–1980 mV but wide VDDIO of 1620–3600 mV, so VDD 1800 with
                    // VDDIO 3300 passes.
                    case SensorType.BMA220:
                        if (((ModifiedVdd < 1620) || (ModifiedVdd > 1980)) && ((ModifiedVddIo < 1620) || (ModifiedVddIo > 3600)))
                        {
                            MessageBox.Show("Please enter a value in the range of 1620 mV to 1980 mV for VDD & in the range of 1620 mV to 3600 mV for VDDIO", "Out of Range");
                            txtVDD.Text = Convert.ToString(CurrentVdd);
                            txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                            txtVDD.Focus();
                            ModifiedVdd = CurrentVdd;
                            ModifiedVddIo = CurrentVddIo;
                            bProceed = false;
                        }
                        else
                        {
                            bProceed = true;
                            if (ModifiedVdd < 1620 || ModifiedVdd > 1980)
                            {
                                MessageBox.Show("Please enter a value in the range of 1620 mV to 1980 mV for VDD", "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                bProceed = false;
                            }
                            else
                            {
                                bProceed = true;
                                if (ModifiedVddIo < 1620 || ModifiedVddIo > 3600)
                                {
                                    MessageBox.Show("Please enter a value in the range of 1620 mV to 3600 mV for VDDIO", "Out of Range");
                                    txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                    txtVDDIO.Focus();
                                    ModifiedVddIo = CurrentVddIo;
                                    bProceed = false;
                                }
                                else
                                {
                                    bProceed = true;
                                }
                            }
                        }
                        break;
                    // Example: VDD 2000 with VDDIO 1800 gets past the combined check, since only
                    // VDD is out, and is rejected at the VDD step.
                    case SensorType.BMG160:
                        // VDD is limited to 2400 to 3600 mV, VDDIO to 1200 to 3600 mV.
                        if (((ModifiedVdd < 2400) || (ModifiedVdd > 3600)) && ((ModifiedVddIo < 1200) || (ModifiedVddIo > 3600)))
                        {
                            MessageBox.Show("Please enter a value in the range of 2400 mV to 3600 mV for VDD & in the range of 1200 mV to 3600 mV for VDDIO", "Out of Range");
                            txtVDD.Text = Convert.ToString(CurrentVdd);
                            txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                            txtVDD.Focus();
                            ModifiedVdd = CurrentVdd;
                            ModifiedVddIo = CurrentVddIo;
                            bProceed = false;
                        }
                        else
                        {
                            bProceed = true;
                            if (ModifiedVdd < 2400 || ModifiedVdd > 3600)
                            {
                                MessageBox.Show("Please enter a value in the range of 2400 mV to 3600 mV for VDD", "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                bProceed = false;
                            }
                            else
                            {
                                bProceed = true;
                                if (ModifiedVddIo < 1200 || ModifiedVddIo > 3600)
                                {
                                    MessageBox.Show("Please enter a value in the range of 1200 mV to 3600 mV for VDDIO", "Out of Range");
                                    txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                    txtVDDIO.Focus();
                                    ModifiedVddIo = CurrentVddIo;
                                    bProceed = false;
                                }
                                else
                                {
                                    bProceed = true;
                                }
                            }
                        }
                        break;
                    // A sensor type with no case here passes with no range check at all.
                    default:
                        //No action here
                        break;
                }
            }
            // True means the Modified values passed; nothing has been written yet, and OK or Apply
            // still parse the boxes again before sending.
            return bProceed;
        }
    }
}
