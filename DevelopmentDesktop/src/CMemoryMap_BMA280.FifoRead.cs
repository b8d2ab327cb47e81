/*
 * Handles part of the BMA280 memory-map form by calling into the owning CBMA280 form. It reads the
 * FIFO and fills a 33-row grid, with row 0 as the header and rows 1 to 32 for frames. It reads the
 * register image into RegVariable, then re-runs the tab handler. It writes the slow no-motion
 * duration field and shows that duration in seconds. Every handler here casts Owner to CBMA280, so
 * the form must be opened with a CBMA280 as its owner.
 */
using System;
using System.Windows.Forms;
using DevelopmentDesktop.Properties;
using System.Resources;
using Microsoft.VisualBasic;
using System.Xml.Serialization;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA280 : Form
    {
        /// <summary>
        /// Asks the owner for the FIFO mode first and stores it on the owner. FIFO data is fetched
        /// only when the mode is below 3. The grid layout then depends on the owner's axis value:
        /// axis 0 gives six bytes per frame (X, Y, Z as LSB/MSB), and any other axis gives two
        /// bytes per frame. The button stays disabled until the read and display finish.
        /// </summary>
        private void btnFIFORead_Click(object sender, EventArgs e)
        {
            // Seven cells, one per grid column: the frame number followed by six byte columns.
            string[] data = new string[7];
            // Counts the frames already consumed from bData. Multiplying it by the frame size (6
            // or 2) gives the byte offset of the next frame.
            int index = 0;

            byte[] bData = null;
            // This placeholder is overwritten by the owner's response a few lines below.
            s_BMA280FIFORead_Response = new CBMA280.ts_BMA280_Respopnse_FIFO();

            {
                btnFIFORead.Enabled = false;
                s_BMA280FIFORead_Response = ((CBMA280)Owner).BMA280_GetFIFOMode();
                ((CBMA280)Owner).by_FIFO_Mode = s_BMA280FIFORead_Response.by_Response;

                // Modes 0, 1 and 2 are displayed. Any other value skips the data read and shows
                // the message in the else branch.
                if (((CBMA280)Owner).by_FIFO_Mode < 0x03)
                {
                    bData = ((CBMA280)Owner).BMA280_GetFIFOData();

                    // When the transfer status is false, the grid is left exactly as it was and
                    // only the button is re-enabled.
                    if (((CBMA280)Owner).bl_Transmitstatus)
                    {
                        // Rows 1 to 32 are blanked first, so a shorter read (mode 0 or 2) cannot
                        // leave frames from an earlier read on screen.
                        data[0] = data[1] = data[2] = data[3] = data[4] = data[5] = data[6] = "";
                        // To Clear all the Rowvalues
                        for (int RowIndex = 1; RowIndex < 33; RowIndex++)
                        {
                            FIFODataGrid.Rows[RowIndex].SetValues(data);
                        }
                        // Axis 0 means all three axes, so each frame takes six consecutive bytes.
                        if (((CBMA280)Owner).axis == 0x00)
                        {

                            st_ary[0] = "Frame";
                            st_ary[1] = "XLSB";
                            st_ary[2] = "XMSB";
                            st_ary[3] = "YLSB";
                            st_ary[4] = "YMSB";
                            st_ary[5] = "ZLSB";
                            st_ary[6] = "ZMSB";
                            FIFODataGrid.Rows[0].SetValues(st_ary);

                            // Mode 1 shows 32 frames in rows 1 to 32. Frame j uses bytes (j-1)*6
                            // to (j-1)*6+5; for example, frame 3 reads bytes 12 to 17. The loop
                            // reads up to byte 191, so bData must hold at least 192 bytes.
                            if (((CBMA280)Owner).by_FIFO_Mode == 0x01)
                            {
                                for (int j = 1; j < 33; j++)
                                {
                                    data[0] = String.Format("{0:d2}", j);
                                    data[1] = String.Format("{0:X2}", bData[index * 6 + 0x00]);
                                    data[2] = String.Format("{0:X2}", bData[index * 6 + 0x01]);
                                    data[3] = String.Format("{0:X2}", bData[index * 6 + 0x02]);
                                    data[4] = String.Format("{0:X2}", bData[index * 6 + 0x03]);
                                    data[5] = String.Format("{0:X2}", bData[index * 6 + 0x04]);
                                    data[6] = String.Format("{0:X2}", bData[index * 6 + 0x05]);

                                    // Each frame's bytes are zeroed in the returned array right
                                    // after they are formatted.
                                    bData[index * 6 + 0x00] = 0x00;
                                    bData[index * 6 + 0x01] = 0x00;
                                    bData[index * 6 + 0x02] = 0x00;
                                    bData[index * 6 + 0x03] = 0x00;
                                    bData[index * 6 + 0x04] = 0x00;
                                    bData[index * 6 + 0x05] = 0x00;
                                    FIFODataGrid.Rows[j].SetValues(data);
                                    index = index + 1;
                                }
                            }
                            // Mode 2 shows only 31 frames (rows 1 to 31, bytes 0 to 185). Row 32
                            // is then blanked explicitly.
                            if (((CBMA280)Owner).by_FIFO_Mode == 0x02)
                            {
                                for (int j = 1; j < 32; j++)
                                {
                                    data[0] = String.Format("{0:d2}", j);
                                    data[1] = String.Format("{0:X2}", bData[index * 6 + 0x00]);
                                    data[2] = String.Format("{0:X2}", bData[index * 6 + 0x01]);
                                    data[3] = String.Format("{0:X2}", bData[index * 6 + 0x02]);
                                    data[4] = String.Format("{0:X2}", bData[index * 6 + 0x03]);
                                    data[5] = String.Format("{0:X2}", bData[index * 6 + 0x04]);
                                    data[6] = String.Format("{0:X2}", bData[index * 6 + 0x05]);
                                    bData[index * 6 + 0x00] = 0x00;
                                    bData[index * 6 + 0x01] = 0x00;
                                    bData[index * 6 + 0x02] = 0x00;
                                    bData[index * 6 + 0x03] = 0x00;
                                    bData[index * 6 + 0x04] = 0x00;
                                    bData[index * 6 + 0x05] = 0x00;
                                    FIFODataGrid.Rows[j].SetValues(data);
                                    index = index + 1;
                                }
                                data[0] = "";
                                data[1] = "";
                                data[2] = "";
                                data[3] = "";
                                data[4] = "";
                                data[5] = "";
                                data[6] = "";
                                FIFODataGrid.Rows[32].SetValues(data); //To remove the X axis data in the 33th row
                            }
                            // Mode 0 shows a single frame (bytes 0 to 5) in row 1, and rows 2 to
                            // 32 are blanked.
                            if (((CBMA280)Owner).by_FIFO_Mode == 0x00)
                            {
                                int j = 1;
                                data[0] = String.Format("{0:d2}", j);
                                data[1] = String.Format("{0:X2}", bData[index * 6 + 0x00]);
                                data[2] = String.Format("{0:X2}", bData[index * 6 + 0x01]);
                                data[3] = String.Format("{0:X2}", bData[index * 6 + 0x02]);
                                data[4] = String.Format("{0:X2}", bData[index * 6 + 0x03]);
                                data[5] = String.Format("{0:X2}", bData[index * 6 + 0x04]);
                                data[6] = String.Format("{0:X2}", bData[index * 6 + 0x05]);
                                bData[index * 6 + 0x00] = 0x00;
                                bData[index * 6 + 0x01] = 0x00;
                                bData[index * 6 + 0x02] = 0x00;
                                bData[index * 6 + 0x03] = 0x00;
                                bData[index * 6 + 0x04] = 0x00;
                                bData[index * 6 + 0x05] = 0x00;
                                FIFODataGrid.Rows[1].SetValues(data);

                                for (j = 2; j < 33; j++)
                                {
                                    data[0] = "";
                                    data[1] = "";
                                    data[2] = "";
                                    data[3] = "";
                                    data[4] = "";
                                    data[5] = "";
                                    data[6] = "";
                                    FIFODataGrid.Rows[j].SetValues(data);
                                }
                            }
                        }
                        else
                        {
                            // Single-axis layout: only header columns 1 and 2 are named, after the
                            // selected axis, and columns 3 to 6 get empty headers.
                            st_ary[0] = "Frame";
                            if (((CBMA280)Owner).axis == 0x01)
                            {
                                st_ary[1] = "XLSB";
                                st_ary[2] = "XMSB";
                            }
                            else if (((CBMA280)Owner).axis == 0x02)
                            {
                                st_ary[1] = "YLSB";
                                st_ary[2] = "YMSB";
                            }
                            else if (((CBMA280)Owner).axis == 0x03)
                            {
                                st_ary[1] = "ZLSB";
                                st_ary[2] = "ZMSB";
                            }

                            st_ary[3] = "";
                            st_ary[4] = "";
                            st_ary[5] = "";
                            st_ary[6] = "";
                            FIFODataGrid.Rows[0].SetValues(st_ary);

                            // Two bytes per frame: frame j is at bytes (j-1)*2 and (j-1)*2+1. For
                            // example, frame 4 reads bytes 6 and 7, and the 32 frames use 64
                            // bytes.
                            if (((CBMA280)Owner).by_FIFO_Mode == 0x01)
                            {
                                for (int j = 1; j < 33; j++)
                                {
                                    data[0] = String.Format("{0:d2}", j);
                                    data[1] = String.Format("{0:X2}", bData[index * 2 + 0x00]);
                                    data[2] = String.Format("{0:X2}", bData[index * 2 + 0x01]);
                                    // The four unused columns are emptied on every row so that no
                                    // six-byte values remain in them.
                                    data[3] = ""; data[4] = ""; data[5] = ""; data[6] = "";
                                    bData[index * 2 + 0x00] = 0x00;
                                    bData[index * 2 + 0x01] = 0x00;
                                    FIFODataGrid.Rows[j].SetValues(data);
                                    index = index + 1;
                                }
                            }
                            // Mode 2 again fills only rows 1 to 31, using 62 bytes, and row 32 is
                            // blanked.
                            if (((CBMA280)Owner).by_FIFO_Mode == 0x02)
                            {
                                for (int j = 1; j < 32; j++)
                                {
                                    data[0] = String.Format("{0:d2}", j);
                                    data[1] = String.Format("{0:X2}", bData[index * 2 + 0x00]);
                                    data[2] = String.Format("{0:X2}", bData[index * 2 + 0x01]);
                                    data[3] = ""; data[4] = ""; data[5] = ""; data[6] = "";
                                    bData[index * 2 + 0x00] = 0x00;
                                    bData[index * 2 + 0x01] = 0x00;
                                    FIFODataGrid.Rows[j].SetValues(data);
                                    index = index + 1;
                                }
                                data[0] = "";
                                data[1] = "";
                                data[2] = "";
                                data[3] = "";
                                data[4] = "";
                                data[5] = "";
                                data[6] = "";
                                FIFODataGrid.Rows[32].SetValues(data);    //To remove the X axis data in the 33th row
                            }
                            if (((CBMA280)Owner).by_FIFO_Mode == 0x00)
                            {
                                int j = 1;
                                // Cells 3 to 6 are not set here; they are still empty from the
                                // clearing step before the row loop.
                                data[0] = String.Format("{0:d2}", j);
                                data[1] = String.Format("{0:X2}", bData[index * 2 + 0x00]);
                                data[2] = String.Format("{0:X2}", bData[index * 2 + 0x01]);
                                bData[index * 2 + 0x00] = 0x00;
                                bData[index * 2 + 0x01] = 0x00;
                                FIFODataGrid.Rows[1].SetValues(data);
                                for (j = 2; j < 33; j++)
                                {
                                    data[0] = "";
                                    data[1] = "";
                                    data[2] = "";
                                    data[3] = "";
                                    data[4] = "";
                                    data[5] = "";
                                    data[6] = "";
                                    FIFODataGrid.Rows[j].SetValues(data);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Reached when the FIFO mode reported by the device is 3 or higher.
                    MessageBox.Show("Please select valid operating mode", "Development Desktop");
                }
                // Runs after both branches, so the button is re-enabled whether the mode was valid
                // or not.
                btnFIFORead.Enabled = true;
            }
        }

        private void cmbOperationMode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void nSlopethr280_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Workaround to force the update of the value (stepping it down and back up threw at 0,
            // and under Mono every close validates this control)
            nSlopethr280_ValueChanged(sender, e);
        }

        private void txtNoMtnDuration280_TextChanged(object sender, EventArgs e)
        {            
        }

        private void btnReadImage_Click_1(object sender, EventArgs e)
        {
        }
        private void CMemoryMap_BMA280_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The whole form is disabled and shows a wait cursor while the owner reads the register
        /// image. Both the failure branch and the success branch restore the form and the cursor.
        /// </summary>
        private void btn_ReadImage_Click(object sender, EventArgs e)
        {
                this.Enabled = false;
                this.Cursor = Cursors.WaitCursor;

           
            s_BMA280ImageRegister = ((CBMA280)Owner).BMA280_ReadImage();

            if (!s_BMA280ImageRegister.b_readstatus)
            {
                MessageBox.Show("Failed to read image \nPlease Retry", "Error");
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
            else
            {
                // Only reached when b_readstatus is true, so register values are never taken from
                // a failed read.
                RegVariable.AssignRegisterValues(s_BMA280ImageRegister.A_ImageRegister_U8R);

                // Re-invokes the tab selection handler with a placeholder sender and empty
                // arguments. It runs after the assignment above, so it sees the newly read
                // register values.
                tabMemoryMap_SelectedIndexChanged(new object(), new EventArgs());

                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
            
        }

       
        /// <summary>
        /// Only the Enter key (character 13) commits the value. The raw control value is first
        /// written into the Slope_Duration register field, then converted to seconds for display.
        /// Values 0 to 15 map to n+1 (5 gives 6 s). Values 16 to 31 map to (n-16)*4+20 (18 gives 28
        /// s). Values 32 to 63 map to (n-32)*8+88 (40 gives 152 s). Values of 64 and above are
        /// shown unconverted.
        /// </summary>
        private void nudSlowNoMtnDur280_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                
                UInt16 us_calNoMtnDur = (UInt16)this.nudSlowNoMtnDur280.Value;

                // The register receives the unconverted control value. The seconds conversion
                // below affects only the text shown.
                cRegisterVariable_BMA280.Slope_Duration = RegVariable.SetParamValue(cRegisterVariable_BMA280.Slope_Duration, RegVariable.P_SlowNoMotionDuration, (byte)this.nudSlowNoMtnDur280.Value);

                //23-7-14:-Comments For No Motion Duration
                if (us_calNoMtnDur <= 0x0f)
                {
                    us_calNoMtnDur++;
                }
                else if (us_calNoMtnDur >= 0x10 && us_calNoMtnDur < 0x20)
                {
                    // At the range boundaries, 15 shows 16 s and 16 jumps to 20 s. Likewise, 31
                    // shows 80 s and 32 jumps to 88 s.
                    us_calNoMtnDur = (UInt16)((us_calNoMtnDur - 0x10) * 0x04 + 0x14);
                }
                else if (us_calNoMtnDur >= 0x20 && us_calNoMtnDur < 0x40)
                {
                    us_calNoMtnDur = (UInt16)((us_calNoMtnDur - 0x20) * 0x08 + 0x58);
                }

              

                // The number and its unit are joined before formatting. The concatenated text is
                // passed as the format string itself, with no arguments.
                this.txtNoMtnDuration280.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, System.Convert.ToString(us_calNoMtnDur) + " s");

            }
        }

        private void nLGThreshold280_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            if (e.KeyChar == 13)
            {
                // Pressing Enter only shows a message box; the threshold value is not written
                // anywhere.
                MessageBox.Show("enter");
            }  

        }

        private void bsT_NumericUpDown1_KeyPress(object sender, KeyPressEventArgs e)
        {
           
            if (e.KeyChar == 13)
            {
               
                // Pressing Enter only shows a message box, and no value is applied.
                MessageBox.Show("enter");
            }
           
        }

        private void bsT_NumericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            
        }

        private void bsT_NumericUpDown2_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            if (e.KeyChar == 13)
            {
                // Pressing Enter only shows a message box, and the value is not written to any
                // register.
                MessageBox.Show("form enter");
            }
        }
        
       
    }
}
