/*
 * Edits a sensor board's VDD and VDDIO supply voltages (millivolts) and their on/off states
 * through a dialog. The caller sets bySID and Owner, then calls GetCurrentVdd. That call binds the
 * board interface from Owner, resolves the sensor type and note text, and reads the current values
 * into the Current* fields. The Load handler copies those values into the controls. Leave handlers
 * parse the text boxes into the Modified* fields, and OK and Apply run ValidateForOutOfRange and
 * the per-sensor VDD >= VDDIO rule before sending the values with M_SetVDDVDDIO.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop {
    public partial class CBMA255SetVdd : Form {
        /// <summary>
        /// One-byte sensor id that GetCurrentVdd maps to eSensor and to the note text. It must be
        /// set before GetCurrentVdd runs; an id with no case leaves eSensor and Note as they were.
        /// </summary>
        public byte bySID;

        /// <summary>
        /// State bytes read from the board: 0x01 means on and 0x00 means off. Any other value
        /// leaves the matching radio buttons untouched when the form loads or refreshes.
        /// </summary>
        public byte CurrentVddState = 0x00;
        public byte CurrentVddIoState = 0x00;
        /// <summary>
        /// Pending state bytes, built from the radio buttons when OK or Apply is pressed. If
        /// neither radio of a pair is checked, the previous value is kept.
        /// </summary>
        public byte ModifiedVddState = 0x00;
        public byte ModifiedVddIoState = 0x00;

        public CSensor.ts_VddVddIO s_VddVddIO;
        /// <summary>
        /// Filled field by field from the Modified* values just before each M_SetVDDVDDIO call in
        /// OK and Apply.
        /// </summary>
        public CSensor.ts_VddVddIO s_VddVddIO_Modified;

        /// <summary>
        /// Millivolt values last read from the board. Every validation failure and Cancel restores
        /// the text boxes and Modified* values from these.
        /// </summary>
        public ushort CurrentVdd;
        public ushort CurrentVddIo;
        /// <summary>
        /// Pending millivolt values. The Leave handlers, Load and the validation resets all write
        /// them, and OK and Apply parse them again from the text after validation passes.
        /// </summary>
        public ushort ModifiedVdd;
        public ushort ModifiedVddIo;

        /// <summary>
        /// Explanation text chosen per sensor by GetCurrentVdd. It is shown in lblNote when the
        /// form loads, so it is empty unless GetCurrentVdd ran first.
        /// </summary>
        string Note;
        /// <summary>
        /// Bound from Owner on the first GetCurrentVdd call. OK and Apply call through it without a
        /// null check, so GetCurrentVdd must have run before either button is used.
        /// </summary>
        private IVdd objIBoardCommands;

        /// <summary>
        /// Set by the Leave handlers when the text does not parse as a ushort. Only
        /// ValidateForOutOfRange (after it reports the problem) and Load clear them.
        /// </summary>
        private Boolean bInvalidVddValue = false;
        private Boolean bInvalidVddIoValue = false;

        /// <summary>
        /// Chooses the range limits in ValidateForOutOfRange and whether the VDD &gt;= VDDIO rule
        /// applies. BMA14x is the only value for which VDDIO is locked to VDD.
        /// </summary>
        private enum SensorType
        {
            BMA14x,
            BMP085,
            SMB380,
            BMA020,
            BMA190,
            BMA120,
            BMA250,
            BMA255,
            BMA222,
            BMA220,
            BMG160,
            BMI055,
        };

        /// <summary>
        /// Stays BMP085 if bySID matches none of the cases in GetCurrentVdd.
        /// </summary>
        SensorType eSensor = SensorType.BMP085;

        public CBMA255SetVdd() {
            InitializeComponent();
        }

        /// <summary>
        /// Any edit enables Apply. For BMA14x the VDDIO box is disabled and mirrors the VDD text,
        /// so both values go through validation and parsing together.
        /// </summary>
        private void txtVDD_TextChanged(object sender, EventArgs e) {
            if (btnApply.Enabled == false)
                btnApply.Enabled = true;

            if (eSensor == SensorType.BMA14x){
                txtVDDIO.Text = txtVDD.Text;
            }
        }

        private void txtVDDIO_TextChanged(object sender, EventArgs e) {
            if (btnApply.Enabled == false)
                btnApply.Enabled = true;
        }

        /// <summary>
        /// Validates, parses again, checks VDD &gt;= VDDIO, sends the settings, and closes only if
        /// the board accepts them. Example: for BMA255 with VDD 1800 and VDDIO 2000 the range
        /// checks pass, but 1800 &lt; 2000 shows "Invalid VDD" and the dialog stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e) {
            Boolean bReturn = ValidateForOutOfRange();

            if (bReturn) {
                // The values are parsed again from the text boxes because validation may have
                // reset them to the Current* values or, for BMA14x, written a clamped VDDIO into
                // them.
                ModifiedVdd = Convert.ToUInt16(txtVDD.Text);
                ModifiedVddIo = Convert.ToUInt16(txtVDDIO.Text);

              
                   // Stays true on this path; the only rejection returns early from the switch.
                   Boolean bRetSetVdd = true;

                // Sensors not listed here (BMA14x, BMP085, BMA120, BMA220) skip the ordering rule
                // and go straight to sending.
                switch (eSensor) {
                    case SensorType.SMB380:
                    case SensorType.BMA020:
                    case SensorType.BMA190:
                    case SensorType.BMA250:
                    case SensorType.BMA255:
                    case SensorType.BMA222:
                    case SensorType.BMG160:
                    case SensorType.BMI055:
                        if (ModifiedVdd < ModifiedVddIo) {
                            MessageBox.Show("Please enter a VDD value greater than (or) equal to VDDIO", "Invalid VDD");
                            return;
                        }
                        break;
                }

                if (bRetSetVdd) {
                    // Maps the radio buttons to the state byte: 0x01 for ON and 0x00 for OFF.
                    if (rbVddOn.Checked)
                        ModifiedVddState = 0x01;
                    else if (rbVddOff.Checked)
                        ModifiedVddState = 0x00;

                    if (rbVddIoOn.Checked)
                        ModifiedVddIoState = 0x01;
                    else if (rbVddIoOff.Checked)
                        ModifiedVddIoState = 0x00;

                    s_VddVddIO_Modified.g_usVdd = ModifiedVdd;
                    s_VddVddIO_Modified.g_usVddIO = ModifiedVddIo;
                    s_VddVddIO_Modified.g_byVddState = ModifiedVddState;
                    s_VddVddIO_Modified.g_byVddIOState = ModifiedVddIoState;

                    // On a rejected write the dialog stays open with the user's entries intact, so
                    // they can be corrected and retried.
                    if (objIBoardCommands.M_SetVDDVDDIO(s_VddVddIO_Modified) == false)
                    {
                        MessageBox.Show("Could not apply VDD settings", "Error");
                        return;
                    }

                    // Close is reached only after a successful write.
                    Close();
                }
            }
        }

        /// <summary>
        /// Resets the pending fields to the values read from the board, so anything reading
        /// Modified* after the dialog closes sees no edits. Nothing is sent to the board.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            ModifiedVdd = CurrentVdd;
            ModifiedVddIo = CurrentVddIo;
            ModifiedVddState = CurrentVddState;
            ModifiedVddIoState = CurrentVddIoState;

            Close();
        }

        /// <summary>
        /// Same validation and write as OK, but the dialog stays open. After a successful write it
        /// reads the board again and shows the values the board now reports.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e) {
            // Focusing the button makes a text box that still holds focus raise Leave first. Its
            // parse result and invalid flag are then in place before validation reads them.
            btnApply.Focus();

            Boolean bReturn = ValidateForOutOfRange();

            if (bReturn) {
                ModifiedVdd = Convert.ToUInt16(txtVDD.Text);
                ModifiedVddIo = Convert.ToUInt16(txtVDDIO.Text);

                Boolean bRetSetVdd = true;

                switch (eSensor) {

                   
                     
                    case SensorType.SMB380:
                    case SensorType.BMA020:
                    case SensorType.BMA190:
                    case SensorType.BMA250:
                    case SensorType.BMA255:
                    case SensorType.BMA222:
                    case SensorType.BMG160:
                    case SensorType.BMI055:
                        // Example: VDD 2400 and VDDIO 1800 pass, and equal values such as 1800 and
                        // 1800 also pass. VDD 1800 with VDDIO 2400 is rejected before anything is
                        // sent.
                        if(ModifiedVdd >= ModifiedVddIo)
                        {
                            bRetSetVdd = true;
                        }
                        else
                        {
                            bRetSetVdd = false;
                            MessageBox.Show("Please enter a VDD value greater than (or) equal to VDDIO", "Invalid VDD");
                            return;
                        }
                        break;
                }

                if (bRetSetVdd) {
                    if (rbVddOn.Checked)
                        ModifiedVddState = 0x01;
                    else if (rbVddOff.Checked)
                        ModifiedVddState = 0x00;

                    if (rbVddIoOn.Checked)
                        ModifiedVddIoState = 0x01;
                    else if (rbVddIoOff.Checked)
                        ModifiedVddIoState = 0x00;

                    s_VddVddIO_Modified.g_usVdd = ModifiedVdd;
                    s_VddVddIO_Modified.g_usVddIO = ModifiedVddIo;
                    s_VddVddIO_Modified.g_byVddState = ModifiedVddState;
                    s_VddVddIO_Modified.g_byVddIOState = ModifiedVddIoState;

                    // On failure the dialog returns without reading back, and Apply stays enabled
                    // for a retry.
                    if (objIBoardCommands.M_SetVDDVDDIO(s_VddVddIO_Modified) == false)
                    {
                        MessageBox.Show("Could not apply VDD settings", "Error");
                        return;
                    }

                    // GetCurrentVdd refreshes Current*, and also re-resolves eSensor, Note and the
                    // enabled state of the VDDIO controls from bySID.
                    if (GetCurrentVdd()) {
                        // Setting Text raises TextChanged, which enables Apply again; the explicit
                        // disable at the end undoes that.
                        txtVDD.Text = Convert.ToString(CurrentVdd);
                        txtVDDIO.Text = Convert.ToString(CurrentVddIo);

                        // Only 0x00 and 0x01 select a radio; any other state byte leaves the
                        // current selection as it is.
                        if (CurrentVddState == 0x00)
                            rbVddOff.Checked = true;
                        else if (CurrentVddState == 0x01)
                            rbVddOn.Checked = true;

                        if (CurrentVddIoState == 0x00)
                            rbVddIoOff.Checked = true;
                        else if (CurrentVddIoState == 0x01)
                            rbVddIoOn.Checked = true;
                    } else {
                        // The write has already happened at this point; only the read-back failed,
                        // so the boxes still show the user's entries.
                        MessageBox.Show("Failed to retrieve VDD \n Please retry", "Error");
                        return;
                    }
                    // Apply stays disabled until the next edit or radio change raises one of the
                    // change handlers.
                    btnApply.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Raised both when this radio becomes checked and when it is unchecked. For BMA14x it
        /// copies the result to the disabled VDDIO ON radio, so the VDDIO state follows the VDD
        /// state.
        /// </summary>
        private void rbVddOn_CheckedChanged(object sender, EventArgs e) {
            if (btnApply.Enabled == false)
                btnApply.Enabled = true;

            if (eSensor == SensorType.BMA14x)
            {
                if (rbVddOn.Checked)
                    rbVddIoOn.Checked = true;
                else
                    rbVddIoOn.Checked = false;
            }
        }

        /// <summary>
        /// Counterpart of rbVddOn_CheckedChanged for OFF. Together the two keep the VDDIO radios in
        /// step with VDD for BMA14x.
        /// </summary>
        private void rbVddOff_CheckedChanged(object sender, EventArgs e) {
            if (btnApply.Enabled == false)
                btnApply.Enabled = true;

            if (eSensor == SensorType.BMA14x)
            {
                if (rbVddOff.Checked)
                    rbVddIoOff.Checked = true;
                else
                    rbVddIoOff.Checked = false;
            }
        }

        private void rbVddIoOn_CheckedChanged(object sender, EventArgs e) {
            if (btnApply.Enabled == false)
                btnApply.Enabled = true;
        }

        private void rbVddIoOff_CheckedChanged(object sender, EventArgs e) {
            if (btnApply.Enabled == false)
                btnApply.Enabled = true;
        }

        /// <summary>
        /// Resolves the sensor type from bySID and reads the supply settings from the board into
        /// the Current* fields. It returns true only when the board's read status is set. It
        /// changes the Enabled state of the VDDIO controls but not their values, so the Load
        /// handler or Apply must copy Current* into the controls.
        /// </summary>
        public Boolean GetCurrentVdd() {
            Boolean ai_bResult = false;

            // The board interface is taken from the form's Owner on first use, which therefore
            // must be a CSensor at this point.
            if (objIBoardCommands == null) {
                objIBoardCommands = (CSensor)this.Owner;
            }

            // Two ids (0x08 and 0x0F) both map to BMP085. The range checks come from
            // ValidateForOutOfRange; Note is only display text.
            switch (bySID) {
                case 0x0A:
                    eSensor = SensorType.BMA14x;
                    Note = "The Current VDD and VDDIO Values and their respective states are shown here. To change them, enter valid VDD and/or VDDIO values (in the range of 800 to 3600 mV) and click the \"Apply\" button";
                    break;
                case 0x08:
                case 0x0F:
                    eSensor = SensorType.BMP085;
                    Note = "The Current VDD and VDDIO Values and their respective states are shown here. To change them, enter valid VDD (in the range of 1800 mV to 3600 mV) and/or VDDIO (in the range of 1620 mV to 3600 mV) values and click the \"Apply\" button";
                    break;
                case 0x03:
                    eSensor = SensorType.SMB380;
                    Note = "The Current VDD and VDDIO Values and their respective states are shown here. To change them, enter valid VDD (in the range of 2400 mV to 3600 mV) and/or VDDIO (in the range of 1800 mV to 3600 mV) values and click the \"Apply\" button";
                    break;
                case 0x0B:
                    eSensor = SensorType.BMA020;
                    Note = "The Current VDD and VDDIO Values and their respective states are shown here. To change them, enter valid VDD (in the range of 2000 mV to 3600 mV) and/or VDDIO (in the range of 1620 mV to 3600 mV) values and click the \"Apply\" button";
                    break;
                case 0x0C:
                    eSensor = SensorType.BMA190;
                    Note = "The Current VDD and VDDIO Values and their respective states are shown here. To change them, enter valid VDD (in the range of 1800 mV to 3600 mV) and/or VDDIO (in the range of 1200 mV to 3600 mV) values and click the \"Apply\" button";
                    break;
                    case 0x15:
                    eSensor = SensorType.BMA250;
                    Note = "The Current VDD and VDDIO Values and their respective states are shown here. To change them, enter valid VDD (in the range of 1800 mV to 3600 mV) and/or VDDIO (in the range of 1200 mV to 3600 mV) values and click the \"Apply\" button";
                    break;
                   case 0x16:
                    eSensor = SensorType.BMA255;
                    Note = "The Current VDD and VDDIO Values and their respective states are shown here. To change them, enter valid VDD (in the range of 1800 mV to 3600 mV) and/or VDDIO (in the range of 1200 mV to 3600 mV) values and click the \"Apply\" button";
                    break;
                case 0x14:
                    eSensor = SensorType.BMA222;
                    Note = "The Current VDD and VDDIO Values and their respective states are shown here. To change them, enter valid VDD (in the range of 1800 mV to 3600 mV) and/or VDDIO (in the range of 1200 mV to 3600 mV) values and click the \"Apply\" button";
                    break;
				 case 0x0D:
                    eSensor = SensorType.BMA120;
                    Note = "The Current VDD and VDDIO Values and their respective states are shown here. To change them, enter valid VDD and/or VDDIO (in the range of 1620 mV to 1980 mV) values and click the \"Apply\" button";
                    break;
				case 0x10:
                    eSensor = SensorType.BMA220;
                    Note = "The Current VDD and VDDIO Values and their respective states are shown here. To change them, enter valid VDD (in the range of 1620 mV to 1980 mV) and/or VDDIO (in the range of 1620 mV to 3600 mV) values and click the \"Apply\" button";
                    break;
                case 0x1B:
                    eSensor = SensorType.BMG160;
                    Note = "The current VDD and VDDIO values and their respective states are shown here. To change them, enter valid VDD (in the range of 2400 mV to 3600 mV) and/or VDDIO (in the range of 1200 mV to 3600 mV) values and click the \"Apply\" button";
                    break;
				case 0x06:
                    eSensor = SensorType.BMI055;
                    Note = "The current VDD and VDDIO values and their respective states are shown here. To change them, enter valid VDD (in the range of 2400 mV to 3600 mV) and/or VDDIO (in the range of 1200 mV to 3600 mV) values and click the \"Apply\" button";
                    break;
            }
            CSensor.ts_VddVddIO returnstatus;
            // BMA14x has one reading for both supplies: the VDDIO inputs are disabled and
            // M_GetVDD's VDD value and state are copied into the VDDIO fields.
            if (eSensor == SensorType.BMA14x) {
                txtVDDIO.Enabled = false;
                rbVddIoOn.Enabled = false;
                rbVddIoOff.Enabled = false;

                returnstatus = objIBoardCommands.M_GetVDD();

                if (returnstatus.g_bReadStatus) {
                    CurrentVdd = returnstatus.g_usVdd;
                    CurrentVddIo = CurrentVdd;
                    CurrentVddState = returnstatus.g_byVddState;
                    CurrentVddIoState = CurrentVddState;
                    ai_bResult = true;
                }
                else {
                    ai_bResult = false;
                }
            } else {
                // Enabled is set in both branches, so the controls match the sensor resolved on
                // this call even if an earlier call disabled them.
                txtVDDIO.Enabled = true;
                rbVddIoOn.Enabled = true;
                rbVddIoOff.Enabled = true;

                returnstatus = objIBoardCommands.M_GetVDDVDDIO();

                // When the read fails, the Current* fields keep their previous values and the
                // caller gets false.
                if (returnstatus.g_bReadStatus) {
                    CurrentVdd = returnstatus.g_usVdd;
                    CurrentVddIo = returnstatus.g_usVddIO;
                    CurrentVddState = returnstatus.g_byVddState;
                    CurrentVddIoState = returnstatus.g_byVddIOState;
                    ai_bResult = true;
                } else {
                    ai_bResult = false;
                }
            }

            return ai_bResult;
        }

        /// <summary>
        /// Fills the controls from the values GetCurrentVdd read, so that call must come before the
        /// form is shown. Setting Text and Checked raises the change handlers, which enable Apply;
        /// Apply is disabled again afterwards. The pending fields and invalid flags are reset so
        /// validation starts from the board's values.
        /// </summary>
        private void CBMA255SetVdd_Load(object sender, EventArgs e) {
            lblNote.Text = Note;
            txtVDD.Text = Convert.ToString(CurrentVdd);
            txtVDDIO.Text = Convert.ToString(CurrentVddIo);

                // A state byte other than 0x00 or 0x01 leaves both radios of the pair unchecked.
                if (CurrentVddState == 0x00)
                    rbVddOff.Checked = true;
                else if (CurrentVddState == 0x01)
                    rbVddOn.Checked = true;

                if (CurrentVddIoState == 0x00)
                    rbVddIoOff.Checked = true;
                else if (CurrentVddIoState == 0x01)
                    rbVddIoOn.Checked = true;

            // Must come after the Text and Checked assignments above; otherwise their change
            // handlers would leave Apply enabled with nothing edited.
            btnApply.Enabled = false; //desabling the apply button
            ModifiedVdd = CurrentVdd;
            ModifiedVddIo = CurrentVddIo;
            ModifiedVddState = CurrentVddState;
            ModifiedVddIoState = CurrentVddIoState;
            bInvalidVddValue = false;
            bInvalidVddIoValue = false;
            
        }

        /// <summary>
        /// Parses VDD when the box loses focus. Empty or non-numeric text throws FormatException,
        /// and a negative value or one above 65535 throws OverflowException. Either way the flag is
        /// set and ModifiedVdd keeps its previous value. A later valid entry does not clear the
        /// flag; only validation does.
        /// </summary>
        private void txtVDD_Leave(object sender, EventArgs e) {
           
            try {              
             ModifiedVdd = Convert.ToUInt16(txtVDD.Text);
            } catch (Exception Expt) {
                bInvalidVddValue = true;
            }
        }

        /// <summary>
        /// Same parse-and-flag handling as txtVDD_Leave, for VDDIO.
        /// </summary>
        private void txtVDDIO_Leave(object sender, EventArgs e) {
            
            try {
             ModifiedVddIo = Convert.ToUInt16(txtVDDIO.Text);
            
            } catch (Exception Expt) {
                bInvalidVddIoValue = true;
            }
        }

        /// <summary>
        /// Checks the Modified* fields, not the text. Parse failures are reported first (both, VDD
        /// only or VDDIO only), and then the per-sensor millivolt ranges are checked. Every
        /// rejection shows a message, restores the offending boxes and fields from Current*, moves
        /// focus to the box and returns false.
        /// </summary>
        private Boolean ValidateForOutOfRange() {
            /*Check for the range of VDD and VDDIO*/
           
            Boolean bReturn = true;

            // Both flags set gives a single message and resets both boxes. The else-if chain means
            // at most one parse message is shown per call.
            if (bInvalidVddValue && bInvalidVddIoValue) {
                MessageBox.Show("Please enter valid values for VDD and VDDIO ",  "Invalid value found");
                bInvalidVddValue = false;
                txtVDD.Text = Convert.ToString(CurrentVdd);
                bInvalidVddIoValue = false;
                txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                txtVDD.Focus();
                ModifiedVdd = CurrentVdd;
                ModifiedVddIo = CurrentVddIo;
                bReturn = false;
            }
            else if (bInvalidVddValue) {
                MessageBox.Show("Please enter valid value for VDD ",  "Invalid value found");
                bInvalidVddValue = false;
                txtVDD.Text = Convert.ToString(CurrentVdd);
                txtVDD.Focus();
                ModifiedVdd = CurrentVdd;
                bReturn = false;
            }
            else if (bInvalidVddIoValue) {
                MessageBox.Show("Please enter valid value for VDDIO",  "Invalid value found");
                bInvalidVddIoValue = false;
                txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                txtVDDIO.Focus();
                ModifiedVddIo = CurrentVddIo;
                bReturn = false;
            } else {
                    // Each sensor case follows the same order: a combined check when both values
                    // are out of range, then VDD alone, then VDDIO alone. The break inside each
                    // failing if leaves the switch, so only the first failure is reported and the
                    // later checks are skipped.
                    switch (eSensor) {
                        // BMA14x checks VDD only (800 to 3600 mV). VDDIO is then derived from VDD
                        // instead of being checked.
                        case SensorType.BMA14x:
                            if (ModifiedVdd < 800 || ModifiedVdd > 3600)
                            {
                                MessageBox.Show("Please enter a value in the range of 800 mV to 3600 mV for VDD", "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                bReturn = false;
                            }
                            else
                            {
                                // VDDIO copies VDD and is capped at 3300 mV. Example: VDD 3500
                                // gives VDDIO 3300, and VDD 2500 gives VDDIO 2500.
                                ModifiedVddIo = ModifiedVdd;
                                if (ModifiedVdd > 3300)
                                {
                                    ModifiedVddIo = 3300;
                                }
                                // Writing the derived value into the box means the later parse in
                                // OK or Apply picks up the capped number.
                                txtVDDIO.Text = Convert.ToString(ModifiedVddIo);
                                // The VDDIO state is copied from the VDD radios, both on the
                                // controls and in ModifiedVddIoState.
                                if (rbVddOn.Checked)
                                {
                                    rbVddIoOn.Checked = true;
                                    ModifiedVddIoState = 0x01;
                                }
                                if (rbVddOff.Checked)
                                {
                                    rbVddIoOff.Checked = true;
                                    ModifiedVddIoState = 0x00;
                                }
                                bReturn = true;
                            }	  		      
                            break;
						// BMP085 limits: VDD 1800 to 3600 mV and VDDIO 1620 to 3600 mV. Example:
						// VDD 1700 with VDDIO 1500 fails the combined check and resets both boxes,
						// while VDD 1700 with VDDIO 2000 passes this check and fails the VDD-only
						// check below.
						case SensorType.BMP085:
                            if (((ModifiedVdd < 1800) || (ModifiedVdd > 3600)) && ((ModifiedVddIo < 1620) || (ModifiedVddIo > 3600))) {
                                MessageBox.Show("Please enter a value in the range of 1800 mV to 3600 mV for VDD & in the range of 1620 mV to 3600 mV for VDDIO", "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                ModifiedVddIo = CurrentVddIo;
                                bReturn = false;
                                break;
                            } else
                                bReturn = true;

                            // Reached only when at least one value is in range, so a single bad
                            // value gets its own message and only its own box is reset.
                            if (ModifiedVdd < 1800 || ModifiedVdd > 3600) {
                                MessageBox.Show("Please enter a value in the range of 1800 mV to 3600 mV for VDD",  "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                bReturn = false;
                                break;
                            } else
                                bReturn = true;

                            // Example: VDD 3300 with VDDIO 1600 reaches this check and fails,
                            // since 1600 < 1620.
                            if (ModifiedVddIo < 1620 || ModifiedVddIo > 3600) {
                                MessageBox.Show("Please enter a value in the range of 1620 mV to 3600 mV for VDDIO",  "Out of Range");
                                txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                txtVDDIO.Focus();
                                ModifiedVddIo = CurrentVddIo;
                                bReturn = false;							
                                break;
                            } else
                                bReturn = true;                    

                        break;
                     
                  
                    // SMB380 limits: VDD 2400 to 3600 mV and VDDIO 1800 to 3600 mV, checked in the
                    // same order as BMP085.
                    case SensorType.SMB380:
                            if (((ModifiedVdd < 2400) || (ModifiedVdd > 3600)) && ((ModifiedVddIo < 1800) || (ModifiedVddIo > 3600))) {
                                MessageBox.Show("Please enter a value in the range of 2400 mV to 3600 mV for VDD & in the range of 1800 mV to 3600 mV for VDDIO", "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                ModifiedVddIo = CurrentVddIo;
                                bReturn = false;
                                break;
                            } else
                                bReturn = true;

                            if (ModifiedVdd < 2400 || ModifiedVdd > 3600) {
                                MessageBox.Show("Please enter a value in the range of 2400 mV to 3600 mV for VDD",  "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                bReturn = false;
                                break;
                            } else
                                bReturn = true;

                            if (ModifiedVddIo < 1800 || ModifiedVddIo > 3600) {
                                MessageBox.Show("Please enter a value in the range of 1800 mV to 3600 mV for VDDIO",  "Out of Range");
                                txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                txtVDDIO.Focus();
                                ModifiedVddIo = CurrentVddIo;
                                bReturn = false;							
                                break;
                            } else
                                bReturn = true;                      

                        break;
                    // BMA020 limits: VDD 2000 to 3600 mV and VDDIO 1620 to 3600 mV.
                    case SensorType.BMA020:
                            if (((ModifiedVdd < 2000) || (ModifiedVdd > 3600)) && ((ModifiedVddIo < 1620) || (ModifiedVddIo > 3600))) {
                                MessageBox.Show("Please enter a value in the range of 2000 mV to 3600 mV for VDD & in the range of 1620 mV to 3600 mV for VDDIO", "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                ModifiedVddIo = CurrentVddIo;
                                bReturn = false;
                                break;
                            } else
                                bReturn = true;

                            if (ModifiedVdd < 2000 || ModifiedVdd > 3600) {
                                MessageBox.Show("Please enter a value in the range of 2000 mV to 3600 mV for VDD",  "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                bReturn = false;
                                break;
                            } else
                                bReturn = true;

                            if (ModifiedVddIo < 1620 || ModifiedVddIo > 3600) {
                                MessageBox.Show("Please enter a value in the range of 1620 mV to 3600 mV for VDDIO",  "Out of Range");
                                txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                txtVDDIO.Focus();
                                ModifiedVddIo = CurrentVddIo;
                                bReturn = false;							
                                break;
                            } else
                                bReturn = true;                    

                        break;
                    // BMA190 limits: VDD 1800 to 3600 mV and VDDIO 1200 to 3600 mV.
                    case SensorType.BMA190:
                            if (((ModifiedVdd < 1800) || (ModifiedVdd > 3600)) && ((ModifiedVddIo < 1200) || (ModifiedVddIo > 3600))) {
                                MessageBox.Show("Please enter a value in the range of 1800 mV to 3600 mV for VDD & in the range of 1200 mV to 3600 mV for VDDIO", "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                ModifiedVddIo = CurrentVddIo;
                                bReturn = false;

                                break;
                            } else
                                bReturn = true;

                            if (ModifiedVdd < 1800 || ModifiedVdd > 3600) {
                                MessageBox.Show("Please enter a value in the range of 1800 mV to 3600 mV for VDD",  "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                bReturn = false;
                                break;
                            } else
                                bReturn = true;

                            if (ModifiedVddIo < 1200 || ModifiedVddIo > 3600) {
                                MessageBox.Show("Please enter a value in the range of 1200 mV to 3600 mV for VDDIO",  "Out of Range");
                                txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                txtVDDIO.Focus();
                                ModifiedVddIo = CurrentVddIo;
                                bReturn = false;
                                break;
                            } else
                                bReturn = true;                     

                        break;
                                 
                    // The three sensors share the limits VDD 1600 to 3600 mV and VDDIO 1000 to
                    // 3600 mV.
                    case SensorType.BMA250:
                    case SensorType.BMA255:
                    case SensorType.BMA222:
                            if (((ModifiedVdd < 1600) || (ModifiedVdd > 3600)) && ((ModifiedVddIo < 1000) || (ModifiedVddIo > 3600))) {
                                MessageBox.Show("Please enter a value in the range of 1600 mV to 3600 mV for VDD & in the range of 1000 mV to 3600 mV for VDDIO", "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                ModifiedVddIo = CurrentVddIo;
                                bReturn = false;

                                break;
                            } else
                                bReturn = true;

                            if (ModifiedVdd < 1600 || ModifiedVdd > 3600) {
                                MessageBox.Show("Please enter a value in the range of 1600 mV to 3600 mV for VDD",  "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                bReturn = false;
                                break;
                            } else
                                bReturn = true;

                            if (ModifiedVddIo < 1000 || ModifiedVddIo > 3600) {
                                MessageBox.Show("Please enter a value in the range of 1000 mV to 3600 mV for VDDIO",  "Out of Range");
                                txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                txtVDDIO.Focus();
                                ModifiedVddIo = CurrentVddIo;
                                bReturn = false;
                                break;
                            } else
                                bReturn = true;                     

                        break;

                   // BMA120 uses the same window, 1620 to 1980 mV, for both supplies. Example:
                   // 1800 and 1800 pass, while 2000 and 1800 fail only the VDD-only check.
                   case SensorType.BMA120:
                    if (((ModifiedVdd < 1620) || (ModifiedVdd > 1980)) && ((ModifiedVddIo < 1620) || (ModifiedVddIo > 1980))) {
                                MessageBox.Show("Please enter a value in the range of 1620 mV to 1980 mV for VDD & VDDIO", "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                ModifiedVddIo = CurrentVddIo;
                                bReturn = false;
                                break;
                            } else
                                bReturn = true;

                            if (ModifiedVdd < 1620 || ModifiedVdd > 1980) {
                                MessageBox.Show("Please enter a value in the range of 1620 mV to 1980 mV for VDD",  "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                bReturn = false;
                                break;
                            } else
                                bReturn = true;

                            if (ModifiedVddIo < 1620 || ModifiedVddIo > 1980) {
                                MessageBox.Show("Please enter a value in the range of 1620 mV to 1980 mV for VDDIO",  "Out of Range");
                                txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                txtVDDIO.Focus();
                                ModifiedVddIo = CurrentVddIo;
                                bReturn = false;
                                break                        ;
                            } else
                                bReturn = true;

                        break;
                    // BMA220 limits: VDD 1620 to 1980 mV and VDDIO 1620 to 3600 mV.
                    case SensorType.BMA220:
                       if (((ModifiedVdd < 1620) || (ModifiedVdd > 1980)) && ((ModifiedVddIo < 1620) || (ModifiedVddIo > 3600))) {
                                MessageBox.Show("Please enter a value in the range of 1620 mV to 1980 mV for VDD & in the range of 1620 mV to 3600 mV for VDDIO", "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                ModifiedVddIo = CurrentVddIo;
                                bReturn = false;
                                break;
                            } else
                                bReturn = true;

                            if (ModifiedVdd < 1620 || ModifiedVdd > 1980) {
                                MessageBox.Show("Please enter a value in the range of 1620 mV to 1980 mV for VDD",  "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                bReturn = false;
                                break;
                            } else
                                bReturn = true;

                            if (ModifiedVddIo < 1620 || ModifiedVddIo > 3600) {
                                MessageBox.Show("Please enter a value in the range of 1620 mV to 3600 mV for VDDIO",  "Out of Range");
                                txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                txtVDDIO.Focus();
                                ModifiedVddIo = CurrentVddIo;
                                bReturn = false;
                                break;
                            } else
                                bReturn = true;
                        break;
				    case SensorType.BMG160:
				    case SensorType.BMI055:
                             // BMG160 and BMI055 share these limits: VDD 2400 to 3600 mV, VDDIO
                             // 1200 to 3600 mV.
                             if (((ModifiedVdd < 2400) || (ModifiedVdd > 3600)) && ((ModifiedVddIo < 1200) || (ModifiedVddIo > 3600))) {
                                MessageBox.Show("Please enter a value in the range of 2400 mV to 3600 mV for VDD & in the range of 1200 mV to 3600 mV for VDDIO", "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                ModifiedVddIo = CurrentVddIo;
                                bReturn = false;
                                break;
                            } else
                                bReturn = true;

                            // Example: VDD 2300 with VDDIO 1800 skips the combined check because
                            // VDDIO is in range, then fails here because 2300 < 2400.
                            if (ModifiedVdd < 2400 || ModifiedVdd > 3600) {
                                MessageBox.Show("Please enter a value in the range of 2400 mV to 3600 mV for VDD",  "Out of Range");
                                txtVDD.Text = Convert.ToString(CurrentVdd);
                                txtVDD.Focus();
                                ModifiedVdd = CurrentVdd;
                                bReturn = false;
                                break;
                            } else
                                bReturn = true;

                            if (ModifiedVddIo < 1200 || ModifiedVddIo > 3600) {
                                MessageBox.Show("Please enter a value in the range of 1200 mV to 3600 mV for VDDIO",  "Out of Range");
                                txtVDDIO.Text = Convert.ToString(CurrentVddIo);
                                txtVDDIO.Focus();
                                ModifiedVddIo = CurrentVddIo;
                                bReturn = false;
                                break;
                            } else
                                bReturn = true;
                        break;
                   }
               }
            // True only when no parse flag was set and every range check for the resolved sensor
            // passed. A sensor with no case falls through with true.
            return bReturn;
        }
    }
}
