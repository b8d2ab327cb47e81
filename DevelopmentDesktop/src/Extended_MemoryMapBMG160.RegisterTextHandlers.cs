/*
 * Keeps the extended register view of a BMG160 form in step with the device and with text files.
 * Each binary text box handler parses its string once it reaches eight characters and pushes the
 * number into the matching numeric control. The image buttons move the whole register set through
 * the owner form, cast to CBMG160. A read fills s_BMG160ImageRegister, and its byte array is
 * handed to cRegisterVariable_BMG160, followed by InitializeEETempRegisterValues and
 * UpdateExtBinaryview. Saving and loading use a fixed-column text layout for registers 0x40 to
 * 0x7F, and a load ends by writing the image. The memory-map buttons and form closing write one
 * register pair, then refresh from a new image read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;

namespace DevelopmentDesktop
{
    public partial class Extended_MemoryMapBMG160 : Form
    {
        /// <summary>
        /// Mirrors the binary string in txtE57h into nE57h once it holds at least eight characters.
        /// Shorter text returns early, so the user can type digit by digit without a parse on each
        /// key. For example "01010111" gives 87, and strings longer than eight characters are still
        /// parsed.
        /// </summary>
        private void txt57h_TextChanged(object sender, EventArgs e)
        {
            string text = txtE57h.Text;

            if (text.Length < 8)
            {
                return;
            }

            // Convert.ToInt64 with base 2 throws FormatException for any character other than 0 or
            // 1, including spaces.
            Int64 value = Convert.ToInt64(text, 2);
            // The cast keeps the low 32 bits; an eight-digit binary string is at most 255, so that
            // length fits without change.
            int hex = (int)value;

            nE57h.Value = hex;
        }
        /// <summary>
        /// Same binary-to-number path for register 58h: "11111111" becomes 255 in nE58h, and fewer
        /// than eight characters leave nE58h unchanged.
        /// </summary>
        private void txt58h_TextChanged(object sender, EventArgs e)
        {
            string text = txtE58h.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE58h.Value = hex;
        }

        /// <summary>
        /// An empty txtE59h has length 0 and returns at once, so clearing the box never clears
        /// nE59h.
        /// </summary>
        private void txt59h_TextChanged(object sender, EventArgs e)
        {
            string text = txtE59h.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE59h.Value = hex;
        }

        /// <summary>
        /// Leading zeros count toward the eight-character threshold, so "00000001" is parsed and
        /// sets nE5Ah to 1.
        /// </summary>
        private void txt5Ah_TextChanged(object sender, EventArgs e)
        {
            string text = txtE5Ah.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE5Ah.Value = hex;
        }

        private void txt5Bh_TextChanged(object sender, EventArgs e)
        {
            string text = txtE5Bh.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE5Bh.Value = hex;
        }

        private void txt5Ch_TextChanged(object sender, EventArgs e)
        {
            string text = txtE5Ch.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE5Ch.Value = hex;
        }

        /// <summary>
        /// Binary digits are read most significant first: "10000000" sets nE5Dh to 128.
        /// </summary>
        private void txt5Dh_TextChanged(object sender, EventArgs e)
        {
            string text = txtE5Dh.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE5Dh.Value = hex;
        }

        private void txt5Eh_TextChanged(object sender, EventArgs e)
        {
            string text = txtE5Eh.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE5Eh.Value = hex;
        }

        private void txt5Fh_TextChanged(object sender, EventArgs e)
        {
            string text = txtE5Fh.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE5Fh.Value = hex;
        }

        /// <summary>
        /// Same pattern for txtE60h and nE60h; "00001111" gives 15.
        /// </summary>
        private void txt60h_TextChanged(object sender, EventArgs e)
        {
            string text = txtE60h.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE60h.Value = hex;
        }

        private void txt61h_TextChanged(object sender, EventArgs e)
        {
            string text = txtE61h.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE61h.Value = hex;
        }

        /// <summary>
        /// The handler name carries the E of its text box, unlike the handlers above it, but the
        /// body is the same: txtE62h feeds nE62h.
        /// </summary>
        private void txtE62h_TextChanged(object sender, EventArgs e)
        {
            string text = txtE62h.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE62h.Value = hex;
        }

        private void txtE63h_TextChanged(object sender, EventArgs e)
        {
            string text = txtE63h.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE63h.Value = hex;
        }

        private void txtE64h_TextChanged(object sender, EventArgs e)
        {
            string text = txtE64h.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE64h.Value = hex;
        }

        private void txtE65h_TextChanged(object sender, EventArgs e)
        {
            string text = txtE65h.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE65h.Value = hex;
        }

        private void txtE66h_TextChanged(object sender, EventArgs e)
        {
            string text = txtE66h.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE66h.Value = hex;
        }

        private void txtE67h_TextChanged(object sender, EventArgs e)
        {
            string text = txtE67h.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE67h.Value = hex;
        }

        /// <summary>
        /// The handler for 75h sits among the 6xh handlers; the order of handlers in this file has
        /// no effect on how they behave.
        /// </summary>
        private void txtE75h_TextChanged(object sender, EventArgs e)
        {
            string text = txtE75h.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE75h.Value = hex;
        }

        private void txtE68h_TextChanged(object sender, EventArgs e)
        {
            string text = txtE68h.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE68h.Value = hex;
        }

        private void txtE69h_TextChanged(object sender, EventArgs e)
        {
            string text = txtE69h.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE69h.Value = hex;
        }

        private void txtE6Ah_TextChanged(object sender, EventArgs e)
        {
            string text = txtE6Ah.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE6Ah.Value = hex;
        }

        private void txtE6Bh_TextChanged(object sender, EventArgs e)
        {
            string text = txtE6Bh.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE6Bh.Value = hex;
        }

        /// <summary>
        /// The name lacks the E, yet it reads txtE6Ch and sets nE6Ch; "01101100" gives 108.
        /// </summary>
        private void txt6Ch_TextChanged(object sender, EventArgs e)
        {
            string text = txtE6Ch.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE6Ch.Value = hex;
        }

        private void txtE6Dh_TextChanged(object sender, EventArgs e)
        {
            string text = txtE6Dh.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE6Dh.Value = hex;
        }

        private void txtE6Eh_TextChanged(object sender, EventArgs e)
        {
            string text = txtE6Eh.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE6Eh.Value = hex;
        }

        private void txtE6Fh_TextChanged(object sender, EventArgs e)
        {
            string text = txtE6Fh.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE6Fh.Value = hex;
        }

        /// <summary>
        /// Same pattern for txtE70h and nE70h; "10101010" gives 170.
        /// </summary>
        private void txtE70h_TextChanged(object sender, EventArgs e)
        {
            string text = txtE70h.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE70h.Value = hex;
        }

        private void txtE71h_TextChanged(object sender, EventArgs e)
        {
            string text = txtE71h.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE71h.Value = hex;
        }

        private void txtE72h_TextChanged(object sender, EventArgs e)
        {
            string text = txtE72h.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE72h.Value = hex;
        }

        private void txtE73h_TextChanged(object sender, EventArgs e)
        {
            string text = txtE73h.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE73h.Value = hex;
        }

        /// <summary>
        /// Same pattern for txtE74h and nE74h; "11001100" gives 204.
        /// </summary>
        private void txtE74h_TextChanged(object sender, EventArgs e)
        {
            string text = txtE74h.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE74h.Value = hex;
        }

        private void txtE76h_TextChanged(object sender, EventArgs e)
        {
            string text = txtE76h.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE76h.Value = hex;
        }

        private void txtE77h_TextChanged(object sender, EventArgs e)
        {
            string text = txtE77h.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE77h.Value = hex;
        }

        private void txtE78h_TextChanged(object sender, EventArgs e)
        {
            string text = txtE78h.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE78h.Value = hex;
        }

        private void txtE79h_TextChanged(object sender, EventArgs e)
        {
            string text = txtE79h.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE79h.Value = hex;
        }

        private void txtE7Ah_TextChanged(object sender, EventArgs e)
        {
            string text = txtE7Ah.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE7Ah.Value = hex;
        }

        private void txtE7Bh_TextChanged(object sender, EventArgs e)
        {
            string text = txtE7Bh.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE7Bh.Value = hex;
        }

        private void txtE7Ch_TextChanged(object sender, EventArgs e)
        {
            string text = txtE7Ch.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE7Ch.Value = hex;
        }

        private void txtE7Dh_TextChanged(object sender, EventArgs e)
        {
            string text = txtE7Dh.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE7Dh.Value = hex;
        }

        private void txtE7Eh_TextChanged(object sender, EventArgs e)
        {
            string text = txtE7Eh.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE7Eh.Value = hex;
        }

        /// <summary>
        /// Last of the text handlers, for txtE7Fh and nE7Fh; it follows the same eight-character
        /// threshold.
        /// </summary>
        private void txtE7Fh_TextChanged(object sender, EventArgs e)
        {
            string text = txtE7Fh.Text;

            if (text.Length < 8)
            {
                return;
            }

            Int64 value = Convert.ToInt64(text, 2);
            int hex = (int)value;

            nE7Fh.Value = hex;
        }

        /// <summary>
        /// Reads every register from the device through the owner and refreshes both views. The
        /// form is disabled and the wait cursor shown for the duration, since the read runs
        /// synchronously on the UI thread.
        /// </summary>
        private void btnReadImage_Click(object sender, EventArgs e)
        {
            Enabled = false;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            s_BMG160ImageRegister = ((CBMG160)Owner).BMG160_ReadImage();

            // When b_readstatus is false the image array is left unused, and only the cursor and
            // Enabled state are restored.
            if (s_BMG160ImageRegister.b_readstatus == false)
            {
                MessageBox.Show("Failed to read image \n" + "Please Retry", "Error");
                this.Cursor = System.Windows.Forms.Cursors.Default;
                Enabled = true;
            }
            else
            {
                // Copies the raw image into the register model, then runs
                // InitializeEETempRegisterValues, textboxUpdate and UpdateExtBinaryview in that
                // order. Of the handlers here, only this one also calls textboxUpdate.
                cRegisterVariable_BMG160.AssignRegisterValues(s_BMG160ImageRegister.A_ImageRegister_U8R);
                cRegisterVariable_BMG160.InitializeEETempRegisterValues();


                cRegisterVariable_BMG160.textboxUpdate();
                UpdateExtBinaryview();


                this.Cursor = System.Windows.Forms.Cursors.Default;
                Enabled = true;
            }
        }

        
        /// <summary>
        /// Writes the register model to the device, pauses, reads the image back and reloads the
        /// model from what the device reports. The views therefore show the device's values rather
        /// than the values that were sent.
        /// </summary>
        private void btnWriteImage_Click(object sender, EventArgs e)
        {
            Enabled = false;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // WriteRegisterToArray serialises the model into A_TempRegisterValues, the same field
            // the save handler fills before writing a file.
            A_TempRegisterValues = cRegisterVariable_BMG160.WriteRegisterToArray();

            bool bl_Status = ((CBMG160)Owner).BMG160_WriteImage(A_TempRegisterValues);
            if (bl_Status)
            {
                // Thread.Sleep blocks the UI thread for the full 500 ms while the form stays
                // disabled.
                System.Threading.Thread.Sleep(500);
                //Reads back after 500ms so that the device is properly configured and time to wake up with the configured settings.
                cREGVal_BMG160.bFlagWrite = true;
                s_BMG160ImageRegister = ((CBMG160)Owner).BMG160_ReadImage();

                // The flag is cleared before b_readstatus is checked, so both outcomes of the
                // read-back leave bFlagWrite false.
                cREGVal_BMG160.bFlagWrite = false;

                // A failed read-back after a successful write restores the cursor and Enabled
                // here, because the early return skips the shared restore at the end.
                if (s_BMG160ImageRegister.b_readstatus == false)
                {
                    MessageBox.Show("Failed to read image \n" + "Please Retry", "Error");
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    Enabled = true;
                    return;
                }
                else
                {
                    // Unlike the read button, this path does not call textboxUpdate after
                    // reloading the model.
                    cRegisterVariable_BMG160.AssignRegisterValues(s_BMG160ImageRegister.A_ImageRegister_U8R);
                    cRegisterVariable_BMG160.InitializeEETempRegisterValues();
                    UpdateExtBinaryview();
                    // The success box appears while the wait cursor is still set; the restore at
                    // the end runs after the user dismisses it.
                    MessageBox.Show("Write image Success", "Done");
                }


                
            }
            else
            {

                // A failed write skips the read-back entirely, so the model keeps the values that
                // were sent.
                MessageBox.Show("Failed to write image.\n" + "Please Retry", "Error");
                this.Cursor = System.Windows.Forms.Cursors.Default;
                Enabled = true;
                return;
            }

            // Reached only after a successful write and a successful read-back.
            this.Cursor = System.Windows.Forms.Cursors.Default;
            Enabled = true;
        }

        /// <summary>
        /// Writes the current register model to a text file: three header lines, one line per
        /// register from 0x40 to 0x7F, then END. The column layout is fixed because the load
        /// handler reads each value by character position.
        /// </summary>
        private void btnSaveMemoryMap_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog returns without touching MemoryMapfileName or any file.
            if (ExtMemMapSavedialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            MemoryMapfileName = ExtMemMapSavedialog.FileName;
            if (MemoryMapfileName != null)
            {
                try
                {
                    Filepath = Path.GetFullPath(MemoryMapfileName);
                    // A name without an extension is given .txt, after the file at the
                    // extensionless path is deleted. For example "run1" becomes "run1.txt".
                    if (Path.HasExtension(Filepath) == false)
                    {
                        File.Delete(Filepath);// delete file created on transmit
                        MemoryMapfileName = Path.ChangeExtension(Filepath, ".txt");
                        Filepath = Path.GetFullPath(MemoryMapfileName);

                    }
                    // Values come from the model rather than from the last read image, so the file
                    // holds the model's current values, which may differ from the device.
                    A_TempRegisterValues = cRegisterVariable_BMG160.WriteRegisterToArray();
                    // Stores the final name back in the dialog so the next save starts from it.
                    ExtMemMapSavedialog.FileName = MemoryMapfileName;

                    // File.CreateText overwrites an existing file of the same name.
                    sw = File.CreateText(MemoryMapfileName);
                    sw.WriteLine("BMG160 Development Desktop-Memory Map Register values");
                    // The timestamp is in UTC and turned into text with the current culture's
                    // format.
                    sw.WriteLine("Date and time of file saved " + DateTime.UtcNow);
                    sw.WriteLine("Address   Data");

                    // Each line is "0x", two hex digits of the address, six spaces, then "0x" and
                    // two hex digits of the value, so the value starts at character 10. Register
                    // 0x40 holding 0x1F is written as "0x40      0x1F", 14 characters long.
                    for (int STi_RegIndex = 0x40; STi_RegIndex <= 0x7F; STi_RegIndex++)
                    {
                        sw.WriteLine("0x" + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:X2}", STi_RegIndex) + "      0x" + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:X2}", A_TempRegisterValues[STi_RegIndex]));
                    }
                    sw.WriteLine("END");
                    sw.Close();
                }
                catch
                {
                    // Any exception from path handling, deletion, writing or indexing ends in this
                    // one generic message.
                    MessageBox.Show("Failed to save memory map.\n" + "Please Retry", "Error");
                }
            }
            else
            {
                MessageBox.Show("Enter a Valid File Name", "Error");
            }
        }

        /// <summary>
        /// Reads a file in the layout written by the save handler into s_BMG160ImageRegister and
        /// loads the model and binary view from it. It then calls the write-image handler, so the
        /// values are sent to the device and read back.
        /// </summary>
        private void btnLoadMemoryMap_Click(object sender, EventArgs e)
        {
            string MemoryMap;
            int intvalue;
            String fileName = string.Empty;

            OpenFileDialog fdlg = new OpenFileDialog();
            fdlg.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            fdlg.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            fdlg.InitialDirectory = Application.ExecutablePath;
            fdlg.Title = "Select a text file to Import data";
            if (fdlg.ShowDialog() == DialogResult.OK)
            {
                fileName = fdlg.FileName;

                // The empty-name and null-name checks both end in the same message.
                if (fileName == string.Empty)
                {
                    MessageBox.Show("Enter a Valid File Name", "Error");
                    return;
                }


                if (fileName == null)
                {
                    MessageBox.Show("Enter a Valid File Name", "Error");
                    return;
                }
                // A zero-byte file is rejected before any reader is opened.
                if (new FileInfo(fileName).Length == 0)
                {
                    MessageBox.Show("Enter a Valid file to load data", "Error");
                    return;
                }




                StreamReader sr = new StreamReader(fileName);
                MemoryMap = sr.ReadLine();
                // Only the first line is checked; it must contain "BMG160", which the saved header
                // line does.
                if (!(MemoryMap.Contains("BMG160")))
                {
                    sr.Close();
                    MessageBox.Show("Enter a Valid File to load data", "Error");
                    return;
                }
                // Skips the date line and the column header line written by the save handler.
                MemoryMap = sr.ReadLine();
                MemoryMap = sr.ReadLine();
                // Exactly 64 data lines are expected, one for each address 0x40 through 0x7F. The
                // address column is never read, so lines are matched to registers by position
                // only.
                for (int i = 0x40; i <= 0x7F; i++)
                {
                    MemoryMap = sr.ReadLine();
                    // A missing line, or one shorter than 14 characters, stops the load before the
                    // model is touched. Bytes from earlier lines have already been stored in
                    // s_BMG160ImageRegister by then.
                    if (MemoryMap == null || MemoryMap.Length < 14)
                    {
                        sr.Close();
                        MessageBox.Show("Register values stored are incorrect.Please load a valid file", "Error");
                        return;
                    }
                    // Characters 10 to 13 hold the value field, for example "0x1F" from "0x40
                    // 0x1F".
                    MemoryMap = MemoryMap.Substring(10, 4);
                    MemoryMap = MemoryMap.ToString();
                    try
                    {

                        // Convert.ToInt16 with base 16 accepts the 0x prefix, so "0x1F" gives 31.
                        intvalue = Convert.ToInt16(MemoryMap, 16);
                    }
                    catch (Exception Err)
                    {
                        sr.Close();
                        MessageBox.Show("Register values stored are incorrect.Please load a valid file", "Error");
                        return;
                    }
                    // Only entries 0x40 to 0x7F are replaced; the rest of the array keeps what the
                    // last read left there.
                    s_BMG160ImageRegister.A_ImageRegister_U8R[i] = Convert.ToByte(intvalue);



                }
                sr.Close();

                cRegisterVariable_BMG160.AssignRegisterValues(s_BMG160ImageRegister.A_ImageRegister_U8R);
                UpdateExtBinaryview();
                // Calling the write handler directly reuses its disable, write, pause and
                // read-back sequence. That handler writes from the model, which is why the model
                // is loaded first.
                btnWriteImage_Click(sender, e);
            }
        }

        /// <summary>
        /// Marks map 1 as selected and restyles both buttons. It then sends the pair 0x35, 0x8A
        /// through BMG160_WriteRegister and refreshes from a new image read.
        /// </summary>
        private void btnEnableExtMemMap1_Click(object sender, EventArgs e)
        {
            ExtMemMap1 = true;
            // The other button is reset to the white style only when ExtMemMap2 or Disable is set;
            // ExtMemMap2 itself is left unchanged.
            if ((ExtMemMap2) || Disable)
            {
                btnEnableExtMemMap2.BackColor = System.Drawing.Color.White;
                btnEnableExtMemMap2.ForeColor = System.Drawing.Color.FromArgb(0, 59, 106);

            }
            btnEnableExtMemMap1.BackColor = System.Drawing.Color.FromArgb(33, 95, 139);
            btnEnableExtMemMap1.ForeColor = System.Drawing.Color.White;

            byte data = 0x35;
            byte data1 = 0x8A;

            // The same pair is sent twice and both calls must succeed; a failure of either shows
            // the message and skips the read.
            if (((CBMG160)Owner).BMG160_WriteRegister(data, data1))
            {
                if (((CBMG160)Owner).BMG160_WriteRegister(data, data1))
                {

                }
                else
                {
                    MessageBox.Show("Write Command Failed \n" + "Please Retry", "Error");
                    return;
                }
            }
            else
            {
                MessageBox.Show("Write Command Failed \n" + "Please Retry", "Error");
                return;
            }

            // Unlike the image buttons, this handler keeps the form enabled and the cursor
            // unchanged during the read.
            s_BMG160ImageRegister = ((CBMG160)Owner).BMG160_ReadImage();

            if (s_BMG160ImageRegister.b_readstatus == false)
            {
                MessageBox.Show("Failed to read image \n" + "Please Retry", "Error");
            }
            else
            {

                cRegisterVariable_BMG160.AssignRegisterValues(s_BMG160ImageRegister.A_ImageRegister_U8R);
                cRegisterVariable_BMG160.InitializeEETempRegisterValues();


                UpdateExtBinaryview();
            }
        }

        /// <summary>
        /// Same steps as the map 1 handler, with the roles of the two buttons swapped and 0xCA as
        /// the second byte.
        /// </summary>
        private void btnEnableExtMemMap2_Click(object sender, EventArgs e)
        {
            ExtMemMap2 = true;
            if ((ExtMemMap1) || Disable)
            {
                btnEnableExtMemMap1.BackColor = System.Drawing.Color.White;
                btnEnableExtMemMap1.ForeColor = System.Drawing.Color.FromArgb(0, 59, 106);

            }
            btnEnableExtMemMap2.BackColor = System.Drawing.Color.FromArgb(33, 95, 139);
            btnEnableExtMemMap2.ForeColor = System.Drawing.Color.White;

            byte data = 0x35;
            byte data1 = 0xCA;

            // As with map 1, the pair goes out twice and the read runs only if both writes report
            // success.
            if (((CBMG160)Owner).BMG160_WriteRegister(data, data1))
            {
                if (((CBMG160)Owner).BMG160_WriteRegister(data, data1))
                {

                }
                else
                {
                    MessageBox.Show("Write Command Failed \n" + "Please Retry", "Error");
                    return;
                }
            }
            else
            {
                MessageBox.Show("Write Command Failed \n" + "Please Retry", "Error");
                return;
            }

            s_BMG160ImageRegister = ((CBMG160)Owner).BMG160_ReadImage();

            if (s_BMG160ImageRegister.b_readstatus == false)
            {
                MessageBox.Show("Failed to read image \n" + "Please Retry", "Error");
            }
            else
            {

                cRegisterVariable_BMG160.AssignRegisterValues(s_BMG160ImageRegister.A_ImageRegister_U8R);
                cRegisterVariable_BMG160.InitializeEETempRegisterValues();


                UpdateExtBinaryview();
            }
        }

        /// <summary>
        /// Returns any highlighted button to the white style, then sends 0x35, 0x0A once rather
        /// than twice. ExtMemMap1 and ExtMemMap2 are not cleared here.
        /// </summary>
        private void btnDisableExtMemMap_Click(object sender, EventArgs e)
        {
            if (ExtMemMap1)
            {
                btnEnableExtMemMap1.BackColor = System.Drawing.Color.White;
                btnEnableExtMemMap1.ForeColor = System.Drawing.Color.FromArgb(0, 59, 106);
            }
            if (ExtMemMap2)
            {

                btnEnableExtMemMap2.BackColor = System.Drawing.Color.White;
                btnEnableExtMemMap2.ForeColor = System.Drawing.Color.FromArgb(0, 59, 106);

            }

            byte data = 0x35;
            byte data1 = 0x0A;

            if (((CBMG160)Owner).BMG160_WriteRegister(data, data1))
            {
            }
            else
            {
                MessageBox.Show("Write Command Failed \n" + "Please Retry", "Error");
                return;
            }

            // The views are refreshed from a full read only after the write has succeeded.
            s_BMG160ImageRegister = ((CBMG160)Owner).BMG160_ReadImage();

            if (s_BMG160ImageRegister.b_readstatus == false)
            {
                MessageBox.Show("Failed to read image \n" + "Please Retry", "Error");
            }
            else
            {

                cRegisterVariable_BMG160.AssignRegisterValues(s_BMG160ImageRegister.A_ImageRegister_U8R);
                cRegisterVariable_BMG160.InitializeEETempRegisterValues();


                UpdateExtBinaryview();
            }
        }

        /// <summary>
        /// Sends the same pair as the disable button while the form is closing, then refreshes the
        /// views. An early return after a failed write does not stop the close, since e.Cancel is
        /// never set.
        /// </summary>
        private void Extended_MemoryMapBMG160_FormClosing(object sender, FormClosingEventArgs e)
        {
            byte data = 0x35;
            byte data1 = 0x0A;

            if (((CBMG160)Owner).BMG160_WriteRegister(data, data1))
            {
            }
            else
            {
                MessageBox.Show("Write Command Failed \n" + "Please Retry", "Error");
                return;
            }

            s_BMG160ImageRegister = ((CBMG160)Owner).BMG160_ReadImage();

            if (s_BMG160ImageRegister.b_readstatus == false)
            {
                MessageBox.Show("Failed to read image \n" + "Please Retry", "Error");
            }
            else
            {

                cRegisterVariable_BMG160.AssignRegisterValues(s_BMG160ImageRegister.A_ImageRegister_U8R);
                cRegisterVariable_BMG160.InitializeEETempRegisterValues();


                UpdateExtBinaryview();
            }
        }

        /// <summary>
        /// Disposes the designer's component container only when called with disposing true, then
        /// lets Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
