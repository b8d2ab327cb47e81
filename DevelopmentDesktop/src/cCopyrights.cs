/*
 * About dialog that shows the product name and the application's ProductVersion up to any '+'; OK
 * closes it with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    /// <summary>
    /// About box of every sensor window.
    /// </summary>
    public class cCopyrights : Form
    {
        private Label lblProduct;
        private Button btnOK;

        public cCopyrights()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblProduct = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(12, 12);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(300, 40);
            this.lblProduct.Text = "Development Desktop\nVersion " + Application.ProductVersion.Split('+')[0];
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(237, 60);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            // 
            // cCopyrights
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(324, 95);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cCopyrights";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About Development Desktop";
            this.ResumeLayout(false);
        }
    }
}
