/*
 * Picks between two setups of the gyroscope window from the sensor ID read through the protocol
 * handler, and lets the user open the accelerometer or IMU window from it. The constructor stores
 * one of the two peer windows and registers itself as the protocol's active sensor. It then builds
 * the controls and sets up the graph and UI. Each mode button hides this window, builds a fresh
 * peer window from the stored peer and itself, shows the message form, then shows that window.
 */
using System;
using System.Windows.Forms;
using GraphComponents_BMA14x;

namespace DevelopmentDesktop
{
    public partial class CBMG160 : CSensor
    {
        private BMA255 ObjBMA;
        private CBMI055 ObjBMI;

        public CBMG160(CBMI055 ObjBMI055, BMA255 ObjBMA255)
        {
            strSID = ProtocolHandler.GetSID().ToString();
            // SID "6" keeps the BMI055 window, retitles the form and starts the state machine. Any
            // other SID keeps the BMA255 window and the default titles.
            if (strSID == "6")
            {
                ObjBMI = ObjBMI055;
                CProtocol.objSensor = this;
                InitializeComponent();
                InitializeChildDialogSettings();
                label3.Text = "BMI055 Development Desktop Evaluation Software - Gyroscope Mode";
                this.Text = "Development Desktop - BMI055 ";

                // Runs after InitializeComponent, which creates the controls these graph setup
                // calls use.
                AssignYMaxYMinConstants();
                Plotter.bBmg160Sensor = true;
                AssignGraphParam();

                M_InitUI();

                e_CurrentState = te_StateMachine.E_LookForTarget1;
            }
            else
            {
                ObjBMA = ObjBMA255;
                CProtocol.objSensor = this;
                InitializeComponent();
                InitializeChildDialogSettings();

                AssignYMaxYMinConstants();
                Plotter.bBmg160Sensor = true;
                AssignGraphParam();

                M_InitUI();
            }
        }

        private void btnAccelerometer_Click(object sender, EventArgs e)
        {
            this.Hide();
            ObjBMA = new BMA255(ObjBMI, this);
            ObjMessageForm.label1.Text = "Opening BMI055 Development Desktop Evaluation Software - Accelerometer Mode";
            // The message form is sized for each caption: 575 wide here for the longer
            // accelerometer text, 455 for the IMU one.
            ObjMessageForm.Width = 575;
            ObjMessageForm.Height = 101;
            Message();
            ObjBMA.Show();
        }

        private void btnIMU_Click(object sender, EventArgs e)
        {
            this.Hide();
            ObjBMI = new CBMI055(ObjBMA, this);
            ObjMessageForm.label1.Text = "Opening BMI055 Development Desktop Evaluation Software";
            ObjMessageForm.Width = 455;
            ObjMessageForm.Height = 101;
            Message();
            ObjBMI.Show();
        }
    }
}
