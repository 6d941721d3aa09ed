namespace GarmeDor.xySystem
{
    partial class frmXySystem
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmXySystem));
            this.chkDragFormEnabled = new System.Windows.Forms.CheckBox();
            this.ctxXySystem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.recalculateAllPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsYAxisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showControlPanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.exportPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.repaintToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.whatDoIDoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.applicationExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblCurrentXValue = new System.Windows.Forms.Label();
            this.lblCurrentYValue = new System.Windows.Forms.Label();
            this.lblCurrentHValue = new System.Windows.Forms.Label();
            this.lblCurrentWValue = new System.Windows.Forms.Label();
            this.lblCurrentCHValue = new System.Windows.Forms.Label();
            this.lblCurrentCWValue = new System.Windows.Forms.Label();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.imageList2222 = new System.Windows.Forms.ImageList(this.components);
            this.pnlSeparatorCommands = new System.Windows.Forms.Panel();
            this.trackBarOpacity = new System.Windows.Forms.TrackBar();
            this.pnlTrackBar = new System.Windows.Forms.Panel();
            this.btnMoveForm = new System.Windows.Forms.Button();
            this.btnPointRepresentation = new System.Windows.Forms.Button();
            this.btnTakeSnapshot = new System.Windows.Forms.Button();
            this.btnFullScreen = new System.Windows.Forms.Button();
            this.btnNormalSize = new System.Windows.Forms.Button();
            this.btnGrid = new System.Windows.Forms.Button();
            this.btnPointsController = new System.Windows.Forms.Button();
            this.btnMagnifier = new System.Windows.Forms.Button();
            this.btnSelectRegion = new System.Windows.Forms.Button();
            this.btnAllSettings = new System.Windows.Forms.Button();
            this.btnExportSettings = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnSettingsX = new System.Windows.Forms.Button();
            this.btnSettingsY = new System.Windows.Forms.Button();
            this.btnDraggablePointControls = new System.Windows.Forms.Button();
            this.ctxDraggableControl = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.changeShapeToRectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeShapeToEllipseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeShapeToTriangleUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeShapeToTriangleDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.applicationExitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.removePointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlSeparatorCommands2 = new System.Windows.Forms.Panel();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.pnlSeparator10 = new System.Windows.Forms.Panel();
            this.btnSuggest = new System.Windows.Forms.Button();
            this.imgList16bit_2020 = new System.Windows.Forms.ImageList(this.components);
            this.btnHome = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.ctxXySystem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarOpacity)).BeginInit();
            this.pnlTrackBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.ctxDraggableControl.SuspendLayout();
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
            this.imgListGeneral2020.Images.SetKeyName(15, "settings2020.png");
            this.imgListGeneral2020.Images.SetKeyName(16, "plot2020.png");
            this.imgListGeneral2020.Images.SetKeyName(17, "magnifier2020_3.png");
            this.imgListGeneral2020.Images.SetKeyName(18, "selectRegion2020.png");
            this.imgListGeneral2020.Images.SetKeyName(19, "controller2020.png");
            this.imgListGeneral2020.Images.SetKeyName(20, "grid2020.png");
            this.imgListGeneral2020.Images.SetKeyName(21, "fullScreen2020.png");
            this.imgListGeneral2020.Images.SetKeyName(22, "normalScreen2020.png");
            this.imgListGeneral2020.Images.SetKeyName(23, "camera2020.png");
            this.imgListGeneral2020.Images.SetKeyName(24, "pointView2020.png");
            this.imgListGeneral2020.Images.SetKeyName(25, "moveWindow2020.png");
            this.imgListGeneral2020.Images.SetKeyName(26, "draggable2020_3.png");
            this.imgListGeneral2020.Images.SetKeyName(27, "import2020.png");
            this.imgListGeneral2020.Images.SetKeyName(28, "export2020.png");
            // 
            // chkDragFormEnabled
            // 
            this.chkDragFormEnabled.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkDragFormEnabled.AutoSize = true;
            this.chkDragFormEnabled.BackColor = System.Drawing.Color.Transparent;
            this.chkDragFormEnabled.Checked = true;
            this.chkDragFormEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDragFormEnabled.Location = new System.Drawing.Point(87, 2);
            this.chkDragFormEnabled.Name = "chkDragFormEnabled";
            this.chkDragFormEnabled.Size = new System.Drawing.Size(137, 17);
            this.chkDragFormEnabled.TabIndex = 200;
            this.chkDragFormEnabled.Text = "Dragging Form Enabled";
            this.chkDragFormEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.chkDragFormEnabled, "Check this checkbox to enable dragging this window.");
            this.chkDragFormEnabled.UseVisualStyleBackColor = false;
            // 
            // ctxXySystem
            // 
            this.ctxXySystem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recalculateAllPointsToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.settingsYAxisToolStripMenuItem,
            this.showControlPanelToolStripMenuItem,
            this.toolStripSeparator6,
            this.exportPointsToolStripMenuItem,
            this.importPointsToolStripMenuItem,
            this.repaintToolStripMenuItem1,
            this.clearAllPointsToolStripMenuItem,
            this.whatDoIDoToolStripMenuItem,
            this.toolStripSeparator2,
            this.applicationExitToolStripMenuItem,
            this.toolStripSeparator1,
            this.closeToolStripMenuItem});
            this.ctxXySystem.Name = "ctxXySystem";
            this.ctxXySystem.Size = new System.Drawing.Size(188, 264);
            // 
            // recalculateAllPointsToolStripMenuItem
            // 
            this.recalculateAllPointsToolStripMenuItem.Name = "recalculateAllPointsToolStripMenuItem";
            this.recalculateAllPointsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.recalculateAllPointsToolStripMenuItem.Text = "Recalculate All Points";
            this.recalculateAllPointsToolStripMenuItem.Click += new System.EventHandler(this.recalculateAllPointsToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.settingsToolStripMenuItem.Text = "Settings X Axis";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // settingsYAxisToolStripMenuItem
            // 
            this.settingsYAxisToolStripMenuItem.Name = "settingsYAxisToolStripMenuItem";
            this.settingsYAxisToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.settingsYAxisToolStripMenuItem.Text = "Settings Y Axis";
            this.settingsYAxisToolStripMenuItem.Click += new System.EventHandler(this.settingsYAxisToolStripMenuItem_Click);
            // 
            // showControlPanelToolStripMenuItem
            // 
            this.showControlPanelToolStripMenuItem.Name = "showControlPanelToolStripMenuItem";
            this.showControlPanelToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.showControlPanelToolStripMenuItem.Text = "Show Control Panel";
            this.showControlPanelToolStripMenuItem.Click += new System.EventHandler(this.showControlPanelToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(184, 6);
            // 
            // exportPointsToolStripMenuItem
            // 
            this.exportPointsToolStripMenuItem.Name = "exportPointsToolStripMenuItem";
            this.exportPointsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.exportPointsToolStripMenuItem.Text = "Export Points";
            this.exportPointsToolStripMenuItem.Click += new System.EventHandler(this.exportPointsToolStripMenuItem_Click);
            // 
            // importPointsToolStripMenuItem
            // 
            this.importPointsToolStripMenuItem.Name = "importPointsToolStripMenuItem";
            this.importPointsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.importPointsToolStripMenuItem.Text = "Import Points";
            this.importPointsToolStripMenuItem.Click += new System.EventHandler(this.importPointsToolStripMenuItem_Click);
            // 
            // repaintToolStripMenuItem1
            // 
            this.repaintToolStripMenuItem1.Name = "repaintToolStripMenuItem1";
            this.repaintToolStripMenuItem1.Size = new System.Drawing.Size(187, 22);
            this.repaintToolStripMenuItem1.Text = "Repaint";
            this.repaintToolStripMenuItem1.Click += new System.EventHandler(this.repaintToolStripMenuItem1_Click);
            // 
            // clearAllPointsToolStripMenuItem
            // 
            this.clearAllPointsToolStripMenuItem.Name = "clearAllPointsToolStripMenuItem";
            this.clearAllPointsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.clearAllPointsToolStripMenuItem.Text = "Clear All Points";
            this.clearAllPointsToolStripMenuItem.Click += new System.EventHandler(this.clearAllPointsToolStripMenuItem_Click);
            // 
            // whatDoIDoToolStripMenuItem
            // 
            this.whatDoIDoToolStripMenuItem.Name = "whatDoIDoToolStripMenuItem";
            this.whatDoIDoToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.whatDoIDoToolStripMenuItem.Text = "What Do I Do?";
            this.whatDoIDoToolStripMenuItem.Click += new System.EventHandler(this.whatDoIDoToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(184, 6);
            // 
            // applicationExitToolStripMenuItem
            // 
            this.applicationExitToolStripMenuItem.Name = "applicationExitToolStripMenuItem";
            this.applicationExitToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.applicationExitToolStripMenuItem.Text = "Application Exit";
            this.applicationExitToolStripMenuItem.Click += new System.EventHandler(this.applicationExitToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(184, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // lblCurrentXValue
            // 
            this.lblCurrentXValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblCurrentXValue.AutoSize = true;
            this.lblCurrentXValue.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentXValue.Location = new System.Drawing.Point(852, 23);
            this.lblCurrentXValue.Name = "lblCurrentXValue";
            this.lblCurrentXValue.Size = new System.Drawing.Size(44, 13);
            this.lblCurrentXValue.TabIndex = 1900;
            this.lblCurrentXValue.Text = "X: 0000";
            // 
            // lblCurrentYValue
            // 
            this.lblCurrentYValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblCurrentYValue.AutoSize = true;
            this.lblCurrentYValue.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentYValue.Location = new System.Drawing.Point(852, 38);
            this.lblCurrentYValue.Name = "lblCurrentYValue";
            this.lblCurrentYValue.Size = new System.Drawing.Size(44, 13);
            this.lblCurrentYValue.TabIndex = 2000;
            this.lblCurrentYValue.Text = "Y: 0000";
            // 
            // lblCurrentHValue
            // 
            this.lblCurrentHValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblCurrentHValue.AutoSize = true;
            this.lblCurrentHValue.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentHValue.Location = new System.Drawing.Point(852, 72);
            this.lblCurrentHValue.Name = "lblCurrentHValue";
            this.lblCurrentHValue.Size = new System.Drawing.Size(48, 13);
            this.lblCurrentHValue.TabIndex = 2200;
            this.lblCurrentHValue.Text = "H:  0000";
            // 
            // lblCurrentWValue
            // 
            this.lblCurrentWValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblCurrentWValue.AutoSize = true;
            this.lblCurrentWValue.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentWValue.Location = new System.Drawing.Point(852, 57);
            this.lblCurrentWValue.Name = "lblCurrentWValue";
            this.lblCurrentWValue.Size = new System.Drawing.Size(48, 13);
            this.lblCurrentWValue.TabIndex = 2100;
            this.lblCurrentWValue.Text = "W: 0000";
            // 
            // lblCurrentCHValue
            // 
            this.lblCurrentCHValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblCurrentCHValue.AutoSize = true;
            this.lblCurrentCHValue.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentCHValue.Location = new System.Drawing.Point(852, 108);
            this.lblCurrentCHValue.Name = "lblCurrentCHValue";
            this.lblCurrentCHValue.Size = new System.Drawing.Size(52, 13);
            this.lblCurrentCHValue.TabIndex = 2400;
            this.lblCurrentCHValue.Text = "CH: 0000";
            // 
            // lblCurrentCWValue
            // 
            this.lblCurrentCWValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblCurrentCWValue.AutoSize = true;
            this.lblCurrentCWValue.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentCWValue.Location = new System.Drawing.Point(852, 93);
            this.lblCurrentCWValue.Name = "lblCurrentCWValue";
            this.lblCurrentCWValue.Size = new System.Drawing.Size(52, 13);
            this.lblCurrentCWValue.TabIndex = 2300;
            this.lblCurrentCWValue.Text = "CW:0000";
            // 
            // imageList2222
            // 
            this.imageList2222.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2222.ImageStream")));
            this.imageList2222.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2222.Images.SetKeyName(0, "grid2222.png");
            // 
            // pnlSeparatorCommands
            // 
            this.pnlSeparatorCommands.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pnlSeparatorCommands.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.pnlSeparatorCommands.Location = new System.Drawing.Point(654, 0);
            this.pnlSeparatorCommands.Name = "pnlSeparatorCommands";
            this.pnlSeparatorCommands.Size = new System.Drawing.Size(2, 22);
            this.pnlSeparatorCommands.TabIndex = 1000;
            // 
            // trackBarOpacity
            // 
            this.trackBarOpacity.AutoSize = false;
            this.trackBarOpacity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(163)))), ((int)(((byte)(190)))));
            this.trackBarOpacity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBarOpacity.Location = new System.Drawing.Point(0, 0);
            this.trackBarOpacity.Maximum = 100;
            this.trackBarOpacity.Minimum = 25;
            this.trackBarOpacity.Name = "trackBarOpacity";
            this.trackBarOpacity.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarOpacity.Size = new System.Drawing.Size(41, 494);
            this.trackBarOpacity.TabIndex = 2550;
            this.trackBarOpacity.TabStop = false;
            this.toolTip1.SetToolTip(this.trackBarOpacity, "Change opacity of this window.");
            this.trackBarOpacity.Value = 90;
            this.trackBarOpacity.Scroll += new System.EventHandler(this.trackBarOpacity_Scroll);
            // 
            // pnlTrackBar
            // 
            this.pnlTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTrackBar.Controls.Add(this.trackBarOpacity);
            this.pnlTrackBar.Location = new System.Drawing.Point(859, 128);
            this.pnlTrackBar.Name = "pnlTrackBar";
            this.pnlTrackBar.Size = new System.Drawing.Size(41, 494);
            this.pnlTrackBar.TabIndex = 2500;
            // 
            // btnMoveForm
            // 
            this.btnMoveForm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnMoveForm.BackColor = System.Drawing.Color.Transparent;
            this.btnMoveForm.FlatAppearance.BorderSize = 0;
            this.btnMoveForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveForm.ImageIndex = 25;
            this.btnMoveForm.ImageList = this.imgListGeneral2020;
            this.btnMoveForm.Location = new System.Drawing.Point(529, -2);
            this.btnMoveForm.Name = "btnMoveForm";
            this.btnMoveForm.Size = new System.Drawing.Size(22, 22);
            this.btnMoveForm.TabIndex = 500;
            this.toolTip1.SetToolTip(this.btnMoveForm, "Move Window");
            this.btnMoveForm.UseVisualStyleBackColor = false;
            this.btnMoveForm.Click += new System.EventHandler(this.btnMoveForm_Click);
            // 
            // btnPointRepresentation
            // 
            this.btnPointRepresentation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnPointRepresentation.BackColor = System.Drawing.Color.Transparent;
            this.btnPointRepresentation.FlatAppearance.BorderSize = 0;
            this.btnPointRepresentation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPointRepresentation.ImageIndex = 24;
            this.btnPointRepresentation.ImageList = this.imgListGeneral2020;
            this.btnPointRepresentation.Location = new System.Drawing.Point(753, -2);
            this.btnPointRepresentation.Name = "btnPointRepresentation";
            this.btnPointRepresentation.Size = new System.Drawing.Size(26, 22);
            this.btnPointRepresentation.TabIndex = 1400;
            this.toolTip1.SetToolTip(this.btnPointRepresentation, "Point Representation");
            this.btnPointRepresentation.UseVisualStyleBackColor = false;
            this.btnPointRepresentation.Click += new System.EventHandler(this.btnPointRepresentation_Click);
            // 
            // btnTakeSnapshot
            // 
            this.btnTakeSnapshot.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnTakeSnapshot.BackColor = System.Drawing.Color.Transparent;
            this.btnTakeSnapshot.FlatAppearance.BorderSize = 0;
            this.btnTakeSnapshot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTakeSnapshot.ImageIndex = 23;
            this.btnTakeSnapshot.ImageList = this.imgListGeneral2020;
            this.btnTakeSnapshot.Location = new System.Drawing.Point(555, -2);
            this.btnTakeSnapshot.Name = "btnTakeSnapshot";
            this.btnTakeSnapshot.Size = new System.Drawing.Size(26, 22);
            this.btnTakeSnapshot.TabIndex = 600;
            this.toolTip1.SetToolTip(this.btnTakeSnapshot, "Create Snapshot");
            this.btnTakeSnapshot.UseVisualStyleBackColor = false;
            this.btnTakeSnapshot.Click += new System.EventHandler(this.btnTakeSnapshot_Click);
            // 
            // btnFullScreen
            // 
            this.btnFullScreen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnFullScreen.BackColor = System.Drawing.Color.Transparent;
            this.btnFullScreen.FlatAppearance.BorderSize = 0;
            this.btnFullScreen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFullScreen.ImageIndex = 21;
            this.btnFullScreen.ImageList = this.imgListGeneral2020;
            this.btnFullScreen.Location = new System.Drawing.Point(467, -2);
            this.btnFullScreen.Name = "btnFullScreen";
            this.btnFullScreen.Size = new System.Drawing.Size(26, 22);
            this.btnFullScreen.TabIndex = 300;
            this.toolTip1.SetToolTip(this.btnFullScreen, "Full Screen");
            this.btnFullScreen.UseVisualStyleBackColor = false;
            this.btnFullScreen.Click += new System.EventHandler(this.btnFullScreen_Click);
            // 
            // btnNormalSize
            // 
            this.btnNormalSize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNormalSize.BackColor = System.Drawing.Color.Transparent;
            this.btnNormalSize.FlatAppearance.BorderSize = 0;
            this.btnNormalSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNormalSize.ImageIndex = 22;
            this.btnNormalSize.ImageList = this.imgListGeneral2020;
            this.btnNormalSize.Location = new System.Drawing.Point(497, -2);
            this.btnNormalSize.Name = "btnNormalSize";
            this.btnNormalSize.Size = new System.Drawing.Size(26, 22);
            this.btnNormalSize.TabIndex = 400;
            this.toolTip1.SetToolTip(this.btnNormalSize, "Normal Size");
            this.btnNormalSize.UseVisualStyleBackColor = false;
            this.btnNormalSize.Click += new System.EventHandler(this.btnNormalSize_Click);
            // 
            // btnGrid
            // 
            this.btnGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnGrid.BackColor = System.Drawing.Color.Transparent;
            this.btnGrid.FlatAppearance.BorderSize = 0;
            this.btnGrid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGrid.ImageIndex = 0;
            this.btnGrid.ImageList = this.imageList2222;
            this.btnGrid.Location = new System.Drawing.Point(785, -2);
            this.btnGrid.Name = "btnGrid";
            this.btnGrid.Size = new System.Drawing.Size(26, 22);
            this.btnGrid.TabIndex = 1500;
            this.toolTip1.SetToolTip(this.btnGrid, "Show/Hide Grid");
            this.btnGrid.UseVisualStyleBackColor = false;
            this.btnGrid.Click += new System.EventHandler(this.btnGrid_Click);
            // 
            // btnPointsController
            // 
            this.btnPointsController.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnPointsController.BackColor = System.Drawing.Color.Transparent;
            this.btnPointsController.FlatAppearance.BorderSize = 0;
            this.btnPointsController.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPointsController.ImageIndex = 19;
            this.btnPointsController.ImageList = this.imgListGeneral2020;
            this.btnPointsController.Location = new System.Drawing.Point(717, -2);
            this.btnPointsController.Name = "btnPointsController";
            this.btnPointsController.Size = new System.Drawing.Size(26, 22);
            this.btnPointsController.TabIndex = 1300;
            this.toolTip1.SetToolTip(this.btnPointsController, "Point Controller (easily move points)");
            this.btnPointsController.UseVisualStyleBackColor = false;
            this.btnPointsController.Click += new System.EventHandler(this.btnPointsController_Click);
            // 
            // btnMagnifier
            // 
            this.btnMagnifier.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnMagnifier.BackColor = System.Drawing.Color.Transparent;
            this.btnMagnifier.FlatAppearance.BorderSize = 0;
            this.btnMagnifier.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMagnifier.ImageIndex = 17;
            this.btnMagnifier.ImageList = this.imgListGeneral2020;
            this.btnMagnifier.Location = new System.Drawing.Point(815, -2);
            this.btnMagnifier.Name = "btnMagnifier";
            this.btnMagnifier.Size = new System.Drawing.Size(26, 22);
            this.btnMagnifier.TabIndex = 1600;
            this.toolTip1.SetToolTip(this.btnMagnifier, "Show/Hide Magnifier.");
            this.btnMagnifier.UseVisualStyleBackColor = false;
            this.btnMagnifier.Click += new System.EventHandler(this.btnMagnifier_Click);
            // 
            // btnSelectRegion
            // 
            this.btnSelectRegion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSelectRegion.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectRegion.FlatAppearance.BorderSize = 0;
            this.btnSelectRegion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectRegion.ImageIndex = 18;
            this.btnSelectRegion.ImageList = this.imgListGeneral2020;
            this.btnSelectRegion.Location = new System.Drawing.Point(688, -2);
            this.btnSelectRegion.Name = "btnSelectRegion";
            this.btnSelectRegion.Size = new System.Drawing.Size(26, 22);
            this.btnSelectRegion.TabIndex = 1200;
            this.toolTip1.SetToolTip(this.btnSelectRegion, "Select Region");
            this.btnSelectRegion.UseVisualStyleBackColor = false;
            this.btnSelectRegion.Click += new System.EventHandler(this.btnSelectRegion_Click);
            // 
            // btnAllSettings
            // 
            this.btnAllSettings.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnAllSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnAllSettings.FlatAppearance.BorderSize = 0;
            this.btnAllSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllSettings.ImageIndex = 15;
            this.btnAllSettings.ImageList = this.imgListGeneral2020;
            this.btnAllSettings.Location = new System.Drawing.Point(874, -2);
            this.btnAllSettings.Name = "btnAllSettings";
            this.btnAllSettings.Size = new System.Drawing.Size(26, 22);
            this.btnAllSettings.TabIndex = 1800;
            this.toolTip1.SetToolTip(this.btnAllSettings, "Window Settings");
            this.btnAllSettings.UseVisualStyleBackColor = false;
            this.btnAllSettings.Click += new System.EventHandler(this.btnAllSettings_Click);
            // 
            // btnExportSettings
            // 
            this.btnExportSettings.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnExportSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnExportSettings.FlatAppearance.BorderSize = 0;
            this.btnExportSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportSettings.ImageIndex = 16;
            this.btnExportSettings.ImageList = this.imgListGeneral2020;
            this.btnExportSettings.Location = new System.Drawing.Point(845, -2);
            this.btnExportSettings.Name = "btnExportSettings";
            this.btnExportSettings.Size = new System.Drawing.Size(26, 22);
            this.btnExportSettings.TabIndex = 1700;
            this.toolTip1.SetToolTip(this.btnExportSettings, "Custom Export");
            this.btnExportSettings.UseVisualStyleBackColor = false;
            this.btnExportSettings.Click += new System.EventHandler(this.btnExportSettings_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::GarmeDor.xySystem.Properties.Resources.ResizeGripPic;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(881, 681);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Click now and drag!");
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // btnSettingsX
            // 
            this.btnSettingsX.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSettingsX.BackColor = System.Drawing.Color.Transparent;
            this.btnSettingsX.FlatAppearance.BorderSize = 0;
            this.btnSettingsX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettingsX.ImageIndex = 15;
            this.btnSettingsX.ImageList = this.imgListGeneral2020;
            this.btnSettingsX.Location = new System.Drawing.Point(879, 628);
            this.btnSettingsX.Name = "btnSettingsX";
            this.btnSettingsX.Size = new System.Drawing.Size(22, 22);
            this.btnSettingsX.TabIndex = 2600;
            this.toolTip1.SetToolTip(this.btnSettingsX, "Click to edit the X scale settings.");
            this.btnSettingsX.UseVisualStyleBackColor = false;
            this.btnSettingsX.Click += new System.EventHandler(this.btnSettingsX_Click);
            // 
            // btnSettingsY
            // 
            this.btnSettingsY.BackColor = System.Drawing.Color.Transparent;
            this.btnSettingsY.FlatAppearance.BorderSize = 0;
            this.btnSettingsY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettingsY.ImageIndex = 15;
            this.btnSettingsY.ImageList = this.imgListGeneral2020;
            this.btnSettingsY.Location = new System.Drawing.Point(0, 0);
            this.btnSettingsY.Name = "btnSettingsY";
            this.btnSettingsY.Size = new System.Drawing.Size(22, 22);
            this.btnSettingsY.TabIndex = 100;
            this.toolTip1.SetToolTip(this.btnSettingsY, "Click to edit the Y scale settings.");
            this.btnSettingsY.UseVisualStyleBackColor = false;
            this.btnSettingsY.Click += new System.EventHandler(this.btnSettingsY_Click);
            // 
            // btnDraggablePointControls
            // 
            this.btnDraggablePointControls.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnDraggablePointControls.BackColor = System.Drawing.Color.Transparent;
            this.btnDraggablePointControls.FlatAppearance.BorderSize = 0;
            this.btnDraggablePointControls.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDraggablePointControls.ImageIndex = 26;
            this.btnDraggablePointControls.ImageList = this.imgListGeneral2020;
            this.btnDraggablePointControls.Location = new System.Drawing.Point(659, -3);
            this.btnDraggablePointControls.Name = "btnDraggablePointControls";
            this.btnDraggablePointControls.Size = new System.Drawing.Size(26, 22);
            this.btnDraggablePointControls.TabIndex = 1100;
            this.toolTip1.SetToolTip(this.btnDraggablePointControls, "Show/Hide Draggable Controls");
            this.btnDraggablePointControls.UseVisualStyleBackColor = false;
            this.btnDraggablePointControls.Click += new System.EventHandler(this.btnDraggablePointControls_Click);
            // 
            // ctxDraggableControl
            // 
            this.ctxDraggableControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeShapeToRectangleToolStripMenuItem,
            this.changeShapeToEllipseToolStripMenuItem,
            this.changeShapeToTriangleUpToolStripMenuItem,
            this.changeShapeToTriangleDownToolStripMenuItem,
            this.toolStripSeparator3,
            this.applicationExitToolStripMenuItem1,
            this.toolStripSeparator4,
            this.closeToolStripMenuItem1,
            this.toolStripSeparator5,
            this.removePointToolStripMenuItem});
            this.ctxDraggableControl.Name = "ctxDraggableControl";
            this.ctxDraggableControl.Size = new System.Drawing.Size(248, 176);
            // 
            // changeShapeToRectangleToolStripMenuItem
            // 
            this.changeShapeToRectangleToolStripMenuItem.Name = "changeShapeToRectangleToolStripMenuItem";
            this.changeShapeToRectangleToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.changeShapeToRectangleToolStripMenuItem.Text = "Change Shape To Rectangle";
            this.changeShapeToRectangleToolStripMenuItem.Click += new System.EventHandler(this.changeShapeToRectangleToolStripMenuItem_Click);
            // 
            // changeShapeToEllipseToolStripMenuItem
            // 
            this.changeShapeToEllipseToolStripMenuItem.Name = "changeShapeToEllipseToolStripMenuItem";
            this.changeShapeToEllipseToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.changeShapeToEllipseToolStripMenuItem.Text = "Change Shape To Ellipse";
            this.changeShapeToEllipseToolStripMenuItem.Click += new System.EventHandler(this.changeShapeToEllipseToolStripMenuItem_Click);
            // 
            // changeShapeToTriangleUpToolStripMenuItem
            // 
            this.changeShapeToTriangleUpToolStripMenuItem.Name = "changeShapeToTriangleUpToolStripMenuItem";
            this.changeShapeToTriangleUpToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.changeShapeToTriangleUpToolStripMenuItem.Text = "Change Shape To Triangle Up";
            this.changeShapeToTriangleUpToolStripMenuItem.Click += new System.EventHandler(this.changeShapeToTriangleUpToolStripMenuItem_Click);
            // 
            // changeShapeToTriangleDownToolStripMenuItem
            // 
            this.changeShapeToTriangleDownToolStripMenuItem.Name = "changeShapeToTriangleDownToolStripMenuItem";
            this.changeShapeToTriangleDownToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.changeShapeToTriangleDownToolStripMenuItem.Text = "Change Shape To Triangle Down";
            this.changeShapeToTriangleDownToolStripMenuItem.Click += new System.EventHandler(this.changeShapeToTriangleDownToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(244, 6);
            // 
            // applicationExitToolStripMenuItem1
            // 
            this.applicationExitToolStripMenuItem1.Name = "applicationExitToolStripMenuItem1";
            this.applicationExitToolStripMenuItem1.Size = new System.Drawing.Size(247, 22);
            this.applicationExitToolStripMenuItem1.Text = "Application Exit";
            this.applicationExitToolStripMenuItem1.Click += new System.EventHandler(this.applicationExitToolStripMenuItem1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(244, 6);
            // 
            // closeToolStripMenuItem1
            // 
            this.closeToolStripMenuItem1.Name = "closeToolStripMenuItem1";
            this.closeToolStripMenuItem1.Size = new System.Drawing.Size(247, 22);
            this.closeToolStripMenuItem1.Text = "Close";
            this.closeToolStripMenuItem1.Click += new System.EventHandler(this.closeToolStripMenuItem1_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(244, 6);
            // 
            // removePointToolStripMenuItem
            // 
            this.removePointToolStripMenuItem.Name = "removePointToolStripMenuItem";
            this.removePointToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.removePointToolStripMenuItem.Text = "Remove Point";
            this.removePointToolStripMenuItem.Click += new System.EventHandler(this.removePointToolStripMenuItem_Click);
            // 
            // pnlSeparatorCommands2
            // 
            this.pnlSeparatorCommands2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pnlSeparatorCommands2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.pnlSeparatorCommands2.Location = new System.Drawing.Point(587, 1);
            this.pnlSeparatorCommands2.Name = "pnlSeparatorCommands2";
            this.pnlSeparatorCommands2.Size = new System.Drawing.Size(2, 22);
            this.pnlSeparatorCommands2.TabIndex = 700;
            // 
            // btnImport
            // 
            this.btnImport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnImport.BackColor = System.Drawing.Color.Transparent;
            this.btnImport.FlatAppearance.BorderSize = 0;
            this.btnImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImport.ImageIndex = 27;
            this.btnImport.ImageList = this.imgListGeneral2020;
            this.btnImport.Location = new System.Drawing.Point(592, -2);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(26, 22);
            this.btnImport.TabIndex = 800;
            this.toolTip1.SetToolTip(this.btnImport, "Import Points");
            this.btnImport.UseVisualStyleBackColor = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnExport.BackColor = System.Drawing.Color.Transparent;
            this.btnExport.FlatAppearance.BorderSize = 0;
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.ImageIndex = 28;
            this.btnExport.ImageList = this.imgListGeneral2020;
            this.btnExport.Location = new System.Drawing.Point(623, -2);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(26, 22);
            this.btnExport.TabIndex = 900;
            this.toolTip1.SetToolTip(this.btnExport, "Export Points");
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // pnlSeparator10
            // 
            this.pnlSeparator10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pnlSeparator10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.pnlSeparator10.Location = new System.Drawing.Point(463, 1);
            this.pnlSeparator10.Name = "pnlSeparator10";
            this.pnlSeparator10.Size = new System.Drawing.Size(2, 22);
            this.pnlSeparator10.TabIndex = 240;
            // 
            // btnSuggest
            // 
            this.btnSuggest.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSuggest.BackColor = System.Drawing.Color.Transparent;
            this.btnSuggest.FlatAppearance.BorderSize = 0;
            this.btnSuggest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSuggest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSuggest.ImageIndex = 25;
            this.btnSuggest.ImageList = this.imgList16bit_2020;
            this.btnSuggest.Location = new System.Drawing.Point(231, -2);
            this.btnSuggest.Name = "btnSuggest";
            this.btnSuggest.Size = new System.Drawing.Size(73, 22);
            this.btnSuggest.TabIndex = 210;
            this.btnSuggest.Text = " Suggest";
            this.btnSuggest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnSuggest, "Suggest");
            this.btnSuggest.UseVisualStyleBackColor = false;
            this.btnSuggest.Visible = false;
            this.btnSuggest.Click += new System.EventHandler(this.btnSuggest_Click);
            // 
            // imgList16bit_2020
            // 
            this.imgList16bit_2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList16bit_2020.ImageStream")));
            this.imgList16bit_2020.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList16bit_2020.Images.SetKeyName(0, "searchPreviousAllTheWay2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(1, "searchPrevious2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(2, "playNext2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(3, "searchNextAllTheWay2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(4, "reset2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(5, "find2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(6, "hue2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(7, "rgbSliders2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(8, "copy2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(9, "newPalette2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(10, "savePaletteAs2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(11, "savePalette2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(12, "maximizescreen2020.png");
            this.imgList16bit_2020.Images.SetKeyName(13, "normalscreen2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(14, "recycleBin2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(15, "magnifier2020_3.png");
            this.imgList16bit_2020.Images.SetKeyName(16, "arrange2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(17, "magnifier2020_5.png");
            this.imgList16bit_2020.Images.SetKeyName(18, "camera2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(19, "grid2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(20, "arrowSelect2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(21, "arrowAdd2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(22, "arrowRemove2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(23, "help2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(24, "home2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(25, "suggest2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(26, "whiteGreenArrow2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(27, "sortUp2020_2.png");
            this.imgList16bit_2020.Images.SetKeyName(28, "sortDown2020_2.png");
            // 
            // btnHome
            // 
            this.btnHome.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnHome.BackColor = System.Drawing.Color.Transparent;
            this.btnHome.FlatAppearance.BorderSize = 0;
            this.btnHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHome.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHome.ImageIndex = 24;
            this.btnHome.ImageList = this.imgList16bit_2020;
            this.btnHome.Location = new System.Drawing.Point(307, -2);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(73, 22);
            this.btnHome.TabIndex = 220;
            this.btnHome.Text = "Home";
            this.btnHome.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnHome, "Go To Home Page");
            this.btnHome.UseVisualStyleBackColor = false;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.FlatAppearance.BorderSize = 0;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHelp.ImageIndex = 23;
            this.btnHelp.ImageList = this.imgList16bit_2020;
            this.btnHelp.Location = new System.Drawing.Point(383, -2);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(73, 22);
            this.btnHelp.TabIndex = 230;
            this.btnHelp.Text = "        Help";
            this.toolTip1.SetToolTip(this.btnHelp, "Go To Help Page");
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // frmXySystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 700);
            this.ContextMenuStrip = this.ctxXySystem;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.pnlSeparator10);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnHome);
            this.Controls.Add(this.btnSuggest);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnDraggablePointControls);
            this.Controls.Add(this.btnMoveForm);
            this.Controls.Add(this.pnlSeparatorCommands2);
            this.Controls.Add(this.btnPointRepresentation);
            this.Controls.Add(this.pnlTrackBar);
            this.Controls.Add(this.btnTakeSnapshot);
            this.Controls.Add(this.btnFullScreen);
            this.Controls.Add(this.btnNormalSize);
            this.Controls.Add(this.pnlSeparatorCommands);
            this.Controls.Add(this.btnGrid);
            this.Controls.Add(this.btnPointsController);
            this.Controls.Add(this.btnMagnifier);
            this.Controls.Add(this.btnSelectRegion);
            this.Controls.Add(this.lblCurrentCHValue);
            this.Controls.Add(this.lblCurrentCWValue);
            this.Controls.Add(this.lblCurrentHValue);
            this.Controls.Add(this.lblCurrentWValue);
            this.Controls.Add(this.btnAllSettings);
            this.Controls.Add(this.btnExportSettings);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnSettingsX);
            this.Controls.Add(this.lblCurrentYValue);
            this.Controls.Add(this.chkDragFormEnabled);
            this.Controls.Add(this.btnSettingsY);
            this.Controls.Add(this.lblCurrentXValue);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(200, 200);
            this.Name = "frmXySystem";
            this.Opacity = 0.9;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "XY System";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmXySystem_FormClosing);
            this.Load += new System.EventHandler(this.frmXySystem_Load);
            this.ResizeEnd += new System.EventHandler(this.frmXySystem_ResizeEnd);
            this.LocationChanged += new System.EventHandler(this.frmXySystem_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.frmXySystem_SizeChanged);
            this.Click += new System.EventHandler(this.frmXySystem_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmXySystem_Paint);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmXySystem_KeyUp);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmXySystem_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmXySystem_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmXySystem_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmXySystem_MouseUp);
            this.Resize += new System.EventHandler(this.frmXySystem_Resize);
            this.ctxXySystem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarOpacity)).EndInit();
            this.pnlTrackBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ctxDraggableControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
