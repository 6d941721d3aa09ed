namespace GarmeDor.xySystem
{
    partial class frmChooseScale
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChooseScale));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMeasurementUnitScaleContainer = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpMeasurementUnit = new System.Windows.Forms.GroupBox();
            this.lblTrial2 = new System.Windows.Forms.Label();
            this.lblTrial = new System.Windows.Forms.Label();
            this.lblMeasurementUnitScalePixelStep = new System.Windows.Forms.Label();
            this.txtMeasurementUnitScalePixelStep = new System.Windows.Forms.NumericUpDown();
            this.lblMeasurementUnitScaleMinValue = new System.Windows.Forms.Label();
            this.txtMeasurementUnitScaleMinValue = new System.Windows.Forms.NumericUpDown();
            this.btnDefineNewMeasurementUnit = new System.Windows.Forms.Button();
            this.lblOrDefineANewMeasurementUnit = new System.Windows.Forms.Label();
            this.cmbMeasurementUnits = new System.Windows.Forms.ComboBox();
            this.lblChooseUnit = new System.Windows.Forms.Label();
            this.btnMeasurementUnitScaleInfo = new System.Windows.Forms.Button();
            this.pnlSimpleValueContainer = new System.Windows.Forms.Panel();
            this.grpLocScaleSettings = new System.Windows.Forms.GroupBox();
            this.lblTrial4 = new System.Windows.Forms.Label();
            this.lblExpInfo2 = new System.Windows.Forms.Label();
            this.lblExpInfo1 = new System.Windows.Forms.Label();
            this.txtLogScaleMinNumber = new System.Windows.Forms.NumericUpDown();
            this.txtLogScaleMaxNumber = new System.Windows.Forms.NumericUpDown();
            this.lblLogScaleExponent = new System.Windows.Forms.Label();
            this.lblLogScaleNumberColumn = new System.Windows.Forms.Label();
            this.lblLogScaleMinValue = new System.Windows.Forms.Label();
            this.txtLogScaleMinExponent = new System.Windows.Forms.NumericUpDown();
            this.lblLogScaleMaxValue = new System.Windows.Forms.Label();
            this.txtLogScaleMaxExponent = new System.Windows.Forms.NumericUpDown();
            this.btnLogScaleInfo = new System.Windows.Forms.Button();
            this.grpSimpleValue = new System.Windows.Forms.GroupBox();
            this.lblTrial3 = new System.Windows.Forms.Label();
            this.lblSimpleValueSteps = new System.Windows.Forms.Label();
            this.txtSimpleValueSteps = new System.Windows.Forms.NumericUpDown();
            this.lblSimpleValueScaleMinValue = new System.Windows.Forms.Label();
            this.txtSimpleValueScaleMinValue = new System.Windows.Forms.NumericUpDown();
            this.lblSimpleValueScaleMaxValue = new System.Windows.Forms.Label();
            this.txtSimpleValueScaleMaxValue = new System.Windows.Forms.NumericUpDown();
            this.btnSimpleValueScaleInfo = new System.Windows.Forms.Button();
            this.grpTopSettings = new System.Windows.Forms.GroupBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnApplyChanges = new System.Windows.Forms.Button();
            this.txtShortScaleName = new System.Windows.Forms.TextBox();
            this.txtScaleName = new System.Windows.Forms.TextBox();
            this.lblShortScaleName = new System.Windows.Forms.Label();
            this.lblScaleName = new System.Windows.Forms.Label();
            this.btnScaleInfo = new System.Windows.Forms.Button();
            this.rdoScaleMeasurementUnit = new System.Windows.Forms.RadioButton();
            this.rdoScaleLog10 = new System.Windows.Forms.RadioButton();
            this.rdoScaleSimpleValue = new System.Windows.Forms.RadioButton();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlMeasurementUnitScaleContainer.SuspendLayout();
            this.grpMeasurementUnit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeasurementUnitScalePixelStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeasurementUnitScaleMinValue)).BeginInit();
            this.pnlSimpleValueContainer.SuspendLayout();
            this.grpLocScaleSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogScaleMinNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogScaleMaxNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogScaleMinExponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogScaleMaxExponent)).BeginInit();
            this.grpSimpleValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSimpleValueSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSimpleValueScaleMinValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSimpleValueScaleMaxValue)).BeginInit();
            this.grpTopSettings.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
            this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
            this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
            this.imgListGeneral2020.Images.SetKeyName(2, "reset.gif");
            this.imgListGeneral2020.Images.SetKeyName(3, "exit2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(4, "okAdvanced.gif");
            this.imgListGeneral2020.Images.SetKeyName(5, "search2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(6, "clearSearch2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(7, "copy2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(8, "paste2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(9, "cut2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(10, "copyToClipboard.gif");
            this.imgListGeneral2020.Images.SetKeyName(11, "save2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(12, "save22020.gif");
            this.imgListGeneral2020.Images.SetKeyName(13, "browse.gif");
            this.imgListGeneral2020.Images.SetKeyName(14, "user2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(15, "echer2020_2.png");
            this.imgListGeneral2020.Images.SetKeyName(16, "close2020.png");
            this.imgListGeneral2020.Images.SetKeyName(17, "help2020_2.png");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlMeasurementUnitScaleContainer);
            this.pnlMain.Controls.Add(this.pnlSimpleValueContainer);
            this.pnlMain.Controls.Add(this.grpTopSettings);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(694, 305);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMeasurementUnitScaleContainer
            // 
            this.pnlMeasurementUnitScaleContainer.Controls.Add(this.btnClose);
            this.pnlMeasurementUnitScaleContainer.Controls.Add(this.grpMeasurementUnit);
            this.pnlMeasurementUnitScaleContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMeasurementUnitScaleContainer.Location = new System.Drawing.Point(349, 101);
            this.pnlMeasurementUnitScaleContainer.Name = "pnlMeasurementUnitScaleContainer";
            this.pnlMeasurementUnitScaleContainer.Size = new System.Drawing.Size(345, 204);
            this.pnlMeasurementUnitScaleContainer.TabIndex = 20;
            // 
            // btnClose
            // 
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImageIndex = 16;
            this.btnClose.ImageList = this.imgListGeneral2020;
            this.btnClose.Location = new System.Drawing.Point(183, 169);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(153, 32);
            this.btnClose.TabIndex = 4100;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpMeasurementUnit
            // 
            this.grpMeasurementUnit.Controls.Add(this.lblTrial2);
            this.grpMeasurementUnit.Controls.Add(this.lblTrial);
            this.grpMeasurementUnit.Controls.Add(this.lblMeasurementUnitScalePixelStep);
            this.grpMeasurementUnit.Controls.Add(this.txtMeasurementUnitScalePixelStep);
            this.grpMeasurementUnit.Controls.Add(this.lblMeasurementUnitScaleMinValue);
            this.grpMeasurementUnit.Controls.Add(this.txtMeasurementUnitScaleMinValue);
            this.grpMeasurementUnit.Controls.Add(this.btnDefineNewMeasurementUnit);
            this.grpMeasurementUnit.Controls.Add(this.lblOrDefineANewMeasurementUnit);
            this.grpMeasurementUnit.Controls.Add(this.cmbMeasurementUnits);
            this.grpMeasurementUnit.Controls.Add(this.lblChooseUnit);
            this.grpMeasurementUnit.Controls.Add(this.btnMeasurementUnitScaleInfo);
            this.grpMeasurementUnit.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpMeasurementUnit.Location = new System.Drawing.Point(0, 0);
            this.grpMeasurementUnit.Name = "grpMeasurementUnit";
            this.grpMeasurementUnit.Size = new System.Drawing.Size(345, 166);
            this.grpMeasurementUnit.TabIndex = 3000;
            this.grpMeasurementUnit.TabStop = false;
            this.grpMeasurementUnit.Text = "Measurement Unit Scale Settings";
            // 
            // lblTrial2
            // 
            this.lblTrial2.ForeColor = System.Drawing.Color.Red;
            this.lblTrial2.Location = new System.Drawing.Point(12, 98);
            this.lblTrial2.Name = "lblTrial2";
            this.lblTrial2.Size = new System.Drawing.Size(333, 13);
            this.lblTrial2.TabIndex = 3902;
            this.lblTrial2.Text = "Trial version: cannot modify Min Value and Pixel Step fields.";
            this.lblTrial2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTrial2.Visible = false;
            // 
            // lblTrial
            // 
            this.lblTrial.ForeColor = System.Drawing.Color.Red;
            this.lblTrial.Location = new System.Drawing.Point(4, 124);
            this.lblTrial.Name = "lblTrial";
            this.lblTrial.Size = new System.Drawing.Size(94, 39);
            this.lblTrial.TabIndex = 3901;
            this.lblTrial.Text = "In the trial version you cannot define new units.";
            this.lblTrial.Visible = false;
            // 
            // lblMeasurementUnitScalePixelStep
            // 
            this.lblMeasurementUnitScalePixelStep.AutoSize = true;
            this.lblMeasurementUnitScalePixelStep.Location = new System.Drawing.Point(12, 76);
            this.lblMeasurementUnitScalePixelStep.Name = "lblMeasurementUnitScalePixelStep";
            this.lblMeasurementUnitScalePixelStep.Size = new System.Drawing.Size(54, 13);
            this.lblMeasurementUnitScalePixelStep.TabIndex = 3500;
            this.lblMeasurementUnitScalePixelStep.Text = "Pixel Step";
            // 
            // txtMeasurementUnitScalePixelStep
            // 
            this.txtMeasurementUnitScalePixelStep.Location = new System.Drawing.Point(103, 73);
            this.txtMeasurementUnitScalePixelStep.Maximum = new decimal(new int[] {
            40000,
            0,
            0,
            0});
            this.txtMeasurementUnitScalePixelStep.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtMeasurementUnitScalePixelStep.Name = "txtMeasurementUnitScalePixelStep";
            this.txtMeasurementUnitScalePixelStep.Size = new System.Drawing.Size(197, 20);
            this.txtMeasurementUnitScalePixelStep.TabIndex = 3600;
            this.toolTip1.SetToolTip(this.txtMeasurementUnitScalePixelStep, "The number of pixels used to show measurement values on the axis.");
            this.txtMeasurementUnitScalePixelStep.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblMeasurementUnitScaleMinValue
            // 
            this.lblMeasurementUnitScaleMinValue.AutoSize = true;
            this.lblMeasurementUnitScaleMinValue.Location = new System.Drawing.Point(12, 50);
            this.lblMeasurementUnitScaleMinValue.Name = "lblMeasurementUnitScaleMinValue";
            this.lblMeasurementUnitScaleMinValue.Size = new System.Drawing.Size(54, 13);
            this.lblMeasurementUnitScaleMinValue.TabIndex = 3300;
            this.lblMeasurementUnitScaleMinValue.Text = "Min Value";
            // 
            // txtMeasurementUnitScaleMinValue
            // 
            this.txtMeasurementUnitScaleMinValue.DecimalPlaces = 3;
            this.txtMeasurementUnitScaleMinValue.Location = new System.Drawing.Point(103, 48);
            this.txtMeasurementUnitScaleMinValue.Maximum = new decimal(new int[] {
            -727379968,
            232,
            0,
            0});
            this.txtMeasurementUnitScaleMinValue.Minimum = new decimal(new int[] {
            -727379968,
            232,
            0,
            -2147483648});
            this.txtMeasurementUnitScaleMinValue.Name = "txtMeasurementUnitScaleMinValue";
            this.txtMeasurementUnitScaleMinValue.Size = new System.Drawing.Size(198, 20);
            this.txtMeasurementUnitScaleMinValue.TabIndex = 3400;
            this.toolTip1.SetToolTip(this.txtMeasurementUnitScaleMinValue, "Minimum value (in chosen unit) to show on the start of the axis.");
            // 
            // btnDefineNewMeasurementUnit
            // 
            this.btnDefineNewMeasurementUnit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDefineNewMeasurementUnit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDefineNewMeasurementUnit.ImageIndex = 15;
            this.btnDefineNewMeasurementUnit.ImageList = this.imgListGeneral2020;
            this.btnDefineNewMeasurementUnit.Location = new System.Drawing.Point(103, 129);
            this.btnDefineNewMeasurementUnit.Name = "btnDefineNewMeasurementUnit";
            this.btnDefineNewMeasurementUnit.Size = new System.Drawing.Size(197, 32);
            this.btnDefineNewMeasurementUnit.TabIndex = 3800;
            this.btnDefineNewMeasurementUnit.Text = "        Define New Measurement Unit";
            this.btnDefineNewMeasurementUnit.UseVisualStyleBackColor = true;
            this.btnDefineNewMeasurementUnit.Click += new System.EventHandler(this.btnDefineNewMeasurementUnit_Click);
            // 
            // lblOrDefineANewMeasurementUnit
            // 
            this.lblOrDefineANewMeasurementUnit.AutoSize = true;
            this.lblOrDefineANewMeasurementUnit.Location = new System.Drawing.Point(12, 111);
            this.lblOrDefineANewMeasurementUnit.Name = "lblOrDefineANewMeasurementUnit";
            this.lblOrDefineANewMeasurementUnit.Size = new System.Drawing.Size(306, 13);
            this.lblOrDefineANewMeasurementUnit.TabIndex = 3700;
            this.lblOrDefineANewMeasurementUnit.Text = "Or define a new measurement unit by pressing the button below";
            // 
            // cmbMeasurementUnits
            // 
            this.cmbMeasurementUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMeasurementUnits.FormattingEnabled = true;
            this.cmbMeasurementUnits.Location = new System.Drawing.Point(103, 22);
            this.cmbMeasurementUnits.Name = "cmbMeasurementUnits";
            this.cmbMeasurementUnits.Size = new System.Drawing.Size(240, 21);
            this.cmbMeasurementUnits.TabIndex = 3200;
            this.toolTip1.SetToolTip(this.cmbMeasurementUnits, "Select a measurement unit.");
            // 
            // lblChooseUnit
            // 
            this.lblChooseUnit.AutoSize = true;
            this.lblChooseUnit.Location = new System.Drawing.Point(12, 23);
            this.lblChooseUnit.Name = "lblChooseUnit";
            this.lblChooseUnit.Size = new System.Drawing.Size(65, 13);
            this.lblChooseUnit.TabIndex = 3100;
            this.lblChooseUnit.Text = "Choose Unit";
            // 
            // btnMeasurementUnitScaleInfo
            // 
            this.btnMeasurementUnitScaleInfo.FlatAppearance.BorderSize = 0;
            this.btnMeasurementUnitScaleInfo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMeasurementUnitScaleInfo.ImageIndex = 17;
            this.btnMeasurementUnitScaleInfo.ImageList = this.imgListGeneral2020;
            this.btnMeasurementUnitScaleInfo.Location = new System.Drawing.Point(313, 59);
            this.btnMeasurementUnitScaleInfo.Name = "btnMeasurementUnitScaleInfo";
            this.btnMeasurementUnitScaleInfo.Size = new System.Drawing.Size(30, 30);
            this.btnMeasurementUnitScaleInfo.TabIndex = 3900;
            this.btnMeasurementUnitScaleInfo.UseVisualStyleBackColor = true;
            this.btnMeasurementUnitScaleInfo.Click += new System.EventHandler(this.btnMeasurementUnitScaleInfo_Click);
            // 
            // pnlSimpleValueContainer
            // 
            this.pnlSimpleValueContainer.Controls.Add(this.grpLocScaleSettings);
            this.pnlSimpleValueContainer.Controls.Add(this.grpSimpleValue);
            this.pnlSimpleValueContainer.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSimpleValueContainer.Location = new System.Drawing.Point(0, 101);
            this.pnlSimpleValueContainer.Name = "pnlSimpleValueContainer";
            this.pnlSimpleValueContainer.Size = new System.Drawing.Size(349, 204);
            this.pnlSimpleValueContainer.TabIndex = 10;
            // 
            // grpLocScaleSettings
            // 
            this.grpLocScaleSettings.Controls.Add(this.lblTrial4);
            this.grpLocScaleSettings.Controls.Add(this.lblExpInfo2);
            this.grpLocScaleSettings.Controls.Add(this.lblExpInfo1);
            this.grpLocScaleSettings.Controls.Add(this.txtLogScaleMinNumber);
            this.grpLocScaleSettings.Controls.Add(this.txtLogScaleMaxNumber);
            this.grpLocScaleSettings.Controls.Add(this.lblLogScaleExponent);
            this.grpLocScaleSettings.Controls.Add(this.lblLogScaleNumberColumn);
            this.grpLocScaleSettings.Controls.Add(this.lblLogScaleMinValue);
            this.grpLocScaleSettings.Controls.Add(this.txtLogScaleMinExponent);
            this.grpLocScaleSettings.Controls.Add(this.lblLogScaleMaxValue);
            this.grpLocScaleSettings.Controls.Add(this.txtLogScaleMaxExponent);
            this.grpLocScaleSettings.Controls.Add(this.btnLogScaleInfo);
            this.grpLocScaleSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpLocScaleSettings.Location = new System.Drawing.Point(0, 112);
            this.grpLocScaleSettings.Name = "grpLocScaleSettings";
            this.grpLocScaleSettings.Size = new System.Drawing.Size(349, 103);
            this.grpLocScaleSettings.TabIndex = 1900;
            this.grpLocScaleSettings.TabStop = false;
            this.grpLocScaleSettings.Text = "Log Scale Settings";
            // 
            // lblTrial4
            // 
            this.lblTrial4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrial4.ForeColor = System.Drawing.Color.Red;
            this.lblTrial4.Location = new System.Drawing.Point(4, 13);
            this.lblTrial4.Name = "lblTrial4";
            this.lblTrial4.Size = new System.Drawing.Size(114, 35);
            this.lblTrial4.TabIndex = 3904;
            this.lblTrial4.Text = "Trial version: cannot modify Log Scale fields";
            this.lblTrial4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTrial4.Visible = false;
            // 
            // lblExpInfo2
            // 
            this.lblExpInfo2.AutoSize = true;
            this.lblExpInfo2.Location = new System.Drawing.Point(201, 71);
            this.lblExpInfo2.Name = "lblExpInfo2";
            this.lblExpInfo2.Size = new System.Drawing.Size(27, 13);
            this.lblExpInfo2.TabIndex = 22;
            this.lblExpInfo2.Text = "x 10";
            // 
            // lblExpInfo1
            // 
            this.lblExpInfo1.AutoSize = true;
            this.lblExpInfo1.Location = new System.Drawing.Point(201, 47);
            this.lblExpInfo1.Name = "lblExpInfo1";
            this.lblExpInfo1.Size = new System.Drawing.Size(27, 13);
            this.lblExpInfo1.TabIndex = 2300;
            this.lblExpInfo1.Text = "x 10";
            // 
            // txtLogScaleMinNumber
            // 
            this.txtLogScaleMinNumber.DecimalPlaces = 3;
            this.txtLogScaleMinNumber.Location = new System.Drawing.Point(121, 44);
            this.txtLogScaleMinNumber.Maximum = new decimal(new int[] {
            -727379968,
            232,
            0,
            0});
            this.txtLogScaleMinNumber.Name = "txtLogScaleMinNumber";
            this.txtLogScaleMinNumber.Size = new System.Drawing.Size(75, 20);
            this.txtLogScaleMinNumber.TabIndex = 2200;
            this.toolTip1.SetToolTip(this.txtLogScaleMinNumber, "Minimum number value for log scale.");
            this.txtLogScaleMinNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            // 
            // txtLogScaleMaxNumber
            // 
            this.txtLogScaleMaxNumber.DecimalPlaces = 3;
            this.txtLogScaleMaxNumber.Location = new System.Drawing.Point(121, 70);
            this.txtLogScaleMaxNumber.Maximum = new decimal(new int[] {
            -727379968,
            232,
            0,
            0});
            this.txtLogScaleMaxNumber.Name = "txtLogScaleMaxNumber";
            this.txtLogScaleMaxNumber.Size = new System.Drawing.Size(75, 20);
            this.txtLogScaleMaxNumber.TabIndex = 2500;
            this.toolTip1.SetToolTip(this.txtLogScaleMaxNumber, "Maximum number value for log scale.");
            this.txtLogScaleMaxNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            // 
            // lblLogScaleExponent
            // 
            this.lblLogScaleExponent.AutoSize = true;
            this.lblLogScaleExponent.Location = new System.Drawing.Point(235, 18);
            this.lblLogScaleExponent.Name = "lblLogScaleExponent";
            this.lblLogScaleExponent.Size = new System.Drawing.Size(52, 13);
            this.lblLogScaleExponent.TabIndex = 2600;
            this.lblLogScaleExponent.Text = "Exponent";
            // 
            // lblLogScaleNumberColumn
            // 
            this.lblLogScaleNumberColumn.AutoSize = true;
            this.lblLogScaleNumberColumn.Location = new System.Drawing.Point(134, 18);
            this.lblLogScaleNumberColumn.Name = "lblLogScaleNumberColumn";
            this.lblLogScaleNumberColumn.Size = new System.Drawing.Size(44, 13);
            this.lblLogScaleNumberColumn.TabIndex = 2000;
            this.lblLogScaleNumberColumn.Text = "Number";
            // 
            // lblLogScaleMinValue
            // 
            this.lblLogScaleMinValue.AutoSize = true;
            this.lblLogScaleMinValue.Location = new System.Drawing.Point(12, 48);
            this.lblLogScaleMinValue.Name = "lblLogScaleMinValue";
            this.lblLogScaleMinValue.Size = new System.Drawing.Size(54, 13);
            this.lblLogScaleMinValue.TabIndex = 2100;
            this.lblLogScaleMinValue.Text = "Min Value";
            // 
            // txtLogScaleMinExponent
            // 
            this.txtLogScaleMinExponent.Location = new System.Drawing.Point(230, 34);
            this.txtLogScaleMinExponent.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtLogScaleMinExponent.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.txtLogScaleMinExponent.Name = "txtLogScaleMinExponent";
            this.txtLogScaleMinExponent.Size = new System.Drawing.Size(75, 20);
            this.txtLogScaleMinExponent.TabIndex = 2700;
            this.toolTip1.SetToolTip(this.txtLogScaleMinExponent, "The exponent for the Min value.");
            // 
            // lblLogScaleMaxValue
            // 
            this.lblLogScaleMaxValue.AutoSize = true;
            this.lblLogScaleMaxValue.Location = new System.Drawing.Point(12, 74);
            this.lblLogScaleMaxValue.Name = "lblLogScaleMaxValue";
            this.lblLogScaleMaxValue.Size = new System.Drawing.Size(57, 13);
            this.lblLogScaleMaxValue.TabIndex = 2400;
            this.lblLogScaleMaxValue.Text = "Max Value";
            // 
            // txtLogScaleMaxExponent
            // 
            this.txtLogScaleMaxExponent.Location = new System.Drawing.Point(230, 60);
            this.txtLogScaleMaxExponent.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtLogScaleMaxExponent.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.txtLogScaleMaxExponent.Name = "txtLogScaleMaxExponent";
            this.txtLogScaleMaxExponent.Size = new System.Drawing.Size(75, 20);
            this.txtLogScaleMaxExponent.TabIndex = 2800;
            this.toolTip1.SetToolTip(this.txtLogScaleMaxExponent, "The exponent for the Max value.");
            this.txtLogScaleMaxExponent.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // btnLogScaleInfo
            // 
            this.btnLogScaleInfo.FlatAppearance.BorderSize = 0;
            this.btnLogScaleInfo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLogScaleInfo.ImageIndex = 17;
            this.btnLogScaleInfo.ImageList = this.imgListGeneral2020;
            this.btnLogScaleInfo.Location = new System.Drawing.Point(311, 6);
            this.btnLogScaleInfo.Name = "btnLogScaleInfo";
            this.btnLogScaleInfo.Size = new System.Drawing.Size(30, 30);
            this.btnLogScaleInfo.TabIndex = 2900;
            this.btnLogScaleInfo.UseVisualStyleBackColor = true;
            this.btnLogScaleInfo.Click += new System.EventHandler(this.btnLogScaleInfo_Click);
            // 
            // grpSimpleValue
            // 
            this.grpSimpleValue.Controls.Add(this.lblTrial3);
            this.grpSimpleValue.Controls.Add(this.lblSimpleValueSteps);
            this.grpSimpleValue.Controls.Add(this.txtSimpleValueSteps);
            this.grpSimpleValue.Controls.Add(this.lblSimpleValueScaleMinValue);
            this.grpSimpleValue.Controls.Add(this.txtSimpleValueScaleMinValue);
            this.grpSimpleValue.Controls.Add(this.lblSimpleValueScaleMaxValue);
            this.grpSimpleValue.Controls.Add(this.txtSimpleValueScaleMaxValue);
            this.grpSimpleValue.Controls.Add(this.btnSimpleValueScaleInfo);
            this.grpSimpleValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpSimpleValue.Location = new System.Drawing.Point(0, 0);
            this.grpSimpleValue.Name = "grpSimpleValue";
            this.grpSimpleValue.Size = new System.Drawing.Size(349, 112);
            this.grpSimpleValue.TabIndex = 1100;
            this.grpSimpleValue.TabStop = false;
            this.grpSimpleValue.Text = "Simple Value Scale Settings";
            // 
            // lblTrial3
            // 
            this.lblTrial3.ForeColor = System.Drawing.Color.Red;
            this.lblTrial3.Location = new System.Drawing.Point(12, 94);
            this.lblTrial3.Name = "lblTrial3";
            this.lblTrial3.Size = new System.Drawing.Size(333, 13);
            this.lblTrial3.TabIndex = 3903;
            this.lblTrial3.Text = "Trial version: cannot modify Steps field";
            this.lblTrial3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTrial3.Visible = false;
            // 
            // lblSimpleValueSteps
            // 
            this.lblSimpleValueSteps.AutoSize = true;
            this.lblSimpleValueSteps.Location = new System.Drawing.Point(12, 75);
            this.lblSimpleValueSteps.Name = "lblSimpleValueSteps";
            this.lblSimpleValueSteps.Size = new System.Drawing.Size(34, 13);
            this.lblSimpleValueSteps.TabIndex = 1600;
            this.lblSimpleValueSteps.Text = "Steps";
            // 
            // txtSimpleValueSteps
            // 
            this.txtSimpleValueSteps.Location = new System.Drawing.Point(121, 71);
            this.txtSimpleValueSteps.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtSimpleValueSteps.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtSimpleValueSteps.Name = "txtSimpleValueSteps";
            this.txtSimpleValueSteps.Size = new System.Drawing.Size(180, 20);
            this.txtSimpleValueSteps.TabIndex = 1700;
            this.toolTip1.SetToolTip(this.txtSimpleValueSteps, "Number of regions between the Max and Min values.");
            this.txtSimpleValueSteps.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblSimpleValueScaleMinValue
            // 
            this.lblSimpleValueScaleMinValue.AutoSize = true;
            this.lblSimpleValueScaleMinValue.Location = new System.Drawing.Point(12, 23);
            this.lblSimpleValueScaleMinValue.Name = "lblSimpleValueScaleMinValue";
            this.lblSimpleValueScaleMinValue.Size = new System.Drawing.Size(54, 13);
            this.lblSimpleValueScaleMinValue.TabIndex = 1200;
            this.lblSimpleValueScaleMinValue.Text = "Min Value";
            // 
            // txtSimpleValueScaleMinValue
            // 
            this.txtSimpleValueScaleMinValue.DecimalPlaces = 3;
            this.txtSimpleValueScaleMinValue.Location = new System.Drawing.Point(121, 17);
            this.txtSimpleValueScaleMinValue.Maximum = new decimal(new int[] {
            -727379968,
            232,
            0,
            0});
            this.txtSimpleValueScaleMinValue.Minimum = new decimal(new int[] {
            -727379968,
            232,
            0,
            -2147483648});
            this.txtSimpleValueScaleMinValue.Name = "txtSimpleValueScaleMinValue";
            this.txtSimpleValueScaleMinValue.Size = new System.Drawing.Size(180, 20);
            this.txtSimpleValueScaleMinValue.TabIndex = 1300;
            this.toolTip1.SetToolTip(this.txtSimpleValueScaleMinValue, "Minimum value to be shown for this scale.");
            // 
            // lblSimpleValueScaleMaxValue
            // 
            this.lblSimpleValueScaleMaxValue.AutoSize = true;
            this.lblSimpleValueScaleMaxValue.Location = new System.Drawing.Point(12, 52);
            this.lblSimpleValueScaleMaxValue.Name = "lblSimpleValueScaleMaxValue";
            this.lblSimpleValueScaleMaxValue.Size = new System.Drawing.Size(57, 13);
            this.lblSimpleValueScaleMaxValue.TabIndex = 1400;
            this.lblSimpleValueScaleMaxValue.Text = "Max Value";
            // 
            // txtSimpleValueScaleMaxValue
            // 
            this.txtSimpleValueScaleMaxValue.DecimalPlaces = 3;
            this.txtSimpleValueScaleMaxValue.Location = new System.Drawing.Point(121, 45);
            this.txtSimpleValueScaleMaxValue.Maximum = new decimal(new int[] {
            -727379968,
            232,
            0,
            0});
            this.txtSimpleValueScaleMaxValue.Minimum = new decimal(new int[] {
            -727379968,
            232,
            0,
            -2147483648});
            this.txtSimpleValueScaleMaxValue.Name = "txtSimpleValueScaleMaxValue";
            this.txtSimpleValueScaleMaxValue.Size = new System.Drawing.Size(180, 20);
            this.txtSimpleValueScaleMaxValue.TabIndex = 1500;
            this.toolTip1.SetToolTip(this.txtSimpleValueScaleMaxValue, "Maximum value to be shown for this scale.");
            // 
            // btnSimpleValueScaleInfo
            // 
            this.btnSimpleValueScaleInfo.FlatAppearance.BorderSize = 0;
            this.btnSimpleValueScaleInfo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSimpleValueScaleInfo.ImageIndex = 17;
            this.btnSimpleValueScaleInfo.ImageList = this.imgListGeneral2020;
            this.btnSimpleValueScaleInfo.Location = new System.Drawing.Point(311, 6);
            this.btnSimpleValueScaleInfo.Name = "btnSimpleValueScaleInfo";
            this.btnSimpleValueScaleInfo.Size = new System.Drawing.Size(30, 30);
            this.btnSimpleValueScaleInfo.TabIndex = 1800;
            this.btnSimpleValueScaleInfo.UseVisualStyleBackColor = true;
            this.btnSimpleValueScaleInfo.Click += new System.EventHandler(this.btnSimpleValueScaleInfo_Click);
            // 
            // grpTopSettings
            // 
            this.grpTopSettings.Controls.Add(this.pnlBottom);
            this.grpTopSettings.Controls.Add(this.txtShortScaleName);
            this.grpTopSettings.Controls.Add(this.txtScaleName);
            this.grpTopSettings.Controls.Add(this.lblShortScaleName);
            this.grpTopSettings.Controls.Add(this.lblScaleName);
            this.grpTopSettings.Controls.Add(this.btnScaleInfo);
            this.grpTopSettings.Controls.Add(this.rdoScaleMeasurementUnit);
            this.grpTopSettings.Controls.Add(this.rdoScaleLog10);
            this.grpTopSettings.Controls.Add(this.rdoScaleSimpleValue);
            this.grpTopSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTopSettings.Location = new System.Drawing.Point(0, 0);
            this.grpTopSettings.Name = "grpTopSettings";
            this.grpTopSettings.Size = new System.Drawing.Size(694, 101);
            this.grpTopSettings.TabIndex = 100;
            this.grpTopSettings.TabStop = false;
            this.grpTopSettings.Text = "Choose Scale";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnApplyChanges);
            this.pnlBottom.Location = new System.Drawing.Point(532, 10);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(158, 85);
            this.pnlBottom.TabIndex = 5;
            // 
            // btnApplyChanges
            // 
            this.btnApplyChanges.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnApplyChanges.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApplyChanges.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnApplyChanges.ImageIndex = 4;
            this.btnApplyChanges.ImageList = this.imgListGeneral2020;
            this.btnApplyChanges.Location = new System.Drawing.Point(3, 3);
            this.btnApplyChanges.Name = "btnApplyChanges";
            this.btnApplyChanges.Size = new System.Drawing.Size(150, 79);
            this.btnApplyChanges.TabIndex = 1000;
            this.btnApplyChanges.Text = "      Apply Changes";
            this.btnApplyChanges.UseVisualStyleBackColor = true;
            this.btnApplyChanges.Click += new System.EventHandler(this.btnApplyChanges_Click);
            // 
            // txtShortScaleName
            // 
            this.txtShortScaleName.Location = new System.Drawing.Point(121, 68);
            this.txtShortScaleName.Name = "txtShortScaleName";
            this.txtShortScaleName.Size = new System.Drawing.Size(369, 20);
            this.txtShortScaleName.TabIndex = 800;
            this.toolTip1.SetToolTip(this.txtShortScaleName, "The short name of the scale.");
            // 
            // txtScaleName
            // 
            this.txtScaleName.Location = new System.Drawing.Point(121, 42);
            this.txtScaleName.Name = "txtScaleName";
            this.txtScaleName.Size = new System.Drawing.Size(369, 20);
            this.txtScaleName.TabIndex = 600;
            this.toolTip1.SetToolTip(this.txtScaleName, "The long name of the scale.");
            // 
            // lblShortScaleName
            // 
            this.lblShortScaleName.AutoSize = true;
            this.lblShortScaleName.Location = new System.Drawing.Point(12, 71);
            this.lblShortScaleName.Name = "lblShortScaleName";
            this.lblShortScaleName.Size = new System.Drawing.Size(93, 13);
            this.lblShortScaleName.TabIndex = 700;
            this.lblShortScaleName.Text = "Short Scale Name";
            // 
            // lblScaleName
            // 
            this.lblScaleName.AutoSize = true;
            this.lblScaleName.Location = new System.Drawing.Point(12, 45);
            this.lblScaleName.Name = "lblScaleName";
            this.lblScaleName.Size = new System.Drawing.Size(103, 13);
            this.lblScaleName.TabIndex = 500;
            this.lblScaleName.Text = "Scale Custom Name";
            // 
            // btnScaleInfo
            // 
            this.btnScaleInfo.FlatAppearance.BorderSize = 0;
            this.btnScaleInfo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnScaleInfo.ImageIndex = 17;
            this.btnScaleInfo.ImageList = this.imgListGeneral2020;
            this.btnScaleInfo.Location = new System.Drawing.Point(496, 45);
            this.btnScaleInfo.Name = "btnScaleInfo";
            this.btnScaleInfo.Size = new System.Drawing.Size(30, 30);
            this.btnScaleInfo.TabIndex = 900;
            this.btnScaleInfo.UseVisualStyleBackColor = true;
            this.btnScaleInfo.Click += new System.EventHandler(this.btnScaleInfo_Click);
            // 
            // rdoScaleMeasurementUnit
            // 
            this.rdoScaleMeasurementUnit.AutoSize = true;
            this.rdoScaleMeasurementUnit.Location = new System.Drawing.Point(379, 19);
            this.rdoScaleMeasurementUnit.Name = "rdoScaleMeasurementUnit";
            this.rdoScaleMeasurementUnit.Size = new System.Drawing.Size(111, 17);
            this.rdoScaleMeasurementUnit.TabIndex = 400;
            this.rdoScaleMeasurementUnit.Text = "Measurement Unit";
            this.rdoScaleMeasurementUnit.UseVisualStyleBackColor = true;
            // 
            // rdoScaleLog10
            // 
            this.rdoScaleLog10.AutoSize = true;
            this.rdoScaleLog10.Location = new System.Drawing.Point(207, 19);
            this.rdoScaleLog10.Name = "rdoScaleLog10";
            this.rdoScaleLog10.Size = new System.Drawing.Size(73, 17);
            this.rdoScaleLog10.TabIndex = 300;
            this.rdoScaleLog10.Text = "Log Scale";
            this.rdoScaleLog10.UseVisualStyleBackColor = true;
            // 
            // rdoScaleSimpleValue
            // 
            this.rdoScaleSimpleValue.AutoSize = true;
            this.rdoScaleSimpleValue.Checked = true;
            this.rdoScaleSimpleValue.Location = new System.Drawing.Point(15, 19);
            this.rdoScaleSimpleValue.Name = "rdoScaleSimpleValue";
            this.rdoScaleSimpleValue.Size = new System.Drawing.Size(86, 17);
            this.rdoScaleSimpleValue.TabIndex = 200;
            this.rdoScaleSimpleValue.TabStop = true;
            this.rdoScaleSimpleValue.Text = "Simple Value";
            this.rdoScaleSimpleValue.UseVisualStyleBackColor = true;
            // 
            // toolTip2
            // 
            this.toolTip2.BackColor = System.Drawing.Color.Red;
            this.toolTip2.ForeColor = System.Drawing.Color.White;
            // 
            // frmChooseScale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(694, 305);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmChooseScale";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Choose Scale Settings";
            this.TopMost = true;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmChooseScale_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmChooseScale_KeyUp);
            this.pnlMain.ResumeLayout(false);
            this.pnlMeasurementUnitScaleContainer.ResumeLayout(false);
            this.grpMeasurementUnit.ResumeLayout(false);
            this.grpMeasurementUnit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeasurementUnitScalePixelStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeasurementUnitScaleMinValue)).EndInit();
            this.pnlSimpleValueContainer.ResumeLayout(false);
            this.grpLocScaleSettings.ResumeLayout(false);
            this.grpLocScaleSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogScaleMinNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogScaleMaxNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogScaleMinExponent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogScaleMaxExponent)).EndInit();
            this.grpSimpleValue.ResumeLayout(false);
            this.grpSimpleValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSimpleValueSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSimpleValueScaleMinValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSimpleValueScaleMaxValue)).EndInit();
            this.grpTopSettings.ResumeLayout(false);
            this.grpTopSettings.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.GroupBox grpTopSettings;
        private System.Windows.Forms.RadioButton rdoScaleSimpleValue;
        private System.Windows.Forms.RadioButton rdoScaleMeasurementUnit;
        private System.Windows.Forms.RadioButton rdoScaleLog10;
        private System.Windows.Forms.Button btnScaleInfo;
        private System.Windows.Forms.TextBox txtShortScaleName;
        private System.Windows.Forms.TextBox txtScaleName;
        private System.Windows.Forms.Label lblShortScaleName;
        private System.Windows.Forms.Label lblScaleName;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnApplyChanges;
        private System.Windows.Forms.Panel pnlSimpleValueContainer;
        private System.Windows.Forms.GroupBox grpLocScaleSettings;
        private System.Windows.Forms.Label lblLogScaleMinValue;
        private System.Windows.Forms.NumericUpDown txtLogScaleMinExponent;
        private System.Windows.Forms.Label lblLogScaleMaxValue;
        private System.Windows.Forms.NumericUpDown txtLogScaleMaxExponent;
        private System.Windows.Forms.Button btnLogScaleInfo;
        private System.Windows.Forms.GroupBox grpSimpleValue;
        private System.Windows.Forms.Label lblSimpleValueSteps;
        private System.Windows.Forms.NumericUpDown txtSimpleValueSteps;
        private System.Windows.Forms.Label lblSimpleValueScaleMinValue;
        private System.Windows.Forms.NumericUpDown txtSimpleValueScaleMinValue;
        private System.Windows.Forms.Label lblSimpleValueScaleMaxValue;
        private System.Windows.Forms.NumericUpDown txtSimpleValueScaleMaxValue;
        private System.Windows.Forms.Button btnSimpleValueScaleInfo;
        private System.Windows.Forms.Panel pnlMeasurementUnitScaleContainer;
        private System.Windows.Forms.ToolTip toolTip2;

        private System.Windows.Forms.Label lblLogScaleNumberColumn;
        private System.Windows.Forms.NumericUpDown txtLogScaleMinNumber;
        private System.Windows.Forms.NumericUpDown txtLogScaleMaxNumber;
        private System.Windows.Forms.Label lblLogScaleExponent;
        private System.Windows.Forms.Label lblExpInfo2;
        private System.Windows.Forms.Label lblExpInfo1;
        private System.Windows.Forms.GroupBox grpMeasurementUnit;
        private System.Windows.Forms.Label lblMeasurementUnitScalePixelStep;
        private System.Windows.Forms.NumericUpDown txtMeasurementUnitScalePixelStep;
        private System.Windows.Forms.Label lblMeasurementUnitScaleMinValue;
        private System.Windows.Forms.NumericUpDown txtMeasurementUnitScaleMinValue;
        private System.Windows.Forms.Button btnDefineNewMeasurementUnit;
        private System.Windows.Forms.Label lblOrDefineANewMeasurementUnit;
        private System.Windows.Forms.ComboBox cmbMeasurementUnits;
        private System.Windows.Forms.Label lblChooseUnit;
        private System.Windows.Forms.Button btnMeasurementUnitScaleInfo;
        private System.Windows.Forms.Label lblTrial;
        private System.Windows.Forms.Label lblTrial2;
        private System.Windows.Forms.Label lblTrial3;
        private System.Windows.Forms.Label lblTrial4;
    }
}
