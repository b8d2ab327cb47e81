/*
 * Builds a form that pairs hex register editors with bit-field controls whose tooltips name their
 * address bits.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
	public partial class CMemoryMap_BMA120: Form
	{
		#region "Windows Form Designer generated code"
		
		/// <summary>
		/// Suspends layout and defers numeric-control initialization until every control is
		/// configured.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CMemoryMap_BMA120));
			this.lblr05h = new System.Windows.Forms.Label();
			this.lblr19h = new System.Windows.Forms.Label();
			this.lblr18h = new System.Windows.Forms.Label();
			this.lblr17h = new System.Windows.Forms.Label();
			this.lblr16h = new System.Windows.Forms.Label();
			this.lblr15h = new System.Windows.Forms.Label();
			this.lblr14h = new System.Windows.Forms.Label();
			this.lblr13h = new System.Windows.Forms.Label();
			this.lblr12h = new System.Windows.Forms.Label();
			this.lblr11h = new System.Windows.Forms.Label();
			this.lblr10h = new System.Windows.Forms.Label();
			this.lblr0Fh = new System.Windows.Forms.Label();
			this.lblr0Eh = new System.Windows.Forms.Label();
			this.lblr0Dh = new System.Windows.Forms.Label();
			this.btnReadImage = new System.Windows.Forms.Button();
			this.btnWriteImage = new System.Windows.Forms.Button();
			this.lblSleepduration = new System.Windows.Forms.Label();
			this.lblBandwidth = new System.Windows.Forms.Label();
			this.chkEnChannelX = new System.Windows.Forms.CheckBox();
			this.chkSerialHighBW = new System.Windows.Forms.CheckBox();
			this.chkCalRdy = new System.Windows.Forms.CheckBox();
			this.chkRCFiltEn = new System.Windows.Forms.CheckBox();
			this.chkEnChannelY = new System.Windows.Forms.CheckBox();
			this.chkEnChannelZ = new System.Windows.Forms.CheckBox();
			this.gbOffsetSettings = new System.Windows.Forms.GroupBox();
			this.txtCalTrigger_Axis = new System.Windows.Forms.TextBox();
			this.chkCalManual = new System.Windows.Forms.CheckBox();
			this.chkOffsetReset = new System.Windows.Forms.CheckBox();
			this.lblCalTrigger = new System.Windows.Forms.Label();
			this.nCalTrigger = new DevelopmentDesktop.BST_NumericUpDown();
			this.lblOffsetZ = new System.Windows.Forms.Label();
			this.nOffsetZ = new DevelopmentDesktop.BST_NumericUpDown();
			this.lblOffsetY = new System.Windows.Forms.Label();
			this.nOffsetY = new DevelopmentDesktop.BST_NumericUpDown();
			this.lblOffsetX = new System.Windows.Forms.Label();
			this.nOffsetX = new DevelopmentDesktop.BST_NumericUpDown();
			this.lblOffsetTargetX = new System.Windows.Forms.Label();
			this.lblOffsetTargetZ = new System.Windows.Forms.Label();
			this.lblOffsetTargetY = new System.Windows.Forms.Label();
			this.nOffsetTargetZ = new DevelopmentDesktop.BST_NumericUpDown();
			this.nOffsetTargetX = new DevelopmentDesktop.BST_NumericUpDown();
			this.nOffsetTargetY = new DevelopmentDesktop.BST_NumericUpDown();
			this.chkSPI3 = new System.Windows.Forms.CheckBox();
			this.chkSleepEn = new System.Windows.Forms.CheckBox();
			this.chkCutOff = new System.Windows.Forms.CheckBox();
			this.chkSBistSign = new System.Windows.Forms.CheckBox();
			this.lblr06h = new System.Windows.Forms.Label();
			this.lblr07h = new System.Windows.Forms.Label();
			this.lblr08h = new System.Windows.Forms.Label();
			this.lblr0Ah = new System.Windows.Forms.Label();
			this.lblr0Ch = new System.Windows.Forms.Label();
			this.lblr0Bh = new System.Windows.Forms.Label();
			this.lblr09h = new System.Windows.Forms.Label();
			this.lblrange = new System.Windows.Forms.Label();
			this.gbSensorSettings = new System.Windows.Forms.GroupBox();
			this.chkWDT_To_En = new System.Windows.Forms.CheckBox();
			this.chkWDT_To_Sel = new System.Windows.Forms.CheckBox();
			this.txtSCFilter_Hz = new System.Windows.Forms.TextBox();
			this.txtRange_g = new System.Windows.Forms.TextBox();
			this.txtSleepDuration_Ms = new System.Windows.Forms.TextBox();
			this.txtBandwidth_Hz = new System.Windows.Forms.TextBox();
			this.lblSCFilter = new System.Windows.Forms.Label();
			this.nSCFilter = new DevelopmentDesktop.BST_NumericUpDown();
			this.nBandwidth = new DevelopmentDesktop.BST_NumericUpDown();
			this.nRange = new DevelopmentDesktop.BST_NumericUpDown();
			this.nSleepDuration = new DevelopmentDesktop.BST_NumericUpDown();
			this.gbInterruptSettings = new System.Windows.Forms.GroupBox();
			this.gbAccelerationData = new System.Windows.Forms.GroupBox();
			this.lblRevisionID = new System.Windows.Forms.Label();
			this.lblChipID = new System.Windows.Forms.Label();
			this.txtRevID = new System.Windows.Forms.TextBox();
			this.txtChipID = new System.Windows.Forms.TextBox();
			this.txtAccZ = new System.Windows.Forms.TextBox();
			this.lblAccZ = new System.Windows.Forms.Label();
			this.txtAccY = new System.Windows.Forms.TextBox();
			this.txtAccX = new System.Windows.Forms.TextBox();
			this.lblAccY = new System.Windows.Forms.Label();
			this.lblAccX = new System.Windows.Forms.Label();
			this.gbResetIntLatch = new System.Windows.Forms.GroupBox();
			this.txtLatchDur_Intr = new System.Windows.Forms.TextBox();
			this.chkEnData = new System.Windows.Forms.CheckBox();
			this.chkResetInt = new System.Windows.Forms.CheckBox();
			this.lblLatchDuration = new System.Windows.Forms.Label();
			this.nLatchDur = new DevelopmentDesktop.BST_NumericUpDown();
			this.gbLGSettings = new System.Windows.Forms.GroupBox();
			this.txtLGDuration_Ms = new System.Windows.Forms.TextBox();
			this.txtLGHysteresis_Mg = new System.Windows.Forms.TextBox();
			this.txtLGThreshold_Mg = new System.Windows.Forms.TextBox();
			this.lblLGHysteresis = new System.Windows.Forms.Label();
			this.nLGHysteresis = new DevelopmentDesktop.BST_NumericUpDown();
			this.lblLGDuration = new System.Windows.Forms.Label();
			this.chkEnLow = new System.Windows.Forms.CheckBox();
			this.nLGDuration = new DevelopmentDesktop.BST_NumericUpDown();
			this.lblLGThreshold = new System.Windows.Forms.Label();
			this.nLGThreshold = new DevelopmentDesktop.BST_NumericUpDown();
			this.gbOrientationSettings = new System.Windows.Forms.GroupBox();
			this.txtOrientationBlocking = new System.Windows.Forms.TextBox();
			this.nOrientBlocking = new DevelopmentDesktop.BST_NumericUpDown();
			this.lblOrientBlocking = new System.Windows.Forms.Label();
			this.chkOrientEx = new System.Windows.Forms.CheckBox();
			this.chkEnOrient = new System.Windows.Forms.CheckBox();
			this.gbHGSettings = new System.Windows.Forms.GroupBox();
			this.txtHGDuration_Ms = new System.Windows.Forms.TextBox();
			this.txtHGHysteresis_Mg = new System.Windows.Forms.TextBox();
			this.txtHGThreshold_Mg = new System.Windows.Forms.TextBox();
			this.chkEnHighY = new System.Windows.Forms.CheckBox();
			this.chkEnHighX = new System.Windows.Forms.CheckBox();
			this.chkEnHighZ = new System.Windows.Forms.CheckBox();
			this.lblHGHysteresis = new System.Windows.Forms.Label();
			this.nHGHysteresis = new DevelopmentDesktop.BST_NumericUpDown();
			this.lblHGDuration = new System.Windows.Forms.Label();
			this.nHGDuration = new DevelopmentDesktop.BST_NumericUpDown();
			this.lblHGThreshold = new System.Windows.Forms.Label();
			this.nHGThreshold = new DevelopmentDesktop.BST_NumericUpDown();
			this.gbSlopeSettings = new System.Windows.Forms.GroupBox();
			this.txtSlopeDur_Intr = new System.Windows.Forms.TextBox();
			this.txtSlopeThr_Mg = new System.Windows.Forms.TextBox();
			this.chkEnSlopeX = new System.Windows.Forms.CheckBox();
			this.chkEnSlopeY = new System.Windows.Forms.CheckBox();
			this.chkEnSlopeZ = new System.Windows.Forms.CheckBox();
			this.lblSlopeDur = new System.Windows.Forms.Label();
			this.nSlopeDur = new DevelopmentDesktop.BST_NumericUpDown();
			this.lblSlopeThr = new System.Windows.Forms.Label();
			this.nSlopethr = new DevelopmentDesktop.BST_NumericUpDown();
			this.chkSlopeFilt = new System.Windows.Forms.CheckBox();
			this.pTapSensingSettings = new System.Windows.Forms.GroupBox();
			this.chkTipEn = new System.Windows.Forms.CheckBox();
			this.txtTapSensingSamples = new System.Windows.Forms.TextBox();
			this.txtTapSensingThr_Mg = new System.Windows.Forms.TextBox();
			this.txtTapSensingDur_Ms = new System.Windows.Forms.TextBox();
			this.chkTTFilt = new System.Windows.Forms.CheckBox();
			this.chkEnTTZ = new System.Windows.Forms.CheckBox();
			this.chkEnTTY = new System.Windows.Forms.CheckBox();
			this.chkEnTTX = new System.Windows.Forms.CheckBox();
			this.lblTapSensingSamples = new System.Windows.Forms.Label();
			this.nTapSensingSamples = new DevelopmentDesktop.BST_NumericUpDown();
			this.lblTapSensingDur = new System.Windows.Forms.Label();
			this.nTapSensingThr = new DevelopmentDesktop.BST_NumericUpDown();
			this.nTapSensingDur = new DevelopmentDesktop.BST_NumericUpDown();
			this.lblTapSensingThr = new System.Windows.Forms.Label();
			this.ttMemoryMapBMA120 = new System.Windows.Forms.ToolTip(this.components);
			this.chkHpZEn = new System.Windows.Forms.CheckBox();
			this.chkHpYEn = new System.Windows.Forms.CheckBox();
			this.chkHpXEn = new System.Windows.Forms.CheckBox();
			this.gbHighPassSettings = new System.Windows.Forms.GroupBox();
			this.nReg09h = new DevelopmentDesktop.HexNumericUpDown();
			this.nReg08h = new DevelopmentDesktop.HexNumericUpDown();
			this.nReg07h = new DevelopmentDesktop.HexNumericUpDown();
			this.nReg06h = new DevelopmentDesktop.HexNumericUpDown();
			this.nReg0Ah = new DevelopmentDesktop.HexNumericUpDown();
			this.nReg0Bh = new DevelopmentDesktop.HexNumericUpDown();
			this.nReg0Ch = new DevelopmentDesktop.HexNumericUpDown();
			this.nReg0Dh = new DevelopmentDesktop.HexNumericUpDown();
			this.nReg0Eh = new DevelopmentDesktop.HexNumericUpDown();
			this.nReg0Fh = new DevelopmentDesktop.HexNumericUpDown();
			this.nReg10h = new DevelopmentDesktop.HexNumericUpDown();
			this.nReg11h = new DevelopmentDesktop.HexNumericUpDown();
			this.nReg12h = new DevelopmentDesktop.HexNumericUpDown();
			this.nReg05h = new DevelopmentDesktop.HexNumericUpDown();
			this.nReg13h = new DevelopmentDesktop.HexNumericUpDown();
			this.nReg14h = new DevelopmentDesktop.HexNumericUpDown();
			this.nReg15h = new DevelopmentDesktop.HexNumericUpDown();
			this.nReg16h = new DevelopmentDesktop.HexNumericUpDown();
			this.nReg17h = new DevelopmentDesktop.HexNumericUpDown();
			this.nReg18h = new DevelopmentDesktop.HexNumericUpDown();
			this.nReg19h = new DevelopmentDesktop.HexNumericUpDown();
			this.gbOffsetSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nCalTrigger)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nOffsetZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nOffsetY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nOffsetX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nOffsetTargetZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nOffsetTargetX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nOffsetTargetY)).BeginInit();
			this.gbSensorSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nSCFilter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nBandwidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nRange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nSleepDuration)).BeginInit();
			this.gbInterruptSettings.SuspendLayout();
			this.gbAccelerationData.SuspendLayout();
			this.gbResetIntLatch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nLatchDur)).BeginInit();
			this.gbLGSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nLGHysteresis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nLGDuration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nLGThreshold)).BeginInit();
			this.gbOrientationSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nOrientBlocking)).BeginInit();
			this.gbHGSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nHGHysteresis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nHGDuration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nHGThreshold)).BeginInit();
			this.gbSlopeSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nSlopeDur)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nSlopethr)).BeginInit();
			this.pTapSensingSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nTapSensingSamples)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nTapSensingThr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nTapSensingDur)).BeginInit();
			this.gbHighPassSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nReg09h)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg08h)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg07h)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg06h)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg0Ah)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg0Bh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg0Ch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg0Dh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg0Eh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg0Fh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg10h)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg11h)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg12h)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg05h)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg13h)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg14h)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg15h)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg16h)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg17h)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg18h)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg19h)).BeginInit();
			this.SuspendLayout();
			// 
			// lblr05h
			// 
			this.lblr05h.AutoSize = true;
			this.lblr05h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblr05h.Location = new System.Drawing.Point(11, 585);
			this.lblr05h.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblr05h.Name = "lblr05h";
			this.lblr05h.Size = new System.Drawing.Size(29, 16);
			this.lblr05h.TabIndex = 16;
			this.lblr05h.Text = "05h";
			// 
			// lblr19h
			// 
			this.lblr19h.AutoSize = true;
			this.lblr19h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblr19h.Location = new System.Drawing.Point(11, 65);
			this.lblr19h.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblr19h.Name = "lblr19h";
			this.lblr19h.Size = new System.Drawing.Size(29, 16);
			this.lblr19h.TabIndex = 18;
			this.lblr19h.Text = "19h";
			// 
			// lblr18h
			// 
			this.lblr18h.AutoSize = true;
			this.lblr18h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblr18h.Location = new System.Drawing.Point(11, 91);
			this.lblr18h.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblr18h.Name = "lblr18h";
			this.lblr18h.Size = new System.Drawing.Size(29, 16);
			this.lblr18h.TabIndex = 20;
			this.lblr18h.Text = "18h";
			// 
			// lblr17h
			// 
			this.lblr17h.AutoSize = true;
			this.lblr17h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblr17h.Location = new System.Drawing.Point(11, 117);
			this.lblr17h.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblr17h.Name = "lblr17h";
			this.lblr17h.Size = new System.Drawing.Size(29, 16);
			this.lblr17h.TabIndex = 22;
			this.lblr17h.Text = "17h";
			// 
			// lblr16h
			// 
			this.lblr16h.AutoSize = true;
			this.lblr16h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblr16h.Location = new System.Drawing.Point(11, 143);
			this.lblr16h.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblr16h.Name = "lblr16h";
			this.lblr16h.Size = new System.Drawing.Size(29, 16);
			this.lblr16h.TabIndex = 24;
			this.lblr16h.Text = "16h";
			// 
			// lblr15h
			// 
			this.lblr15h.AutoSize = true;
			this.lblr15h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblr15h.Location = new System.Drawing.Point(11, 169);
			this.lblr15h.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblr15h.Name = "lblr15h";
			this.lblr15h.Size = new System.Drawing.Size(29, 16);
			this.lblr15h.TabIndex = 26;
			this.lblr15h.Text = "15h";
			// 
			// lblr14h
			// 
			this.lblr14h.AutoSize = true;
			this.lblr14h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblr14h.Location = new System.Drawing.Point(11, 195);
			this.lblr14h.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblr14h.Name = "lblr14h";
			this.lblr14h.Size = new System.Drawing.Size(29, 16);
			this.lblr14h.TabIndex = 28;
			this.lblr14h.Text = "14h";
			// 
			// lblr13h
			// 
			this.lblr13h.AutoSize = true;
			this.lblr13h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblr13h.Location = new System.Drawing.Point(11, 221);
			this.lblr13h.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblr13h.Name = "lblr13h";
			this.lblr13h.Size = new System.Drawing.Size(29, 16);
			this.lblr13h.TabIndex = 30;
			this.lblr13h.Text = "13h";
			// 
			// lblr12h
			// 
			this.lblr12h.AutoSize = true;
			this.lblr12h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblr12h.Location = new System.Drawing.Point(11, 247);
			this.lblr12h.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblr12h.Name = "lblr12h";
			this.lblr12h.Size = new System.Drawing.Size(29, 16);
			this.lblr12h.TabIndex = 32;
			this.lblr12h.Text = "12h";
			// 
			// lblr11h
			// 
			this.lblr11h.AutoSize = true;
			this.lblr11h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblr11h.Location = new System.Drawing.Point(11, 273);
			this.lblr11h.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblr11h.Name = "lblr11h";
			this.lblr11h.Size = new System.Drawing.Size(29, 16);
			this.lblr11h.TabIndex = 34;
			this.lblr11h.Text = "11h";
			// 
			// lblr10h
			// 
			this.lblr10h.AutoSize = true;
			this.lblr10h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblr10h.Location = new System.Drawing.Point(11, 299);
			this.lblr10h.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblr10h.Name = "lblr10h";
			this.lblr10h.Size = new System.Drawing.Size(29, 16);
			this.lblr10h.TabIndex = 36;
			this.lblr10h.Text = "10h";
			// 
			// lblr0Fh
			// 
			this.lblr0Fh.AutoSize = true;
			this.lblr0Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblr0Fh.Location = new System.Drawing.Point(11, 325);
			this.lblr0Fh.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblr0Fh.Name = "lblr0Fh";
			this.lblr0Fh.Size = new System.Drawing.Size(30, 16);
			this.lblr0Fh.TabIndex = 38;
			this.lblr0Fh.Text = "0Fh";
			// 
			// lblr0Eh
			// 
			this.lblr0Eh.AutoSize = true;
			this.lblr0Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblr0Eh.Location = new System.Drawing.Point(11, 351);
			this.lblr0Eh.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblr0Eh.Name = "lblr0Eh";
			this.lblr0Eh.Size = new System.Drawing.Size(31, 16);
			this.lblr0Eh.TabIndex = 40;
			this.lblr0Eh.Text = "0Eh";
			// 
			// lblr0Dh
			// 
			this.lblr0Dh.AutoSize = true;
			this.lblr0Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblr0Dh.Location = new System.Drawing.Point(11, 377);
			this.lblr0Dh.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblr0Dh.Name = "lblr0Dh";
			this.lblr0Dh.Size = new System.Drawing.Size(31, 16);
			this.lblr0Dh.TabIndex = 42;
			this.lblr0Dh.Text = "0Dh";
			// 
			// btnReadImage
			// 
			this.btnReadImage.BackColor = System.Drawing.SystemColors.Control;
			this.btnReadImage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnReadImage.Location = new System.Drawing.Point(335, 631);
			this.btnReadImage.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.btnReadImage.Name = "btnReadImage";
			this.btnReadImage.Size = new System.Drawing.Size(105, 28);
			this.btnReadImage.TabIndex = 10;
			this.btnReadImage.Text = "Read Image";
			this.btnReadImage.UseVisualStyleBackColor = true;
			this.btnReadImage.Click += new System.EventHandler(this.btnReadImage_Click);
			// 
			// btnWriteImage
			// 
			this.btnWriteImage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnWriteImage.Location = new System.Drawing.Point(462, 631);
			this.btnWriteImage.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.btnWriteImage.Name = "btnWriteImage";
			this.btnWriteImage.Size = new System.Drawing.Size(97, 28);
			this.btnWriteImage.TabIndex = 11;
			this.btnWriteImage.Text = "Write Image";
			this.btnWriteImage.UseVisualStyleBackColor = true;
			this.btnWriteImage.Click += new System.EventHandler(this.btnWriteImage_Click);
			// 
			// lblSleepduration
			// 
			this.lblSleepduration.AutoSize = true;
			this.lblSleepduration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSleepduration.Location = new System.Drawing.Point(66, 56);
			this.lblSleepduration.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblSleepduration.Name = "lblSleepduration";
			this.lblSleepduration.Size = new System.Drawing.Size(93, 16);
			this.lblSleepduration.TabIndex = 475;
			this.lblSleepduration.Text = "Sleep Duration";
			// 
			// lblBandwidth
			// 
			this.lblBandwidth.AutoSize = true;
			this.lblBandwidth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBandwidth.Location = new System.Drawing.Point(66, 30);
			this.lblBandwidth.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblBandwidth.Name = "lblBandwidth";
			this.lblBandwidth.Size = new System.Drawing.Size(68, 16);
			this.lblBandwidth.TabIndex = 471;
			this.lblBandwidth.Text = "Bandwidth";
			// 
			// chkEnChannelX
			// 
			this.chkEnChannelX.AutoSize = true;
			this.chkEnChannelX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEnChannelX.Location = new System.Drawing.Point(11, 106);
			this.chkEnChannelX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkEnChannelX.Name = "chkEnChannelX";
			this.chkEnChannelX.Size = new System.Drawing.Size(107, 20);
			this.chkEnChannelX.TabIndex = 6;
			this.chkEnChannelX.Text = "en_x_channel";
			this.ttMemoryMapBMA120.SetToolTip(this.chkEnChannelX, "[address 0Fh..Bit 2]");
			this.chkEnChannelX.UseVisualStyleBackColor = true;
			this.chkEnChannelX.CheckedChanged += new System.EventHandler(this.chkEnChannelX_CheckedChanged);
			// 
			// chkSerialHighBW
			// 
			this.chkSerialHighBW.AutoSize = true;
			this.chkSerialHighBW.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSerialHighBW.Location = new System.Drawing.Point(11, 172);
			this.chkSerialHighBW.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkSerialHighBW.Name = "chkSerialHighBW";
			this.chkSerialHighBW.Size = new System.Drawing.Size(112, 20);
			this.chkSerialHighBW.TabIndex = 12;
			this.chkSerialHighBW.Text = "serial_high_bw";
			this.ttMemoryMapBMA120.SetToolTip(this.chkSerialHighBW, "[address 10h..Bit 7]");
			this.chkSerialHighBW.UseVisualStyleBackColor = true;
			this.chkSerialHighBW.CheckedChanged += new System.EventHandler(this.chkSerialHighBW_CheckedChanged);
			// 
			// chkCalRdy
			// 
			this.chkCalRdy.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkCalRdy.AutoSize = true;
			this.chkCalRdy.Enabled = false;
			this.chkCalRdy.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCalRdy.Location = new System.Drawing.Point(231, 128);
			this.chkCalRdy.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkCalRdy.Name = "chkCalRdy";
			this.chkCalRdy.Size = new System.Drawing.Size(69, 20);
			this.chkCalRdy.TabIndex = 9;
			this.chkCalRdy.Text = "cal_rdy";
			this.ttMemoryMapBMA120.SetToolTip(this.chkCalRdy, "[address 12h..Bit 4]");
			this.chkCalRdy.UseVisualStyleBackColor = true;
			// 
			// chkRCFiltEn
			// 
			this.chkRCFiltEn.AutoSize = true;
			this.chkRCFiltEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkRCFiltEn.Location = new System.Drawing.Point(231, 84);
			this.chkRCFiltEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkRCFiltEn.Name = "chkRCFiltEn";
			this.chkRCFiltEn.Size = new System.Drawing.Size(79, 20);
			this.chkRCFiltEn.TabIndex = 5;
			this.chkRCFiltEn.Text = "rc_filt_en";
			this.ttMemoryMapBMA120.SetToolTip(this.chkRCFiltEn, "[address 10h..Bit 6]");
			this.chkRCFiltEn.UseVisualStyleBackColor = true;
			this.chkRCFiltEn.CheckedChanged += new System.EventHandler(this.chkRCFiltEn_CheckedChanged);
			// 
			// chkEnChannelY
			// 
			this.chkEnChannelY.AutoSize = true;
			this.chkEnChannelY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEnChannelY.Location = new System.Drawing.Point(11, 128);
			this.chkEnChannelY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkEnChannelY.Name = "chkEnChannelY";
			this.chkEnChannelY.Size = new System.Drawing.Size(107, 20);
			this.chkEnChannelY.TabIndex = 8;
			this.chkEnChannelY.Text = "en_y_channel";
			this.ttMemoryMapBMA120.SetToolTip(this.chkEnChannelY, "[address 0Fh..Bit 1]");
			this.chkEnChannelY.UseVisualStyleBackColor = true;
			this.chkEnChannelY.CheckedChanged += new System.EventHandler(this.chkEnChannelY_CheckedChanged);
			// 
			// chkEnChannelZ
			// 
			this.chkEnChannelZ.AutoSize = true;
			this.chkEnChannelZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEnChannelZ.Location = new System.Drawing.Point(11, 150);
			this.chkEnChannelZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkEnChannelZ.Name = "chkEnChannelZ";
			this.chkEnChannelZ.Size = new System.Drawing.Size(107, 20);
			this.chkEnChannelZ.TabIndex = 10;
			this.chkEnChannelZ.Text = "en_z_channel";
			this.ttMemoryMapBMA120.SetToolTip(this.chkEnChannelZ, "[address 0Fh..Bit 0]");
			this.chkEnChannelZ.UseVisualStyleBackColor = true;
			this.chkEnChannelZ.CheckedChanged += new System.EventHandler(this.chkEnChannelZ_CheckedChanged);
			// 
			// gbOffsetSettings
			// 
			this.gbOffsetSettings.Controls.Add(this.txtCalTrigger_Axis);
			this.gbOffsetSettings.Controls.Add(this.chkCalManual);
			this.gbOffsetSettings.Controls.Add(this.chkOffsetReset);
			this.gbOffsetSettings.Controls.Add(this.lblCalTrigger);
			this.gbOffsetSettings.Controls.Add(this.nCalTrigger);
			this.gbOffsetSettings.Controls.Add(this.lblOffsetZ);
			this.gbOffsetSettings.Controls.Add(this.nOffsetZ);
			this.gbOffsetSettings.Controls.Add(this.lblOffsetY);
			this.gbOffsetSettings.Controls.Add(this.nOffsetY);
			this.gbOffsetSettings.Controls.Add(this.lblOffsetX);
			this.gbOffsetSettings.Controls.Add(this.nOffsetX);
			this.gbOffsetSettings.Controls.Add(this.lblOffsetTargetX);
			this.gbOffsetSettings.Controls.Add(this.lblOffsetTargetZ);
			this.gbOffsetSettings.Controls.Add(this.lblOffsetTargetY);
			this.gbOffsetSettings.Controls.Add(this.nOffsetTargetZ);
			this.gbOffsetSettings.Controls.Add(this.nOffsetTargetX);
			this.gbOffsetSettings.Controls.Add(this.nOffsetTargetY);
			this.gbOffsetSettings.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbOffsetSettings.Location = new System.Drawing.Point(554, 24);
			this.gbOffsetSettings.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.gbOffsetSettings.Name = "gbOffsetSettings";
			this.gbOffsetSettings.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.gbOffsetSettings.Size = new System.Drawing.Size(232, 221);
			this.gbOffsetSettings.TabIndex = 1;
			this.gbOffsetSettings.TabStop = false;
			this.gbOffsetSettings.Text = "Offset Settings";
			this.gbOffsetSettings.Visible = false;
			// 
			// txtCalTrigger_Axis
			// 
			this.txtCalTrigger_Axis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCalTrigger_Axis.Location = new System.Drawing.Point(156, 193);
			this.txtCalTrigger_Axis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtCalTrigger_Axis.Name = "txtCalTrigger_Axis";
			this.txtCalTrigger_Axis.ReadOnly = true;
			this.txtCalTrigger_Axis.Size = new System.Drawing.Size(71, 22);
			this.txtCalTrigger_Axis.TabIndex = 602;
			this.txtCalTrigger_Axis.TabStop = false;
			this.txtCalTrigger_Axis.Text = "No axis";
			// 
			// chkCalManual
			// 
			this.chkCalManual.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkCalManual.AutoSize = true;
			this.chkCalManual.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCalManual.Location = new System.Drawing.Point(9, 17);
			this.chkCalManual.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkCalManual.Name = "chkCalManual";
			this.chkCalManual.Size = new System.Drawing.Size(93, 20);
			this.chkCalManual.TabIndex = 16;
			this.chkCalManual.Text = "cal_manual";
			this.ttMemoryMapBMA120.SetToolTip(this.chkCalManual, "[address 13h..Bit 7]");
			this.chkCalManual.UseVisualStyleBackColor = true;
			this.chkCalManual.CheckedChanged += new System.EventHandler(this.chkCalManual_CheckedChanged);
			// 
			// chkOffsetReset
			// 
			this.chkOffsetReset.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkOffsetReset.AutoSize = true;
			this.chkOffsetReset.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkOffsetReset.Location = new System.Drawing.Point(133, 17);
			this.chkOffsetReset.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkOffsetReset.Name = "chkOffsetReset";
			this.chkOffsetReset.Size = new System.Drawing.Size(94, 20);
			this.chkOffsetReset.TabIndex = 27;
			this.chkOffsetReset.Text = "offset_reset";
			this.ttMemoryMapBMA120.SetToolTip(this.chkOffsetReset, "[address 12h..Bit 3]");
			this.chkOffsetReset.UseVisualStyleBackColor = true;
			this.chkOffsetReset.CheckedChanged += new System.EventHandler(this.chkOffsetReset_CheckedChanged);
			// 
			// lblCalTrigger
			// 
			this.lblCalTrigger.AutoSize = true;
			this.lblCalTrigger.Location = new System.Drawing.Point(65, 197);
			this.lblCalTrigger.Name = "lblCalTrigger";
			this.lblCalTrigger.Size = new System.Drawing.Size(70, 16);
			this.lblCalTrigger.TabIndex = 598;
			this.lblCalTrigger.Text = "Cal Trigger";
			// 
			// nCalTrigger
			// 
			this.nCalTrigger.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nCalTrigger.Location = new System.Drawing.Point(9, 194);
			this.nCalTrigger.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nCalTrigger.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
			this.nCalTrigger.Name = "nCalTrigger";
			this.nCalTrigger.Size = new System.Drawing.Size(50, 22);
			this.nCalTrigger.TabIndex = 23;
			this.nCalTrigger.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ttMemoryMapBMA120.SetToolTip(this.nCalTrigger, "[address 12h..Bits 7-5]");
			this.nCalTrigger.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nCalTrigger.ValueChanged += new System.EventHandler(this.nCalTrigger_ValueChanged);
			// 
			// lblOffsetZ
			// 
			this.lblOffsetZ.AutoSize = true;
			this.lblOffsetZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOffsetZ.Location = new System.Drawing.Point(65, 93);
			this.lblOffsetZ.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblOffsetZ.Name = "lblOffsetZ";
			this.lblOffsetZ.Size = new System.Drawing.Size(53, 16);
			this.lblOffsetZ.TabIndex = 559;
			this.lblOffsetZ.Text = "Offset Z";
			// 
			// nOffsetZ
			// 
			this.nOffsetZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nOffsetZ.Location = new System.Drawing.Point(9, 90);
			this.nOffsetZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nOffsetZ.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
			this.nOffsetZ.Name = "nOffsetZ";
			this.nOffsetZ.Size = new System.Drawing.Size(50, 22);
			this.nOffsetZ.TabIndex = 19;
			this.nOffsetZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ttMemoryMapBMA120.SetToolTip(this.nOffsetZ, "[address 16h..Bits 7-2]");
			this.nOffsetZ.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nOffsetZ.ValueChanged += new System.EventHandler(this.nOffsetZ_ValueChanged);
			// 
			// lblOffsetY
			// 
			this.lblOffsetY.AutoSize = true;
			this.lblOffsetY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOffsetY.Location = new System.Drawing.Point(65, 66);
			this.lblOffsetY.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblOffsetY.Name = "lblOffsetY";
			this.lblOffsetY.Size = new System.Drawing.Size(55, 16);
			this.lblOffsetY.TabIndex = 557;
			this.lblOffsetY.Text = "Offset Y";
			// 
			// nOffsetY
			// 
			this.nOffsetY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nOffsetY.Location = new System.Drawing.Point(9, 64);
			this.nOffsetY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nOffsetY.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
			this.nOffsetY.Name = "nOffsetY";
			this.nOffsetY.Size = new System.Drawing.Size(50, 22);
			this.nOffsetY.TabIndex = 18;
			this.nOffsetY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ttMemoryMapBMA120.SetToolTip(this.nOffsetY, "[address 15h..Bits 7-2]");
			this.nOffsetY.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nOffsetY.ValueChanged += new System.EventHandler(this.nOffsetY_ValueChanged);
			// 
			// lblOffsetX
			// 
			this.lblOffsetX.AutoSize = true;
			this.lblOffsetX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOffsetX.Location = new System.Drawing.Point(65, 40);
			this.lblOffsetX.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblOffsetX.Name = "lblOffsetX";
			this.lblOffsetX.Size = new System.Drawing.Size(53, 16);
			this.lblOffsetX.TabIndex = 555;
			this.lblOffsetX.Text = "Offset X";
			// 
			// nOffsetX
			// 
			this.nOffsetX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nOffsetX.Location = new System.Drawing.Point(9, 38);
			this.nOffsetX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nOffsetX.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
			this.nOffsetX.Name = "nOffsetX";
			this.nOffsetX.Size = new System.Drawing.Size(50, 22);
			this.nOffsetX.TabIndex = 17;
			this.nOffsetX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ttMemoryMapBMA120.SetToolTip(this.nOffsetX, "[address 14h..Bits 7-2]");
			this.nOffsetX.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nOffsetX.ValueChanged += new System.EventHandler(this.nOffsetX_ValueChanged);
			// 
			// lblOffsetTargetX
			// 
			this.lblOffsetTargetX.AutoSize = true;
			this.lblOffsetTargetX.Location = new System.Drawing.Point(65, 119);
			this.lblOffsetTargetX.Name = "lblOffsetTargetX";
			this.lblOffsetTargetX.Size = new System.Drawing.Size(93, 16);
			this.lblOffsetTargetX.TabIndex = 596;
			this.lblOffsetTargetX.Text = "Offset Target X";
			// 
			// lblOffsetTargetZ
			// 
			this.lblOffsetTargetZ.AutoSize = true;
			this.lblOffsetTargetZ.Location = new System.Drawing.Point(65, 171);
			this.lblOffsetTargetZ.Name = "lblOffsetTargetZ";
			this.lblOffsetTargetZ.Size = new System.Drawing.Size(93, 16);
			this.lblOffsetTargetZ.TabIndex = 576;
			this.lblOffsetTargetZ.Text = "Offset Target Z";
			// 
			// lblOffsetTargetY
			// 
			this.lblOffsetTargetY.AutoSize = true;
			this.lblOffsetTargetY.Location = new System.Drawing.Point(65, 145);
			this.lblOffsetTargetY.Name = "lblOffsetTargetY";
			this.lblOffsetTargetY.Size = new System.Drawing.Size(95, 16);
			this.lblOffsetTargetY.TabIndex = 575;
			this.lblOffsetTargetY.Text = "Offset Target Y";
			// 
			// nOffsetTargetZ
			// 
			this.nOffsetTargetZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nOffsetTargetZ.Location = new System.Drawing.Point(9, 168);
			this.nOffsetTargetZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nOffsetTargetZ.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nOffsetTargetZ.Name = "nOffsetTargetZ";
			this.nOffsetTargetZ.Size = new System.Drawing.Size(50, 22);
			this.nOffsetTargetZ.TabIndex = 22;
			this.nOffsetTargetZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ttMemoryMapBMA120.SetToolTip(this.nOffsetTargetZ, "[address 13h..Bits 2-1]");
			this.nOffsetTargetZ.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nOffsetTargetZ.ValueChanged += new System.EventHandler(this.nOffsetTargetZ_ValueChanged);
			// 
			// nOffsetTargetX
			// 
			this.nOffsetTargetX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nOffsetTargetX.Location = new System.Drawing.Point(9, 116);
			this.nOffsetTargetX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nOffsetTargetX.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nOffsetTargetX.Name = "nOffsetTargetX";
			this.nOffsetTargetX.Size = new System.Drawing.Size(50, 22);
			this.nOffsetTargetX.TabIndex = 20;
			this.nOffsetTargetX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ttMemoryMapBMA120.SetToolTip(this.nOffsetTargetX, "[address 13h..Bits 6-5]");
			this.nOffsetTargetX.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nOffsetTargetX.ValueChanged += new System.EventHandler(this.nOffsetTargetX_ValueChanged);
			// 
			// nOffsetTargetY
			// 
			this.nOffsetTargetY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nOffsetTargetY.Location = new System.Drawing.Point(9, 142);
			this.nOffsetTargetY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nOffsetTargetY.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nOffsetTargetY.Name = "nOffsetTargetY";
			this.nOffsetTargetY.Size = new System.Drawing.Size(50, 22);
			this.nOffsetTargetY.TabIndex = 21;
			this.nOffsetTargetY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ttMemoryMapBMA120.SetToolTip(this.nOffsetTargetY, "[address 13h..Bits 4-3]");
			this.nOffsetTargetY.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nOffsetTargetY.ValueChanged += new System.EventHandler(this.nOffsetTargetY_ValueChanged);
			// 
			// chkSPI3
			// 
			this.chkSPI3.AutoSize = true;
			this.chkSPI3.Enabled = false;
			this.chkSPI3.Location = new System.Drawing.Point(231, 150);
			this.chkSPI3.Name = "chkSPI3";
			this.chkSPI3.Size = new System.Drawing.Size(49, 17);
			this.chkSPI3.TabIndex = 11;
			this.chkSPI3.Text = "SPI3";
			this.ttMemoryMapBMA120.SetToolTip(this.chkSPI3, "[address 17h..Bit 0]");
			this.chkSPI3.UseVisualStyleBackColor = true;
			this.chkSPI3.CheckedChanged += new System.EventHandler(this.chkSPI3_CheckedChanged);
			// 
			// chkSleepEn
			// 
			this.chkSleepEn.AutoSize = true;
			this.chkSleepEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSleepEn.Location = new System.Drawing.Point(11, 84);
			this.chkSleepEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkSleepEn.Name = "chkSleepEn";
			this.chkSleepEn.Size = new System.Drawing.Size(79, 20);
			this.chkSleepEn.TabIndex = 4;
			this.chkSleepEn.Text = "sleep_en";
			this.ttMemoryMapBMA120.SetToolTip(this.chkSleepEn, "[address 0Fh..Bit 6]");
			this.chkSleepEn.UseVisualStyleBackColor = true;
			this.chkSleepEn.CheckedChanged += new System.EventHandler(this.chkSleepEn_CheckedChanged);
			// 
			// chkCutOff
			// 
			this.chkCutOff.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkCutOff.AutoSize = true;
			this.chkCutOff.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCutOff.Location = new System.Drawing.Point(231, 106);
			this.chkCutOff.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkCutOff.Name = "chkCutOff";
			this.chkCutOff.Size = new System.Drawing.Size(65, 20);
			this.chkCutOff.TabIndex = 7;
			this.chkCutOff.Text = "cut_off";
			this.ttMemoryMapBMA120.SetToolTip(this.chkCutOff, "[address 13h..Bit 0]");
			this.chkCutOff.UseVisualStyleBackColor = true;
			this.chkCutOff.CheckedChanged += new System.EventHandler(this.chkCutOff_CheckedChanged);
			// 
			// chkSBistSign
			// 
			this.chkSBistSign.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkSBistSign.AutoSize = true;
			this.chkSBistSign.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSBistSign.Location = new System.Drawing.Point(231, 172);
			this.chkSBistSign.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkSBistSign.Name = "chkSBistSign";
			this.chkSBistSign.Size = new System.Drawing.Size(86, 20);
			this.chkSBistSign.TabIndex = 13;
			this.chkSBistSign.Text = "sbist_sign";
			this.ttMemoryMapBMA120.SetToolTip(this.chkSBistSign, "[address 11h..Bit 4]");
			this.chkSBistSign.UseVisualStyleBackColor = true;
			this.chkSBistSign.CheckedChanged += new System.EventHandler(this.chkSBistSign_CheckedChanged);
			// 
			// lblr06h
			// 
			this.lblr06h.AutoSize = true;
			this.lblr06h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblr06h.Location = new System.Drawing.Point(11, 559);
			this.lblr06h.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblr06h.Name = "lblr06h";
			this.lblr06h.Size = new System.Drawing.Size(29, 16);
			this.lblr06h.TabIndex = 550;
			this.lblr06h.Text = "06h";
			// 
			// lblr07h
			// 
			this.lblr07h.AutoSize = true;
			this.lblr07h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblr07h.Location = new System.Drawing.Point(11, 533);
			this.lblr07h.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblr07h.Name = "lblr07h";
			this.lblr07h.Size = new System.Drawing.Size(29, 16);
			this.lblr07h.TabIndex = 551;
			this.lblr07h.Text = "07h";
			// 
			// lblr08h
			// 
			this.lblr08h.AutoSize = true;
			this.lblr08h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblr08h.Location = new System.Drawing.Point(11, 507);
			this.lblr08h.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblr08h.Name = "lblr08h";
			this.lblr08h.Size = new System.Drawing.Size(29, 16);
			this.lblr08h.TabIndex = 552;
			this.lblr08h.Text = "08h";
			// 
			// lblr0Ah
			// 
			this.lblr0Ah.AutoSize = true;
			this.lblr0Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblr0Ah.Location = new System.Drawing.Point(11, 455);
			this.lblr0Ah.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblr0Ah.Name = "lblr0Ah";
			this.lblr0Ah.Size = new System.Drawing.Size(31, 16);
			this.lblr0Ah.TabIndex = 556;
			this.lblr0Ah.Text = "0Ah";
			// 
			// lblr0Ch
			// 
			this.lblr0Ch.AutoSize = true;
			this.lblr0Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblr0Ch.Location = new System.Drawing.Point(11, 403);
			this.lblr0Ch.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblr0Ch.Name = "lblr0Ch";
			this.lblr0Ch.Size = new System.Drawing.Size(31, 16);
			this.lblr0Ch.TabIndex = 557;
			this.lblr0Ch.Text = "0Ch";
			// 
			// lblr0Bh
			// 
			this.lblr0Bh.AutoSize = true;
			this.lblr0Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblr0Bh.Location = new System.Drawing.Point(11, 429);
			this.lblr0Bh.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblr0Bh.Name = "lblr0Bh";
			this.lblr0Bh.Size = new System.Drawing.Size(31, 16);
			this.lblr0Bh.TabIndex = 558;
			this.lblr0Bh.Text = "0Bh";
			// 
			// lblr09h
			// 
			this.lblr09h.AutoSize = true;
			this.lblr09h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblr09h.Location = new System.Drawing.Point(11, 481);
			this.lblr09h.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblr09h.Name = "lblr09h";
			this.lblr09h.Size = new System.Drawing.Size(29, 16);
			this.lblr09h.TabIndex = 560;
			this.lblr09h.Text = "09h";
			// 
			// lblrange
			// 
			this.lblrange.AutoSize = true;
			this.lblrange.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblrange.Location = new System.Drawing.Point(286, 29);
			this.lblrange.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblrange.Name = "lblrange";
			this.lblrange.Size = new System.Drawing.Size(45, 16);
			this.lblrange.TabIndex = 580;
			this.lblrange.Text = "Range";
			// 
			// gbSensorSettings
			// 
			this.gbSensorSettings.Controls.Add(this.chkWDT_To_En);
			this.gbSensorSettings.Controls.Add(this.chkWDT_To_Sel);
			this.gbSensorSettings.Controls.Add(this.txtSCFilter_Hz);
			this.gbSensorSettings.Controls.Add(this.txtRange_g);
			this.gbSensorSettings.Controls.Add(this.txtSleepDuration_Ms);
			this.gbSensorSettings.Controls.Add(this.txtBandwidth_Hz);
			this.gbSensorSettings.Controls.Add(this.lblSCFilter);
			this.gbSensorSettings.Controls.Add(this.nSCFilter);
			this.gbSensorSettings.Controls.Add(this.nBandwidth);
			this.gbSensorSettings.Controls.Add(this.lblBandwidth);
			this.gbSensorSettings.Controls.Add(this.chkSPI3);
			this.gbSensorSettings.Controls.Add(this.chkSleepEn);
			this.gbSensorSettings.Controls.Add(this.nRange);
			this.gbSensorSettings.Controls.Add(this.chkSBistSign);
			this.gbSensorSettings.Controls.Add(this.lblrange);
			this.gbSensorSettings.Controls.Add(this.nSleepDuration);
			this.gbSensorSettings.Controls.Add(this.chkCutOff);
			this.gbSensorSettings.Controls.Add(this.lblSleepduration);
			this.gbSensorSettings.Controls.Add(this.chkSerialHighBW);
			this.gbSensorSettings.Controls.Add(this.chkCalRdy);
			this.gbSensorSettings.Controls.Add(this.chkRCFiltEn);
			this.gbSensorSettings.Controls.Add(this.chkEnChannelX);
			this.gbSensorSettings.Controls.Add(this.chkEnChannelY);
			this.gbSensorSettings.Controls.Add(this.chkEnChannelZ);
			this.gbSensorSettings.Location = new System.Drawing.Point(98, 24);
			this.gbSensorSettings.Name = "gbSensorSettings";
			this.gbSensorSettings.Size = new System.Drawing.Size(451, 221);
			this.gbSensorSettings.TabIndex = 0;
			this.gbSensorSettings.TabStop = false;
			this.gbSensorSettings.Text = "Sensor Settings";
			// 
			// chkWDT_To_En
			// 
			this.chkWDT_To_En.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkWDT_To_En.AutoSize = true;
			this.chkWDT_To_En.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkWDT_To_En.Location = new System.Drawing.Point(11, 194);
			this.chkWDT_To_En.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkWDT_To_En.Name = "chkWDT_To_En";
			this.chkWDT_To_En.Size = new System.Drawing.Size(101, 20);
			this.chkWDT_To_En.TabIndex = 14;
			this.chkWDT_To_En.Text = "WDT_TO_en";
			this.ttMemoryMapBMA120.SetToolTip(this.chkWDT_To_En, "[address 17h..Bit 2]");
			this.chkWDT_To_En.UseVisualStyleBackColor = true;
			this.chkWDT_To_En.CheckedChanged += new System.EventHandler(this.chkWDT_To_En_CheckedChanged);
			// 
			// chkWDT_To_Sel
			// 
			this.chkWDT_To_Sel.AutoSize = true;
			this.chkWDT_To_Sel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkWDT_To_Sel.Location = new System.Drawing.Point(231, 194);
			this.chkWDT_To_Sel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkWDT_To_Sel.Name = "chkWDT_To_Sel";
			this.chkWDT_To_Sel.Size = new System.Drawing.Size(104, 20);
			this.chkWDT_To_Sel.TabIndex = 15;
			this.chkWDT_To_Sel.Text = "WDT_TO_sel";
			this.ttMemoryMapBMA120.SetToolTip(this.chkWDT_To_Sel, "[address 17h..Bit 1]");
			this.chkWDT_To_Sel.UseVisualStyleBackColor = true;
			this.chkWDT_To_Sel.CheckedChanged += new System.EventHandler(this.chkWDT_To_Sel_CheckedChanged);
			// 
			// txtSCFilter_Hz
			// 
			this.txtSCFilter_Hz.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSCFilter_Hz.Location = new System.Drawing.Point(384, 53);
			this.txtSCFilter_Hz.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtSCFilter_Hz.Name = "txtSCFilter_Hz";
			this.txtSCFilter_Hz.ReadOnly = true;
			this.txtSCFilter_Hz.Size = new System.Drawing.Size(58, 22);
			this.txtSCFilter_Hz.TabIndex = 602;
			this.txtSCFilter_Hz.TabStop = false;
			this.txtSCFilter_Hz.Text = "1000 Hz";
			// 
			// txtRange_g
			// 
			this.txtRange_g.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRange_g.Location = new System.Drawing.Point(384, 26);
			this.txtRange_g.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtRange_g.Name = "txtRange_g";
			this.txtRange_g.ReadOnly = true;
			this.txtRange_g.Size = new System.Drawing.Size(58, 22);
			this.txtRange_g.TabIndex = 601;
			this.txtRange_g.TabStop = false;
			this.txtRange_g.Text = "2 g";
			// 
			// txtSleepDuration_Ms
			// 
			this.txtSleepDuration_Ms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSleepDuration_Ms.Location = new System.Drawing.Point(157, 53);
			this.txtSleepDuration_Ms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtSleepDuration_Ms.Name = "txtSleepDuration_Ms";
			this.txtSleepDuration_Ms.ReadOnly = true;
			this.txtSleepDuration_Ms.Size = new System.Drawing.Size(58, 22);
			this.txtSleepDuration_Ms.TabIndex = 600;
			this.txtSleepDuration_Ms.TabStop = false;
			this.txtSleepDuration_Ms.Text = "2 ms";
			// 
			// txtBandwidth_Hz
			// 
			this.txtBandwidth_Hz.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBandwidth_Hz.Location = new System.Drawing.Point(157, 28);
			this.txtBandwidth_Hz.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtBandwidth_Hz.Name = "txtBandwidth_Hz";
			this.txtBandwidth_Hz.ReadOnly = true;
			this.txtBandwidth_Hz.Size = new System.Drawing.Size(58, 22);
			this.txtBandwidth_Hz.TabIndex = 599;
			this.txtBandwidth_Hz.TabStop = false;
			this.txtBandwidth_Hz.Text = "500 Hz";
			// 
			// lblSCFilter
			// 
			this.lblSCFilter.AutoSize = true;
			this.lblSCFilter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSCFilter.Location = new System.Drawing.Point(285, 56);
			this.lblSCFilter.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblSCFilter.Name = "lblSCFilter";
			this.lblSCFilter.Size = new System.Drawing.Size(99, 16);
			this.lblSCFilter.TabIndex = 598;
			this.lblSCFilter.Text = "SC Filter Config";
			// 
			// nSCFilter
			// 
			this.nSCFilter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nSCFilter.Location = new System.Drawing.Point(231, 54);
			this.nSCFilter.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nSCFilter.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
			this.nSCFilter.Name = "nSCFilter";
			this.nSCFilter.Size = new System.Drawing.Size(50, 22);
			this.nSCFilter.TabIndex = 3;
			this.nSCFilter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ttMemoryMapBMA120.SetToolTip(this.nSCFilter, "[address 10h..Bits 2-0]");
			this.nSCFilter.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nSCFilter.ValueChanged += new System.EventHandler(this.nSCFilter_ValueChanged);
			// 
			// nBandwidth
			// 
			this.nBandwidth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nBandwidth.Location = new System.Drawing.Point(11, 27);
			this.nBandwidth.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nBandwidth.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
			this.nBandwidth.Name = "nBandwidth";
			this.nBandwidth.Size = new System.Drawing.Size(50, 22);
			this.nBandwidth.TabIndex = 0;
			this.nBandwidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ttMemoryMapBMA120.SetToolTip(this.nBandwidth, "[address 10h..Bits 5-3]");
			this.nBandwidth.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nBandwidth.ValueChanged += new System.EventHandler(this.nBandwidth_ValueChanged);
			// 
			// nRange
			// 
			this.nRange.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nRange.Location = new System.Drawing.Point(231, 27);
			this.nRange.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nRange.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nRange.Name = "nRange";
			this.nRange.Size = new System.Drawing.Size(50, 22);
			this.nRange.TabIndex = 1;
			this.nRange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ttMemoryMapBMA120.SetToolTip(this.nRange, "[address 11h..Bits 1-0]");
			this.nRange.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nRange.ValueChanged += new System.EventHandler(this.nRange_ValueChanged);
			// 
			// nSleepDuration
			// 
			this.nSleepDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nSleepDuration.Location = new System.Drawing.Point(11, 54);
			this.nSleepDuration.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nSleepDuration.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
			this.nSleepDuration.Name = "nSleepDuration";
			this.nSleepDuration.Size = new System.Drawing.Size(50, 22);
			this.nSleepDuration.TabIndex = 2;
			this.nSleepDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ttMemoryMapBMA120.SetToolTip(this.nSleepDuration, "[address 0Fh..Bits 5-3]");
			this.nSleepDuration.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nSleepDuration.ValueChanged += new System.EventHandler(this.nSleepDuration_ValueChanged);
			// 
			// gbInterruptSettings
			// 
			this.gbInterruptSettings.Controls.Add(this.gbAccelerationData);
			this.gbInterruptSettings.Controls.Add(this.gbResetIntLatch);
			this.gbInterruptSettings.Controls.Add(this.gbLGSettings);
			this.gbInterruptSettings.Controls.Add(this.gbOrientationSettings);
			this.gbInterruptSettings.Controls.Add(this.gbHGSettings);
			this.gbInterruptSettings.Controls.Add(this.gbSlopeSettings);
			this.gbInterruptSettings.Controls.Add(this.pTapSensingSettings);
			this.gbInterruptSettings.Location = new System.Drawing.Point(98, 246);
			this.gbInterruptSettings.Name = "gbInterruptSettings";
			this.gbInterruptSettings.Size = new System.Drawing.Size(793, 379);
			this.gbInterruptSettings.TabIndex = 2;
			this.gbInterruptSettings.TabStop = false;
			this.gbInterruptSettings.Text = "Interrupt Settings";
			// 
			// gbAccelerationData
			// 
			this.gbAccelerationData.Controls.Add(this.lblRevisionID);
			this.gbAccelerationData.Controls.Add(this.lblChipID);
			this.gbAccelerationData.Controls.Add(this.txtRevID);
			this.gbAccelerationData.Controls.Add(this.txtChipID);
			this.gbAccelerationData.Controls.Add(this.txtAccZ);
			this.gbAccelerationData.Controls.Add(this.lblAccZ);
			this.gbAccelerationData.Controls.Add(this.txtAccY);
			this.gbAccelerationData.Controls.Add(this.txtAccX);
			this.gbAccelerationData.Controls.Add(this.lblAccY);
			this.gbAccelerationData.Controls.Add(this.lblAccX);
			this.gbAccelerationData.Location = new System.Drawing.Point(541, 216);
			this.gbAccelerationData.Name = "gbAccelerationData";
			this.gbAccelerationData.Size = new System.Drawing.Size(247, 160);
			this.gbAccelerationData.TabIndex = 9;
			this.gbAccelerationData.TabStop = false;
			// 
			// lblRevisionID
			// 
			this.lblRevisionID.AutoSize = true;
			this.lblRevisionID.Location = new System.Drawing.Point(65, 131);
			this.lblRevisionID.Name = "lblRevisionID";
			this.lblRevisionID.Size = new System.Drawing.Size(121, 16);
			this.lblRevisionID.TabIndex = 588;
			this.lblRevisionID.Text = "Revision ID (In Hex)";
			// 
			// lblChipID
			// 
			this.lblChipID.AutoSize = true;
			this.lblChipID.Location = new System.Drawing.Point(65, 104);
			this.lblChipID.Name = "lblChipID";
			this.lblChipID.Size = new System.Drawing.Size(99, 16);
			this.lblChipID.TabIndex = 587;
			this.lblChipID.Text = "Chip ID (In Hex)";
			// 
			// txtRevID
			// 
			this.txtRevID.BackColor = System.Drawing.Color.White;
			this.txtRevID.Enabled = false;
			this.txtRevID.Location = new System.Drawing.Point(13, 128);
			this.txtRevID.Name = "txtRevID";
			this.txtRevID.ReadOnly = true;
			this.txtRevID.Size = new System.Drawing.Size(50, 22);
			this.txtRevID.TabIndex = 586;
			this.txtRevID.TabStop = false;
			this.txtRevID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtChipID
			// 
			this.txtChipID.BackColor = System.Drawing.Color.White;
			this.txtChipID.Enabled = false;
			this.txtChipID.Location = new System.Drawing.Point(13, 101);
			this.txtChipID.Name = "txtChipID";
			this.txtChipID.ReadOnly = true;
			this.txtChipID.Size = new System.Drawing.Size(50, 22);
			this.txtChipID.TabIndex = 585;
			this.txtChipID.TabStop = false;
			this.txtChipID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtAccZ
			// 
			this.txtAccZ.BackColor = System.Drawing.Color.White;
			this.txtAccZ.Enabled = false;
			this.txtAccZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAccZ.Location = new System.Drawing.Point(13, 73);
			this.txtAccZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.txtAccZ.MaxLength = 8;
			this.txtAccZ.Name = "txtAccZ";
			this.txtAccZ.ReadOnly = true;
			this.txtAccZ.Size = new System.Drawing.Size(50, 22);
			this.txtAccZ.TabIndex = 584;
			this.txtAccZ.TabStop = false;
			this.txtAccZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblAccZ
			// 
			this.lblAccZ.AutoSize = true;
			this.lblAccZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAccZ.Location = new System.Drawing.Point(65, 76);
			this.lblAccZ.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblAccZ.Name = "lblAccZ";
			this.lblAccZ.Size = new System.Drawing.Size(91, 16);
			this.lblAccZ.TabIndex = 583;
			this.lblAccZ.Text = "Acceleration Z";
			// 
			// txtAccY
			// 
			this.txtAccY.BackColor = System.Drawing.Color.White;
			this.txtAccY.Enabled = false;
			this.txtAccY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAccY.Location = new System.Drawing.Point(13, 45);
			this.txtAccY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.txtAccY.MaxLength = 8;
			this.txtAccY.Name = "txtAccY";
			this.txtAccY.ReadOnly = true;
			this.txtAccY.Size = new System.Drawing.Size(50, 22);
			this.txtAccY.TabIndex = 582;
			this.txtAccY.TabStop = false;
			this.txtAccY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtAccX
			// 
			this.txtAccX.BackColor = System.Drawing.Color.White;
			this.txtAccX.Enabled = false;
			this.txtAccX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAccX.Location = new System.Drawing.Point(13, 17);
			this.txtAccX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.txtAccX.MaxLength = 8;
			this.txtAccX.Name = "txtAccX";
			this.txtAccX.ReadOnly = true;
			this.txtAccX.Size = new System.Drawing.Size(50, 22);
			this.txtAccX.TabIndex = 581;
			this.txtAccX.TabStop = false;
			this.txtAccX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblAccY
			// 
			this.lblAccY.AutoSize = true;
			this.lblAccY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAccY.Location = new System.Drawing.Point(65, 48);
			this.lblAccY.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblAccY.Name = "lblAccY";
			this.lblAccY.Size = new System.Drawing.Size(93, 16);
			this.lblAccY.TabIndex = 580;
			this.lblAccY.Text = "Acceleration Y";
			// 
			// lblAccX
			// 
			this.lblAccX.AutoSize = true;
			this.lblAccX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAccX.Location = new System.Drawing.Point(65, 20);
			this.lblAccX.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblAccX.Name = "lblAccX";
			this.lblAccX.Size = new System.Drawing.Size(91, 16);
			this.lblAccX.TabIndex = 579;
			this.lblAccX.Text = "Acceleration X";
			// 
			// gbResetIntLatch
			// 
			this.gbResetIntLatch.Controls.Add(this.txtLatchDur_Intr);
			this.gbResetIntLatch.Controls.Add(this.chkEnData);
			this.gbResetIntLatch.Controls.Add(this.chkResetInt);
			this.gbResetIntLatch.Controls.Add(this.lblLatchDuration);
			this.gbResetIntLatch.Controls.Add(this.nLatchDur);
			this.gbResetIntLatch.Location = new System.Drawing.Point(541, 151);
			this.gbResetIntLatch.Name = "gbResetIntLatch";
			this.gbResetIntLatch.Size = new System.Drawing.Size(247, 63);
			this.gbResetIntLatch.TabIndex = 6;
			this.gbResetIntLatch.TabStop = false;
			// 
			// txtLatchDur_Intr
			// 
			this.txtLatchDur_Intr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtLatchDur_Intr.Location = new System.Drawing.Point(163, 11);
			this.txtLatchDur_Intr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtLatchDur_Intr.Name = "txtLatchDur_Intr";
			this.txtLatchDur_Intr.ReadOnly = true;
			this.txtLatchDur_Intr.Size = new System.Drawing.Size(76, 22);
			this.txtLatchDur_Intr.TabIndex = 613;
			this.txtLatchDur_Intr.TabStop = false;
			this.txtLatchDur_Intr.Text = "None";
			// 
			// chkEnData
			// 
			this.chkEnData.AutoSize = true;
			this.chkEnData.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEnData.Location = new System.Drawing.Point(101, 37);
			this.chkEnData.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkEnData.Name = "chkEnData";
			this.chkEnData.Size = new System.Drawing.Size(73, 20);
			this.chkEnData.TabIndex = 43;
			this.chkEnData.Text = "en_data";
			this.ttMemoryMapBMA120.SetToolTip(this.chkEnData, "[address 0Dh..Bit 7]");
			this.chkEnData.UseVisualStyleBackColor = true;
			this.chkEnData.CheckedChanged += new System.EventHandler(this.chkEnData_CheckedChanged);
			// 
			// chkResetInt
			// 
			this.chkResetInt.AutoSize = true;
			this.chkResetInt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkResetInt.Location = new System.Drawing.Point(7, 37);
			this.chkResetInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkResetInt.Name = "chkResetInt";
			this.chkResetInt.Size = new System.Drawing.Size(77, 20);
			this.chkResetInt.TabIndex = 42;
			this.chkResetInt.Text = "reset_int";
			this.ttMemoryMapBMA120.SetToolTip(this.chkResetInt, "[address 0Eh..Bit 7]");
			this.chkResetInt.UseVisualStyleBackColor = true;
			this.chkResetInt.CheckedChanged += new System.EventHandler(this.chkResetInt_CheckedChanged);
			// 
			// lblLatchDuration
			// 
			this.lblLatchDuration.AutoSize = true;
			this.lblLatchDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLatchDuration.Location = new System.Drawing.Point(63, 15);
			this.lblLatchDuration.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblLatchDuration.Name = "lblLatchDuration";
			this.lblLatchDuration.Size = new System.Drawing.Size(92, 16);
			this.lblLatchDuration.TabIndex = 609;
			this.lblLatchDuration.Text = "Latch Duration";
			// 
			// nLatchDur
			// 
			this.nLatchDur.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nLatchDur.Location = new System.Drawing.Point(7, 12);
			this.nLatchDur.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nLatchDur.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
			this.nLatchDur.Name = "nLatchDur";
			this.nLatchDur.Size = new System.Drawing.Size(50, 22);
			this.nLatchDur.TabIndex = 41;
			this.nLatchDur.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ttMemoryMapBMA120.SetToolTip(this.nLatchDur, "[address 0Eh..Bits 6-4]");
			this.nLatchDur.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nLatchDur.ValueChanged += new System.EventHandler(this.nLatchDur_ValueChanged);
			// 
			// gbLGSettings
			// 
			this.gbLGSettings.Controls.Add(this.txtLGDuration_Ms);
			this.gbLGSettings.Controls.Add(this.txtLGHysteresis_Mg);
			this.gbLGSettings.Controls.Add(this.txtLGThreshold_Mg);
			this.gbLGSettings.Controls.Add(this.lblLGHysteresis);
			this.gbLGSettings.Controls.Add(this.nLGHysteresis);
			this.gbLGSettings.Controls.Add(this.lblLGDuration);
			this.gbLGSettings.Controls.Add(this.chkEnLow);
			this.gbLGSettings.Controls.Add(this.nLGDuration);
			this.gbLGSettings.Controls.Add(this.lblLGThreshold);
			this.gbLGSettings.Controls.Add(this.nLGThreshold);
			this.gbLGSettings.Location = new System.Drawing.Point(2, 19);
			this.gbLGSettings.Name = "gbLGSettings";
			this.gbLGSettings.Size = new System.Drawing.Size(241, 195);
			this.gbLGSettings.TabIndex = 3;
			this.gbLGSettings.TabStop = false;
			this.gbLGSettings.Text = "Low-g Settings";
			// 
			// txtLGDuration_Ms
			// 
			this.txtLGDuration_Ms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtLGDuration_Ms.Location = new System.Drawing.Point(155, 56);
			this.txtLGDuration_Ms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtLGDuration_Ms.Name = "txtLGDuration_Ms";
			this.txtLGDuration_Ms.ReadOnly = true;
			this.txtLGDuration_Ms.Size = new System.Drawing.Size(74, 22);
			this.txtLGDuration_Ms.TabIndex = 606;
			this.txtLGDuration_Ms.TabStop = false;
			this.txtLGDuration_Ms.Text = "0.00 ms";
			// 
			// txtLGHysteresis_Mg
			// 
			this.txtLGHysteresis_Mg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtLGHysteresis_Mg.Location = new System.Drawing.Point(155, 83);
			this.txtLGHysteresis_Mg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtLGHysteresis_Mg.Name = "txtLGHysteresis_Mg";
			this.txtLGHysteresis_Mg.ReadOnly = true;
			this.txtLGHysteresis_Mg.Size = new System.Drawing.Size(74, 22);
			this.txtLGHysteresis_Mg.TabIndex = 605;
			this.txtLGHysteresis_Mg.TabStop = false;
			this.txtLGHysteresis_Mg.Text = "0 mg";
			// 
			// txtLGThreshold_Mg
			// 
			this.txtLGThreshold_Mg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtLGThreshold_Mg.Location = new System.Drawing.Point(155, 27);
			this.txtLGThreshold_Mg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtLGThreshold_Mg.Name = "txtLGThreshold_Mg";
			this.txtLGThreshold_Mg.ReadOnly = true;
			this.txtLGThreshold_Mg.Size = new System.Drawing.Size(74, 22);
			this.txtLGThreshold_Mg.TabIndex = 604;
			this.txtLGThreshold_Mg.TabStop = false;
			this.txtLGThreshold_Mg.Text = "0 mg";
			// 
			// lblLGHysteresis
			// 
			this.lblLGHysteresis.AutoSize = true;
			this.lblLGHysteresis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLGHysteresis.Location = new System.Drawing.Point(64, 87);
			this.lblLGHysteresis.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblLGHysteresis.Name = "lblLGHysteresis";
			this.lblLGHysteresis.Size = new System.Drawing.Size(91, 16);
			this.lblLGHysteresis.TabIndex = 597;
			this.lblLGHysteresis.Text = "LG Hysteresis";
			// 
			// nLGHysteresis
			// 
			this.nLGHysteresis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nLGHysteresis.Location = new System.Drawing.Point(9, 84);
			this.nLGHysteresis.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nLGHysteresis.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nLGHysteresis.Name = "nLGHysteresis";
			this.nLGHysteresis.Size = new System.Drawing.Size(50, 22);
			this.nLGHysteresis.TabIndex = 30;
			this.nLGHysteresis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ttMemoryMapBMA120.SetToolTip(this.nLGHysteresis, "[address 07h..Bits 7-6]");
			this.nLGHysteresis.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nLGHysteresis.ValueChanged += new System.EventHandler(this.nLGHysteresis_ValueChanged);
			// 
			// lblLGDuration
			// 
			this.lblLGDuration.AutoSize = true;
			this.lblLGDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLGDuration.Location = new System.Drawing.Point(64, 59);
			this.lblLGDuration.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblLGDuration.Name = "lblLGDuration";
			this.lblLGDuration.Size = new System.Drawing.Size(77, 16);
			this.lblLGDuration.TabIndex = 595;
			this.lblLGDuration.Text = "LG Duration";
			// 
			// chkEnLow
			// 
			this.chkEnLow.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEnLow.Location = new System.Drawing.Point(9, 112);
			this.chkEnLow.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkEnLow.Name = "chkEnLow";
			this.chkEnLow.Size = new System.Drawing.Size(75, 19);
			this.chkEnLow.TabIndex = 31;
			this.chkEnLow.Text = "en_low";
			this.ttMemoryMapBMA120.SetToolTip(this.chkEnLow, "[address 0Eh..Bit 3]");
			this.chkEnLow.UseVisualStyleBackColor = true;
			this.chkEnLow.CheckedChanged += new System.EventHandler(this.chkEnLow_CheckedChanged);
			// 
			// nLGDuration
			// 
			this.nLGDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nLGDuration.Location = new System.Drawing.Point(9, 56);
			this.nLGDuration.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nLGDuration.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
			this.nLGDuration.Name = "nLGDuration";
			this.nLGDuration.Size = new System.Drawing.Size(50, 22);
			this.nLGDuration.TabIndex = 29;
			this.nLGDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ttMemoryMapBMA120.SetToolTip(this.nLGDuration, "[address 07h..Bits 5-0]");
			this.nLGDuration.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nLGDuration.ValueChanged += new System.EventHandler(this.nLGDuration_ValueChanged);
			// 
			// lblLGThreshold
			// 
			this.lblLGThreshold.AutoSize = true;
			this.lblLGThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLGThreshold.Location = new System.Drawing.Point(64, 30);
			this.lblLGThreshold.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblLGThreshold.Name = "lblLGThreshold";
			this.lblLGThreshold.Size = new System.Drawing.Size(85, 16);
			this.lblLGThreshold.TabIndex = 593;
			this.lblLGThreshold.Text = "LG Threshold";
			// 
			// nLGThreshold
			// 
			this.nLGThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nLGThreshold.Location = new System.Drawing.Point(9, 28);
			this.nLGThreshold.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nLGThreshold.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.nLGThreshold.Name = "nLGThreshold";
			this.nLGThreshold.Size = new System.Drawing.Size(50, 22);
			this.nLGThreshold.TabIndex = 28;
			this.nLGThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ttMemoryMapBMA120.SetToolTip(this.nLGThreshold, "[address 06h..Bits 7-4]");
			this.nLGThreshold.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nLGThreshold.ValueChanged += new System.EventHandler(this.nLGThreshold_ValueChanged);
			// 
			// gbOrientationSettings
			// 
			this.gbOrientationSettings.Controls.Add(this.txtOrientationBlocking);
			this.gbOrientationSettings.Controls.Add(this.nOrientBlocking);
			this.gbOrientationSettings.Controls.Add(this.lblOrientBlocking);
			this.gbOrientationSettings.Controls.Add(this.chkOrientEx);
			this.gbOrientationSettings.Controls.Add(this.chkEnOrient);
			this.gbOrientationSettings.Location = new System.Drawing.Point(541, 18);
			this.gbOrientationSettings.Name = "gbOrientationSettings";
			this.gbOrientationSettings.Size = new System.Drawing.Size(246, 132);
			this.gbOrientationSettings.TabIndex = 5;
			this.gbOrientationSettings.TabStop = false;
			this.gbOrientationSettings.Text = "Orientation Settings";
			// 
			// txtOrientationBlocking
			// 
			this.txtOrientationBlocking.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtOrientationBlocking.Location = new System.Drawing.Point(7, 51);
			this.txtOrientationBlocking.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtOrientationBlocking.Multiline = true;
			this.txtOrientationBlocking.Name = "txtOrientationBlocking";
			this.txtOrientationBlocking.ReadOnly = true;
			this.txtOrientationBlocking.Size = new System.Drawing.Size(233, 47);
			this.txtOrientationBlocking.TabIndex = 583;
			this.txtOrientationBlocking.TabStop = false;
			this.txtOrientationBlocking.Text = "|z|-criteria,|x|+|y|-criteria and < 0.2g slope";
			// 
			// nOrientBlocking
			// 
			this.nOrientBlocking.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nOrientBlocking.Location = new System.Drawing.Point(7, 25);
			this.nOrientBlocking.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nOrientBlocking.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nOrientBlocking.Name = "nOrientBlocking";
			this.nOrientBlocking.Size = new System.Drawing.Size(50, 22);
			this.nOrientBlocking.TabIndex = 38;
			this.nOrientBlocking.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ttMemoryMapBMA120.SetToolTip(this.nOrientBlocking, "[address 0Ah..Bits 3-2]");
			this.nOrientBlocking.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nOrientBlocking.ValueChanged += new System.EventHandler(this.nOrientBlocking_ValueChanged);
			// 
			// lblOrientBlocking
			// 
			this.lblOrientBlocking.AutoSize = true;
			this.lblOrientBlocking.Location = new System.Drawing.Point(63, 29);
			this.lblOrientBlocking.Name = "lblOrientBlocking";
			this.lblOrientBlocking.Size = new System.Drawing.Size(97, 16);
			this.lblOrientBlocking.TabIndex = 582;
			this.lblOrientBlocking.Text = "Orient Blocking";
			// 
			// chkOrientEx
			// 
			this.chkOrientEx.AutoSize = true;
			this.chkOrientEx.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkOrientEx.Location = new System.Drawing.Point(101, 103);
			this.chkOrientEx.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkOrientEx.Name = "chkOrientEx";
			this.chkOrientEx.Size = new System.Drawing.Size(80, 20);
			this.chkOrientEx.TabIndex = 40;
			this.chkOrientEx.Text = "orient_ex";
			this.ttMemoryMapBMA120.SetToolTip(this.chkOrientEx, "[address 09h..Bit 7]");
			this.chkOrientEx.UseVisualStyleBackColor = true;
			this.chkOrientEx.CheckedChanged += new System.EventHandler(this.chkOrientEx_CheckedChanged);
			// 
			// chkEnOrient
			// 
			this.chkEnOrient.AutoSize = true;
			this.chkEnOrient.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEnOrient.Location = new System.Drawing.Point(7, 103);
			this.chkEnOrient.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkEnOrient.Name = "chkEnOrient";
			this.chkEnOrient.Size = new System.Drawing.Size(80, 20);
			this.chkEnOrient.TabIndex = 39;
			this.chkEnOrient.Text = "en_orient";
			this.ttMemoryMapBMA120.SetToolTip(this.chkEnOrient, "[address 0Dh..Bit 6]");
			this.chkEnOrient.UseVisualStyleBackColor = true;
			this.chkEnOrient.CheckedChanged += new System.EventHandler(this.chkEnOrient_CheckedChanged);
			// 
			// gbHGSettings
			// 
			this.gbHGSettings.Controls.Add(this.txtHGDuration_Ms);
			this.gbHGSettings.Controls.Add(this.txtHGHysteresis_Mg);
			this.gbHGSettings.Controls.Add(this.txtHGThreshold_Mg);
			this.gbHGSettings.Controls.Add(this.chkEnHighY);
			this.gbHGSettings.Controls.Add(this.chkEnHighX);
			this.gbHGSettings.Controls.Add(this.chkEnHighZ);
			this.gbHGSettings.Controls.Add(this.lblHGHysteresis);
			this.gbHGSettings.Controls.Add(this.nHGHysteresis);
			this.gbHGSettings.Controls.Add(this.lblHGDuration);
			this.gbHGSettings.Controls.Add(this.nHGDuration);
			this.gbHGSettings.Controls.Add(this.lblHGThreshold);
			this.gbHGSettings.Controls.Add(this.nHGThreshold);
			this.gbHGSettings.Location = new System.Drawing.Point(2, 216);
			this.gbHGSettings.Name = "gbHGSettings";
			this.gbHGSettings.Size = new System.Drawing.Size(241, 161);
			this.gbHGSettings.TabIndex = 7;
			this.gbHGSettings.TabStop = false;
			this.gbHGSettings.Text = "High-g Settings";
			// 
			// txtHGDuration_Ms
			// 
			this.txtHGDuration_Ms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtHGDuration_Ms.Location = new System.Drawing.Point(157, 52);
			this.txtHGDuration_Ms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtHGDuration_Ms.Name = "txtHGDuration_Ms";
			this.txtHGDuration_Ms.ReadOnly = true;
			this.txtHGDuration_Ms.Size = new System.Drawing.Size(74, 22);
			this.txtHGDuration_Ms.TabIndex = 554;
			this.txtHGDuration_Ms.TabStop = false;
			this.txtHGDuration_Ms.Text = "0.00 ms";
			// 
			// txtHGHysteresis_Mg
			// 
			this.txtHGHysteresis_Mg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtHGHysteresis_Mg.Location = new System.Drawing.Point(157, 79);
			this.txtHGHysteresis_Mg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtHGHysteresis_Mg.Name = "txtHGHysteresis_Mg";
			this.txtHGHysteresis_Mg.ReadOnly = true;
			this.txtHGHysteresis_Mg.Size = new System.Drawing.Size(74, 22);
			this.txtHGHysteresis_Mg.TabIndex = 553;
			this.txtHGHysteresis_Mg.TabStop = false;
			this.txtHGHysteresis_Mg.Text = "0 mg";
			// 
			// txtHGThreshold_Mg
			// 
			this.txtHGThreshold_Mg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtHGThreshold_Mg.Location = new System.Drawing.Point(157, 25);
			this.txtHGThreshold_Mg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtHGThreshold_Mg.Name = "txtHGThreshold_Mg";
			this.txtHGThreshold_Mg.ReadOnly = true;
			this.txtHGThreshold_Mg.Size = new System.Drawing.Size(74, 22);
			this.txtHGThreshold_Mg.TabIndex = 552;
			this.txtHGThreshold_Mg.TabStop = false;
			this.txtHGThreshold_Mg.Text = "0 mg";
			// 
			// chkEnHighY
			// 
			this.chkEnHighY.AutoSize = true;
			this.chkEnHighY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEnHighY.Location = new System.Drawing.Point(106, 112);
			this.chkEnHighY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkEnHighY.Name = "chkEnHighY";
			this.chkEnHighY.Size = new System.Drawing.Size(86, 20);
			this.chkEnHighY.TabIndex = 48;
			this.chkEnHighY.Text = "en_high_y";
			this.ttMemoryMapBMA120.SetToolTip(this.chkEnHighY, "[address 0Eh..Bit 1]");
			this.chkEnHighY.UseVisualStyleBackColor = true;
			this.chkEnHighY.CheckedChanged += new System.EventHandler(this.chkEnHighYEnabled_CheckedChanged);
			// 
			// chkEnHighX
			// 
			this.chkEnHighX.AutoSize = true;
			this.chkEnHighX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEnHighX.Location = new System.Drawing.Point(9, 112);
			this.chkEnHighX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkEnHighX.Name = "chkEnHighX";
			this.chkEnHighX.Size = new System.Drawing.Size(86, 20);
			this.chkEnHighX.TabIndex = 47;
			this.chkEnHighX.Text = "en_high_x";
			this.ttMemoryMapBMA120.SetToolTip(this.chkEnHighX, "[address 0Eh..Bit 2]");
			this.chkEnHighX.UseVisualStyleBackColor = true;
			this.chkEnHighX.CheckedChanged += new System.EventHandler(this.chkEnHighX_CheckedChanged);
			// 
			// chkEnHighZ
			// 
			this.chkEnHighZ.AutoSize = true;
			this.chkEnHighZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEnHighZ.Location = new System.Drawing.Point(9, 135);
			this.chkEnHighZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkEnHighZ.Name = "chkEnHighZ";
			this.chkEnHighZ.Size = new System.Drawing.Size(86, 20);
			this.chkEnHighZ.TabIndex = 49;
			this.chkEnHighZ.Text = "en_high_z";
			this.ttMemoryMapBMA120.SetToolTip(this.chkEnHighZ, "[address 0Eh..Bit 0]");
			this.chkEnHighZ.UseVisualStyleBackColor = true;
			this.chkEnHighZ.CheckedChanged += new System.EventHandler(this.chkEnHighZEnabled_CheckedChanged);
			// 
			// lblHGHysteresis
			// 
			this.lblHGHysteresis.AutoSize = true;
			this.lblHGHysteresis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHGHysteresis.Location = new System.Drawing.Point(63, 82);
			this.lblHGHysteresis.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblHGHysteresis.Name = "lblHGHysteresis";
			this.lblHGHysteresis.Size = new System.Drawing.Size(93, 16);
			this.lblHGHysteresis.TabIndex = 542;
			this.lblHGHysteresis.Text = "HG Hysteresis";
			// 
			// nHGHysteresis
			// 
			this.nHGHysteresis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nHGHysteresis.Location = new System.Drawing.Point(9, 79);
			this.nHGHysteresis.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nHGHysteresis.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nHGHysteresis.Name = "nHGHysteresis";
			this.nHGHysteresis.Size = new System.Drawing.Size(50, 22);
			this.nHGHysteresis.TabIndex = 46;
			this.nHGHysteresis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ttMemoryMapBMA120.SetToolTip(this.nHGHysteresis, "[address 05h..Bits 7-6]");
			this.nHGHysteresis.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nHGHysteresis.ValueChanged += new System.EventHandler(this.nHGHysteresis_ValueChanged);
			// 
			// lblHGDuration
			// 
			this.lblHGDuration.AutoSize = true;
			this.lblHGDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHGDuration.Location = new System.Drawing.Point(63, 56);
			this.lblHGDuration.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblHGDuration.Name = "lblHGDuration";
			this.lblHGDuration.Size = new System.Drawing.Size(79, 16);
			this.lblHGDuration.TabIndex = 540;
			this.lblHGDuration.Text = "HG Duration";
			// 
			// nHGDuration
			// 
			this.nHGDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nHGDuration.Location = new System.Drawing.Point(9, 53);
			this.nHGDuration.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nHGDuration.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
			this.nHGDuration.Name = "nHGDuration";
			this.nHGDuration.Size = new System.Drawing.Size(50, 22);
			this.nHGDuration.TabIndex = 45;
			this.nHGDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ttMemoryMapBMA120.SetToolTip(this.nHGDuration, "[address 05h..Bits 5-0]");
			this.nHGDuration.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nHGDuration.ValueChanged += new System.EventHandler(this.nHGDuration_ValueChanged);
			// 
			// lblHGThreshold
			// 
			this.lblHGThreshold.AutoSize = true;
			this.lblHGThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHGThreshold.Location = new System.Drawing.Point(63, 30);
			this.lblHGThreshold.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblHGThreshold.Name = "lblHGThreshold";
			this.lblHGThreshold.Size = new System.Drawing.Size(87, 16);
			this.lblHGThreshold.TabIndex = 538;
			this.lblHGThreshold.Text = "HG Threshold";
			// 
			// nHGThreshold
			// 
			this.nHGThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nHGThreshold.Location = new System.Drawing.Point(9, 26);
			this.nHGThreshold.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nHGThreshold.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.nHGThreshold.Name = "nHGThreshold";
			this.nHGThreshold.Size = new System.Drawing.Size(50, 22);
			this.nHGThreshold.TabIndex = 44;
			this.nHGThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ttMemoryMapBMA120.SetToolTip(this.nHGThreshold, "[address 06h..Bits 3-0]");
			this.nHGThreshold.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nHGThreshold.ValueChanged += new System.EventHandler(this.nHGThreshold_ValueChanged);
			// 
			// gbSlopeSettings
			// 
			this.gbSlopeSettings.Controls.Add(this.txtSlopeDur_Intr);
			this.gbSlopeSettings.Controls.Add(this.txtSlopeThr_Mg);
			this.gbSlopeSettings.Controls.Add(this.chkEnSlopeX);
			this.gbSlopeSettings.Controls.Add(this.chkEnSlopeY);
			this.gbSlopeSettings.Controls.Add(this.chkEnSlopeZ);
			this.gbSlopeSettings.Controls.Add(this.lblSlopeDur);
			this.gbSlopeSettings.Controls.Add(this.nSlopeDur);
			this.gbSlopeSettings.Controls.Add(this.lblSlopeThr);
			this.gbSlopeSettings.Controls.Add(this.nSlopethr);
			this.gbSlopeSettings.Controls.Add(this.chkSlopeFilt);
			this.gbSlopeSettings.Location = new System.Drawing.Point(247, 19);
			this.gbSlopeSettings.Name = "gbSlopeSettings";
			this.gbSlopeSettings.Size = new System.Drawing.Size(290, 195);
			this.gbSlopeSettings.TabIndex = 4;
			this.gbSlopeSettings.TabStop = false;
			this.gbSlopeSettings.Text = "Slope Settings";
			// 
			// txtSlopeDur_Intr
			// 
			this.txtSlopeDur_Intr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSlopeDur_Intr.Location = new System.Drawing.Point(205, 57);
			this.txtSlopeDur_Intr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtSlopeDur_Intr.Name = "txtSlopeDur_Intr";
			this.txtSlopeDur_Intr.ReadOnly = true;
			this.txtSlopeDur_Intr.Size = new System.Drawing.Size(74, 22);
			this.txtSlopeDur_Intr.TabIndex = 605;
			this.txtSlopeDur_Intr.TabStop = false;
			this.txtSlopeDur_Intr.Text = "1 Sample";
			// 
			// txtSlopeThr_Mg
			// 
			this.txtSlopeThr_Mg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSlopeThr_Mg.Location = new System.Drawing.Point(205, 27);
			this.txtSlopeThr_Mg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtSlopeThr_Mg.Name = "txtSlopeThr_Mg";
			this.txtSlopeThr_Mg.ReadOnly = true;
			this.txtSlopeThr_Mg.Size = new System.Drawing.Size(74, 22);
			this.txtSlopeThr_Mg.TabIndex = 604;
			this.txtSlopeThr_Mg.TabStop = false;
			this.txtSlopeThr_Mg.Text = "0 mg";
			// 
			// chkEnSlopeX
			// 
			this.chkEnSlopeX.AutoSize = true;
			this.chkEnSlopeX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEnSlopeX.Location = new System.Drawing.Point(10, 105);
			this.chkEnSlopeX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkEnSlopeX.Name = "chkEnSlopeX";
			this.chkEnSlopeX.Size = new System.Drawing.Size(93, 20);
			this.chkEnSlopeX.TabIndex = 34;
			this.chkEnSlopeX.Text = "en_slope_x";
			this.ttMemoryMapBMA120.SetToolTip(this.chkEnSlopeX, "[address 0Dh..Bit 5]");
			this.chkEnSlopeX.UseVisualStyleBackColor = true;
			this.chkEnSlopeX.CheckedChanged += new System.EventHandler(this.chkEnSlopeX_CheckedChanged);
			// 
			// chkEnSlopeY
			// 
			this.chkEnSlopeY.AutoSize = true;
			this.chkEnSlopeY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEnSlopeY.Location = new System.Drawing.Point(121, 105);
			this.chkEnSlopeY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkEnSlopeY.Name = "chkEnSlopeY";
			this.chkEnSlopeY.Size = new System.Drawing.Size(93, 20);
			this.chkEnSlopeY.TabIndex = 35;
			this.chkEnSlopeY.Text = "en_slope_y";
			this.ttMemoryMapBMA120.SetToolTip(this.chkEnSlopeY, "[address 0Dh..Bit 4]");
			this.chkEnSlopeY.UseVisualStyleBackColor = true;
			this.chkEnSlopeY.CheckedChanged += new System.EventHandler(this.chkEnSlopeY_CheckedChanged);
			// 
			// chkEnSlopeZ
			// 
			this.chkEnSlopeZ.AutoSize = true;
			this.chkEnSlopeZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEnSlopeZ.Location = new System.Drawing.Point(10, 130);
			this.chkEnSlopeZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkEnSlopeZ.Name = "chkEnSlopeZ";
			this.chkEnSlopeZ.Size = new System.Drawing.Size(93, 20);
			this.chkEnSlopeZ.TabIndex = 36;
			this.chkEnSlopeZ.Text = "en_slope_z";
			this.ttMemoryMapBMA120.SetToolTip(this.chkEnSlopeZ, "[address 0Dh..Bit 3]");
			this.chkEnSlopeZ.UseVisualStyleBackColor = true;
			this.chkEnSlopeZ.CheckedChanged += new System.EventHandler(this.chkEnSlopeZEnabled_CheckedChanged);
			// 
			// lblSlopeDur
			// 
			this.lblSlopeDur.AutoSize = true;
			this.lblSlopeDur.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSlopeDur.Location = new System.Drawing.Point(64, 59);
			this.lblSlopeDur.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblSlopeDur.Name = "lblSlopeDur";
			this.lblSlopeDur.Size = new System.Drawing.Size(93, 16);
			this.lblSlopeDur.TabIndex = 600;
			this.lblSlopeDur.Text = "Slope Duration";
			// 
			// nSlopeDur
			// 
			this.nSlopeDur.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nSlopeDur.Location = new System.Drawing.Point(9, 57);
			this.nSlopeDur.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nSlopeDur.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nSlopeDur.Name = "nSlopeDur";
			this.nSlopeDur.Size = new System.Drawing.Size(50, 22);
			this.nSlopeDur.TabIndex = 33;
			this.nSlopeDur.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ttMemoryMapBMA120.SetToolTip(this.nSlopeDur, "[address 09h..Bits 1-0]");
			this.nSlopeDur.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nSlopeDur.ValueChanged += new System.EventHandler(this.nSlopeDur_ValueChanged);
			// 
			// lblSlopeThr
			// 
			this.lblSlopeThr.AutoSize = true;
			this.lblSlopeThr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSlopeThr.Location = new System.Drawing.Point(64, 30);
			this.lblSlopeThr.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblSlopeThr.Name = "lblSlopeThr";
			this.lblSlopeThr.Size = new System.Drawing.Size(101, 16);
			this.lblSlopeThr.TabIndex = 598;
			this.lblSlopeThr.Text = "Slope Threshold";
			// 
			// nSlopethr
			// 
			this.nSlopethr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nSlopethr.Location = new System.Drawing.Point(9, 27);
			this.nSlopethr.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nSlopethr.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.nSlopethr.Name = "nSlopethr";
			this.nSlopethr.Size = new System.Drawing.Size(50, 22);
			this.nSlopethr.TabIndex = 32;
			this.nSlopethr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ttMemoryMapBMA120.SetToolTip(this.nSlopethr, "[address 09h..Bits 5-2]");
			this.nSlopethr.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nSlopethr.ValueChanged += new System.EventHandler(this.nSlopethr_ValueChanged);
			// 
			// chkSlopeFilt
			// 
			this.chkSlopeFilt.AutoSize = true;
			this.chkSlopeFilt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSlopeFilt.Location = new System.Drawing.Point(121, 130);
			this.chkSlopeFilt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkSlopeFilt.Name = "chkSlopeFilt";
			this.chkSlopeFilt.Size = new System.Drawing.Size(78, 20);
			this.chkSlopeFilt.TabIndex = 37;
			this.chkSlopeFilt.Text = "slope_filt";
			this.ttMemoryMapBMA120.SetToolTip(this.chkSlopeFilt, "[address 09h..Bit 6]");
			this.chkSlopeFilt.UseVisualStyleBackColor = true;
			this.chkSlopeFilt.CheckedChanged += new System.EventHandler(this.chkSlopeFilt_CheckedChanged);
			// 
			// pTapSensingSettings
			// 
			this.pTapSensingSettings.Controls.Add(this.chkTipEn);
			this.pTapSensingSettings.Controls.Add(this.txtTapSensingSamples);
			this.pTapSensingSettings.Controls.Add(this.txtTapSensingThr_Mg);
			this.pTapSensingSettings.Controls.Add(this.txtTapSensingDur_Ms);
			this.pTapSensingSettings.Controls.Add(this.chkTTFilt);
			this.pTapSensingSettings.Controls.Add(this.chkEnTTZ);
			this.pTapSensingSettings.Controls.Add(this.chkEnTTY);
			this.pTapSensingSettings.Controls.Add(this.chkEnTTX);
			this.pTapSensingSettings.Controls.Add(this.lblTapSensingSamples);
			this.pTapSensingSettings.Controls.Add(this.nTapSensingSamples);
			this.pTapSensingSettings.Controls.Add(this.lblTapSensingDur);
			this.pTapSensingSettings.Controls.Add(this.nTapSensingThr);
			this.pTapSensingSettings.Controls.Add(this.nTapSensingDur);
			this.pTapSensingSettings.Controls.Add(this.lblTapSensingThr);
			this.pTapSensingSettings.Location = new System.Drawing.Point(247, 216);
			this.pTapSensingSettings.Name = "pTapSensingSettings";
			this.pTapSensingSettings.Size = new System.Drawing.Size(290, 160);
			this.pTapSensingSettings.TabIndex = 8;
			this.pTapSensingSettings.TabStop = false;
			this.pTapSensingSettings.Text = "Tap Sensing Settings";
			// 
			// chkTipEn
			// 
			this.chkTipEn.AutoSize = true;
			this.chkTipEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkTipEn.Location = new System.Drawing.Point(121, 135);
			this.chkTipEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkTipEn.Name = "chkTipEn";
			this.chkTipEn.Size = new System.Drawing.Size(62, 20);
			this.chkTipEn.TabIndex = 610;
			this.chkTipEn.Text = "tip_en";
			this.ttMemoryMapBMA120.SetToolTip(this.chkTipEn, "[address 0Ah..Bit 4]");
			this.chkTipEn.UseVisualStyleBackColor = true;
			this.chkTipEn.CheckedChanged += new System.EventHandler(this.chkTipEn_CheckedChanged);
			// 
			// txtTapSensingSamples
			// 
			this.txtTapSensingSamples.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTapSensingSamples.Location = new System.Drawing.Point(206, 78);
			this.txtTapSensingSamples.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtTapSensingSamples.Name = "txtTapSensingSamples";
			this.txtTapSensingSamples.ReadOnly = true;
			this.txtTapSensingSamples.Size = new System.Drawing.Size(74, 22);
			this.txtTapSensingSamples.TabIndex = 609;
			this.txtTapSensingSamples.TabStop = false;
			this.txtTapSensingSamples.Text = "2 Samples";
			// 
			// txtTapSensingThr_Mg
			// 
			this.txtTapSensingThr_Mg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTapSensingThr_Mg.Location = new System.Drawing.Point(206, 26);
			this.txtTapSensingThr_Mg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtTapSensingThr_Mg.Name = "txtTapSensingThr_Mg";
			this.txtTapSensingThr_Mg.ReadOnly = true;
			this.txtTapSensingThr_Mg.Size = new System.Drawing.Size(74, 22);
			this.txtTapSensingThr_Mg.TabIndex = 608;
			this.txtTapSensingThr_Mg.TabStop = false;
			this.txtTapSensingThr_Mg.Text = "0 mg";
			// 
			// txtTapSensingDur_Ms
			// 
			this.txtTapSensingDur_Ms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTapSensingDur_Ms.Location = new System.Drawing.Point(206, 52);
			this.txtTapSensingDur_Ms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtTapSensingDur_Ms.Name = "txtTapSensingDur_Ms";
			this.txtTapSensingDur_Ms.ReadOnly = true;
			this.txtTapSensingDur_Ms.Size = new System.Drawing.Size(74, 22);
			this.txtTapSensingDur_Ms.TabIndex = 607;
			this.txtTapSensingDur_Ms.TabStop = false;
			this.txtTapSensingDur_Ms.Text = "12.5 ms";
			// 
			// chkTTFilt
			// 
			this.chkTTFilt.AutoSize = true;
			this.chkTTFilt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkTTFilt.Location = new System.Drawing.Point(206, 112);
			this.chkTTFilt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkTTFilt.Name = "chkTTFilt";
			this.chkTTFilt.Size = new System.Drawing.Size(55, 20);
			this.chkTTFilt.TabIndex = 56;
			this.chkTTFilt.Text = "tt_filt";
			this.ttMemoryMapBMA120.SetToolTip(this.chkTTFilt, "[address 08h..Bit 7]");
			this.chkTTFilt.UseVisualStyleBackColor = true;
			this.chkTTFilt.CheckedChanged += new System.EventHandler(this.chkTTFilt_CheckedChanged);
			// 
			// chkEnTTZ
			// 
			this.chkEnTTZ.AutoSize = true;
			this.chkEnTTZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEnTTZ.Location = new System.Drawing.Point(9, 134);
			this.chkEnTTZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkEnTTZ.Name = "chkEnTTZ";
			this.chkEnTTZ.Size = new System.Drawing.Size(70, 20);
			this.chkEnTTZ.TabIndex = 55;
			this.chkEnTTZ.Text = "en_tt_z";
			this.ttMemoryMapBMA120.SetToolTip(this.chkEnTTZ, "[address 0Dh..Bit 0]");
			this.chkEnTTZ.UseVisualStyleBackColor = true;
			this.chkEnTTZ.CheckedChanged += new System.EventHandler(this.chkEnTTZ_CheckedChanged);
			// 
			// chkEnTTY
			// 
			this.chkEnTTY.AutoSize = true;
			this.chkEnTTY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEnTTY.Location = new System.Drawing.Point(121, 112);
			this.chkEnTTY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkEnTTY.Name = "chkEnTTY";
			this.chkEnTTY.Size = new System.Drawing.Size(70, 20);
			this.chkEnTTY.TabIndex = 54;
			this.chkEnTTY.Text = "en_tt_y";
			this.ttMemoryMapBMA120.SetToolTip(this.chkEnTTY, "[address 0Dh..Bit 1]");
			this.chkEnTTY.UseVisualStyleBackColor = true;
			this.chkEnTTY.CheckedChanged += new System.EventHandler(this.chkEnTTY_CheckedChanged);
			// 
			// chkEnTTX
			// 
			this.chkEnTTX.AutoSize = true;
			this.chkEnTTX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEnTTX.Location = new System.Drawing.Point(10, 112);
			this.chkEnTTX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkEnTTX.Name = "chkEnTTX";
			this.chkEnTTX.Size = new System.Drawing.Size(70, 20);
			this.chkEnTTX.TabIndex = 53;
			this.chkEnTTX.Text = "en_tt_x";
			this.ttMemoryMapBMA120.SetToolTip(this.chkEnTTX, "[address 0Dh..Bit 2]");
			this.chkEnTTX.UseVisualStyleBackColor = true;
			this.chkEnTTX.CheckedChanged += new System.EventHandler(this.chkEnTTX_CheckedChanged);
			// 
			// lblTapSensingSamples
			// 
			this.lblTapSensingSamples.AutoSize = true;
			this.lblTapSensingSamples.Location = new System.Drawing.Point(60, 82);
			this.lblTapSensingSamples.Name = "lblTapSensingSamples";
			this.lblTapSensingSamples.Size = new System.Drawing.Size(135, 16);
			this.lblTapSensingSamples.TabIndex = 590;
			this.lblTapSensingSamples.Text = "Tap Sensing Samples";
			// 
			// nTapSensingSamples
			// 
			this.nTapSensingSamples.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nTapSensingSamples.Location = new System.Drawing.Point(9, 79);
			this.nTapSensingSamples.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nTapSensingSamples.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nTapSensingSamples.Name = "nTapSensingSamples";
			this.nTapSensingSamples.Size = new System.Drawing.Size(50, 22);
			this.nTapSensingSamples.TabIndex = 52;
			this.nTapSensingSamples.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ttMemoryMapBMA120.SetToolTip(this.nTapSensingSamples, "[address 0Ah..Bits 1-0]");
			this.nTapSensingSamples.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nTapSensingSamples.ValueChanged += new System.EventHandler(this.nTapSensingSamples_ValueChanged);
			// 
			// lblTapSensingDur
			// 
			this.lblTapSensingDur.AutoSize = true;
			this.lblTapSensingDur.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTapSensingDur.Location = new System.Drawing.Point(61, 55);
			this.lblTapSensingDur.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblTapSensingDur.Name = "lblTapSensingDur";
			this.lblTapSensingDur.Size = new System.Drawing.Size(132, 16);
			this.lblTapSensingDur.TabIndex = 588;
			this.lblTapSensingDur.Text = "Tap Sensing Duration";
			// 
			// nTapSensingThr
			// 
			this.nTapSensingThr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nTapSensingThr.Location = new System.Drawing.Point(9, 27);
			this.nTapSensingThr.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nTapSensingThr.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.nTapSensingThr.Name = "nTapSensingThr";
			this.nTapSensingThr.Size = new System.Drawing.Size(50, 22);
			this.nTapSensingThr.TabIndex = 50;
			this.nTapSensingThr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ttMemoryMapBMA120.SetToolTip(this.nTapSensingThr, "[address 08h..Bits 6-3]");
			this.nTapSensingThr.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nTapSensingThr.ValueChanged += new System.EventHandler(this.nTapSensingThr_ValueChanged);
			// 
			// nTapSensingDur
			// 
			this.nTapSensingDur.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nTapSensingDur.Location = new System.Drawing.Point(9, 53);
			this.nTapSensingDur.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nTapSensingDur.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
			this.nTapSensingDur.Name = "nTapSensingDur";
			this.nTapSensingDur.Size = new System.Drawing.Size(50, 22);
			this.nTapSensingDur.TabIndex = 51;
			this.nTapSensingDur.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ttMemoryMapBMA120.SetToolTip(this.nTapSensingDur, "[address 08h..Bits 2-0]");
			this.nTapSensingDur.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nTapSensingDur.ValueChanged += new System.EventHandler(this.nTapSensingDur_ValueChanged);
			// 
			// lblTapSensingThr
			// 
			this.lblTapSensingThr.AutoSize = true;
			this.lblTapSensingThr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTapSensingThr.Location = new System.Drawing.Point(61, 30);
			this.lblTapSensingThr.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblTapSensingThr.Name = "lblTapSensingThr";
			this.lblTapSensingThr.Size = new System.Drawing.Size(140, 16);
			this.lblTapSensingThr.TabIndex = 586;
			this.lblTapSensingThr.Text = "Tap Sensing Threshold";
			// 
			// chkHpZEn
			// 
			this.chkHpZEn.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkHpZEn.AutoSize = true;
			this.chkHpZEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkHpZEn.Location = new System.Drawing.Point(12, 91);
			this.chkHpZEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkHpZEn.Name = "chkHpZEn";
			this.chkHpZEn.Size = new System.Drawing.Size(76, 20);
			this.chkHpZEn.TabIndex = 26;
			this.chkHpZEn.Text = "hp_z_en";
			this.ttMemoryMapBMA120.SetToolTip(this.chkHpZEn, "[address 12h..Bit 0]");
			this.chkHpZEn.UseVisualStyleBackColor = true;
			this.chkHpZEn.CheckedChanged += new System.EventHandler(this.chkHpZEn_CheckedChanged);
			// 
			// chkHpYEn
			// 
			this.chkHpYEn.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkHpYEn.AutoSize = true;
			this.chkHpYEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkHpYEn.Location = new System.Drawing.Point(12, 65);
			this.chkHpYEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkHpYEn.Name = "chkHpYEn";
			this.chkHpYEn.Size = new System.Drawing.Size(76, 20);
			this.chkHpYEn.TabIndex = 25;
			this.chkHpYEn.Text = "hp_y_en";
			this.ttMemoryMapBMA120.SetToolTip(this.chkHpYEn, "[address 12h..Bit 1]");
			this.chkHpYEn.UseVisualStyleBackColor = true;
			this.chkHpYEn.CheckedChanged += new System.EventHandler(this.chkHpYEn_CheckedChanged);
			// 
			// chkHpXEn
			// 
			this.chkHpXEn.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkHpXEn.AutoSize = true;
			this.chkHpXEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkHpXEn.Location = new System.Drawing.Point(12, 40);
			this.chkHpXEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkHpXEn.Name = "chkHpXEn";
			this.chkHpXEn.Size = new System.Drawing.Size(76, 20);
			this.chkHpXEn.TabIndex = 24;
			this.chkHpXEn.Text = "hp_x_en";
			this.ttMemoryMapBMA120.SetToolTip(this.chkHpXEn, "[address 12h..Bit 2]");
			this.chkHpXEn.UseVisualStyleBackColor = true;
			this.chkHpXEn.CheckedChanged += new System.EventHandler(this.chkHpXEn_CheckedChanged);
			// 
			// gbHighPassSettings
			// 
			this.gbHighPassSettings.Controls.Add(this.chkHpZEn);
			this.gbHighPassSettings.Controls.Add(this.chkHpYEn);
			this.gbHighPassSettings.Controls.Add(this.chkHpXEn);
			this.gbHighPassSettings.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbHighPassSettings.Location = new System.Drawing.Point(790, 24);
			this.gbHighPassSettings.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.gbHighPassSettings.Name = "gbHighPassSettings";
			this.gbHighPassSettings.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.gbHighPassSettings.Size = new System.Drawing.Size(101, 221);
			this.gbHighPassSettings.TabIndex = 604;
			this.gbHighPassSettings.TabStop = false;
			this.gbHighPassSettings.Text = "High Pass Settings";
			this.gbHighPassSettings.Visible = false;
			// 
			// nReg09h
			// 
			this.nReg09h.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.nReg09h.Hexadecimal = true;
			this.nReg09h.Location = new System.Drawing.Point(45, 478);
			this.nReg09h.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nReg09h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nReg09h.Name = "nReg09h";
			this.nReg09h.Size = new System.Drawing.Size(46, 22);
			this.nReg09h.TabIndex = 28;
			this.nReg09h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nReg09h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nReg09h.ValueChanged += new System.EventHandler(this.nReg09h_ValueChanged);
			// 
			// nReg08h
			// 
			this.nReg08h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nReg08h.Hexadecimal = true;
			this.nReg08h.Location = new System.Drawing.Point(45, 504);
			this.nReg08h.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nReg08h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nReg08h.Name = "nReg08h";
			this.nReg08h.Size = new System.Drawing.Size(46, 22);
			this.nReg08h.TabIndex = 29;
			this.nReg08h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nReg08h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nReg08h.ValueChanged += new System.EventHandler(this.nReg08h_ValueChanged);
			// 
			// nReg07h
			// 
			this.nReg07h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nReg07h.Hexadecimal = true;
			this.nReg07h.Location = new System.Drawing.Point(45, 530);
			this.nReg07h.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nReg07h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nReg07h.Name = "nReg07h";
			this.nReg07h.Size = new System.Drawing.Size(46, 22);
			this.nReg07h.TabIndex = 30;
			this.nReg07h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nReg07h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nReg07h.ValueChanged += new System.EventHandler(this.nReg07h_ValueChanged);
			// 
			// nReg06h
			// 
			this.nReg06h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nReg06h.Hexadecimal = true;
			this.nReg06h.Location = new System.Drawing.Point(45, 556);
			this.nReg06h.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nReg06h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nReg06h.Name = "nReg06h";
			this.nReg06h.Size = new System.Drawing.Size(46, 22);
			this.nReg06h.TabIndex = 31;
			this.nReg06h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nReg06h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nReg06h.ValueChanged += new System.EventHandler(this.nReg06h_ValueChanged);
			// 
			// nReg0Ah
			// 
			this.nReg0Ah.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.nReg0Ah.Hexadecimal = true;
			this.nReg0Ah.Location = new System.Drawing.Point(45, 452);
			this.nReg0Ah.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nReg0Ah.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nReg0Ah.Name = "nReg0Ah";
			this.nReg0Ah.Size = new System.Drawing.Size(46, 22);
			this.nReg0Ah.TabIndex = 27;
			this.nReg0Ah.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nReg0Ah.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nReg0Ah.ValueChanged += new System.EventHandler(this.nReg0Ah_ValueChanged);
			// 
			// nReg0Bh
			// 
			this.nReg0Bh.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.nReg0Bh.Enabled = false;
			this.nReg0Bh.Hexadecimal = true;
			this.nReg0Bh.Location = new System.Drawing.Point(45, 426);
			this.nReg0Bh.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nReg0Bh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nReg0Bh.Name = "nReg0Bh";
			this.nReg0Bh.Size = new System.Drawing.Size(46, 22);
			this.nReg0Bh.TabIndex = 26;
			this.nReg0Bh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nReg0Bh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			// 
			// nReg0Ch
			// 
			this.nReg0Ch.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.nReg0Ch.Enabled = false;
			this.nReg0Ch.Hexadecimal = true;
			this.nReg0Ch.Location = new System.Drawing.Point(45, 400);
			this.nReg0Ch.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nReg0Ch.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nReg0Ch.Name = "nReg0Ch";
			this.nReg0Ch.Size = new System.Drawing.Size(46, 22);
			this.nReg0Ch.TabIndex = 25;
			this.nReg0Ch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nReg0Ch.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			// 
			// nReg0Dh
			// 
			this.nReg0Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nReg0Dh.Hexadecimal = true;
			this.nReg0Dh.Location = new System.Drawing.Point(45, 374);
			this.nReg0Dh.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nReg0Dh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nReg0Dh.Name = "nReg0Dh";
			this.nReg0Dh.Size = new System.Drawing.Size(46, 22);
			this.nReg0Dh.TabIndex = 24;
			this.nReg0Dh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nReg0Dh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nReg0Dh.ValueChanged += new System.EventHandler(this.nReg0Dh_ValueChanged);
			// 
			// nReg0Eh
			// 
			this.nReg0Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nReg0Eh.Hexadecimal = true;
			this.nReg0Eh.Location = new System.Drawing.Point(45, 348);
			this.nReg0Eh.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nReg0Eh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nReg0Eh.Name = "nReg0Eh";
			this.nReg0Eh.Size = new System.Drawing.Size(46, 22);
			this.nReg0Eh.TabIndex = 23;
			this.nReg0Eh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nReg0Eh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nReg0Eh.ValueChanged += new System.EventHandler(this.nReg0Eh_ValueChanged);
			// 
			// nReg0Fh
			// 
			this.nReg0Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nReg0Fh.Hexadecimal = true;
			this.nReg0Fh.Location = new System.Drawing.Point(45, 322);
			this.nReg0Fh.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nReg0Fh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nReg0Fh.Name = "nReg0Fh";
			this.nReg0Fh.Size = new System.Drawing.Size(46, 22);
			this.nReg0Fh.TabIndex = 22;
			this.nReg0Fh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nReg0Fh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nReg0Fh.ValueChanged += new System.EventHandler(this.nReg0Fh_ValueChanged);
			// 
			// nReg10h
			// 
			this.nReg10h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nReg10h.Hexadecimal = true;
			this.nReg10h.Location = new System.Drawing.Point(45, 296);
			this.nReg10h.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nReg10h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nReg10h.Name = "nReg10h";
			this.nReg10h.Size = new System.Drawing.Size(46, 22);
			this.nReg10h.TabIndex = 21;
			this.nReg10h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nReg10h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nReg10h.ValueChanged += new System.EventHandler(this.nReg10h_ValueChanged);
			// 
			// nReg11h
			// 
			this.nReg11h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nReg11h.Hexadecimal = true;
			this.nReg11h.Location = new System.Drawing.Point(45, 270);
			this.nReg11h.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nReg11h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nReg11h.Name = "nReg11h";
			this.nReg11h.Size = new System.Drawing.Size(46, 22);
			this.nReg11h.TabIndex = 20;
			this.nReg11h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nReg11h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nReg11h.ValueChanged += new System.EventHandler(this.nReg11h_ValueChanged);
			// 
			// nReg12h
			// 
			this.nReg12h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nReg12h.Hexadecimal = true;
			this.nReg12h.Location = new System.Drawing.Point(45, 244);
			this.nReg12h.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nReg12h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nReg12h.Name = "nReg12h";
			this.nReg12h.Size = new System.Drawing.Size(46, 22);
			this.nReg12h.TabIndex = 19;
			this.nReg12h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nReg12h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nReg12h.ValueChanged += new System.EventHandler(this.nReg12h_ValueChanged);
			// 
			// nReg05h
			// 
			this.nReg05h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nReg05h.Hexadecimal = true;
			this.nReg05h.Location = new System.Drawing.Point(45, 582);
			this.nReg05h.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nReg05h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nReg05h.Name = "nReg05h";
			this.nReg05h.Size = new System.Drawing.Size(46, 22);
			this.nReg05h.TabIndex = 32;
			this.nReg05h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nReg05h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nReg05h.ValueChanged += new System.EventHandler(this.nReg05h_ValueChanged);
			// 
			// nReg13h
			// 
			this.nReg13h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nReg13h.Hexadecimal = true;
			this.nReg13h.Location = new System.Drawing.Point(45, 218);
			this.nReg13h.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nReg13h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nReg13h.Name = "nReg13h";
			this.nReg13h.Size = new System.Drawing.Size(46, 22);
			this.nReg13h.TabIndex = 18;
			this.nReg13h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nReg13h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nReg13h.ValueChanged += new System.EventHandler(this.nReg13h_ValueChanged);
			// 
			// nReg14h
			// 
			this.nReg14h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nReg14h.Hexadecimal = true;
			this.nReg14h.Location = new System.Drawing.Point(45, 192);
			this.nReg14h.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nReg14h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nReg14h.Name = "nReg14h";
			this.nReg14h.Size = new System.Drawing.Size(46, 22);
			this.nReg14h.TabIndex = 17;
			this.nReg14h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nReg14h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nReg14h.ValueChanged += new System.EventHandler(this.nReg14h_ValueChanged);
			// 
			// nReg15h
			// 
			this.nReg15h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nReg15h.Hexadecimal = true;
			this.nReg15h.Location = new System.Drawing.Point(45, 166);
			this.nReg15h.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nReg15h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nReg15h.Name = "nReg15h";
			this.nReg15h.Size = new System.Drawing.Size(46, 22);
			this.nReg15h.TabIndex = 16;
			this.nReg15h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nReg15h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nReg15h.ValueChanged += new System.EventHandler(this.nReg15h_ValueChanged);
			// 
			// nReg16h
			// 
			this.nReg16h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nReg16h.Hexadecimal = true;
			this.nReg16h.Location = new System.Drawing.Point(45, 140);
			this.nReg16h.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nReg16h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nReg16h.Name = "nReg16h";
			this.nReg16h.Size = new System.Drawing.Size(46, 22);
			this.nReg16h.TabIndex = 15;
			this.nReg16h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nReg16h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nReg16h.ValueChanged += new System.EventHandler(this.nReg16h_ValueChanged);
			// 
			// nReg17h
			// 
			this.nReg17h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nReg17h.Hexadecimal = true;
			this.nReg17h.Location = new System.Drawing.Point(45, 114);
			this.nReg17h.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nReg17h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nReg17h.Name = "nReg17h";
			this.nReg17h.Size = new System.Drawing.Size(46, 22);
			this.nReg17h.TabIndex = 14;
			this.nReg17h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nReg17h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.nReg17h.ValueChanged += new System.EventHandler(this.nReg17h_ValueChanged);
			// 
			// nReg18h
			// 
			this.nReg18h.Enabled = false;
			this.nReg18h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nReg18h.Hexadecimal = true;
			this.nReg18h.Location = new System.Drawing.Point(45, 88);
			this.nReg18h.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nReg18h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nReg18h.Name = "nReg18h";
			this.nReg18h.Size = new System.Drawing.Size(46, 22);
			this.nReg18h.TabIndex = 13;
			this.nReg18h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nReg18h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			// 
			// nReg19h
			// 
			this.nReg19h.Enabled = false;
			this.nReg19h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nReg19h.Hexadecimal = true;
			this.nReg19h.Location = new System.Drawing.Point(45, 62);
			this.nReg19h.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.nReg19h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nReg19h.Name = "nReg19h";
			this.nReg19h.Size = new System.Drawing.Size(46, 22);
			this.nReg19h.TabIndex = 12;
			this.nReg19h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nReg19h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			// 
			// CMemoryMap_BMA120
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(894, 666);
			this.Controls.Add(this.gbHighPassSettings);
			this.Controls.Add(this.gbInterruptSettings);
			this.Controls.Add(this.gbSensorSettings);
			this.Controls.Add(this.lblr09h);
			this.Controls.Add(this.nReg09h);
			this.Controls.Add(this.lblr0Bh);
			this.Controls.Add(this.lblr0Ch);
			this.Controls.Add(this.lblr0Ah);
			this.Controls.Add(this.lblr08h);
			this.Controls.Add(this.lblr07h);
			this.Controls.Add(this.lblr06h);
			this.Controls.Add(this.nReg08h);
			this.Controls.Add(this.nReg07h);
			this.Controls.Add(this.nReg06h);
			this.Controls.Add(this.nReg0Ah);
			this.Controls.Add(this.nReg0Bh);
			this.Controls.Add(this.nReg0Ch);
			this.Controls.Add(this.nReg0Dh);
			this.Controls.Add(this.nReg0Eh);
			this.Controls.Add(this.nReg0Fh);
			this.Controls.Add(this.nReg10h);
			this.Controls.Add(this.nReg11h);
			this.Controls.Add(this.nReg12h);
			this.Controls.Add(this.nReg05h);
			this.Controls.Add(this.nReg13h);
			this.Controls.Add(this.nReg14h);
			this.Controls.Add(this.nReg15h);
			this.Controls.Add(this.nReg16h);
			this.Controls.Add(this.nReg17h);
			this.Controls.Add(this.nReg18h);
			this.Controls.Add(this.nReg19h);
			this.Controls.Add(this.btnWriteImage);
			this.Controls.Add(this.btnReadImage);
			this.Controls.Add(this.lblr0Dh);
			this.Controls.Add(this.lblr0Eh);
			this.Controls.Add(this.lblr0Fh);
			this.Controls.Add(this.lblr10h);
			this.Controls.Add(this.lblr11h);
			this.Controls.Add(this.lblr12h);
			this.Controls.Add(this.lblr13h);
			this.Controls.Add(this.lblr14h);
			this.Controls.Add(this.lblr15h);
			this.Controls.Add(this.lblr16h);
			this.Controls.Add(this.lblr17h);
			this.Controls.Add(this.lblr18h);
			this.Controls.Add(this.lblr19h);
			this.Controls.Add(this.lblr05h);
			this.Controls.Add(this.gbOffsetSettings);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.Name = "CMemoryMap_BMA120";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Memory map ";
			this.Load += new System.EventHandler(this.cMemoryMap_BMA120_Load);
			this.gbOffsetSettings.ResumeLayout(false);
			this.gbOffsetSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nCalTrigger)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nOffsetZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nOffsetY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nOffsetX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nOffsetTargetZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nOffsetTargetX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nOffsetTargetY)).EndInit();
			this.gbSensorSettings.ResumeLayout(false);
			this.gbSensorSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nSCFilter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nBandwidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nRange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nSleepDuration)).EndInit();
			this.gbInterruptSettings.ResumeLayout(false);
			this.gbAccelerationData.ResumeLayout(false);
			this.gbAccelerationData.PerformLayout();
			this.gbResetIntLatch.ResumeLayout(false);
			this.gbResetIntLatch.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nLatchDur)).EndInit();
			this.gbLGSettings.ResumeLayout(false);
			this.gbLGSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nLGHysteresis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nLGDuration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nLGThreshold)).EndInit();
			this.gbOrientationSettings.ResumeLayout(false);
			this.gbOrientationSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nOrientBlocking)).EndInit();
			this.gbHGSettings.ResumeLayout(false);
			this.gbHGSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nHGHysteresis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nHGDuration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nHGThreshold)).EndInit();
			this.gbSlopeSettings.ResumeLayout(false);
			this.gbSlopeSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nSlopeDur)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nSlopethr)).EndInit();
			this.pTapSensingSettings.ResumeLayout(false);
			this.pTapSensingSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nTapSensingSamples)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nTapSensingThr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nTapSensingDur)).EndInit();
			this.gbHighPassSettings.ResumeLayout(false);
			this.gbHighPassSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nReg09h)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg08h)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg07h)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg06h)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg0Ah)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg0Bh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg0Ch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg0Dh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg0Eh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg0Fh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg10h)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg11h)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg12h)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg05h)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg13h)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg14h)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg15h)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg16h)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg17h)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg18h)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nReg19h)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
