/*
 * Handles button, key and validation events of the BMA255 memory-map form by passing requests to
 * the owning BMA255 form, reached through Owner and cast on each use, so Owner must be a BMA255
 * instance. The FIFO read asks the owner for the FIFO mode and stores it back on the owner. It
 * then fetches the FIFO bytes and fills a grid whose row 0 holds column headers and rows 1 to 32
 * hold hex frames, laid out by mode and by the owner's axis setting. The image read loads a
 * register snapshot into RegVariable, and the slow/no-motion key handler writes a duration code
 * and shows it in seconds.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;

namespace DevelopmentDesktop
{
    public partial class CMemoryMapNew_BMA255 : Form
    {
        /// <summary>
        /// Static, so a single value is shared by all instances of the form; it starts false.
        /// </summary>
        public static bool flatflag = false;

        /// <summary>
        /// Reads the mode first, then the data, and writes hex bytes into FIFODataGrid rows 0 to
        /// 32, so the grid must already have at least 33 rows.
        /// </summary>
        private void btnFIFORead_Click(object sender, EventArgs e)
        {
            // Seven cells per row: frame number plus up to six data bytes; the same array is
            // reused for every row written.
            string[] header_ary = new string[7];
            // Frame index into by_Temp: frame n starts at byte n*6 when all three axes are read,
            // or at n*2 when one axis is read.
            int count = 0;
            byte[] by_Temp = null;
            s_BMA255FIFORead_Response = new BMA255.ts_BMA255_Respopnse_FIFO();

            // Disabled during the read so a second click can't start another; re-enabled at the
            // end whatever the mode or transfer result.
            btnFIFORead.Enabled = false;

            // The mode is read fresh on every click and cached on the owner, and the branches
            // below read it back from there.
            s_BMA255FIFORead_Response = ((BMA255)Owner).BMA255_GetFIFOMode();
            ((BMA255)Owner).by_FIFO_Mode = s_BMA255FIFORead_Response.by_Response;

            // Only modes 0, 1 and 2 have a layout below; 3 and above get a message instead, with
            // no data transfer.
            if (((BMA255)Owner).by_FIFO_Mode < 3)
            {

                by_Temp = ((BMA255)Owner).BMA255_GetFIFOData();
                // If the transfer did not succeed, the grid is left as it was and nothing is
                // reported.
                if (((BMA255)Owner).bl_Transmitstatus)
                {


                    // Rows 1 to 32 are blanked first so values from an earlier read don't remain
                    // in rows the chosen mode doesn't fill.
                    header_ary[0] = header_ary[1] = header_ary[2] = header_ary[3] = header_ary[4] = header_ary[5] = header_ary[6] = "";

                    for (int i = 1; i < 33; i++)
                    {
                        FIFODataGrid.Rows[i].SetValues(header_ary);
                    }

                    // Axis 0 means frames hold X, Y and Z, 6 bytes each; any other value selects
                    // one axis with 2 bytes per frame.
                    if (((BMA255)Owner).axis == (UInt16)0)
                    {
                        st_ary[0] = "Frame";
                        st_ary[1] = "XLSB";
                        st_ary[2] = "XMSB";
                        st_ary[3] = "YLSB";
                        st_ary[4] = "YMSB";
                        st_ary[5] = "ZLSB";
                        st_ary[6] = "ZMSB";

                        FIFODataGrid.Rows[0].SetValues(st_ary);

                        // Mode 1 shows 32 frames in rows 1 to 32, so by_Temp must hold at least
                        // 192 bytes (32 × 6).
                        if (((BMA255)Owner).by_FIFO_Mode == 1)
                        {
                            for (int i = 1; i < 33; i++)
                            {
                                header_ary[0] = string.Format("{0:d2}", i);
                                header_ary[1] = string.Format("{0:X2}", by_Temp[(count * 6) + 0]);
                                header_ary[2] = string.Format("{0:X2}", by_Temp[(count * 6) + 1]);
                                header_ary[3] = string.Format("{0:X2}", by_Temp[(count * 6) + 2]);
                                header_ary[4] = string.Format("{0:X2}", by_Temp[(count * 6) + 3]);
                                header_ary[5] = string.Format("{0:X2}", by_Temp[(count * 6) + 4]);
                                header_ary[6] = string.Format("{0:X2}", by_Temp[(count * 6) + 5]);
                                // Each byte is zeroed once it has been formatted, clearing the
                                // returned buffer as it is consumed.
                                by_Temp[(count * 6) + 0] = 0;
                                by_Temp[(count * 6) + 1] = 0;
                                by_Temp[(count * 6) + 2] = 0;
                                by_Temp[(count * 6) + 3] = 0;
                                by_Temp[(count * 6) + 4] = 0;
                                by_Temp[(count * 6) + 5] = 0;
                                FIFODataGrid.Rows[i].SetValues(header_ary);
                                // Example: for row 6, count is 5, so bytes 30 to 35 fill the six
                                // data columns.
                                count++;
                            }

                        }
                        else if (((BMA255)Owner).by_FIFO_Mode == 2)
                        {
                            // Mode 2 shows only 31 frames (rows 1 to 31, 186 bytes), and row 32 is
                            // blanked explicitly afterwards.
                            for (int i = 1; i < 32; i++)
                            {
                                header_ary[0] = string.Format("{0:d2}", i);
                                header_ary[1] = string.Format("{0:X2}", by_Temp[(count * 6) + 0]);
                                header_ary[2] = string.Format("{0:X2}", by_Temp[(count * 6) + 1]);
                                header_ary[3] = string.Format("{0:X2}", by_Temp[(count * 6) + 2]);
                                header_ary[4] = string.Format("{0:X2}", by_Temp[(count * 6) + 3]);
                                header_ary[5] = string.Format("{0:X2}", by_Temp[(count * 6) + 4]);
                                header_ary[6] = string.Format("{0:X2}", by_Temp[(count * 6) + 5]);
                                by_Temp[(count * 6) + 0] = 0;
                                by_Temp[(count * 6) + 1] = 0;
                                by_Temp[(count * 6) + 2] = 0;
                                by_Temp[(count * 6) + 3] = 0;
                                by_Temp[(count * 6) + 4] = 0;
                                by_Temp[(count * 6) + 5] = 0;
                                FIFODataGrid.Rows[i].SetValues(header_ary);
                                count++;
                            }

                            header_ary[0] = "";
                            header_ary[1] = "";
                            header_ary[2] = "";
                            header_ary[3] = "";
                            header_ary[4] = "";
                            header_ary[5] = "";
                            header_ary[6] = "";
                            FIFODataGrid.Rows[32].SetValues(header_ary);
                        }
                        else if (((BMA255)Owner).by_FIFO_Mode == 0)
                        {
                            // Mode 0 shows one frame, bytes 0 to 5, in row 1 and blanks rows 2 to
                            // 32.
                            int j = 1;
                            header_ary[0] = string.Format("{0:d2}", j);
                            header_ary[1] = string.Format("{0:X2}", by_Temp[(count * 6) + 0]);
                            header_ary[2] = string.Format("{0:X2}", by_Temp[(count * 6) + 1]);
                            header_ary[3] = string.Format("{0:X2}", by_Temp[(count * 6) + 2]);
                            header_ary[4] = string.Format("{0:X2}", by_Temp[(count * 6) + 3]);
                            header_ary[5] = string.Format("{0:X2}", by_Temp[(count * 6) + 4]);
                            header_ary[6] = string.Format("{0:X2}", by_Temp[(count * 6) + 5]);
                            by_Temp[(count * 6) + 0] = 0;
                            by_Temp[(count * 6) + 1] = 0;
                            by_Temp[(count * 6) + 2] = 0;
                            by_Temp[(count * 6) + 3] = 0;
                            by_Temp[(count * 6) + 4] = 0;
                            by_Temp[(count * 6) + 5] = 0;
                            FIFODataGrid.Rows[1].SetValues(header_ary);

                            for (int i = 2; i < 33; i++)
                            {
                                header_ary[0] = "";
                                header_ary[1] = "";
                                header_ary[2] = "";
                                header_ary[3] = "";
                                header_ary[4] = "";
                                header_ary[5] = "";
                                header_ary[6] = "";
                                FIFODataGrid.Rows[i].SetValues(header_ary);
                            }
                        }
                    }
                    else
                    {
                        // With one axis, only columns 1 and 2 get a header; an axis value other
                        // than 1, 2 or 3 leaves those two entries as st_ary last held them.
                        st_ary[0] = "Frame";
                        if (((BMA255)Owner).axis == 1)
                        {
                            st_ary[1] = "XLSB";
                            st_ary[2] = "XMSB";
                        }
                        else if (((BMA255)Owner).axis == 2)
                        {
                            st_ary[1] = "YLSB";
                            st_ary[2] = "YMSB";
                        }
                        else if (((BMA255)Owner).axis == 3)
                        {
                            st_ary[1] = "ZLSB";
                            st_ary[2] = "ZMSB";
                        }
                        st_ary[3] = "";
                        st_ary[4] = "";
                        st_ary[5] = "";
                        st_ary[6] = "";
                        FIFODataGrid.Rows[0].SetValues(st_ary);

                        // Mode 1 with one axis: 32 frames of 2 bytes, 64 bytes in all; for row 6,
                        // count is 5, so bytes 10 and 11 are shown.
                        if (((BMA255)Owner).by_FIFO_Mode == 1)
                        {
                            for (int i = 1; i < 33; i++)
                            {
                                header_ary[0] = string.Format("{0:d2}", i);
                                header_ary[1] = string.Format("{0:X2}", by_Temp[(count * 2) + 0]);
                                header_ary[2] = string.Format("{0:X2}", by_Temp[(count * 2) + 1]);
                                header_ary[3] = "";
                                header_ary[4] = "";
                                header_ary[5] = "";
                                header_ary[6] = "";
                                by_Temp[(count * 2) + 0] = 0;
                                by_Temp[(count * 2) + 1] = 0;
                                FIFODataGrid.Rows[i].SetValues(header_ary);
                                count++;
                            }
                        }
                        else if (((BMA255)Owner).by_FIFO_Mode == 2)
                        {
                            // Mode 2 with one axis: 31 frames (62 bytes) in rows 1 to 31, then row
                            // 32 is blanked.
                            for (int i = 1; i < 32; i++)
                            {
                                header_ary[0] = string.Format("{0:d2}", i);
                                header_ary[1] = string.Format("{0:X2}", by_Temp[(count * 2) + 0]);
                                header_ary[2] = string.Format("{0:X2}", by_Temp[(count * 2) + 1]);
                                header_ary[3] = "";
                                header_ary[4] = "";
                                header_ary[5] = "";
                                header_ary[6] = "";
                                by_Temp[(count * 2) + 0] = 0;
                                by_Temp[(count * 2) + 1] = 0;
                                FIFODataGrid.Rows[i].SetValues(header_ary);
                                count++;
                            }

                            header_ary[0] = "";
                            header_ary[1] = "";
                            header_ary[2] = "";
                            header_ary[3] = "";
                            header_ary[4] = "";
                            header_ary[5] = "";
                            header_ary[6] = "";
                            FIFODataGrid.Rows[32].SetValues(header_ary);
                        }
                        else if (((BMA255)Owner).by_FIFO_Mode == 0)
                        {
                            // Only columns 0 to 2 are set here; columns 3 to 6 are still empty
                            // from the blanking before the header was written.
                            int j = 1;
                            header_ary[0] = string.Format("{0:d2}", j);
                            header_ary[1] = string.Format("{0:X2}", by_Temp[(count * 2) + 0]);
                            header_ary[2] = string.Format("{0:X2}", by_Temp[(count * 2) + 1]);
                            by_Temp[(count * 2) + 0] = 0;
                            by_Temp[(count * 2) + 1] = 0;
                            FIFODataGrid.Rows[1].SetValues(header_ary);

                            for (int i = 2; i < 33; i++)
                            {
                                header_ary[0] = "";
                                header_ary[1] = "";
                                header_ary[2] = "";
                                header_ary[3] = "";
                                header_ary[4] = "";
                                header_ary[5] = "";
                                header_ary[6] = "";
                                FIFODataGrid.Rows[i].SetValues(header_ary);
                            }
                        }
                    }


                }
            }
            else
            {
                // Reached for any mode of 3 or above; the grid keeps its previous contents.
                MessageBox.Show("Please select valid operating mode", "Development Desktop");

            }
            btnFIFORead.Enabled = true;


        }

        private void cmbOperationMode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void nSlopethr255_Validating(object sender, CancelEventArgs e)
        {
            // Runs the ValueChanged handling again, the value unchanged (stepping the value down and
            // back up did so, but threw at 0, and under Mono every close validates this control).
            nSlopethr255_ValueChanged(sender, e);

        }

        /// <summary>
        /// Replaces the register values held in RegVariable with a fresh snapshot read through the
        /// owner.
        /// </summary>
        private void btn_ReadImage_Click(object sender, EventArgs e)
        {
            // The whole form is disabled with a wait cursor during the read, and both the failure
            // and the success branch restore them.
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;

            s_BMA255ImageRegister = ((BMA255)Owner).BMA255_ReadImage();
            if (!s_BMA255ImageRegister.b_readstatus)
            {
                MessageBox.Show("Failed to read image \nPlease Retry", "Error");
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
            else
            {
                // The snapshot is loaded first, then the tab-change handler is run directly with
                // placeholder sender and arguments, so it sees the new values.
                RegVariable.AssignRegisterValues(s_BMA255ImageRegister.A_ImageRegister_U8R);
                tabMemoryMap_SelectedIndexChanged(new object(), new EventArgs());
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

      /// <summary>
      /// Acts only on Enter (code 13): the code in nudSlowNoMtnDur255 is written into the register
      /// image and its length in seconds is shown beside it.
      /// </summary>
      private void nudSlowNoMtnDur255_KeyPress(object sender, KeyPressEventArgs e)
        {
            UInt16 Duration = 0;
            if (e.KeyChar == (char)13)
            {
                // The decimal value is cast to Byte, so it must lie in 0 to 255 or the cast
                // throws; any fraction is dropped.
                RegisterVariable_BMA255.Slope_Duration = RegVariable.SetParamValue(RegisterVariable_BMA255.Slope_Duration, RegVariable.P_SlowNoMotionDuration, (Byte)nudSlowNoMtnDur255.Value);
                Duration = (UInt16)nudSlowNoMtnDur255.Value;
                // Codes 0 to 15 give code + 1 (5 → 6 s); 16 to 31 give (code − 16) × 4 + 20 (20 →
                // 36 s); 32 to 63 give (code − 32) × 8 + 88 (40 → 152 s); 64 and above are shown
                // unchanged.
                if (Duration <= 15)
                    Duration++;
                else if (Duration < 32)
                    Duration = (UInt16)((Duration - 16) * 4 + 20);
                else if (Duration < 64)
                    Duration = (UInt16)((Duration - 32) * 8 + 88);
                // The text holds no braces, so Format returns it as is, for example "36 s".
                txtNoMtnDuration255.Text = string.Format(CultureInfo.InvariantCulture, Convert.ToString(Duration) + " s", new object[] { });

            }
        }
      /// <summary>
      /// On Enter only a plain message box appears; no register value is written.
      /// </summary>
      private void nLGThreshold255_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                MessageBox.Show("enter");
                
            }
        }

        /// <summary>
        /// Same Enter-only message as above, with no register change.
        /// </summary>
        private void bsT_NumericUpDown1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                MessageBox.Show("enter");

            }
        }

        private void bsT_NumericUpDown2_ValueChanged(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Enter shows a message box; the control's ValueChanged handler does nothing either.
        /// </summary>
        private void bsT_NumericUpDown2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                MessageBox.Show("form enter");
                
            }
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Passes the request to the owner's ResetInt; nothing on this form is changed.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            ((BMA255)Owner).ResetInt();
        }
        private void CMemoryMapNew_BMA255_Load(object sender, EventArgs e)
        {

        }
    }
}
