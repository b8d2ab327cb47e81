/*
 * Modal dialog that shows the current absolute pressure and takes an altitude in metres. A caller
 * sets CurrentAbsPressure and CalibratedAltitudeInMeter before showing it, and Load copies them
 * into the label and the spin box. OK writes metres and feet back and sets bAltDialogResult. OK
 * closes without setting DialogResult, so that flag, not the dialog result, tells OK from Cancel.
 */
namespace DevelopmentDesktop
{
    using System;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// Calibrate Altitude (Barometer and Manometer modes). The altitude is entered in metres; OK
    /// gives it in metres and feet and sets bAltDialogResult.
    /// </summary>
    public class CCalibrateAltitude : Form
    {
        public float CurrentAbsPressure = 1013.25f;
        public float CalibratedAltitudeInMeter = 0.0f;
        public float CalibratedAltitudeInFeet = 0.0f;
        public bool bAltDialogResult = false;

        private Label lblCurrentAbsPressure;
        private Label lblAltitude;
        private NumericUpDown nudAltitude;
        private Button btnOK;
        private Button btnCancel;

        public CCalibrateAltitude()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblCurrentAbsPressure = new Label();
            this.lblAltitude = new Label();
            this.nudAltitude = new NumericUpDown();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudAltitude)).BeginInit();
            this.SuspendLayout();
            this.lblCurrentAbsPressure.AutoSize = true;
            this.lblCurrentAbsPressure.Location = new System.Drawing.Point(12, 15);
            this.lblCurrentAbsPressure.Name = "lblCurrentAbsPressure";
            this.lblAltitude.AutoSize = true;
            this.lblAltitude.Location = new System.Drawing.Point(12, 47);
            this.lblAltitude.Name = "lblAltitude";
            this.lblAltitude.Text = "Altitude (m)";
            this.nudAltitude.DecimalPlaces = 1;
            this.nudAltitude.Minimum = -100000;
            this.nudAltitude.Maximum = 100000;
            this.nudAltitude.Location = new System.Drawing.Point(200, 45);
            this.nudAltitude.Name = "nudAltitude";
            this.nudAltitude.Size = new System.Drawing.Size(100, 20);
            this.btnOK.Location = new System.Drawing.Point(120, 85);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(210, 85);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "&Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(320, 125);
            this.Controls.Add(this.lblCurrentAbsPressure);
            this.Controls.Add(this.lblAltitude);
            this.Controls.Add(this.nudAltitude);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CCalibrateAltitude";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Calibrate Altitude";
            this.Load += new EventHandler(this.CCalibrateAltitude_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudAltitude)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void CCalibrateAltitude_Load(object sender, EventArgs e)
        {
            lblCurrentAbsPressure.Text = "Absolute Pressure: " + String.Format(CultureInfo.InvariantCulture, "{0:F2}", CurrentAbsPressure) + " hPa";
            // The stored altitude must lie within -100000..100000 m, because Value rejects numbers
            // outside Minimum and Maximum.
            nudAltitude.Value = Convert.ToDecimal(Math.Round(CalibratedAltitudeInMeter, 1));
        }

        /// <summary>
        /// Takes the entered altitude, in feet as CBMP085 converts it (100 m → 328.1 ft).
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            CalibratedAltitudeInMeter = Convert.ToSingle(nudAltitude.Value);
            CalibratedAltitudeInFeet = Convert.ToSingle(Math.Round(Convert.ToDouble(CalibratedAltitudeInMeter) * 3.28084, 1));
            bAltDialogResult = true;
            Close();
        }
    }
}
