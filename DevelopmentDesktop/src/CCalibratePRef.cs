/*
 * Modal dialog that shows the current absolute pressure and takes a sea-level pressure in hPa. A
 * caller sets CurrentAbsPressure and the _Manual fields before showing it. Load shows the last
 * manual hPa value, and OK replaces all three _Manual fields and sets bPRefManualDialogResult.
 * Here the fields without the _Manual suffix and bPRefDialogResult are only given start values. OK
 * closes without setting DialogResult, so the flag is what tells OK from Cancel.
 */
namespace DevelopmentDesktop
{
    using System;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// Calibrate Pressure at Sea level (Altimeter mode). The pressure at sea level is entered by
    /// hand in hPa; OK gives it in hPa, mmHg and PSI through the _Manual values and sets
    /// bPRefManualDialogResult. CBMP085 also reads a fetched result (bPRefDialogResult with
    /// CalibratedPRefInHPa/InMmHg/InPSI); the tree holds no client for the weather service it
    /// would come from, so this dialog never sets it.
    /// </summary>
    public class CCalibratePRef : Form
    {
        public float CurrentAbsPressure = 1013.25f;
        public float CalibratedPRefInHPa = 1013.25f;
        public float CalibratedPRefInMmHg = 760.0f;
        public float CalibratedPRefInPSI = 14.696f;
        public float CalibratedPRefInHPa_Manual = 1013.25f;
        public float CalibratedPRefInMmHg_Manual = 760.0f;
        public float CalibratedPRefInPSI_Manual = 14.696f;
        public bool bPRefDialogResult = false;
        public bool bPRefManualDialogResult = false;

        private Label lblCurrentAbsPressure;
        private Label lblPRef;
        private NumericUpDown nudPRef;
        private Button btnOK;
        private Button btnCancel;

        public CCalibratePRef()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblCurrentAbsPressure = new Label();
            this.lblPRef = new Label();
            this.nudPRef = new NumericUpDown();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudPRef)).BeginInit();
            this.SuspendLayout();
            this.lblCurrentAbsPressure.AutoSize = true;
            this.lblCurrentAbsPressure.Location = new System.Drawing.Point(12, 15);
            this.lblCurrentAbsPressure.Name = "lblCurrentAbsPressure";
            this.lblPRef.AutoSize = true;
            this.lblPRef.Location = new System.Drawing.Point(12, 47);
            this.lblPRef.Name = "lblPRef";
            this.lblPRef.Text = "Pressure at Sea level (hPa)";
            this.nudPRef.DecimalPlaces = 2;
            this.nudPRef.Maximum = 10000;
            this.nudPRef.Location = new System.Drawing.Point(200, 45);
            this.nudPRef.Name = "nudPRef";
            this.nudPRef.Size = new System.Drawing.Size(100, 20);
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
            this.Controls.Add(this.lblPRef);
            this.Controls.Add(this.nudPRef);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CCalibratePRef";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Calibrate Pressure at Sea level";
            this.Load += new EventHandler(this.CCalibratePRef_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudPRef)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void CCalibratePRef_Load(object sender, EventArgs e)
        {
            lblCurrentAbsPressure.Text = "Absolute Pressure: " + String.Format(CultureInfo.InvariantCulture, "{0:F2}", CurrentAbsPressure) + " hPa";
            // Seeded from the manual value, not from CalibratedPRefInHPa. It must lie within
            // 0..10000 hPa (the spin box's default Minimum and the Maximum set above), or Value
            // throws.
            nudPRef.Value = Convert.ToDecimal(CalibratedPRefInHPa_Manual);
        }

        /// <summary>
        /// Takes the entered pressure, with the same conversions as CBMP085 (1013.25 hPa → 760.00
        /// mmHg and 14.696 PSI).
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            CalibratedPRefInHPa_Manual = Convert.ToSingle(nudPRef.Value);
            // Both conversions widen the float hPa to double and round before narrowing back to
            // float, so the stored value carries float precision.
            CalibratedPRefInMmHg_Manual = Convert.ToSingle(Math.Round(Convert.ToDouble(CalibratedPRefInHPa_Manual) * 0.7500617, 2));
            CalibratedPRefInPSI_Manual = Convert.ToSingle(Math.Round(Convert.ToDouble(CalibratedPRefInHPa_Manual) * 0.01450377, 3));
            bPRefManualDialogResult = true;
            Close();
        }
    }
}
