/*
 * Handles the events of the BMA255 memory map window. Every device access goes through the owning
 * CBMA255 form, which is reached by casting Owner. The FIFO read handler asks the owner for the
 * FIFO mode, then fetches the FIFO bytes. It lays them out in a grid where row 0 is a header and
 * rows 1 to 32 hold one frame each. Reading the image copies the returned register bytes into
 * RegVariable and refreshes the shown tab, while other handlers set the window title from the
 * sensor ID, turn a slow/no-motion duration code into seconds, or answer the Enter key.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA255 : Form
    {
        #region FIFO Event Handlers

        /// <summary>
        /// Reads the FIFO through the owner and shows one frame per grid row. When the owner's axis
        /// is 0, a frame is six bytes, LSB then MSB for X, Y and Z; for any other axis value it is
        /// two bytes of the one chosen axis. FIFO mode fills 32 rows, stream mode fills 31 and
        /// blanks row 32, and bypass fills only row 1. Nothing is drawn unless the mode is below 3
        /// and the owner reports a successful transmission.
        /// </summary>
        private void btnFIFORead_Click(object sender, EventArgs e)
        {
            // One buffer is reused for every row: cell 0 holds the frame number and cells 1 to 6
            // hold the bytes as two-digit hex.
            string[] strRow = new string[7];
            // k counts the frames shown so far, so row i always displays frame k = i - 1.
            int k = 0, i;
            byte[] FIFODataArray = null;
            s_BMA255FIFORead_Response = new CBMA255.ts_BMA255_Respopnse_FIFO();

            // Disabled while the device is queried so a second click cannot start an overlapping
            // read; it is turned back on at the end of the method.
            btnFIFORead.Enabled = false;

            // The mode is also stored on the owner, and every later branch tests that owner field
            // rather than the local response.
            s_BMA255FIFORead_Response = ((CBMA255)Owner).BMA255_GetFIFOMode();
            ((CBMA255)Owner).by_FIFO_Mode = s_BMA255FIFORead_Response.by_Response;

            // Mode values of 3 or more skip the read entirely and only show the message in the
            // else branch.
            if (((CBMA255)Owner).by_FIFO_Mode < 0x03)
            {
                FIFODataArray = ((CBMA255)Owner).BMA255_GetFIFOData();

                // If the transmission failed, the grid keeps whatever it showed before.
                if (((CBMA255)Owner).bl_Transmitstatus == true)
                {
                    // Emptying the buffer here matters beyond the clearing loop: the single-axis
                    // bypass branch never sets cells 3 to 6, so they stay empty from this step.
                    strRow[0] = "";
                    strRow[1] = "";
                    strRow[2] = "";
                    strRow[3] = "";
                    strRow[4] = "";
                    strRow[5] = "";
                    strRow[6] = "";

                    // Rows 1 to 32 are blanked first so that a mode which fills fewer rows does
                    // not leave stale frames behind.
                    for (i = 1; i < 33; i++)
                    {
                        FIFODataGrid.Rows[i].SetValues(strRow);
                    }

                    // Axis 0 is the three-axis layout, so the header names six byte columns.
                    if (((CBMA255)Owner).axis == 0)
                    {
                        st_ary[0] = "Frame";
                        st_ary[1] = "XLSB";
                        st_ary[2] = "XMSB";
                        st_ary[3] = "YLSB";
                        st_ary[4] = "YMSB";
                        st_ary[5] = "ZLSB";
                        st_ary[6] = "ZMSB";
                        FIFODataGrid.Rows[0].SetValues(st_ary);

                        if (((CBMA255)Owner).by_FIFO_Mode == (byte)CBMA255.te_BMA255FIFOMode.BMA255_FIFO_MODE)
                        {
                            // Frame k starts at byte k * 6; for example, row 3 has k = 2 and shows
                            // bytes 12 to 17. The 32 rows use bytes 0 to 191.
                            for (i = 1; i < 33; i++)
                            {
                                strRow[0] = String.Format("{0:d2}", i);
                                strRow[1] = String.Format("{0:X2}", FIFODataArray[(k * 6 + 0)]);
                                strRow[2] = String.Format("{0:X2}", FIFODataArray[(k * 6 + 1)]);
                                strRow[3] = String.Format("{0:X2}", FIFODataArray[(k * 6 + 2)]);
                                strRow[4] = String.Format("{0:X2}", FIFODataArray[(k * 6 + 3)]);
                                strRow[5] = String.Format("{0:X2}", FIFODataArray[(k * 6 + 4)]);
                                strRow[6] = String.Format("{0:X2}", FIFODataArray[(k * 6 + 5)]);

                                // Each byte is zeroed in the array after it has been formatted, so
                                // the array holds no shown values once the loop ends.
                                FIFODataArray[k * 6 + 0] = 0;
                                FIFODataArray[k * 6 + 1] = 0;
                                FIFODataArray[k * 6 + 2] = 0;
                                FIFODataArray[k * 6 + 3] = 0;
                                FIFODataArray[k * 6 + 4] = 0;
                                FIFODataArray[k * 6 + 5] = 0;

                                FIFODataGrid.Rows[i].SetValues(strRow);
                                k++;
                            }
                        }

                        if (((CBMA255)Owner).by_FIFO_Mode == (byte)CBMA255.te_BMA255FIFOMode.BMA255_STREAM_MODE)
                        {
                            // Stream mode shows frames 0 to 30 in rows 1 to 31, which uses bytes 0
                            // to 185; row 32 is emptied below.
                            for (i = 1; i < 32; i++)
                            {
                                strRow[0] = String.Format("{0:d2}", i);
                                strRow[1] = String.Format("{0:X2}", FIFODataArray[(k * 6 + 0)]);
                                strRow[2] = String.Format("{0:X2}", FIFODataArray[(k * 6 + 1)]);
                                strRow[3] = String.Format("{0:X2}", FIFODataArray[(k * 6 + 2)]);
                                strRow[4] = String.Format("{0:X2}", FIFODataArray[(k * 6 + 3)]);
                                strRow[5] = String.Format("{0:X2}", FIFODataArray[(k * 6 + 4)]);
                                strRow[6] = String.Format("{0:X2}", FIFODataArray[(k * 6 + 5)]);

                                FIFODataArray[k * 6 + 0] = 0;
                                FIFODataArray[k * 6 + 1] = 0;
                                FIFODataArray[k * 6 + 2] = 0;
                                FIFODataArray[k * 6 + 3] = 0;
                                FIFODataArray[k * 6 + 4] = 0;
                                FIFODataArray[k * 6 + 5] = 0;

                                FIFODataGrid.Rows[i].SetValues(strRow);
                                k++;
                            }
                            // The buffer still holds frame 30 after the loop, so it is emptied
                            // before being written to row 32.
                            strRow[0] = "";
                            strRow[1] = "";
                            strRow[2] = "";
                            strRow[3] = "";
                            strRow[4] = "";
                            strRow[5] = "";
                            strRow[6] = "";
                            FIFODataGrid.Rows[32].SetValues(strRow);
                        }
                        if (((CBMA255)Owner).by_FIFO_Mode == (byte)CBMA255.te_BMA255FIFOMode.BMA255_ByPass)
                        {
                            // Bypass shows a single frame, taken from k = 0 and so from bytes 0 to
                            // 5, in row 1.
                            i = 1;
                            strRow[0] = String.Format("{0:d2}", i);
                            strRow[1] = String.Format("{0:X2}", FIFODataArray[(k * 6 + 0)]);
                            strRow[2] = String.Format("{0:X2}", FIFODataArray[(k * 6 + 1)]);
                            strRow[3] = String.Format("{0:X2}", FIFODataArray[(k * 6 + 2)]);
                            strRow[4] = String.Format("{0:X2}", FIFODataArray[(k * 6 + 3)]);
                            strRow[5] = String.Format("{0:X2}", FIFODataArray[(k * 6 + 4)]);
                            strRow[6] = String.Format("{0:X2}", FIFODataArray[(k * 6 + 5)]);

                            FIFODataArray[k * 6 + 0] = 0;
                            FIFODataArray[k * 6 + 1] = 0;
                            FIFODataArray[k * 6 + 2] = 0;
                            FIFODataArray[k * 6 + 3] = 0;
                            FIFODataArray[k * 6 + 4] = 0;
                            FIFODataArray[k * 6 + 5] = 0;

                            FIFODataGrid.Rows[1].SetValues(strRow);

                            // Rows 2 to 32 are emptied so only the single bypass frame remains
                            // visible.
                            for (i = 2; i < 33; i++)
                            {
                                strRow[0] = "";
                                strRow[1] = "";
                                strRow[2] = "";
                                strRow[3] = "";
                                strRow[4] = "";
                                strRow[5] = "";
                                strRow[6] = "";
                                FIFODataGrid.Rows[i].SetValues(strRow);
                            }
                        }
                    }

                    else
                    {
                        // For axis 1, 2 or 3, the header names only the LSB and MSB columns of
                        // that axis, and columns 3 to 6 are emptied.
                        st_ary[0] = "Frame";
                        if (((CBMA255)Owner).axis == 1)
                        {
                            st_ary[1] = "XLSB";
                            st_ary[2] = "XMSB";
                        }
                        else if (((CBMA255)Owner).axis == 2)
                        {
                            st_ary[1] = "YLSB";
                            st_ary[2] = "YMSB";
                        }
                        else if (((CBMA255)Owner).axis == 3)
                        {
                            st_ary[1] = "ZLSB";
                            st_ary[2] = "ZMSB";
                        }

                        st_ary[3] = "";
                        st_ary[4] = "";
                        st_ary[5] = "";
                        st_ary[6] = "";

                        FIFODataGrid.Rows[0].SetValues(st_ary);
                        if (((CBMA255)Owner).by_FIFO_Mode == (byte)CBMA255.te_BMA255FIFOMode.BMA255_FIFO_MODE)
                        {
                            // Single-axis frames are two bytes wide and start at byte k * 2; for
                            // example, row 5 has k = 4 and shows bytes 8 and 9.
                            for (i = 1; i < 33; i++)
                            {
                                strRow[0] = String.Format("{0:d2}", i);
                                strRow[1] = String.Format("{0:X2}", FIFODataArray[(k * 2 + 0)]);
                                strRow[2] = String.Format("{0:X2}", FIFODataArray[(k * 2 + 1)]);
                                strRow[3] = "";
                                strRow[4] = "";
                                strRow[5] = "";
                                strRow[6] = "";

                                FIFODataArray[k * 2 + 0] = 0;
                                FIFODataArray[k * 2 + 1] = 0;


                                FIFODataGrid.Rows[i].SetValues(strRow);

                                k++;
                            }
                        }

                        if (((CBMA255)Owner).by_FIFO_Mode == (byte)CBMA255.te_BMA255FIFOMode.BMA255_STREAM_MODE)
                        {
                            // As in the three-axis case, stream mode fills rows 1 to 31 and row 32
                            // is emptied afterwards.
                            for (i = 1; i < 32; i++)
                            {
                                strRow[0] = String.Format("{0:d2}", i);
                                strRow[1] = String.Format("{0:X2}", FIFODataArray[(k * 2 + 0)]);
                                strRow[2] = String.Format("{0:X2}", FIFODataArray[(k * 2 + 1)]);
                                strRow[3] = "";
                                strRow[4] = "";
                                strRow[5] = "";
                                strRow[6] = "";

                                FIFODataArray[k * 2 + 0] = 0;
                                FIFODataArray[k * 2 + 1] = 0;

                                FIFODataGrid.Rows[i].SetValues(strRow);

                                k++;
                            }

                            strRow[0] = "";
                            strRow[1] = "";
                            strRow[2] = "";
                            strRow[3] = "";
                            strRow[4] = "";
                            strRow[5] = "";
                            strRow[6] = "";

                            FIFODataGrid.Rows[32].SetValues(strRow);
                        }

                        if (((CBMA255)Owner).by_FIFO_Mode == (byte)CBMA255.te_BMA255FIFOMode.BMA255_ByPass)
                        {
                            // Only cells 0 to 2 are set here; cells 3 to 6 remain empty from the
                            // clearing step earlier in the method.
                            i = 1;
                            strRow[0] = String.Format("{0:d2}", i);
                            strRow[1] = String.Format("{0:X2}", FIFODataArray[(k * 2 + 0)]);
                            strRow[2] = String.Format("{0:X2}", FIFODataArray[(k * 2 + 1)]);


                            FIFODataArray[k * 2 + 0] = 0;
                            FIFODataArray[k * 2 + 1] = 0;


                            FIFODataGrid.Rows[1].SetValues(strRow);


                            for (i = 2; i < 33; i++)
                            {
                                strRow[0] = "";
                                strRow[1] = "";
                                strRow[2] = "";
                                strRow[3] = "";
                                strRow[4] = "";
                                strRow[5] = "";
                                strRow[6] = "";
                                FIFODataGrid.Rows[i].SetValues(strRow);
                            }
                        }
                    }
                }

            }
            else
            {
                // Shown when the FIFO mode read from the device is 3 or higher.
                MessageBox.Show("Please select valid operating mode", "Development Desktop");
            }

            // Reached after both the read path and the message path, so the button is usable again
            // either way.
            btnFIFORead.Enabled = true;
        }
        #endregion
        #region Form Event Handlers

        #region mode combobox
        private void cmbOperationMode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region Slope Duration textbox event handlers
        private void nSlopethr255_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs the ValueChanged handling again, the value unchanged (stepping the value down and
            // back up threw at 0, and under Mono every close validates this control).
            nSlopethr255_ValueChanged(sender, e);
        }
        #endregion

        #region SlowNoMotion Textbox
        private void txtNoMtnDuration255_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region Read Buttons
        private void btnReadImage_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the window title from the owner's static sensor ID. The comparisons run in order
        /// and the first match wins. If the ID matches none of the listed strings, the title set in
        /// the designer is kept.
        /// </summary>
        private void CMemoryMap_BMA255_Load(object sender, EventArgs e)
        {
            string BMA255 = "22";
            string BMA222 = "1";
            string BMC056 = "33";
            string BMA250E = "18";
            string BMA254 = "65";
            string BMA250 = "14";
            string BMA222E = "46";
            string BMA355 = "78";


            // Three IDs share the BMA255 title. Some other IDs also map to a shared title, so
            // titles follow this chain of comparisons, not the local variable names.
            if(CBMA255.strSID == BMA255 || CBMA255.strSID == BMA250E || CBMA255.strSID == BMA355)
            {
                this.Text = "Memory Map - BMA255";
            }
            else if (CBMA255.strSID == BMA250)
            {
                this.Text = "Memory Map - BMA250E";
            }
            else if (CBMA255.strSID == BMA222E)
            {
                this.Text = "Memory Map - BMA222E";
            }
            else if (CBMA255.strSID == BMA254)
            {
                this.Text = "Memory Map - BMA254";
            }
            else if (CBMA255.strSID == BMA222)
            {
                this.Text = "Memory Map - BMA222E";
            }
            else if (CBMA255.strSID == BMC056)
            {
                this.Text = "Memory Map - BMA250E";
            }
        }

        /// <summary>
        /// Reads the full register image through the owner and, on success, loads it into
        /// RegVariable and redraws the current tab.
        /// </summary>
        private void btn_ReadImage_Click(object sender, EventArgs e)
        {
            // The whole form is disabled and a wait cursor is shown during the read. Both are
            // restored on the failure branch and on the success branch.
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;

            s_BMA255ImageRegister = ((CBMA255)Owner).BMA255_ReadImage();

            if (s_BMA255ImageRegister.b_readstatus == false)
            {
                MessageBox.Show("Failed to read image \nPlease Retry", "Error");
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
            else
            {
                // The register copy is updated before the tab refresh, so the refresh shows the
                // newly read values.
                RegVariable.AssignRegisterValues(s_BMA255ImageRegister.A_ImageRegister_U8R);
                // Calls the tab-change handler directly with placeholder arguments to repaint the
                // selected tab from the updated registers.
                tabMemoryMap_SelectedIndexChanged(new object(), new EventArgs());
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
        #region Corresponding TextBoxes of BST_NumericUpDown Controls
        /// <summary>
        /// On Enter, writes the control's value into the slow/no-motion duration field of
        /// Slope_Duration and shows the matching duration in seconds beside it.
        /// </summary>
        private void nudSlowNoMtnDur255_KeyPress(object sender, KeyPressEventArgs e)
        {
            UInt16 val;
            if (e.KeyChar == '\r')
            {
                // SetParamValue takes the current Slope_Duration value, the field descriptor and
                // the new code, and its result replaces Slope_Duration.
                cRegisterVariable_BMA255.Slope_Duration = RegVariable.SetParamValue(cRegisterVariable_BMA255.Slope_Duration, RegVariable.P_SlowNoMotionDuration, (byte)nudSlowNoMtnDur255.Value);


                val = (UInt16)nudSlowNoMtnDur255.Value;

                // Codes map to seconds in three ranges, each with its own step. Codes 0 to 15 step
                // by 1 s, so 0 gives 1 s and 15 gives 16 s. Codes 16 to 31 step by 4 s from 20 s,
                // so 20 gives (4 * 4) + 20 = 36 s. Codes 32 to 63 step by 8 s from 88 s, so 40
                // gives (8 * 8) + 88 = 152 s. A code of 64 or more is shown unchanged.
                if (val <= 15)
                {
                    val = (UInt16)(val + 1);
                }
                else if (val > 15 && val < 32)
                {
                    val = (UInt16)(((val - 16) * 4) + 20);
                }
                else if (val > 31 && val < 64)
                {
                    val = (UInt16)(((val - 32) * 8) + 88);
                }
                // The number and the unit are built into the string before formatting; it contains
                // no placeholders, so it is shown as built.
                txtNoMtnDuration255.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, Convert.ToString(val) + " s");
            }
        }


        /// <summary>
        /// On Enter, only shows a message box; the value is not written anywhere.
        /// </summary>
        private void nLGThreshold255_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                MessageBox.Show("enter");
            }
        }

        #endregion

        #region BST_NumericUpDown1
        /// <summary>
        /// Same Enter behaviour as above: a message box and nothing else.
        /// </summary>
        private void bsT_NumericUpDown1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                MessageBox.Show("enter");
            }
        } 
        #endregion

        #region BST_NumericUpDown2
        private void bsT_NumericUpDown2_ValueChanged(object sender, EventArgs e)
        {

        } 
        #endregion

        /// <summary>
        /// On Enter, shows a message box with different text and changes no state.
        /// </summary>
        private void bsT_NumericUpDown2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                MessageBox.Show("form enter");
            }
        }
    }
        #endregion

}
