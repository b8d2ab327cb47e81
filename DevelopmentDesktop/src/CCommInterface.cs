/*
 * Lets the user pick a link to the development board (USB or a serial COM port), connect over it,
 * or drop an existing connection. On load the form asks the shared CProtocol whether a board with
 * a valid sensor already answers; if so it shows that link locked, otherwise it scans serial ports
 * while a CSearchingPorts dialog runs on its own thread. The chosen link is kept in static
 * CProtocol fields and in the shared CDevelopmentDesktop.objCProtocol, which outlive this form. A
 * successful connect sets V_bIsInterfaceSelected and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace DevelopmentDesktop
{
    public class CCommInterface : Form
    {
        #region Private Members

        private Label lblInterface;
        private Button btnConnectDisconnect;
        private ComboBox cboInterface;
        /// <summary>
        /// Shows connection state: Active true draws ColorOn (lime), false draws ColorOff (red).
        /// </summary>
        private Led ledInterfaceStatus;
        private Label label1;
        /// <summary>
        /// user defined variable
        /// </summary>
        private CProtocol objProtocol;
        /// <summary>
        /// Wait dialog built on the worker thread in m_LoadWaitMsg; the UI thread feeds it port
        /// names through g_strCOMPort.
        /// </summary>
        private CSearchingPorts objSearchingPorts;
        /// <summary>
        /// Auto-reset, so each WaitOne consumes one Set; every scan needs a fresh m_LoadWaitMsg
        /// thread to signal again.
        /// </summary>
        private AutoResetEvent objSearchingPortsReady = new AutoResetEvent(false);
        private IContainer components = null;
        #endregion

        #region Public Members
        /// <summary>
        /// user defined variable
        /// </summary>
        public bool V_bIsInterfaceSelected = false;
        #endregion

        #region constructor
        /// <summary>
        /// Creates the protocol object only once, so every instance of this form works on the same
        /// CProtocol.
        /// </summary>
        public CCommInterface()
        {
            InitializeComponent();
            if (CDevelopmentDesktop.objCProtocol == null)
                CDevelopmentDesktop.objCProtocol = new CProtocol();
            objProtocol = CDevelopmentDesktop.objCProtocol;
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer fills the combo with "USB" only; CCommInterface_Load clears and refills it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CCommInterface));
            lblInterface = new Label();
            btnConnectDisconnect = new Button();
            cboInterface = new ComboBox();
            label1 = new Label();
            ledInterfaceStatus = new Led();
            SuspendLayout();
            // 
            // lblInterface
            // 
            lblInterface.AutoSize = true;
            lblInterface.Location = new Point(22, 25);
            lblInterface.Name = "lblInterface";
            lblInterface.Size = new Size(61, 16);
            lblInterface.TabIndex = 0;
            lblInterface.Text = "Interface ";
            // 
            // btnConnectDisconnect
            // 
            btnConnectDisconnect.Location = new Point(86, 60);
            btnConnectDisconnect.Name = "btnConnectDisconnect";
            btnConnectDisconnect.Size = new Size(85, 23);
            btnConnectDisconnect.TabIndex = 1;
            btnConnectDisconnect.Text = "Connect";
            btnConnectDisconnect.UseVisualStyleBackColor = true;
            btnConnectDisconnect.Click += new EventHandler(btnConnectDisconnect_Click);
            // 
            // cboInterface
            // 
            cboInterface.DropDownStyle = ComboBoxStyle.DropDownList;
            cboInterface.FormattingEnabled = true;
            cboInterface.Items.AddRange(new object[] { "USB" });
            cboInterface.Location = new Point(86, 22);
            cboInterface.Name = "cboInterface";
            cboInterface.Size = new Size(85, 24);
            cboInterface.TabIndex = 2;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(177, 25);
            label1.Name = "label1";
            label1.Size = new Size(46, 16);
            label1.TabIndex = 3;
            label1.Text = "Status";
            // 
            // ledInterfaceStatus
            // 
            ledInterfaceStatus.Active = false;
            ledInterfaceStatus.BackColor = Color.Transparent;
            ledInterfaceStatus.ColorOff = Color.Red;
            ledInterfaceStatus.ColorOn = Color.Lime;
            ledInterfaceStatus.Location = new Point(229, 25);
            ledInterfaceStatus.Name = "ledInterfaceStatus";
            ledInterfaceStatus.Size = new Size(17, 17);
            ledInterfaceStatus.TabIndex = 4;
            ledInterfaceStatus.Text = "ledInterfaceStatus";
            // 
            // CCommInterface
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(277, 95);
            Controls.Add(ledInterfaceStatus);
            Controls.Add(label1);
            Controls.Add(cboInterface);
            Controls.Add(btnConnectDisconnect);
            Controls.Add(lblInterface);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "CCommInterface";
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Communication Interface";
            Load += new EventHandler(CCommInterface_Load);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        #region Event Handlers
        private void CCommInterface_Load(object sender, EventArgs e)
        {
            cboInterface.Items.Clear();
            // A valid board and sensor already answering means a link is live, so the form shows
            // it read-only with a Disconnect button.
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
                // Exactly one item was added by the switch, so index 0 is the current link.
                cboInterface.SelectedIndex = 0;
                cboInterface.Enabled = false;
                btnConnectDisconnect.Text = "Disconnect";
                ledInterfaceStatus.Active = true;
            }
            else
            {
                // No working link: release protocol resources before probing ports so the scan
                // starts clean.
                objProtocol.DisposeProtocolResx();
                cboInterface.Items.Add("USB");
                Thread objThreadLoad = new Thread(m_LoadWaitMsg);
                objThreadLoad.Name = "CommInterface_Load_LoadWaitMsg";
                objThreadLoad.Start();
                // objSearchingPorts is created on the wait thread; this wait blocks until that thread
                // has assigned it before the loop below writes to it.
                objSearchingPortsReady.WaitOne();
                int[] arrPorts = m_GetPortNames();
                foreach (int iPortName in arrPorts)
                {
                    // Only ports the protocol reports as available are listed; the dialog sees
                    // each one as it is found.
                    if (objProtocol.M_IsPortAvailable("COM" + iPortName))
                    {
                        objSearchingPorts.g_strCOMPort = "COM" + iPortName.ToString();
                        cboInterface.Items.Add("COM" + iPortName.ToString());
                    }
                }
                // "Done" is written after the last port so the dialog can tell the scan has
                // finished.
                objSearchingPorts.g_strCOMPort = "Done";
                Thread.Sleep(150);
                // Index 0 is always "USB", added before any COM port.
                cboInterface.SelectedIndex = 0;
                cboInterface.Enabled = true;
                btnConnectDisconnect.Text = "Connect";
                ledInterfaceStatus.Active = false;
            }
        }

        /// <summary>
        /// The button caption doubles as the connection state: "Disconnect" means a link is live.
        /// </summary>
        private void btnConnectDisconnect_Click(object sender, EventArgs e)
        {
            if (btnConnectDisconnect.Text.Equals("Disconnect"))
            {
                objProtocol.DisposeProtocolResx();
                cboInterface.Items.Clear();
                cboInterface.Items.Add("USB");

                Thread objThreadLoad = new Thread(m_LoadWaitMsg);
                objThreadLoad.Name = "CommInterface_ConnDisConn_LoadWaitMsg";
                objThreadLoad.Start();
                // Same handshake as in Load: block until the worker thread has assigned
                // objSearchingPorts.
                objSearchingPortsReady.WaitOne();

                int[] arrPorts = m_GetPortNames();
                foreach (int iPortName in arrPorts)
                {
                    if (objProtocol.M_IsPortAvailable("COM" + iPortName))
                    {
                        objSearchingPorts.g_strCOMPort = "COM" + iPortName.ToString();
                        cboInterface.Items.Add("COM" + iPortName.ToString());
                    }
                }
                objSearchingPorts.g_strCOMPort = "Done";
                Thread.Sleep(150);

                cboInterface.SelectedIndex = 0;
                cboInterface.Enabled = true;
                btnConnectDisconnect.Text = "Connect";
                ledInterfaceStatus.Active = false;
            }
            else
            {
                // Relies on a selection; Load and the Disconnect branch both set SelectedIndex to
                // 0.
                string strSelectedItem = cboInterface.SelectedItem.ToString();
                if (strSelectedItem.Equals("USB"))
                {
                    // For USB, V_sSelectedCOMPort keeps whatever value it already had and is still
                    // passed below.
                    CProtocol.e_CommInterface = CProtocol.te_CommInterface.E_USB;
                }
                else
                {
                    CProtocol.e_CommInterface = CProtocol.te_CommInterface.E_COM;
                    CProtocol.V_sSelectedCOMPort = strSelectedItem;
                }

                // On success the flag is set and the form closes; every listed failure shows a
                // message, disposes protocol resources and leaves the form open for another try.
                switch (objProtocol.InitialBoardCommunication(CProtocol.e_CommInterface, CProtocol.V_sSelectedCOMPort))
                {
                    case CProtocol.te_SIDCommandResponse.E_BoardConnectedValidSensor:
                        V_bIsInterfaceSelected = true;
                        btnConnectDisconnect.Text = "Disconnect";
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
                        // The same response means a missing board over COM but a silent board over
                        // USB.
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
                    case CProtocol.te_SIDCommandResponse.E_COMPortInitFailed:
                        MessageBox.Show("Could not initialize serial port", "Initialization failed");
                        objProtocol.DisposeProtocolResx();
                        break;
                }
            }
        }

        #endregion

        #region User Defined Functions
        /// <summary>
        /// Runs on a worker thread. Set is called before ShowDialog because ShowDialog blocks this
        /// thread until the dialog closes, and the UI thread needs the reference now.
        /// </summary>
        private void m_LoadWaitMsg()
        {
            CSearchingPorts objNewSearchingPorts = new CSearchingPorts();
            objSearchingPorts = objNewSearchingPorts;
            objSearchingPortsReady.Set();
            objNewSearchingPorts.ShowDialog();
        }

        /// <summary>
        /// Turns names such as "COM12" into numbers and sorts them ascending, so COM9 comes before
        /// COM10, unlike a plain string sort.
        /// </summary>
        private int[] m_GetPortNames()
        {
            string[] arrPorts = System.IO.Ports.SerialPort.GetPortNames();
            // One slot per name; i advances even when parsing throws, so a failed name leaves its
            // slot at 0.
            int[] arrIntPorts = new int[arrPorts.Length];
            int i = 0;
            foreach (string strPort in arrPorts)
            {
                try
                {
                    int Int32Port = 0;
                    int iCharIndex = 0;
                    // Reads the digits that follow the first three characters and stops at the
                    // first non-digit: "COM12" gives 1, then 1*10+2 = 12; "COM3x" gives 3.
                    foreach (char cTempChar in strPort.Substring(3).ToCharArray())
                    {
                        if (cTempChar >= '0' && cTempChar <= '9')
                        {
                            // Converts the single character at 3+iCharIndex, which is cTempChar
                            // itself.
                            Int32Port = (Int32Port * 10) + System.Convert.ToInt32(strPort.Substring(3 + iCharIndex, 1));
                        }
                        else
                        {
                            break;
                        }
                        iCharIndex++;
                    }
                    arrIntPorts[i] = Int32Port;
                }
                catch
                { }
                i++;
            }

            // Numeric sort; a 0 from a name that failed to parse moves to the front.
            Array.Sort(arrIntPorts);

            return arrIntPorts;
        }
        #endregion
    }
}
