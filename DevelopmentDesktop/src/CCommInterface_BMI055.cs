/*
 * Shows a Windows Forms dialog where the user picks USB or a numbered COM port, then connects to
 * or disconnects from a sensor board through CProtocol. On load, it first probes the board. If no
 * valid sensor answers, and also when the user clicks Disconnect, it releases the protocol
 * resources and scans the serial ports, listing every port CProtocol reports as available after
 * "USB". During each scan a worker thread creates and shows a wait dialog. The UI thread blocks on
 * an AutoResetEvent until that dialog object exists, then writes port names to it and finally
 * "Done". Connecting stores the choice in static CProtocol fields, assigns CBMI055 settings, and
 * closes the form only when a valid sensor answers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Microsoft.VisualBasic.PowerPacks;
using System.IO.Ports;

namespace DevelopmentDesktop
{
    public class CCommInterface_BMI055 : Form
    {
        #region Local Variables

        private IContainer components = null;
        /// <summary>
        /// Set to true only in the click handler, just before Close, when the board reports a valid
        /// sensor; nothing in this form resets it to false.
        /// </summary>
        public bool V_bIsInterfaceSelected = false;
        private Panel panel2;
        private Panel panel1;
        private Label label4;
        private PictureBox pbstatus;
        private Button btnConnectDisconnect;
        private Label label2;
        private ComboBox cboInterface;
        private Label label1;
        private ShapeContainer shapeContainer1;
        private LineShape lineShape1;
        private Label label3;
        /// <summary>
        /// Created in the constructor and used for every probe, port check, initialization and
        /// resource release in this form.
        /// </summary>
        private CProtocol objProtocol;
        /// <summary>
        /// Assigned on the worker thread in m_LoadWaitMsg, so it is null until the event below is
        /// signalled; the UI thread reads it only after WaitOne returns.
        /// </summary>
        private CSearchingPorts objSearchingPorts;
        private CBMI055 OBMI055;
        /// <summary>
        /// Starts unsignalled, and auto-reset means each WaitOne consumes one Set, so every worker
        /// thread start pairs with exactly one wait.
        /// </summary>
        private AutoResetEvent m_evtWaitMsgCreated = new AutoResetEvent(false);
        

        #endregion
        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region InitializeComponent
        /// <summary>
        /// Builds the control tree: panel2 holds the header panel, combo box, status image, button
        /// and separator line, and label3 sits below panel2. Images and the icon come from the
        /// form's resource file, and the Click and Load handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CCommInterface_BMI055));
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.pbstatus = new System.Windows.Forms.PictureBox();
            this.btnConnectDisconnect = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cboInterface = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbstatus)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.pbstatus);
            this.panel2.Controls.Add(this.btnConnectDisconnect);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cboInterface);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.shapeContainer1);
            this.panel2.Location = new System.Drawing.Point(9, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(334, 214);
            this.panel2.TabIndex = 350;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(334, 47);
            this.panel1.TabIndex = 348;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.label4.Location = new System.Drawing.Point(3, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 16);
            this.label4.TabIndex = 4;
            this.label4.Text = "Interface Selection";
            // 
            // pbstatus
            // 
            this.pbstatus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbstatus.BackgroundImage")));
            this.pbstatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbstatus.Location = new System.Drawing.Point(172, 125);
            this.pbstatus.Name = "pbstatus";
            this.pbstatus.Size = new System.Drawing.Size(13, 13);
            this.pbstatus.TabIndex = 347;
            this.pbstatus.TabStop = false;
            // 
            // btnConnectDisconnect
            // 
            this.btnConnectDisconnect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnConnectDisconnect.BackgroundImage")));
            this.btnConnectDisconnect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnConnectDisconnect.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConnectDisconnect.Location = new System.Drawing.Point(110, 164);
            this.btnConnectDisconnect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnConnectDisconnect.Name = "btnConnectDisconnect";
            this.btnConnectDisconnect.Size = new System.Drawing.Size(104, 32);
            this.btnConnectDisconnect.TabIndex = 150;
            this.btnConnectDisconnect.Text = "Connect";
            this.btnConnectDisconnect.UseVisualStyleBackColor = true;
            this.btnConnectDisconnect.Click += new System.EventHandler(this.btnConnectDisconnect_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.label2.Location = new System.Drawing.Point(49, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Status";
            // 
            // cboInterface
            // 
            this.cboInterface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInterface.FormattingEnabled = true;
            this.cboInterface.Location = new System.Drawing.Point(172, 66);
            this.cboInterface.Name = "cboInterface";
            this.cboInterface.Size = new System.Drawing.Size(121, 22);
            this.cboInterface.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.label1.Location = new System.Drawing.Point(49, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Interface";
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1});
            this.shapeContainer1.Size = new System.Drawing.Size(334, 214);
            this.shapeContainer1.TabIndex = 349;
            this.shapeContainer1.TabStop = false;
            // 
            // lineShape1
            // 
            this.lineShape1.Name = "";
            this.lineShape1.X1 = 333;
            this.lineShape1.X2 = 0;
            this.lineShape1.Y1 = 46;
            this.lineShape1.Y2 = 46;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 219);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(148, 14);
            this.label3.TabIndex = 351;
            this.label3.Text = "© Ixdalin Cydevex GmbH";
            // 
            // CCommInterface_BMI055
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(353, 232);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CCommInterface_BMI055";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Communication Interface Selection";
            this.Load += new System.EventHandler(this.CCommInterface_BMI055_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbstatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        #region Constructor
        public CCommInterface_BMI055()
        {
            // Controls must exist before the Load handler runs; the protocol and sensor objects
            // are created right after them.
            InitializeComponent();
            objProtocol = new CProtocol();
            OBMI055 = new CBMI055();
        }
        #endregion
        #region Form Event Handlers

        #region Intialize the default settings
        /// <summary>
        /// If a board with a valid sensor already answers, the current interface is shown locked
        /// and the window offers Disconnect. Otherwise the protocol resources are released and the
        /// available ports are listed so the user can connect.
        /// </summary>
        private void CCommInterface_BMI055_Load(object sender, System.EventArgs e)
        {
            int[] arrPortNames;
            cboInterface.Items.Clear();

            // Only E_BoardConnectedValidSensor counts as already connected; every other response
            // takes the scanning branch.
            if (objProtocol.M_TransmitSIDCommand() == CProtocol.te_SIDCommandResponse.E_BoardConnectedValidSensor)
            {
                switch (CProtocol.e_CommInterface)
                {
                    case CProtocol.te_CommInterface.E_USB:
                        cboInterface.Items.Add("USB");
                        break;
                    case CProtocol.te_CommInterface.E_COM:
                        cboInterface.Items.Add(CProtocol.V_sSelectedCOMPort);
                        break;
                }
                // Exactly one item was added in the switch above, so index 0 is valid provided
                // e_CommInterface is USB or COM.
                cboInterface.SelectedIndex = 0;
                cboInterface.Enabled = false;
                btnConnectDisconnect.Text = "Disconnect";
                pbstatus.BackgroundImage = DevelopmentDesktop.Properties.Resources.GreenLed;
            }
            else
            {
                // Protocol resources are released before the ports are listed and probed.
                objProtocol.DisposeProtocolResx();
                cboInterface.Items.Add("USB");

                //Insert Waiting dialog
                Thread workerThd = new Thread(m_LoadWaitMsg);
                workerThd.Name = "CommInterface_Load_LoadWaitMsg";
                workerThd.Start();
                // Without this wait, the writes to objSearchingPorts below could run while it is
                // still null; after the wait the thread pauses a further 500 ms before scanning.
                m_evtWaitMsgCreated.WaitOne();
                Thread.Sleep(500);

                // Port numbers come back sorted ascending, so the COM entries appear in that order
                // after "USB". A slot left at 0 is probed as "COM0".
                arrPortNames = m_GetPortNames();
                foreach (int i in arrPortNames)
                {
                    // The name is rebuilt from the parsed number, so a port listed as "COM7x" is
                    // probed and shown as "COM7".
                    if(objProtocol.M_IsPortAvailable("COM" + i))
                    {
                        // Each port found is written to the dialog object for display. Setting the
                        // value "Done" afterwards is the signal used to hide the dialog.
                        objSearchingPorts.g_strCOMPort = "COM" + i.ToString();
                        cboInterface.Items.Add("COM" + i.ToString());
                    }
                }
                //Hide 'Please Wait' Form
                objSearchingPorts.g_strCOMPort = "Done"; ;

                // A 150 ms pause after the "Done" signal, before the combo box is re-enabled.
                Thread.Sleep(150);

                // "USB" is always item 0, so this selection is valid even when no COM port is
                // found.
                cboInterface.SelectedIndex = 0;
                cboInterface.Enabled = true;
                btnConnectDisconnect.Text = "Connect";
                pbstatus.BackgroundImage = DevelopmentDesktop.Properties.Resources.red1;
            }
        }
        #endregion

        #region Connect/Disconnect
        /// <summary>
        /// Branches on the button text. The Disconnect path repeats the load-time scan, and the
        /// Connect path tries to initialize the board with the selected entry.
        /// </summary>
        public void btnConnectDisconnect_Click(object sender, System.EventArgs e)
        {
            Thread workerThd;

            int[] arrPortNames;
            string strSelectedInterface;

            // The button text doubles as the connection state, so the strings "Connect" and
            // "Disconnect" must match the ones set elsewhere in this form.
            if (btnConnectDisconnect.Text.Equals("Disconnect"))
            {
                // Same sequence as the failed-probe branch of the Load handler: release the
                // protocol resources, reset the list to "USB", show the wait dialog, then scan the
                // ports.
                objProtocol.DisposeProtocolResx();
                cboInterface.Items.Clear();
                cboInterface.Items.Add("USB");

                workerThd = new Thread(m_LoadWaitMsg);
                workerThd.Name = "CommInterface_ConnDisConn_LoadWaitMsg";
                workerThd.Start();
                // This worker thread sets the event once, so this wait pairs with it just as the
                // Load handler's wait does.
                m_evtWaitMsgCreated.WaitOne();
                Thread.Sleep(500);

                arrPortNames = m_GetPortNames();
                foreach (int i in arrPortNames)
                {
                    if (objProtocol.M_IsPortAvailable("COM" + i))
                    {
                        objSearchingPorts.g_strCOMPort = "COM" + i.ToString();
                        cboInterface.Items.Add("COM" + i.ToString());
                    }
                }
                //Hide 'Please Wait' Form
                objSearchingPorts.g_strCOMPort = "Done"; ;

                Thread.Sleep(150);
                cboInterface.SelectedIndex = 0;
                cboInterface.Enabled = true;
                btnConnectDisconnect.Text = "Connect";
                pbstatus.BackgroundImage = DevelopmentDesktop.Properties.Resources.red1;
            }
            else
            {
                // This expects an item to be selected; the load and disconnect paths always set
                // index 0.
                strSelectedInterface = cboInterface.SelectedItem.ToString();
                // Any entry other than "USB" is treated as a COM port name; for example, "COM3" is
                // stored unchanged as V_sSelectedCOMPort.
                if (strSelectedInterface.Equals("USB"))
                {
                    // The interface choice is stored in the static CProtocol fields before
                    // initialization, and the graph and bandwidth settings are assigned first.
                    CProtocol.e_CommInterface = (CProtocol.te_CommInterface.E_USB);
                    OBMI055.AssignGraphParam();
                    OBMI055.m_AssignBandwidth();
                    OBMI055.m_AssignGyroBandwidth();
                }
                else
                {
                    CProtocol.e_CommInterface = (CProtocol.te_CommInterface.E_COM);
                    CProtocol.V_sSelectedCOMPort = strSelectedInterface;
                    OBMI055.AssignGraphParam();
                    OBMI055.m_AssignBandwidth();
                    OBMI055.m_AssignGyroBandwidth();
                }
                // Only a valid sensor marks the interface as selected and closes the window. Every
                // failure releases the protocol resources so that a later attempt can start fresh.
                // Unlisted responses do nothing.
                switch (objProtocol.InitialBoardCommunication(CProtocol.e_CommInterface, CProtocol.V_sSelectedCOMPort))
                {
                    case CProtocol.te_SIDCommandResponse.E_BoardConnectedValidSensor:
                        V_bIsInterfaceSelected = true;
                        btnConnectDisconnect.Text = "Disconnect";
                        // The flag is set before Close so it is already true when the form closes.
                        Close();
                        break;
                    case CProtocol.te_SIDCommandResponse.E_BoardNotConnected:
                        MessageBox.Show("Please Connect Development Board", "Initialization failed");
                        objProtocol.DisposeProtocolResx();
                        break;
                    case CProtocol.te_SIDCommandResponse.E_NoShuttleBoard:
                        MessageBox.Show("Please Connect the Shuttle Board", "Initialization failed");
                        objProtocol.DisposeProtocolResx();
                        break;
                    case CProtocol.te_SIDCommandResponse.E_InvalidSensor:
                        MessageBox.Show("Please Connect Valid Sensor", "Initialization failed");
                        objProtocol.DisposeProtocolResx();
                        break;
                    case CProtocol.te_SIDCommandResponse.E_NoResponseForSID:
                        {

                            // The same response gets a different message depending on the
                            // interface in use.
                            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                            {
                                MessageBox.Show("Please Connect Development Board", "Initialization failed");
                            }
                            else if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_USB)
                            {
                                MessageBox.Show("Board is not Responding", "Initialization failed");
                            }
                            objProtocol.DisposeProtocolResx();
                            break;
                        }
                    case CProtocol.te_SIDCommandResponse.E_COMPortInitFailed:
                        MessageBox.Show("Could not initialize serial port", "Initialization failed");
                        objProtocol.DisposeProtocolResx();
                        break;
                    // For any other response no message is shown and the protocol resources are
                    // not released.
                    default:
                        break;
                }
            }
        }
        #endregion
        #region Private Functions
        /// <summary>
        /// Runs on the worker thread and creates the wait dialog there, so the dialog has its own
        /// message loop while the UI thread scans the ports.
        /// </summary>
        private void m_LoadWaitMsg()
        {
            // The assignment must happen before Set, because the UI thread dereferences this field
            // as soon as its wait returns.
            objSearchingPorts = new CSearchingPorts();
            m_evtWaitMsgCreated.Set();
            // ShowDialog blocks this worker thread until the wait dialog closes, and the thread
            // ends when it returns.
            objSearchingPorts.ShowDialog();
        }


        /// <summary>
        /// Extracts the number from each port name by skipping the first three characters and
        /// reading digits until the first non-digit: "COM12" gives 12 and "COM7x" gives 7. A name
        /// with nothing after the prefix, or with no leading digit, leaves 0 in its slot; an
        /// exception is caught and its slot also stays 0. The result is sorted ascending, so any
        /// zeros sort first.
        /// </summary>
        private int[] m_GetPortNames()
        {
            // The order of the names is not relied on, because the numbers are sorted before
            // returning.
            string[] arrCOMPorts = SerialPort.GetPortNames();
            int[] arrPortNumbers = new int[arrCOMPorts.Length];
            int iCount = 0;

            foreach (string strCompName in arrCOMPorts)
            {
                try
                {
                    int number = 0;
                    // Substring(3) throws for a name shorter than three characters; the catch
                    // below then leaves that slot at 0.
                    string substring = strCompName.Substring(3);

                    char[] charArr = strCompName.Substring(3).ToCharArray();

                    for (int i = 0; i < charArr.Length; i++)
                    {
                        if (charArr[i] >= '0' && charArr[i] <= '9')
                        {
                            // Index i + 3 maps back into the full name. For "COM12": i=0 gives
                            // 0*10+1=1, then i=1 gives 1*10+2=12.
                            number = number * 10 + Convert.ToInt32(strCompName.Substring(i + 3, 1));
                        }
                        else
                            break;

                    }
                    arrPortNumbers[iCount] = number;

                }
                catch
                {

                }
                // The counter advances outside the try, so every name keeps its own slot even when
                // parsing throws.
                iCount++;
            }
            // Sorting happens in place on the array that is returned.
            System.Array.Sort(arrPortNumbers);
            return arrPortNumbers;
        }
        #endregion
        #endregion
    }
}
