/*
 * Reads a text file of register lines and passes the parsed values to a cRegisterVariable_BMA190
 * instance. The '...' button picks the file: it fills the text box, stores the path and enables
 * OK, while Load starts with OK disabled and the box empty. On OK the file is read line by line. A
 * four- or five-character line is parsed as an address, a tab and a hex value into a 64-byte
 * buffer, four fixed command lines are accepted and ignored, and any other line stops the import.
 * The buffer is handed on only if every line was accepted, and then the dialog closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace DevelopmentDesktop
{
	/// <summary>
	/// Summary description for cImportEEPROM.
	/// </summary>
	public class cImportEEPROM: System.Windows.Forms.Form
	{
        private TextBox txtSource;
        private Label lblDestination;
        private Button btnSelectSource;
        private OpenFileDialog openFileDialog1;
        private Button btnEEPROMOk;
        private Button btnEEPROMCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public, so code outside the form can read it. It is null until the file dialog returns
        /// OK, then holds the last path picked there.
        /// </summary>
        public string EEPROMfileName = null;
        /// <summary>
        /// There are two separate ASCIIEncoding objects. encoding turns a whole line into bytes and
        /// enc turns one- or two-byte pieces back into strings, one byte per character both ways.
        /// </summary>
        private System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
        /// <summary>
        /// Opened and closed within the same OK click, so no reader is held between clicks.
        /// </summary>
        private StreamReader TempEEPROMsw;
        private ASCIIEncoding enc = new System.Text.ASCIIEncoding();
        /// <summary>
        /// Built in the constructor, so each dialog owns one instance. It receives buff only after
        /// every line of a file has been accepted.
        /// </summary>
        private cRegisterVariable_BMA190 RegisterVariable;

		public cImportEEPROM()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Created after InitializeComponent. Only the OK handler uses it.
            RegisterVariable = new cRegisterVariable_BMA190();
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer's container is disposed here. The StreamReader is closed by the OK
			// handler itself.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cImportEEPROM));
            this.txtSource = new System.Windows.Forms.TextBox();
            this.lblDestination = new System.Windows.Forms.Label();
            this.btnSelectSource = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnEEPROMOk = new System.Windows.Forms.Button();
            this.btnEEPROMCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtSource
            // 
            this.txtSource.Location = new System.Drawing.Point(116, 24);
            this.txtSource.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtSource.Name = "txtSource";
            this.txtSource.Size = new System.Drawing.Size(227, 22);
            this.txtSource.TabIndex = 5;
            // 
            // lblDestination
            // 
            this.lblDestination.AutoSize = true;
            this.lblDestination.Location = new System.Drawing.Point(24, 27);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Size = new System.Drawing.Size(90, 16);
            this.lblDestination.TabIndex = 4;
            this.lblDestination.Text = "Select Source";
            // 
            // btnSelectSource
            // 
            this.btnSelectSource.AutoSize = true;
            this.btnSelectSource.Location = new System.Drawing.Point(349, 23);
            this.btnSelectSource.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSelectSource.Name = "btnSelectSource";
            this.btnSelectSource.Size = new System.Drawing.Size(30, 26);
            this.btnSelectSource.TabIndex = 3;
            this.btnSelectSource.Text = "...";
            this.btnSelectSource.UseVisualStyleBackColor = true;
            this.btnSelectSource.Click += new System.EventHandler(this.btnSelectSource_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Title = "Select Source";
            // 
            // btnEEPROMOk
            // 
            this.btnEEPROMOk.Location = new System.Drawing.Point(108, 70);
            this.btnEEPROMOk.Name = "btnEEPROMOk";
            this.btnEEPROMOk.Size = new System.Drawing.Size(87, 27);
            this.btnEEPROMOk.TabIndex = 6;
            this.btnEEPROMOk.Text = "&OK";
            this.btnEEPROMOk.UseVisualStyleBackColor = true;
            this.btnEEPROMOk.Click += new System.EventHandler(this.btnEEPROMOk_Click);
            // 
            // btnEEPROMCancel
            // 
            this.btnEEPROMCancel.Location = new System.Drawing.Point(201, 70);
            this.btnEEPROMCancel.Name = "btnEEPROMCancel";
            this.btnEEPROMCancel.Size = new System.Drawing.Size(87, 27);
            this.btnEEPROMCancel.TabIndex = 7;
            this.btnEEPROMCancel.Text = "&Cancel";
            this.btnEEPROMCancel.UseVisualStyleBackColor = true;
            this.btnEEPROMCancel.Click += new System.EventHandler(this.btnEEPROMCancel_Click);
            // 
            // cImportEEPROM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 121);
            this.Controls.Add(this.btnEEPROMCancel);
            this.Controls.Add(this.btnEEPROMOk);
            this.Controls.Add(this.txtSource);
            this.Controls.Add(this.lblDestination);
            this.Controls.Add(this.btnSelectSource);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "cImportEEPROM";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import EEPROM data";
            this.Load += new System.EventHandler(this.cImportEEPROM_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// If the file dialog is cancelled, the previous path, the box text and the OK state all
        /// stay as they were.
        /// </summary>
        private void btnSelectSource_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtSource.Text = openFileDialog1.FileName;
                EEPROMfileName = txtSource.Text;
                // This is the only place that enables OK, so after Load a disabled OK means no
                // file has been picked yet.
                btnEEPROMOk.Enabled = true;
            }
        }
    
        private void btnEEPROMOk_Click(object sender, EventArgs e)
        {
            // flag stays true only while every line read so far has been accepted. Each rejection
            // path clears it before leaving the loop.
            bool flag = true;
            // The buffer starts zeroed, so any register the file does not mention is handed over
            // as 0. Only entries 0x00 to 0x1F are ever written, so entries 0x20 and above always
            // stay zero.
            byte[] buff = new byte[64];
            char[] TempBuff = new char[64];
            string TempLine, TempAddressString, TempDataTabString, TempDataString;
            // Scratch arrays for pieces of the current line. TempAddress1 holds the two address
            // bytes and TempDataTab the separator byte, TempData holds a single data digit, and
            // TempAddress is reused for two data digits.
            byte[] TempAddress = new byte[2];
            byte[] TempAddress1 = new byte[2];
            byte[] TempDataTab = new byte[1];
            byte[] TempData = new byte[1];
            // Replaced on each line by the array that GetBytes returns, so its starting size of 5
            // sets no limit. The length checks are what keep indices 0 to 4 valid.
            byte[] TempData1 = new byte[5];
            int TempLineLength;

            // The path comes only from the file dialog. Text typed into the box is never opened,
            // but an empty box still blocks the import.
            if (txtSource.Text == "" || EEPROMfileName == null)
            {
                System.Windows.Forms.MessageBox.Show("Select a File for Importing Data", "Select File");
            }
            else
            {
                // If the file cannot be opened, for example because it was removed after being
                // picked, File.OpenText throws and nothing is read.
                TempEEPROMsw = File.OpenText(EEPROMfileName);
                // ReadLine strips the line break but keeps a trailing tab, which the allowed
                // command lines depend on.
                TempLine = TempEEPROMsw.ReadLine();

                // A file with no lines at all reports an error and leaves the dialog open, so the
                // user can pick another file.
                if (TempLine == null)
                {
                    System.Windows.Forms.MessageBox.Show("Empty File", "Error");
                }
                else
                {
                    while (TempLine != null)
                    {
                        // Trailing spaces count. '4A\t3F ' has length 6, so it falls through to
                        // the command-line check and is rejected there.
                        TempLineLength = TempLine.Length;

                        // Only lines of 4 or 5 characters are treated as data: two address
                        // characters, a tab, then one or two hex digits. For example "4A\t3F"
                        // stores 0x3F into buff[0x0A], and "41\t7" stores 0x07 into buff[0x01].
                        if (TempLineLength == 5 | TempLineLength == 4)
                        {
                            if (TempLineLength == 5)
                            {
                                // ASCII encoding yields one byte per character, so the byte
                                // indices match the string positions. Any non-ASCII character
                                // becomes '?'.
                                TempData1 = encoding.GetBytes(TempLine);

                                // Characters 0 and 1 form the address text. For '5F\tA0' this
                                // gives '5F'.
                                TempAddress1[0] = TempData1[0];
                                TempAddress1[1] = TempData1[1];
                                TempAddressString = enc.GetString(TempAddress1);

                                // Character 2 must be a tab for any assignment below to run. Any
                                // other character makes the line match nothing, and it is skipped.
                                TempDataTab[0] = TempData1[2];
                                TempDataTabString = enc.GetString(TempDataTab);

                                // TempAddress holds the two data characters here, not the address.
                                // For '5F\tA0', TempDataString becomes 'A0'.
                                TempAddress[0] = TempData1[3];
                                TempAddress[1] = TempData1[4];
                                TempDataString = enc.GetString(TempAddress);
                            }
                            else
                            {
                                TempData1 = encoding.GetBytes(TempLine);

                                TempAddress1[0] = TempData1[0];
                                TempAddress1[1] = TempData1[1];
                                TempAddressString = enc.GetString(TempAddress1);

                                TempDataTab[0] = TempData1[2];
                                TempDataTabString = enc.GetString(TempDataTab);

                                // A four-character line has one data digit, so the value is 0x0 to
                                // 0xF. For example '45\tC' stores 0x0C in buff[0x05].
                                TempData[0] = TempData1[3];
                                TempDataString = enc.GetString(TempData);

                            }

                            // Addresses 0x40 to 0x5F map to buff[address - 0x40]. The match is
                            // case-sensitive, so "4a" is skipped. A data line whose address is
                            // outside this range, or whose third character is not a tab, is
                            // skipped silently. A later line for the same address overwrites the
                            // earlier one.
                            try
                            {
                            // Every test runs, but the address strings all differ, so at most one
                            // assignment happens per line. Convert.ToByte with base 16 turns 'A0'
                            // into 160, and two hex digits can never exceed 255.
                            if (TempAddressString == "40" && TempDataTabString == "\t")
                                buff[0x00] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "41" && TempDataTabString == "\t")
                                buff[0x01] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "42" && TempDataTabString == "\t")
                                buff[0x02] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "43" && TempDataTabString == "\t")
                                buff[0x03] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "44" && TempDataTabString == "\t")
                                buff[0x04] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "45" && TempDataTabString == "\t")
                                buff[0x05] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "46" && TempDataTabString == "\t")
                                buff[0x06] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "47" && TempDataTabString == "\t")
                                buff[0x07] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "48" && TempDataTabString == "\t")
                                buff[0x08] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "49" && TempDataTabString == "\t")
                                buff[0x09] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "4A" && TempDataTabString == "\t")
                                buff[0x0A] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "4B" && TempDataTabString == "\t")
                                buff[0x0B] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "4C" && TempDataTabString == "\t")
                                buff[0x0C] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "4D" && TempDataTabString == "\t")
                                buff[0x0D] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "4E" && TempDataTabString == "\t")
                                buff[0x0E] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "4F" && TempDataTabString == "\t")
                                buff[0x0F] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "50" && TempDataTabString == "\t")
                                buff[0x10] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "51" && TempDataTabString == "\t")
                                buff[0x11] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "52" && TempDataTabString == "\t")
                                buff[0x12] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "53" && TempDataTabString == "\t")
                                buff[0x13] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "54" && TempDataTabString == "\t")
                                buff[0x14] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "55" && TempDataTabString == "\t")
                                buff[0x15] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "56" && TempDataTabString == "\t")
                                buff[0x16] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "57" && TempDataTabString == "\t")
                                buff[0x17] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "58" && TempDataTabString == "\t")
                                buff[0x18] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "59" && TempDataTabString == "\t")
                                buff[0x19] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "5A" && TempDataTabString == "\t")
                                buff[0x1A] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "5B" && TempDataTabString == "\t")
                                buff[0x1B] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "5C" && TempDataTabString == "\t")
                                buff[0x1C] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "5D" && TempDataTabString == "\t")
                                buff[0x1D] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "5E" && TempDataTabString == "\t")
                                buff[0x1E] = Convert.ToByte(TempDataString, 16);

                            if (TempAddressString == "5F" && TempDataTabString == "\t")
                                buff[0x1F] = Convert.ToByte(TempDataString, 16);
                            }
                            catch (FormatException)
                            {
                                // Clearing flag keeps the part-filled buffer from being handed on.
                                // break skips the remaining lines and the next ReadLine, so
                                // control goes straight to the flag check and the reader close.
                                flag = false;
                                System.Windows.Forms.MessageBox.Show("The File contents are invalid", "Invalid File");
                                Close();
                                break;
                            }
                            catch (ArgumentException)
                            {
                                // Handled exactly like a format error, so every parse failure
                                // gives the same message and the same outcome.
                                flag = false;
                                System.Windows.Forms.MessageBox.Show("The File contents are invalid", "Invalid File");
                                Close();
                                break;
                            }

                        }
                        else
                        {
                            // Any other line must match one of these strings exactly, including
                            // the trailing tab. The first line that does not match clears the
                            // flag, closes the form and stops reading.
                            if (TempLine != "wait 3ms\t" && TempLine != "interface: spi4\t" && TempLine != "wait 10 us\t" && TempLine != "wait 10 ms\t")
                            {
                                // A blank line has length 0, so it ends up here and is rejected
                                // like any other unknown line.
                                flag = false;
                                System.Windows.Forms.MessageBox.Show("The File contents are invalid", "Invalid File");
                                Close();
                                break;
                            }
                        }
                        // The next line is read only after the current one was accepted. Each
                        // break above skips this read.
                        TempLine = TempEEPROMsw.ReadLine();
                    }

                    // Values are collected in buff first and passed on only after the whole file
                    // has been read. One invalid line therefore leaves the register model
                    // untouched.
                    if (flag == true)
                        RegisterVariable.UpdateEEPROMRegFromFile(buff);

                    // The form closes after every read of a non-empty file, whether or not
                    // anything was loaded.
                    Close();
                }
                // Reached from both the empty-file branch and the parsing branch, so the reader is
                // closed in either case when no exception escapes.
                TempEEPROMsw.Close();
            }
        }

        /// <summary>
        /// Static and independent of any form state. It returns one byte per character, so 'A0'
        /// gives {0x41, 0x30}.
        /// </summary>
        public static byte[] StrToByteArray(string str)
        {
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            return encoding.GetBytes(str);
        }

        /// <summary>
        /// Closes without calling the register object, so nothing from any file is applied.
        /// </summary>
        private void btnEEPROMCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// EEPROMfileName is not cleared here. A path left from earlier is still blocked, because
        /// the text box is emptied and the empty-box test fails.
        /// </summary>
        private void cImportEEPROM_Load(object sender, EventArgs e)
        {
            // OK stays disabled until a file has been chosen through the dialog.
            btnEEPROMOk.Enabled = false;
            txtSource.Text = "";	
        }

	}

}
