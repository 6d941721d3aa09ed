/*
 * Runs a tool window where a user copies the parent XY window's clicked points, builds an export
 * template from parameter tiles, renders it against those points and keeps templates as files in
 * the export-format folder. InitializeForm must run after construction: it stores the parent
 * window and the shared XY objects, fills the point list, puts the default template in the edit
 * box and lists the template files. The point list box is the working set: rendering reads its
 * items, and deleting or replacing points changes only the list box. Reloading copies the points
 * from the parent again. The template box (txtCreateFormat) feeds both render buttons, the update
 * button and the add-as-new button. Failures are stored in the inherited error field and shown
 * through HandleError.
 */
using ApplicatiobObjectWrapper;
using GarmeDor.PrimaryProjects;
using GarmeDor.xySystem.UserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ApplicationObjectWrapper;
using ApplicationGeneral;

namespace GarmeDor.xySystem
{
    /// <summary>
    /// Form for building, rendering and storing clicked-point exports, built on the application's
    /// shared form base.
    /// </summary>
    public class frmClickedPoints : AppGeneralForm
    {
        /// <summary>
        /// Designer container that owns the context menus and the red tooltip; Dispose releases it
        /// along with them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.GroupBox grpBoxClickedPoints;
        private System.Windows.Forms.ListBox lstClickedPoints;
        private System.Windows.Forms.Panel pnlClickedPointsTop;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.GroupBox grpExportFormats;
        private System.Windows.Forms.GroupBox grpCreateAndRenderExportFormat;
        private System.Windows.Forms.GroupBox grpRenderExportFormats;
        private System.Windows.Forms.GroupBox grpCreateExportFormats;
        private System.Windows.Forms.Panel pnlManageExportFormatsTop;
        private System.Windows.Forms.Panel pnlManageExportFormatsMiddle;
        private System.Windows.Forms.Panel pnlCreateExportFormatMiddle;
        private System.Windows.Forms.Panel pnlCreateExportFormatTop;
        private System.Windows.Forms.Panel pnlRenderExportFormatMiddle;
        private System.Windows.Forms.Panel pnlRenderExportFormatTop;
        private System.Windows.Forms.RichTextBox txtRenderFormat;
        private System.Windows.Forms.RichTextBox txtCreateFormat;
        private System.Windows.Forms.Button btnClearCreateExport;
        private System.Windows.Forms.Button btnUpdateExportFormat;
        private System.Windows.Forms.Button btnCreateNewExportFormat;
        private System.Windows.Forms.Button btnRenderCreateExport;
        private System.Windows.Forms.Button btnSetDefaultCreateExportFormat;
        private System.Windows.Forms.GroupBox grpAvailableParameters;
        private System.Windows.Forms.Panel pnlAvailableParameters;
        private System.Windows.Forms.Button btnReloadPoints;
        private System.Windows.Forms.ContextMenuStrip ctxAddParameter;
        private System.Windows.Forms.ToolStripMenuItem addThisToEditSectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem addAllCheckedToEditSectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allAllToEditSectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem arrangeParametersToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ctxParametersPanel;
        private System.Windows.Forms.ToolStripMenuItem addAllCheckedToEditSectionToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem addAllToEditSectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem arrangeParametersToolStripMenuItem1;
        private System.Windows.Forms.Button btnRenderCreatedExport;
        private System.Windows.Forms.Button btnClearRenderedExport;
        private System.Windows.Forms.Button btnSaveRenderedExport;
        private System.Windows.Forms.Button btnDeleteExportFormatFile;
        private System.Windows.Forms.Button btnRefreshFormats;
        private System.Windows.Forms.Button btnDeleteSelected;
        private System.Windows.Forms.ListView listViewExportFormats;
        private System.Windows.Forms.ColumnHeader colImage;
        private System.Windows.Forms.ColumnHeader colFileName;
        private System.Windows.Forms.ColumnHeader colFilePath;
        private System.Windows.Forms.ContextMenuStrip ctxExportFileFormats;
        private System.Windows.Forms.ToolStripMenuItem openUsingNotepadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openUsingWordpadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openFolderToolStripMenuItem;
        private System.Windows.Forms.Button btnUseExportFormat;
        private System.Windows.Forms.Button btnManageExportFormatsInfo;
        private System.Windows.Forms.Button btnRenderExportFormatInfo;
        private System.Windows.Forms.ToolTip toolTip2;

        /// <summary>
        /// Parent XY window that supplies the clicked points and their lock; stays null until
        /// InitializeForm runs, and PopulateClickedPoints does nothing while it is null or
        /// disposed.
        /// </summary>
        private frmXySystem _xySystemParent;
        /// <summary>
        /// Copies of the parent's points made by the last reload; the list box is filled from
        /// these, but rendering reads the list box and not this list.
        /// </summary>
        private List<AppClickedPoint> _clickedPoints;
        
        /// <summary>
        /// Helper that copies points, renders template text and adds file rows to the format list
        /// view.
        /// </summary>
        AppGuiFunction gui;
        /// <summary>
        /// XY system objects handed to the renderer along with the points; set by InitializeForm or
        /// by the XySystemObjects property.
        /// </summary>
        private AppXYSystemObjects _xySystemObjects;

        #region Private functions

        /// <summary>
        /// Releases the designer components only on an explicit dispose, not on finalization, then
        /// lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Initializations
          
        /// <summary>
        /// Builds the control tree: a thin top spacer, the clicked-points and parameter groups on
        /// the left, and the create/render and manage-formats groups docked into the right panel.
        /// It wires every button and menu handler and sets KeyPreview so the form-level KeyUp sees
        /// Escape. Layout is suspended on each container until all children are added, then resumed
        /// without forcing a layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClickedPoints));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.grpAvailableParameters = new System.Windows.Forms.GroupBox();
            this.pnlAvailableParameters = new System.Windows.Forms.Panel();
            this.ctxParametersPanel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addAllCheckedToEditSectionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.addAllToEditSectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.arrangeParametersToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.grpBoxClickedPoints = new System.Windows.Forms.GroupBox();
            this.lstClickedPoints = new System.Windows.Forms.ListBox();
            this.pnlClickedPointsTop = new System.Windows.Forms.Panel();
            this.btnDeleteSelected = new System.Windows.Forms.Button();
            this.btnReloadPoints = new System.Windows.Forms.Button();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.grpExportFormats = new System.Windows.Forms.GroupBox();
            this.pnlManageExportFormatsMiddle = new System.Windows.Forms.Panel();
            this.listViewExportFormats = new System.Windows.Forms.ListView();
            this.colImage = new System.Windows.Forms.ColumnHeader();
            this.colFileName = new System.Windows.Forms.ColumnHeader();
            this.colFilePath = new System.Windows.Forms.ColumnHeader();
            this.ctxExportFileFormats = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openUsingNotepadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openUsingWordpadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlManageExportFormatsTop = new System.Windows.Forms.Panel();
            this.btnManageExportFormatsInfo = new System.Windows.Forms.Button();
            this.btnUseExportFormat = new System.Windows.Forms.Button();
            this.btnRefreshFormats = new System.Windows.Forms.Button();
            this.btnDeleteExportFormatFile = new System.Windows.Forms.Button();
            this.grpCreateAndRenderExportFormat = new System.Windows.Forms.GroupBox();
            this.grpRenderExportFormats = new System.Windows.Forms.GroupBox();
            this.pnlRenderExportFormatMiddle = new System.Windows.Forms.Panel();
            this.txtRenderFormat = new System.Windows.Forms.RichTextBox();
            this.pnlRenderExportFormatTop = new System.Windows.Forms.Panel();
            this.btnClearRenderedExport = new System.Windows.Forms.Button();
            this.btnSaveRenderedExport = new System.Windows.Forms.Button();
            this.btnRenderCreatedExport = new System.Windows.Forms.Button();
            this.grpCreateExportFormats = new System.Windows.Forms.GroupBox();
            this.pnlCreateExportFormatMiddle = new System.Windows.Forms.Panel();
            this.txtCreateFormat = new System.Windows.Forms.RichTextBox();
            this.pnlCreateExportFormatTop = new System.Windows.Forms.Panel();
            this.btnRenderExportFormatInfo = new System.Windows.Forms.Button();
            this.btnSetDefaultCreateExportFormat = new System.Windows.Forms.Button();
            this.btnRenderCreateExport = new System.Windows.Forms.Button();
            this.btnClearCreateExport = new System.Windows.Forms.Button();
            this.btnUpdateExportFormat = new System.Windows.Forms.Button();
            this.btnCreateNewExportFormat = new System.Windows.Forms.Button();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.ctxAddParameter = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addThisToEditSectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.addAllCheckedToEditSectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allAllToEditSectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.arrangeParametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();            
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.grpAvailableParameters.SuspendLayout();
            this.ctxParametersPanel.SuspendLayout();
            this.grpBoxClickedPoints.SuspendLayout();
            this.pnlClickedPointsTop.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.grpExportFormats.SuspendLayout();
            this.pnlManageExportFormatsMiddle.SuspendLayout();
            this.ctxExportFileFormats.SuspendLayout();
            this.pnlManageExportFormatsTop.SuspendLayout();
            this.grpCreateAndRenderExportFormat.SuspendLayout();
            this.grpRenderExportFormats.SuspendLayout();
            this.pnlRenderExportFormatMiddle.SuspendLayout();
            this.pnlRenderExportFormatTop.SuspendLayout();
            this.grpCreateExportFormats.SuspendLayout();
            this.pnlCreateExportFormatMiddle.SuspendLayout();
            this.pnlCreateExportFormatTop.SuspendLayout();
            this.ctxAddParameter.SuspendLayout();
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
            this.imgListGeneral2020.Images.SetKeyName(15, "fileExportSave2020.png");
            this.imgListGeneral2020.Images.SetKeyName(16, "refresh.gif");
            this.imgListGeneral2020.Images.SetKeyName(17, "fileExport Add.png");
            this.imgListGeneral2020.Images.SetKeyName(18, "fileExportEdit.png");
            this.imgListGeneral2020.Images.SetKeyName(19, "fileExportDelete.png");
            this.imgListGeneral2020.Images.SetKeyName(20, "fileExportRefresh.png");
            this.imgListGeneral2020.Images.SetKeyName(21, "arrowUpLeft2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(22, "clear2020.png");
            this.imgListGeneral2020.Images.SetKeyName(23, "ok22020.png");
            this.imgListGeneral2020.Images.SetKeyName(24, "savePalette2020_2.png");
            this.imgListGeneral2020.Images.SetKeyName(25, "help2020_2.png");
            this.imgListGeneral2020.Images.SetKeyName(26, "reload2020.png");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(924, 626);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.grpAvailableParameters);
            this.pnlMiddle.Controls.Add(this.grpBoxClickedPoints);
            this.pnlMiddle.Controls.Add(this.pnlRight);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 10);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(924, 616);
            this.pnlMiddle.TabIndex = 1;
            // 
            // grpAvailableParameters
            // 
            this.grpAvailableParameters.Controls.Add(this.pnlAvailableParameters);
            this.grpAvailableParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAvailableParameters.Location = new System.Drawing.Point(0, 284);
            this.grpAvailableParameters.Name = "grpAvailableParameters";
            this.grpAvailableParameters.Size = new System.Drawing.Size(269, 332);
            this.grpAvailableParameters.TabIndex = 700;
            this.grpAvailableParameters.TabStop = false;
            this.grpAvailableParameters.Text = "Available Export Parameters";
            // 
            // pnlAvailableParameters
            // 
            this.pnlAvailableParameters.AutoScroll = true;
            this.pnlAvailableParameters.ContextMenuStrip = this.ctxParametersPanel;
            this.pnlAvailableParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAvailableParameters.Location = new System.Drawing.Point(3, 16);
            this.pnlAvailableParameters.Name = "pnlAvailableParameters";
            this.pnlAvailableParameters.Size = new System.Drawing.Size(263, 313);
            this.pnlAvailableParameters.TabIndex = 0;
            // 
            // ctxParametersPanel
            // 
            this.ctxParametersPanel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addAllCheckedToEditSectionToolStripMenuItem1,
            this.addAllToEditSectionToolStripMenuItem,
            this.toolStripSeparator3,
            this.arrangeParametersToolStripMenuItem1});
            this.ctxParametersPanel.Name = "ctxParametersPanel";
            this.ctxParametersPanel.Size = new System.Drawing.Size(237, 76);
            // 
            // addAllCheckedToEditSectionToolStripMenuItem1
            // 
            this.addAllCheckedToEditSectionToolStripMenuItem1.Name = "addAllCheckedToEditSectionToolStripMenuItem1";
            this.addAllCheckedToEditSectionToolStripMenuItem1.Size = new System.Drawing.Size(236, 22);
            this.addAllCheckedToEditSectionToolStripMenuItem1.Text = "Add All Checked To Edit Section";
            this.addAllCheckedToEditSectionToolStripMenuItem1.Click += new System.EventHandler(this.addAllCheckedToEditSectionToolStripMenuItem1_Click);
            // 
            // addAllToEditSectionToolStripMenuItem
            // 
            this.addAllToEditSectionToolStripMenuItem.Name = "addAllToEditSectionToolStripMenuItem";
            this.addAllToEditSectionToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.addAllToEditSectionToolStripMenuItem.Text = "Add All To Edit Section";
            this.addAllToEditSectionToolStripMenuItem.Click += new System.EventHandler(this.addAllToEditSectionToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(233, 6);
            // 
            // arrangeParametersToolStripMenuItem1
            // 
            this.arrangeParametersToolStripMenuItem1.Name = "arrangeParametersToolStripMenuItem1";
            this.arrangeParametersToolStripMenuItem1.Size = new System.Drawing.Size(236, 22);
            this.arrangeParametersToolStripMenuItem1.Text = "Arrange Parameters";
            this.arrangeParametersToolStripMenuItem1.Click += new System.EventHandler(this.arrangeParametersToolStripMenuItem1_Click);
            // 
            // grpBoxClickedPoints
            // 
            this.grpBoxClickedPoints.Controls.Add(this.lstClickedPoints);
            this.grpBoxClickedPoints.Controls.Add(this.pnlClickedPointsTop);
            this.grpBoxClickedPoints.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBoxClickedPoints.Location = new System.Drawing.Point(0, 0);
            this.grpBoxClickedPoints.Name = "grpBoxClickedPoints";
            this.grpBoxClickedPoints.Size = new System.Drawing.Size(269, 284);
            this.grpBoxClickedPoints.TabIndex = 200;
            this.grpBoxClickedPoints.TabStop = false;
            this.grpBoxClickedPoints.Text = "Clicked Points";
            // 
            // lstClickedPoints
            // 
            this.lstClickedPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstClickedPoints.FormattingEnabled = true;
            this.lstClickedPoints.HorizontalScrollbar = true;
            this.lstClickedPoints.Location = new System.Drawing.Point(3, 54);
            this.lstClickedPoints.Name = "lstClickedPoints";
            this.lstClickedPoints.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstClickedPoints.Size = new System.Drawing.Size(263, 225);
            this.lstClickedPoints.TabIndex = 600;
            this.toolTip1.SetToolTip(this.lstClickedPoints, "The list of points to be exported through the export format.");
            // 
            // pnlClickedPointsTop
            // 
            this.pnlClickedPointsTop.Controls.Add(this.btnDeleteSelected);
            this.pnlClickedPointsTop.Controls.Add(this.btnReloadPoints);
            this.pnlClickedPointsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlClickedPointsTop.Location = new System.Drawing.Point(3, 16);
            this.pnlClickedPointsTop.Name = "pnlClickedPointsTop";
            this.pnlClickedPointsTop.Size = new System.Drawing.Size(263, 38);
            this.pnlClickedPointsTop.TabIndex = 300;
            // 
            // btnDeleteSelected
            // 
            this.btnDeleteSelected.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeleteSelected.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteSelected.ImageIndex = 22;
            this.btnDeleteSelected.ImageList = this.imgListGeneral2020;
            this.btnDeleteSelected.Location = new System.Drawing.Point(140, 3);
            this.btnDeleteSelected.Name = "btnDeleteSelected";
            this.btnDeleteSelected.Size = new System.Drawing.Size(120, 32);
            this.btnDeleteSelected.TabIndex = 500;
            this.btnDeleteSelected.Text = "      Delete Selected";
            this.toolTip1.SetToolTip(this.btnDeleteSelected, "Delete selected points.");
            this.btnDeleteSelected.UseVisualStyleBackColor = true;
            this.btnDeleteSelected.Click += new System.EventHandler(this.btnDeleteSelected_Click);
            // 
            // btnReloadPoints
            // 
            this.btnReloadPoints.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReloadPoints.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReloadPoints.ImageIndex = 26;
            this.btnReloadPoints.ImageList = this.imgListGeneral2020;
            this.btnReloadPoints.Location = new System.Drawing.Point(3, 3);
            this.btnReloadPoints.Name = "btnReloadPoints";
            this.btnReloadPoints.Size = new System.Drawing.Size(120, 32);
            this.btnReloadPoints.TabIndex = 400;
            this.btnReloadPoints.Text = "        Reload Points";
            this.toolTip1.SetToolTip(this.btnReloadPoints, "Reload the initial points.");
            this.btnReloadPoints.UseVisualStyleBackColor = true;
            this.btnReloadPoints.Click += new System.EventHandler(this.btnReloadPoints_Click);
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.grpExportFormats);
            this.pnlRight.Controls.Add(this.grpCreateAndRenderExportFormat);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(269, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(655, 616);
            this.pnlRight.TabIndex = 1;
            // 
            // grpExportFormats
            // 
            this.grpExportFormats.Controls.Add(this.pnlManageExportFormatsMiddle);
            this.grpExportFormats.Controls.Add(this.pnlManageExportFormatsTop);
            this.grpExportFormats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpExportFormats.Location = new System.Drawing.Point(388, 0);
            this.grpExportFormats.Name = "grpExportFormats";
            this.grpExportFormats.Size = new System.Drawing.Size(267, 616);
            this.grpExportFormats.TabIndex = 2300;
            this.grpExportFormats.TabStop = false;
            this.grpExportFormats.Text = "Manage Export Formats";
            // 
            // pnlManageExportFormatsMiddle
            // 
            this.pnlManageExportFormatsMiddle.Controls.Add(this.listViewExportFormats);
            this.pnlManageExportFormatsMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlManageExportFormatsMiddle.Location = new System.Drawing.Point(3, 92);
            this.pnlManageExportFormatsMiddle.Name = "pnlManageExportFormatsMiddle";
            this.pnlManageExportFormatsMiddle.Size = new System.Drawing.Size(261, 521);
            this.pnlManageExportFormatsMiddle.TabIndex = 1;
            // 
            // listViewExportFormats
            // 
            this.listViewExportFormats.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colImage,
            this.colFileName,
            this.colFilePath});
            this.listViewExportFormats.ContextMenuStrip = this.ctxExportFileFormats;
            this.listViewExportFormats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewExportFormats.FullRowSelect = true;
            this.listViewExportFormats.HideSelection = false;
            this.listViewExportFormats.Location = new System.Drawing.Point(0, 0);
            this.listViewExportFormats.Name = "listViewExportFormats";
            this.listViewExportFormats.Size = new System.Drawing.Size(261, 521);
            this.listViewExportFormats.SmallImageList = this.imgListGeneral2020;
            this.listViewExportFormats.TabIndex = 2900;
            this.toolTip1.SetToolTip(this.listViewExportFormats, "The list with export format files.");
            this.listViewExportFormats.UseCompatibleStateImageBehavior = false;
            this.listViewExportFormats.View = System.Windows.Forms.View.Details;
            this.listViewExportFormats.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewExportFormats_MouseDoubleClick);
            // 
            // colImage
            // 
            this.colImage.Text = "";
            this.colImage.Width = 32;
            // 
            // colFileName
            // 
            this.colFileName.Text = "File Name";
            this.colFileName.Width = 100;
            // 
            // colFilePath
            // 
            this.colFilePath.Text = "File Path";
            this.colFilePath.Width = 120;
            // 
            // ctxExportFileFormats
            // 
            this.ctxExportFileFormats.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openUsingNotepadToolStripMenuItem,
            this.openUsingWordpadToolStripMenuItem,
            this.openFolderToolStripMenuItem});
            this.ctxExportFileFormats.Name = "ctxExportFileFormats";
            this.ctxExportFileFormats.Size = new System.Drawing.Size(188, 70);
            // 
            // openUsingNotepadToolStripMenuItem
            // 
            this.openUsingNotepadToolStripMenuItem.Name = "openUsingNotepadToolStripMenuItem";
            this.openUsingNotepadToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.openUsingNotepadToolStripMenuItem.Text = "Open Using Notepad";
            this.openUsingNotepadToolStripMenuItem.Click += new System.EventHandler(this.openUsingNotepadToolStripMenuItem_Click);
            // 
            // openUsingWordpadToolStripMenuItem
            // 
            this.openUsingWordpadToolStripMenuItem.Name = "openUsingWordpadToolStripMenuItem";
            this.openUsingWordpadToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.openUsingWordpadToolStripMenuItem.Text = "Open Using Wordpad";
            this.openUsingWordpadToolStripMenuItem.Click += new System.EventHandler(this.openUsingWordpadToolStripMenuItem_Click);
            // 
            // openFolderToolStripMenuItem
            // 
            this.openFolderToolStripMenuItem.Name = "openFolderToolStripMenuItem";
            this.openFolderToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.openFolderToolStripMenuItem.Text = "Open Folder";
            this.openFolderToolStripMenuItem.Click += new System.EventHandler(this.openFolderToolStripMenuItem_Click);
            // 
            // pnlManageExportFormatsTop
            // 
            this.pnlManageExportFormatsTop.Controls.Add(this.btnManageExportFormatsInfo);
            this.pnlManageExportFormatsTop.Controls.Add(this.btnUseExportFormat);
            this.pnlManageExportFormatsTop.Controls.Add(this.btnRefreshFormats);
            this.pnlManageExportFormatsTop.Controls.Add(this.btnDeleteExportFormatFile);
            this.pnlManageExportFormatsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlManageExportFormatsTop.Location = new System.Drawing.Point(3, 16);
            this.pnlManageExportFormatsTop.Name = "pnlManageExportFormatsTop";
            this.pnlManageExportFormatsTop.Size = new System.Drawing.Size(261, 76);
            this.pnlManageExportFormatsTop.TabIndex = 2400;
            // 
            // btnManageExportFormatsInfo
            // 
            this.btnManageExportFormatsInfo.FlatAppearance.BorderSize = 0;
            this.btnManageExportFormatsInfo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnManageExportFormatsInfo.ImageIndex = 25;
            this.btnManageExportFormatsInfo.ImageList = this.imgListGeneral2020;
            this.btnManageExportFormatsInfo.Location = new System.Drawing.Point(228, 3);
            this.btnManageExportFormatsInfo.Name = "btnManageExportFormatsInfo";
            this.btnManageExportFormatsInfo.Size = new System.Drawing.Size(30, 30);
            this.btnManageExportFormatsInfo.TabIndex = 2800;
            this.btnManageExportFormatsInfo.UseVisualStyleBackColor = true;
            this.btnManageExportFormatsInfo.Click += new System.EventHandler(this.btnManageExportFormatsInfo_Click);
            // 
            // btnUseExportFormat
            // 
            this.btnUseExportFormat.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUseExportFormat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUseExportFormat.ImageIndex = 21;
            this.btnUseExportFormat.ImageList = this.imgListGeneral2020;
            this.btnUseExportFormat.Location = new System.Drawing.Point(3, 38);
            this.btnUseExportFormat.Name = "btnUseExportFormat";
            this.btnUseExportFormat.Size = new System.Drawing.Size(120, 32);
            this.btnUseExportFormat.TabIndex = 2600;
            this.btnUseExportFormat.Text = "      Use Export Format";
            this.toolTip1.SetToolTip(this.btnUseExportFormat, "Activate the selected export format file.");
            this.btnUseExportFormat.UseVisualStyleBackColor = true;
            this.btnUseExportFormat.Click += new System.EventHandler(this.btnUseExportFormat_Click);
            // 
            // btnRefreshFormats
            // 
            this.btnRefreshFormats.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRefreshFormats.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshFormats.ImageIndex = 20;
            this.btnRefreshFormats.ImageList = this.imgListGeneral2020;
            this.btnRefreshFormats.Location = new System.Drawing.Point(3, 3);
            this.btnRefreshFormats.Name = "btnRefreshFormats";
            this.btnRefreshFormats.Size = new System.Drawing.Size(120, 32);
            this.btnRefreshFormats.TabIndex = 2500;
            this.btnRefreshFormats.Text = "       Refresh Formats";
            this.toolTip1.SetToolTip(this.btnRefreshFormats, "Reload all export format files.");
            this.btnRefreshFormats.UseVisualStyleBackColor = true;
            this.btnRefreshFormats.Click += new System.EventHandler(this.btnRefreshFormats_Click);
            // 
            // btnDeleteExportFormatFile
            // 
            this.btnDeleteExportFormatFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeleteExportFormatFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteExportFormatFile.ImageIndex = 19;
            this.btnDeleteExportFormatFile.ImageList = this.imgListGeneral2020;
            this.btnDeleteExportFormatFile.Location = new System.Drawing.Point(138, 38);
            this.btnDeleteExportFormatFile.Name = "btnDeleteExportFormatFile";
            this.btnDeleteExportFormatFile.Size = new System.Drawing.Size(120, 32);
            this.btnDeleteExportFormatFile.TabIndex = 2700;
            this.btnDeleteExportFormatFile.Text = "      Remove Selected";
            this.toolTip1.SetToolTip(this.btnDeleteExportFormatFile, "Remove the selected export format file.");
            this.btnDeleteExportFormatFile.UseVisualStyleBackColor = true;
            this.btnDeleteExportFormatFile.Click += new System.EventHandler(this.btnDeleteExportFormatFile_Click);
            // 
            // grpCreateAndRenderExportFormat
            // 
            this.grpCreateAndRenderExportFormat.Controls.Add(this.grpRenderExportFormats);
            this.grpCreateAndRenderExportFormat.Controls.Add(this.grpCreateExportFormats);
            this.grpCreateAndRenderExportFormat.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpCreateAndRenderExportFormat.Location = new System.Drawing.Point(0, 0);
            this.grpCreateAndRenderExportFormat.Name = "grpCreateAndRenderExportFormat";
            this.grpCreateAndRenderExportFormat.Size = new System.Drawing.Size(388, 616);
            this.grpCreateAndRenderExportFormat.TabIndex = 800;
            this.grpCreateAndRenderExportFormat.TabStop = false;
            this.grpCreateAndRenderExportFormat.Text = "Create And Render Export Formats";
            // 
            // grpRenderExportFormats
            // 
            this.grpRenderExportFormats.Controls.Add(this.pnlRenderExportFormatMiddle);
            this.grpRenderExportFormats.Controls.Add(this.pnlRenderExportFormatTop);
            this.grpRenderExportFormats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRenderExportFormats.Location = new System.Drawing.Point(3, 273);
            this.grpRenderExportFormats.Name = "grpRenderExportFormats";
            this.grpRenderExportFormats.Size = new System.Drawing.Size(382, 340);
            this.grpRenderExportFormats.TabIndex = 1800;
            this.grpRenderExportFormats.TabStop = false;
            this.grpRenderExportFormats.Text = "Render Export Format";
            // 
            // pnlRenderExportFormatMiddle
            // 
            this.pnlRenderExportFormatMiddle.Controls.Add(this.txtRenderFormat);
            this.pnlRenderExportFormatMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRenderExportFormatMiddle.Location = new System.Drawing.Point(3, 54);
            this.pnlRenderExportFormatMiddle.Name = "pnlRenderExportFormatMiddle";
            this.pnlRenderExportFormatMiddle.Size = new System.Drawing.Size(376, 283);
            this.pnlRenderExportFormatMiddle.TabIndex = 3;
            // 
            // txtRenderFormat
            // 
            this.txtRenderFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRenderFormat.Location = new System.Drawing.Point(0, 0);
            this.txtRenderFormat.Name = "txtRenderFormat";
            this.txtRenderFormat.Size = new System.Drawing.Size(376, 283);
            this.txtRenderFormat.TabIndex = 2200;
            this.txtRenderFormat.Text = "";
            this.toolTip1.SetToolTip(this.txtRenderFormat, "The rendered export format.");
            // 
            // pnlRenderExportFormatTop
            // 
            this.pnlRenderExportFormatTop.Controls.Add(this.btnClearRenderedExport);
            this.pnlRenderExportFormatTop.Controls.Add(this.btnSaveRenderedExport);
            this.pnlRenderExportFormatTop.Controls.Add(this.btnRenderCreatedExport);
            this.pnlRenderExportFormatTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRenderExportFormatTop.Location = new System.Drawing.Point(3, 16);
            this.pnlRenderExportFormatTop.Name = "pnlRenderExportFormatTop";
            this.pnlRenderExportFormatTop.Size = new System.Drawing.Size(376, 38);
            this.pnlRenderExportFormatTop.TabIndex = 2;
            // 
            // btnClearRenderedExport
            // 
            this.btnClearRenderedExport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClearRenderedExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearRenderedExport.ImageIndex = 22;
            this.btnClearRenderedExport.ImageList = this.imgListGeneral2020;
            this.btnClearRenderedExport.Location = new System.Drawing.Point(253, 3);
            this.btnClearRenderedExport.Name = "btnClearRenderedExport";
            this.btnClearRenderedExport.Size = new System.Drawing.Size(120, 32);
            this.btnClearRenderedExport.TabIndex = 2100;
            this.btnClearRenderedExport.Text = "       Clear Rendered";
            this.toolTip1.SetToolTip(this.btnClearRenderedExport, "Clear the export format box.");
            this.btnClearRenderedExport.UseVisualStyleBackColor = true;
            this.btnClearRenderedExport.Click += new System.EventHandler(this.btnClearRenderedExport_Click);
            // 
            // btnSaveRenderedExport
            // 
            this.btnSaveRenderedExport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveRenderedExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveRenderedExport.ImageIndex = 24;
            this.btnSaveRenderedExport.ImageList = this.imgListGeneral2020;
            this.btnSaveRenderedExport.Location = new System.Drawing.Point(127, 3);
            this.btnSaveRenderedExport.Name = "btnSaveRenderedExport";
            this.btnSaveRenderedExport.Size = new System.Drawing.Size(120, 32);
            this.btnSaveRenderedExport.TabIndex = 2000;
            this.btnSaveRenderedExport.Text = "      Save Rendered";
            this.toolTip1.SetToolTip(this.btnSaveRenderedExport, "Save the rendered export format text from the text box below.");
            this.btnSaveRenderedExport.UseVisualStyleBackColor = true;
            this.btnSaveRenderedExport.Click += new System.EventHandler(this.btnSaveRenderedExport_Click);
            // 
            // btnRenderCreatedExport
            // 
            this.btnRenderCreatedExport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRenderCreatedExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRenderCreatedExport.ImageIndex = 23;
            this.btnRenderCreatedExport.ImageList = this.imgListGeneral2020;
            this.btnRenderCreatedExport.Location = new System.Drawing.Point(3, 3);
            this.btnRenderCreatedExport.Name = "btnRenderCreatedExport";
            this.btnRenderCreatedExport.Size = new System.Drawing.Size(120, 32);
            this.btnRenderCreatedExport.TabIndex = 1900;
            this.btnRenderCreatedExport.Text = "        Render Export";
            this.toolTip1.SetToolTip(this.btnRenderCreatedExport, "Use the export format above and the clicked points to render the export.");
            this.btnRenderCreatedExport.UseVisualStyleBackColor = true;
            this.btnRenderCreatedExport.Click += new System.EventHandler(this.btnRenderCreatedExport_Click);
            // 
            // grpCreateExportFormats
            // 
            this.grpCreateExportFormats.Controls.Add(this.pnlCreateExportFormatMiddle);
            this.grpCreateExportFormats.Controls.Add(this.pnlCreateExportFormatTop);
            this.grpCreateExportFormats.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpCreateExportFormats.Location = new System.Drawing.Point(3, 16);
            this.grpCreateExportFormats.Name = "grpCreateExportFormats";
            this.grpCreateExportFormats.Size = new System.Drawing.Size(382, 257);
            this.grpCreateExportFormats.TabIndex = 900;
            this.grpCreateExportFormats.TabStop = false;
            this.grpCreateExportFormats.Text = "Create Export Format";
            // 
            // pnlCreateExportFormatMiddle
            // 
            this.pnlCreateExportFormatMiddle.Controls.Add(this.txtCreateFormat);
            this.pnlCreateExportFormatMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCreateExportFormatMiddle.Location = new System.Drawing.Point(3, 94);
            this.pnlCreateExportFormatMiddle.Name = "pnlCreateExportFormatMiddle";
            this.pnlCreateExportFormatMiddle.Size = new System.Drawing.Size(376, 160);
            this.pnlCreateExportFormatMiddle.TabIndex = 2;
            // 
            // txtCreateFormat
            // 
            this.txtCreateFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCreateFormat.Location = new System.Drawing.Point(0, 0);
            this.txtCreateFormat.Name = "txtCreateFormat";
            this.txtCreateFormat.Size = new System.Drawing.Size(376, 160);
            this.txtCreateFormat.TabIndex = 1700;
            this.txtCreateFormat.Text = "";
            this.toolTip1.SetToolTip(this.txtCreateFormat, "The export format which will be rendered.");
            // 
            // pnlCreateExportFormatTop
            // 
            this.pnlCreateExportFormatTop.Controls.Add(this.btnRenderExportFormatInfo);
            this.pnlCreateExportFormatTop.Controls.Add(this.btnSetDefaultCreateExportFormat);
            this.pnlCreateExportFormatTop.Controls.Add(this.btnRenderCreateExport);
            this.pnlCreateExportFormatTop.Controls.Add(this.btnClearCreateExport);
            this.pnlCreateExportFormatTop.Controls.Add(this.btnUpdateExportFormat);
            this.pnlCreateExportFormatTop.Controls.Add(this.btnCreateNewExportFormat);
            this.pnlCreateExportFormatTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCreateExportFormatTop.Location = new System.Drawing.Point(3, 16);
            this.pnlCreateExportFormatTop.Name = "pnlCreateExportFormatTop";
            this.pnlCreateExportFormatTop.Size = new System.Drawing.Size(376, 78);
            this.pnlCreateExportFormatTop.TabIndex = 1000;
            // 
            // btnRenderExportFormatInfo
            // 
            this.btnRenderExportFormatInfo.FlatAppearance.BorderSize = 0;
            this.btnRenderExportFormatInfo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRenderExportFormatInfo.ImageIndex = 25;
            this.btnRenderExportFormatInfo.ImageList = this.imgListGeneral2020;
            this.btnRenderExportFormatInfo.Location = new System.Drawing.Point(3, 3);
            this.btnRenderExportFormatInfo.Name = "btnRenderExportFormatInfo";
            this.btnRenderExportFormatInfo.Size = new System.Drawing.Size(30, 30);
            this.btnRenderExportFormatInfo.TabIndex = 1100;
            this.btnRenderExportFormatInfo.UseVisualStyleBackColor = true;
            this.btnRenderExportFormatInfo.Click += new System.EventHandler(this.btnRenderExportFormatInfo_Click);
            // 
            // btnSetDefaultCreateExportFormat
            // 
            this.btnSetDefaultCreateExportFormat.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSetDefaultCreateExportFormat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetDefaultCreateExportFormat.ImageIndex = 26;
            this.btnSetDefaultCreateExportFormat.ImageList = this.imgListGeneral2020;
            this.btnSetDefaultCreateExportFormat.Location = new System.Drawing.Point(127, 3);
            this.btnSetDefaultCreateExportFormat.Name = "btnSetDefaultCreateExportFormat";
            this.btnSetDefaultCreateExportFormat.Size = new System.Drawing.Size(120, 32);
            this.btnSetDefaultCreateExportFormat.TabIndex = 1200;
            this.btnSetDefaultCreateExportFormat.Text = "       Default Text";
            this.toolTip1.SetToolTip(this.btnSetDefaultCreateExportFormat, "Set the export format to the default text.");
            this.btnSetDefaultCreateExportFormat.UseVisualStyleBackColor = true;
            this.btnSetDefaultCreateExportFormat.Click += new System.EventHandler(this.btnSetDefaultCreateExportFormat_Click);
            // 
            // btnRenderCreateExport
            // 
            this.btnRenderCreateExport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRenderCreateExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRenderCreateExport.ImageIndex = 23;
            this.btnRenderCreateExport.ImageList = this.imgListGeneral2020;
            this.btnRenderCreateExport.Location = new System.Drawing.Point(3, 41);
            this.btnRenderCreateExport.Name = "btnRenderCreateExport";
            this.btnRenderCreateExport.Size = new System.Drawing.Size(120, 32);
            this.btnRenderCreateExport.TabIndex = 1400;
            this.btnRenderCreateExport.Text = "     Render Export";
            this.toolTip1.SetToolTip(this.btnRenderCreateExport, "Use the export format below and the clicked points to render the export.");
            this.btnRenderCreateExport.UseVisualStyleBackColor = true;
            this.btnRenderCreateExport.Click += new System.EventHandler(this.btnRenderCreateExport_Click);
            // 
            // btnClearCreateExport
            // 
            this.btnClearCreateExport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClearCreateExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearCreateExport.ImageIndex = 22;
            this.btnClearCreateExport.ImageList = this.imgListGeneral2020;
            this.btnClearCreateExport.Location = new System.Drawing.Point(127, 41);
            this.btnClearCreateExport.Name = "btnClearCreateExport";
            this.btnClearCreateExport.Size = new System.Drawing.Size(120, 32);
            this.btnClearCreateExport.TabIndex = 1500;
            this.btnClearCreateExport.Text = "       Clear Text Below";
            this.toolTip1.SetToolTip(this.btnClearCreateExport, "Clear export format below.");
            this.btnClearCreateExport.UseVisualStyleBackColor = true;
            this.btnClearCreateExport.Click += new System.EventHandler(this.btnClearCreateExport_Click);
            // 
            // btnUpdateExportFormat
            // 
            this.btnUpdateExportFormat.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUpdateExportFormat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdateExportFormat.ImageIndex = 18;
            this.btnUpdateExportFormat.ImageList = this.imgListGeneral2020;
            this.btnUpdateExportFormat.Location = new System.Drawing.Point(253, 41);
            this.btnUpdateExportFormat.Name = "btnUpdateExportFormat";
            this.btnUpdateExportFormat.Size = new System.Drawing.Size(120, 32);
            this.btnUpdateExportFormat.TabIndex = 1600;
            this.btnUpdateExportFormat.Text = "    Update Export";
            this.toolTip1.SetToolTip(this.btnUpdateExportFormat, "Update the export format below into the selected export format file (Manage Export Formats)");
            this.btnUpdateExportFormat.UseVisualStyleBackColor = true;
            this.btnUpdateExportFormat.Click += new System.EventHandler(this.btnUpdateExportFormat_Click);
            // 
            // btnCreateNewExportFormat
            // 
            this.btnCreateNewExportFormat.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCreateNewExportFormat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCreateNewExportFormat.ImageIndex = 17;
            this.btnCreateNewExportFormat.ImageList = this.imgListGeneral2020;
            this.btnCreateNewExportFormat.Location = new System.Drawing.Point(253, 3);
            this.btnCreateNewExportFormat.Name = "btnCreateNewExportFormat";
            this.btnCreateNewExportFormat.Size = new System.Drawing.Size(120, 32);
            this.btnCreateNewExportFormat.TabIndex = 1300;
            this.btnCreateNewExportFormat.Text = "Add As New Export";
            this.btnCreateNewExportFormat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnCreateNewExportFormat, "Add the export format below as a file to the export format section.");
            this.btnCreateNewExportFormat.UseVisualStyleBackColor = true;
            this.btnCreateNewExportFormat.Click += new System.EventHandler(this.btnCreateNewExportFormat_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(924, 10);
            this.pnlTop.TabIndex = 100;
            // 
            // ctxAddParameter
            // 
            this.ctxAddParameter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addThisToEditSectionToolStripMenuItem,
            this.toolStripSeparator2,
            this.addAllCheckedToEditSectionToolStripMenuItem,
            this.allAllToEditSectionToolStripMenuItem,
            this.toolStripSeparator1,
            this.arrangeParametersToolStripMenuItem});
            this.ctxAddParameter.Name = "contextMenuStrip1";
            this.ctxAddParameter.Size = new System.Drawing.Size(237, 104);
            // 
            // addThisToEditSectionToolStripMenuItem
            // 
            this.addThisToEditSectionToolStripMenuItem.Name = "addThisToEditSectionToolStripMenuItem";
            this.addThisToEditSectionToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.addThisToEditSectionToolStripMenuItem.Text = "Add This To Edit Section";
            this.addThisToEditSectionToolStripMenuItem.Click += new System.EventHandler(this.addThisToEditSectionToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(233, 6);
            // 
            // addAllCheckedToEditSectionToolStripMenuItem
            // 
            this.addAllCheckedToEditSectionToolStripMenuItem.Name = "addAllCheckedToEditSectionToolStripMenuItem";
            this.addAllCheckedToEditSectionToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.addAllCheckedToEditSectionToolStripMenuItem.Text = "Add All Checked To Edit Section";
            this.addAllCheckedToEditSectionToolStripMenuItem.Click += new System.EventHandler(this.addAllCheckedToEditSectionToolStripMenuItem_Click);
            // 
            // allAllToEditSectionToolStripMenuItem
            // 
            this.allAllToEditSectionToolStripMenuItem.Name = "allAllToEditSectionToolStripMenuItem";
            this.allAllToEditSectionToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.allAllToEditSectionToolStripMenuItem.Text = "Add All To Edit Section";
            this.allAllToEditSectionToolStripMenuItem.Click += new System.EventHandler(this.allAllToEditSectionToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(233, 6);
            // 
            // arrangeParametersToolStripMenuItem
            // 
            this.arrangeParametersToolStripMenuItem.Name = "arrangeParametersToolStripMenuItem";
            this.arrangeParametersToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.arrangeParametersToolStripMenuItem.Text = "Arrange Parameters";
            this.arrangeParametersToolStripMenuItem.Click += new System.EventHandler(this.arrangeParametersToolStripMenuItem_Click);
            // 
            // toolTip2
            // 
            this.toolTip2.BackColor = System.Drawing.Color.Red;
            this.toolTip2.ForeColor = System.Drawing.Color.White;
            // 
            // frmClickedPoints
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(242, 250, 254);
            this.ClientSize = new System.Drawing.Size(924, 626);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmClickedPoints";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export Clicked Points";
            this.TopMost = true;
            this.KeyPreview = true;
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(frmClickedPoints_KeyUp);
            this.pnlMain.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.grpAvailableParameters.ResumeLayout(false);
            this.ctxParametersPanel.ResumeLayout(false);
            this.grpBoxClickedPoints.ResumeLayout(false);
            this.pnlClickedPointsTop.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.grpExportFormats.ResumeLayout(false);
            this.pnlManageExportFormatsMiddle.ResumeLayout(false);
            this.ctxExportFileFormats.ResumeLayout(false);
            this.pnlManageExportFormatsTop.ResumeLayout(false);
            this.grpCreateAndRenderExportFormat.ResumeLayout(false);
            this.grpRenderExportFormats.ResumeLayout(false);
            this.pnlRenderExportFormatMiddle.ResumeLayout(false);
            this.pnlRenderExportFormatTop.ResumeLayout(false);
            this.grpCreateExportFormats.ResumeLayout(false);
            this.pnlCreateExportFormatMiddle.ResumeLayout(false);
            this.pnlCreateExportFormatTop.ResumeLayout(false);
            this.ctxAddParameter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Only builds the controls, the empty point list, the helper and the parameter tiles;
        /// points and formats stay empty until InitializeForm is called.
        /// </summary>
        public frmClickedPoints()
        {
            // Must come first, because InitializeParameterControls adds tiles to
            // pnlAvailableParameters and binds them to ctxAddParameter, and both are created here.
            this.InitializeComponent();            
            _clickedPoints = new List<AppClickedPoint>();
            gui = new AppGuiFunction();
            // Lays out the parameter tiles once at startup; the Arrange Parameters menu items run
            // the same method again later.
            this.InitializeParameterControls();
        }

        #endregion  

        /// <summary>
        /// Returns false and leaves the details in the error field instead of showing them, so the
        /// caller decides how to report a failed start.
        /// </summary>
        public bool InitializeForm(frmXySystem xySystemParentParam, AppXYSystemObjects xyObjectsParam)
        {
            try
            {
                // init XYSystemObjects
                _xySystemParent = xySystemParentParam;
                // Stored before PopulateClickedPoints, which needs the parent, and before any
                // render, which passes these objects on.
                _xySystemObjects = xyObjectsParam;
                
                // Any later step that throws is caught below, so the form can be left with points
                // loaded but no format files listed.
                this.PopulateClickedPoints();
                // Starts the edit box with the default template, even if the user's earlier text
                // was there.
                this.txtCreateFormat.Text = AppDefs.DEFAULT_CREATE_EXPORT_TEXT;
                // Shows any listing problem itself; an exception escaping it would also land in
                // the catch below.
                this.RefreshFileFormats();
            }
            catch (Exception exp)
            {
                // Message and stack trace are joined into one details string for the error dialog.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CLICKED_POINTS_WINDOW, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CLICKED_POINTS_WINDOW_DETAILS, exp.Message + " " + exp.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CLICKED_POINTS_WINDOW_TEXT);
                return false;
            }
            return true;
        }
        #endregion

        #region Public functions

        #region Settings & Initializations & Path Setter functions              
           
        /// <summary>
        /// Rebuilds the parameter tiles: it removes and disposes the current tiles, then creates
        /// one per enum value and places them in a grid two tiles wide. Returns false and fills the
        /// error field on any exception, and the menu callers then show it.
        /// </summary>
        public bool InitializeParameterControls()
        {
            try
            {
                // Tiles are collected first and removed afterwards, because removing controls
                // while enumerating the panel's Controls collection would change the collection
                // during the loop.
                List<Control> listControls = new List<Control>();
                foreach (Control ctrl in this.pnlAvailableParameters.Controls)
                {
                    if (ctrl is ucEditFormatDraggable)
                        listControls.Add(ctrl);
                }
                foreach (Control ctrl in listControls)
                {
                    this.pnlAvailableParameters.Controls.Remove(ctrl);
                    // Disposed as well as removed, so each rebuild does not leave the old tiles'
                    // handles behind.
                    ctrl.Dispose();
                }                

                // initializing        
                List<object> listActionTypes = new List<object>();
                // One tile for every parameter of the enum (NONE is no parameter).
                foreach (AppDefs.INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO tile in Enum.GetValues(typeof(AppDefs.INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO)))
                {
                    if (tile != AppDefs.INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.NONE)
                        listActionTypes.Add(tile);
                }
                
                
                // Grid cursor: posOneX is the next column's left edge (0 or 110), iniY is the
                // current row's top, and each tile is 100 by 50 with 10 pixels between rows and
                // columns.
                int posOneX = 0;
                int iniY = 20;
                int rectWidth = 100;
                int rectHeight = 50;
                foreach (AppDefs.INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO action in listActionTypes)
                {
                    ucEditFormatDraggable uc = new ucEditFormatDraggable();
                    uc.BackColor = Color.FromArgb(192, 255, 192);
                    uc.ContextMenuStrip = this.ctxAddParameter;
                    uc.BottomRightPictureBox.Visible = false;
                    // InitializeTo sets the tile's parameter and decides IsOneLine, which the
                    // placement below depends on.
                    uc.InitializeTo(action);                    
                    // A one-line tile needs a full row; if the left column is already taken
                    // (posOneX 110) it moves to the start of a new row, 60 pixels lower.
                    if (uc.IsOneLine)
                    {
                        if (posOneX != 0)
                        {
                            posOneX = 0;
                            iniY = iniY + rectHeight + 10;
                        }
                    }

                    // Example: two normal tiles A and B land at (0,20) and (110,20); a one-line
                    // tile C then lands at (0,80) with width 205, and the next tile starts at
                    // (0,140).
                    uc.Top = iniY;                    
                    uc.Left = posOneX;
                    uc.Width = rectWidth;
                    uc.Height = rectHeight;
                    
                    if (uc.IsOneLine)
                    {
                        // Full-row width is two tile widths plus a 5-pixel gap: 100 * 2 + 5 = 205.
                        uc.Width = (uc.Width * 2) + 5;
                    }                    
                    // A normal tile in the left column moves the cursor to the right column; one
                    // in the right column ends the row.
                    if (!uc.IsOneLine)
                    {
                        if (posOneX == 0)
                            posOneX = (rectWidth + 10);
                        else
                        {
                            posOneX = 0;
                            iniY = iniY + rectHeight + 10;
                        }
                    }
                    else
                    {
                        // A one-line tile always ends its row, so the next tile starts at the left
                        // on a new row.
                        posOneX = 0;
                        iniY = iniY + rectHeight + 10;
                    }
                    this.pnlAvailableParameters.Controls.Add(uc);
                }                
            }
            catch (Exception exp)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_PARAMETER_ITEMS, AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_PARAMETER_ITEMS_DETAILS, exp.Message + " " + exp.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_PARAMETER_ITEMS_TEXT);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads the working points from the parent window, replacing both the list box and the
        /// copy list. If the parent is missing or disposed nothing is cleared, and the list keeps
        /// its old contents.
        /// </summary>
        public void PopulateClickedPoints()
        {
            if (this._xySystemParent != null && !this._xySystemParent.IsDisposed)
            {
                lstClickedPoints.Items.Clear();
                _clickedPoints.Clear();
                // Holds the parent's paint lock only while copying, so the parent cannot change
                // its point list halfway through the loop.
                lock (_xySystemParent.LockClickedPointsForPaint)
                {
                    foreach (AppClickedPoint point in _xySystemParent.ClickedPoints)
                    {
                        // Each point is copied through the helper, so deleting or changing entries
                        // here does not touch the parent's points.
                        AppClickedPoint newClickedPoint = gui.CopyClickedPoint(point);
                        _clickedPoints.Add(newClickedPoint);
                    }
                }

                // Filling the list box runs after the lock is released, so the parent is not held
                // up by UI work.
                foreach (AppClickedPoint clickedPoint in _clickedPoints)
                {
                    this.AddPointClickedLine(clickedPoint);
                }
            }
        }

        /// <summary>
        /// Null points are skipped; the list box shows each point through its own string
        /// conversion.
        /// </summary>
        public void AddPointClickedLine(AppClickedPoint clickedPoint)
        {
            if (clickedPoint != null)
            {
                lstClickedPoints.Items.Add(clickedPoint);
            }
        }
        #endregion

        #endregion

        #region Events

        private void btnClearCreateExport_Click(object sender, EventArgs e)
        {
            this.txtCreateFormat.Text = string.Empty;
        }

        private void btnRenderCreateExport_Click(object sender, EventArgs e)
        {
            this.RenderCreatedExport();
        }

        /// <summary>
        /// Renders the template in txtCreateFormat against every point now in the list box, not
        /// only the selected ones and not the copy list, so points removed with Delete Selected are
        /// left out. The result replaces the whole render box. On an exception the render box keeps
        /// its old text and the error is shown at once.
        /// </summary>
        public void RenderCreatedExport()
        {
            try
            {
                // Items are copied into a typed list because the list box holds them as plain
                // objects.
                List<AppClickedPoint> clickedPointsSelected = new List<AppClickedPoint>();
                // get clicked points
                foreach (AppClickedPoint point in lstClickedPoints.Items)
                {
                    clickedPointsSelected.Add(point);
                }
                string renderedFormat = gui.RenderExportText(txtCreateFormat.Text, clickedPointsSelected, _xySystemObjects);
                txtRenderFormat.Text = renderedFormat;                
            }
            catch (Exception exp)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_RENDER_THE_TEXT_EXPORT, AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_RENDER_THE_TEXT_EXPORT_DETAILS, exp.Message + " " + exp.StackTrace, AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_RENDER_THE_TEXT_EXPORT_TEXT);
                this.error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// An empty box gets the default template at once; otherwise the user is asked first and
        /// the text changes only when IsOkOrCancel is true after the question closes.
        /// </summary>
        private void btnSetDefaultCreateExportFormat_Click(object sender, EventArgs e)
        {
            if (txtCreateFormat.Text.Equals(string.Empty))
            {
                txtCreateFormat.Text = AppDefs.DEFAULT_CREATE_EXPORT_TEXT;
            }
            else
            {
                // A question-type AppError serves as the confirmation dialog.
                this.error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REPLACE_THE_CURRENT_EXPORT_FORMAT_TEXT_WITH_THE_DEFAULT_ONE,
                                        AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                        AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REPLACE_THE_CURRENT_EXPORT_FORMAT_TEXT_WITH_THE_DEFAULT_ONE_DETAILS,
                                        AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REPLACE_THE_CURRENT_EXPORT_FORMAT_TEXT_WITH_THE_DEFAULT_ONE_DETAILS,
                                        AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REPLACE_THE_CURRENT_EXPORT_FORMAT_TEXT_WITH_THE_DEFAULT_ONE_TEXT
                                        );
                this.error.HandleError(true, false);
                if (this.error.IsOkOrCancel)
                {
                    txtCreateFormat.Text = AppDefs.DEFAULT_CREATE_EXPORT_TEXT;
                }
            }
        }

        /// <summary>
        /// Changing this after load affects later renders only; the shown points and formats are
        /// not reloaded.
        /// </summary>
        public AppXYSystemObjects XySystemObjects
        {
            get
            {
                return _xySystemObjects;
            }
            set
            {
                _xySystemObjects = value;
            }
        }

        private void btnApplyDecimals_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Restores points removed with Delete Selected or replaced by
        /// ExportOnlyTheseClickedPoints, and picks up points clicked in the parent since the last
        /// reload.
        /// </summary>
        private void btnReloadPoints_Click(object sender, EventArgs e)
        {
            this.PopulateClickedPoints();
        }

        /// <summary>
        /// Inserts the right-clicked tile's text at the caret of the template box, using its render
        /// mode if set, else its parameter name, else a four-character placeholder, and always
        /// followed by a newline.
        /// </summary>
        private void addThisToEditSectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // SourceControl is the tile that opened the menu; clicks from any other control do
                // nothing.
                if (this.ctxAddParameter != null && this.ctxAddParameter.SourceControl is ucEditFormatDraggable && this.ctxAddParameter.SourceControl != null)
                {
                    string name = ((ucEditFormatDraggable)this.ctxAddParameter.SourceControl).ParameterName;
                    string renderMode = ((ucEditFormatDraggable)this.ctxAddParameter.SourceControl).RenderMode;
                    if (renderMode != null)
                    {
                        // Setting SelectedText replaces any selected text, or inserts at the caret
                        // when nothing is selected, so the insert lands where the user is editing.
                        this.txtCreateFormat.SelectedText = renderMode + AppDefs.NEWLINE;
                    }
                    else if (name != null)
                    {
                        this.txtCreateFormat.SelectedText = name + AppDefs.NEWLINE;
                    }
                    else
                    {
                        this.txtCreateFormat.SelectedText = "????" + AppDefs.NEWLINE;
                    }
                }
            }
            catch (Exception exp)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_PARAMETER_TO_FORMAT_CONTENT, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_PARAMETER_TO_FORMAT_CONTENT_DETAILS, exp.Message + " " + exp.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_PARAMETER_TO_FORMAT_CONTENT_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Inserts every tile whose selection marker (ButtonSelected) is visible, in the panel's
        /// control order, each on its own line at the caret; with none marked nothing is inserted.
        /// </summary>
        private void addAllCheckedToEditSectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                List<Control> listCheckedControls = new List<Control>();
                foreach (Control ctrl in this.pnlAvailableParameters.Controls)
                {
                    if (ctrl is ucEditFormatDraggable)
                    {
                        // A visible ButtonSelected is what marks a tile as checked after a normal
                        // click.
                        if (((ucEditFormatDraggable)ctrl).ButtonSelected.Visible)
                        {
                            listCheckedControls.Add(ctrl);
                        }
                    }
                }

                // Each insert moves the caret past the inserted text, so the tiles end up in order
                // rather than stacking at one spot.
                foreach (ucEditFormatDraggable uc in listCheckedControls)
                {
                    if (uc.RenderMode != null)
                    {
                        this.txtCreateFormat.SelectedText = uc.RenderMode + AppDefs.NEWLINE;                        
                    }
                    else if (uc.ParameterName != null)
                    {
                        this.txtCreateFormat.SelectedText = uc.ParameterName + AppDefs.NEWLINE;
                    }
                    else
                    {
                        this.txtCreateFormat.SelectedText = "????" + AppDefs.NEWLINE;
                    }
                }
            }
            catch (Exception exp)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_PARAMETER_TO_FORMAT_CONTENT, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_PARAMETER_TO_FORMAT_CONTENT_DETAILS, exp.Message + " " + exp.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_PARAMETER_TO_FORMAT_CONTENT_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same as the checked-only handler but takes every tile, marked or not.
        /// </summary>
        private void allAllToEditSectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                List<Control> listCheckedControls = new List<Control>();
                foreach (Control ctrl in this.pnlAvailableParameters.Controls)
                {
                    if (ctrl is ucEditFormatDraggable)
                    {                        
                        listCheckedControls.Add(ctrl);                        
                    }
                }

                foreach (ucEditFormatDraggable uc in listCheckedControls)
                {   
                    if (uc.RenderMode != null)
                    {
                        this.txtCreateFormat.SelectedText = uc.RenderMode + AppDefs.NEWLINE;
                    }
                    else if (uc.ParameterName != null)
                    {
                        this.txtCreateFormat.SelectedText = uc.ParameterName + AppDefs.NEWLINE;
                    }
                    else
                    {
                        this.txtCreateFormat.SelectedText = "????" + AppDefs.NEWLINE;
                    }
                }
            }
            catch (Exception exp)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_PARAMETER_TO_FORMAT_CONTENT, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_PARAMETER_TO_FORMAT_CONTENT_DETAILS, exp.Message + " " + exp.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_PARAMETER_TO_FORMAT_CONTENT_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Rebuilds the tiles to undo any dragging; the method fills the error field, so it is only
        /// shown here.
        /// </summary>
        private void arrangeParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!this.InitializeParameterControls())
            {
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Panel menu entry reusing the tile menu's handler; sender and args are not read there, so
        /// nulls are passed.
        /// </summary>
        private void addAllCheckedToEditSectionToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            addAllCheckedToEditSectionToolStripMenuItem_Click(null, null);
        }

        private void addAllToEditSectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            allAllToEditSectionToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Panel-menu copy of the arrange action.
        /// </summary>
        private void arrangeParametersToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!this.InitializeParameterControls())
            {
                this.error.HandleError(true, false);
            }
        }

        private void btnRenderCreatedExport_Click(object sender, EventArgs e)
        {
            this.RenderCreatedExport();
        }

        /// <summary>
        /// The catch swallows any failure, so a failed clear shows nothing.
        /// </summary>
        private void btnClearRenderedExport_Click(object sender, EventArgs e)
        {
            try
            {
                txtRenderFormat.Text = string.Empty;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Asks for a file name in a modal dialog, writes the current template box text to that
        /// name in the export-format folder and adds a row for it without re-reading the folder.
        /// Nothing is written when the dialog ends in any state but 1.
        /// </summary>
        private void btnCreateNewExportFormat_Click(object sender, EventArgs e)
        {
            try
            {
                using frmAddNewExportFormat frm = new frmAddNewExportFormat();
                // If the dialog cannot start, its own error is shown and no dialog opens.
                if (!frm.InitializeForm())
                {
                    frm.Error.HandleError(true, false);
                    return;
                }
                frm.ShowDialog();
                if (frm.QuitState == 1)
                {
                    string exportFormatPath = ApplicationGeneral.AppCurrentContext.GetInstance().Folder_Path_For_Export_File_Formats;
                    // The folder comes from the shared application context, the same place
                    // RefreshFileFormats lists.
                    string file = Path.Combine(exportFormatPath, frm.ExportFileName);

                    AppFileOperations fileOps = new AppFileOperations();
                    bool resultOp = fileOps.CreateTextFile(file, txtCreateFormat.Text);
                    if (!resultOp)
                    {
                        fileOps.Error.HandleError(true, false);
                        return;
                    }
                    // The row is added only after a successful write, so the list never shows a
                    // file that failed to save.
                    gui.AddItemToExportFileFormatListView(listViewExportFormats, file);
                }
            }
            catch (Exception exp)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_EXPORT_FORMAT, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_EXPORT_FORMAT_DETAILS, exp.StackTrace + " " + exp.Message, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_EXPORT_FORMAT_TEXT);
                this.error.HandleError(true, false);
            }
        }        

        /// <summary>
        /// Overwrites the first selected format file with the template box text. It warns when
        /// nothing is selected or the file has gone, and does nothing for a row without a Tag.
        /// </summary>
        private void btnUpdateExportFormat_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewExportFormats.SelectedItems.Count > 0)
                {
                    ListViewItem selectedItem = listViewExportFormats.SelectedItems[0];
                    if (selectedItem != null && selectedItem.Tag != null)
                    {
                        // Each format row stores its full file path in Tag; the visible columns
                        // are only for display.
                        string file = selectedItem.Tag.ToString();
                        if (File.Exists(file))
                        {
                            string filePath = file;
                            AppFileOperations fileOps = new AppFileOperations();
                            // Same writer as Add As New, here pointed at an existing path to
                            // replace its content.
                            bool resultOp = fileOps.CreateTextFile(filePath, txtCreateFormat.Text);
                            if (!resultOp)
                            {
                                fileOps.Error.HandleError(true, false);
                                return;
                            }                            
                        }
                        else
                        {
                            this.error = new AppError(AppDefs.ERROR_GUI_EXPORT_FORMAT_FILE_DOES_NOT_EXIST, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_EXPORT_FORMAT_FILE_DOES_NOT_EXIST_DETAILS, AppDefs.ERROR_GUI_EXPORT_FORMAT_FILE_DOES_NOT_EXIST_DETAILS, AppDefs.ERROR_GUI_EXPORT_FORMAT_FILE_DOES_NOT_EXIST_TEXT);
                            this.error.HandleError(true, false);
                            return;
                        }
                    }
                }
                else
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_EXPORT_FORMAT, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_EXPORT_FORMAT_DETAILS, AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_EXPORT_FORMAT_DETAILS, AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_EXPORT_FORMAT_TEXT);
                    this.error.HandleError(true, false);
                    return;
                }                
            }
            catch (Exception exp)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_UPDATE_EXPORT_FORMAT, AppDefs.ERROR_GUI_COULD_NOT_UPDATE_EXPORT_FORMAT_DETAILS, exp.Message + " " + exp.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_UPDATE_EXPORT_FORMAT_TEXT);
                this.error.HandleError(true, false);
            }       
        }

        private void btnRefreshFormats_Click(object sender, EventArgs e)
        {
            this.RefreshFileFormats();
        }

        /// <summary>
        /// Clears the format list and adds one row per file found directly in the export-format
        /// folder; subfolders are not searched.
        /// </summary>
        public void RefreshFileFormats()
        {
            try
            {
                listViewExportFormats.Items.Clear();
                string exportFormatPath = ApplicationGeneral.AppCurrentContext.GetInstance().Folder_Path_For_Export_File_Formats;
                // Takes every file with no extension filter; a missing folder throws and lands in
                // the catch, leaving the list empty.
                string[] files = Directory.GetFiles(exportFormatPath);
                foreach (string file in files)
                {
                    if (File.Exists(file))
                    {
                        gui.AddItemToExportFileFormatListView(listViewExportFormats, file);
                    }
                }
            }
            catch (Exception exp)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REFRESH_EXPORT_FILE_FORMATS, AppDefs.ERROR_GUI_COULD_NOT_REFRESH_EXPORT_FILE_FORMATS_DETAILS, exp.Message + " " + exp.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_REFRESH_EXPORT_FILE_FORMATS_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Double-clicking a row opens the first selected file in the same editor as the WordPad
        /// menu entry.
        /// </summary>
        private void listViewExportFormats_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.OpenExportFileFormat(AppDefs.OPEN_EXPORT_FILE_FORMAT_USING.WORDPAD);
        }

        /// <summary>
        /// Opens the first selected format file in the chosen editor, or opens its folder. Nothing
        /// happens with no selection, a row without a Tag or a file that no longer exists.
        /// </summary>
        public void OpenExportFileFormat(AppDefs.OPEN_EXPORT_FILE_FORMAT_USING openUsing)
        {
            try
            {
                if (listViewExportFormats.SelectedItems.Count > 0)
                {
                    ListViewItem selectedItem = listViewExportFormats.SelectedItems[0]; 
                    if (selectedItem != null && selectedItem.Tag != null)
                    {
                        string file = selectedItem.Tag.ToString();
                        if (openUsing == AppDefs.OPEN_EXPORT_FILE_FORMAT_USING.NOTEPAD)
                        {
                            if (File.Exists(file))
                            {
                                // The path is quoted so a path with spaces reaches the editor as
                                // one argument.
                                System.Diagnostics.Process.Start("notepad.exe", "\"" + file + "\"");
                            }
                        } 
                        else if (openUsing == AppDefs.OPEN_EXPORT_FILE_FORMAT_USING.WORDPAD)
                        {
                            if (File.Exists(file))
                            {
                                System.Diagnostics.Process.Start("wordpad.exe", "\"" + file + "\"");
                            }
                        }
                        else if (openUsing == AppDefs.OPEN_EXPORT_FILE_FORMAT_USING.FOLDER)
                        {
                            if (File.Exists(file))
                            {
                                // Directory.GetParent gives the folder holding the file, and
                                // starting a folder path opens it in the shell.
                                string folder = Directory.GetParent(file).FullName;
                                System.Diagnostics.Process.Start(folder);
                            }    
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_HANDLE_EXPORT_FILE_FORMAT_SELECTION, AppDefs.ERROR_GUI_COULD_NOT_HANDLE_EXPORT_FILE_FORMAT_SELECTION_DETAILS, exp.Message + " " + exp.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_HANDLE_EXPORT_FILE_FORMAT_SELECTION_TEXT);
                this.error.HandleError(true, false);
            }
        }

        private void openUsingNotepadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenExportFileFormat(AppDefs.OPEN_EXPORT_FILE_FORMAT_USING.NOTEPAD);
        }

        private void openUsingWordpadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenExportFileFormat(AppDefs.OPEN_EXPORT_FILE_FORMAT_USING.WORDPAD);
        }

        private void openFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenExportFileFormat(AppDefs.OPEN_EXPORT_FILE_FORMAT_USING.FOLDER);
        }

        /// <summary>
        /// Deletes the first selected format file from disk, then its row; a file already gone
        /// leaves the row in place.
        /// </summary>
        private void btnDeleteExportFormatFile_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewExportFormats.SelectedItems.Count > 0)
                {
                    ListViewItem selectedItem = listViewExportFormats.SelectedItems[0];
                    if (selectedItem != null && selectedItem.Tag != null)
                    {
                        string file = selectedItem.Tag.ToString();
                        if (File.Exists(file))
                        {
                            // Deleting comes first, so if File.Delete throws the row stays and
                            // still matches what is on disk.
                            File.Delete(file);
                            listViewExportFormats.Items.Remove(selectedItem);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_EXPORT_FILE_FORMAT, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_EXPORT_FILE_FORMAT_DETAILS, exp.Message + " " + exp.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_EXPORT_FILE_FORMAT_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Loads the first selected format file into the template box, replacing its text; it does
        /// not render.
        /// </summary>
        private void btnUseExportFormat_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewExportFormats.SelectedItems.Count > 0)
                {
                    ListViewItem selectedItem = listViewExportFormats.SelectedItems[0];
                    if (selectedItem != null && selectedItem.Tag != null)
                    {
                        string file = selectedItem.Tag.ToString();
                        if (File.Exists(file))
                        {
                            AppFileOperations fileOps = new AppFileOperations();
                            string result = fileOps.ReadTextFile(file);
                            // A null result means the read failed; the error is shown only when
                            // the reader set a non-zero error number, otherwise the box stays as
                            // it was.
                            if (result != null)
                            {
                                txtCreateFormat.Text = result;
                            }
                            else if (fileOps.error.ErrorNumber != 0)
                            {
                                fileOps.error.HandleError(true, false);
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_USE_EXPORT_FILE_FORMAT, AppDefs.ERROR_GUI_COULD_NOT_USE_EXPORT_FILE_FORMAT_DETAILS, exp.Message + " " + exp.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_USE_EXPORT_FILE_FORMAT_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Writes the current render box text to a file the user picks; a cancelled dialog writes
        /// nothing.
        /// </summary>
        private void btnSaveRenderedExport_Click(object sender, EventArgs e)
        {
            try
            {
                using SaveFileDialog saveFileDialog = new SaveFileDialog();
                // Starts in the process's current directory, which can change as the application
                // runs.
                saveFileDialog.InitialDirectory = Directory.GetCurrentDirectory();
                saveFileDialog.Title = "Enter file name for rendered export!";
                saveFileDialog.Filter = "Text Files(*.txt)|*.txt|All Files (*.*)|*.*";
                saveFileDialog.FilterIndex = 0;
                saveFileDialog.RestoreDirectory = false;

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string file = saveFileDialog.FileName;
                    AppFileOperations fileOps = new AppFileOperations();
                    bool resultOp = fileOps.CreateTextFile(file, txtRenderFormat.Text);
                    if (!resultOp)
                    {
                        fileOps.error.HandleError(true, false);
                        return;
                    }
                }
            }
            catch (Exception exp)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_CONTENT, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CONTENT_DETAILS, exp.StackTrace + " " + exp.Message, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CONTENT_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Removes the selected points from the list box only; the copy list and the parent keep
        /// them, so Reload Points brings them back.
        /// </summary>
        private void btnDeleteSelected_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstClickedPoints.SelectedItems.Count > 0)
                {
                    // Selected items are copied first because removing items while enumerating
                    // SelectedItems would change that collection during the loop.
                    List<object> lstItemsToRemove = new List<object>();
                    foreach (object obj in lstClickedPoints.SelectedItems)
                    {
                        lstItemsToRemove.Add(obj);
                    }

                    foreach (object obj in lstItemsToRemove)
                    {
                        lstClickedPoints.Items.Remove(obj);
                    }
                }
            }
            catch (Exception exp)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_SELECTED_POINTS, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_SELECTED_POINTS_DETAILS, exp.Message + " " + exp.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_SELECTED_POINTS_TEXT);
                this.error.HandleError(true, false); 
            }
        }

        /// <summary>
        /// Replaces the list box with the given points so the next render uses only them;
        /// _clickedPoints is left alone, so Reload Points goes back to the parent's full set. A
        /// null list throws at the foreach.
        /// </summary>
        public void ExportOnlyTheseClickedPoints(List<AppClickedPoint> clickedPoints)
        {
            lstClickedPoints.Items.Clear();
            foreach (AppClickedPoint point in clickedPoints)
            {
                lstClickedPoints.Items.Add(point);
            }
        }

        /// <summary>
        /// Fires for any focused control because KeyPreview is set; Escape closes the form.
        /// </summary>
        private void frmClickedPoints_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Shows the usage help for building templates in the red tooltip beside the info button.
        /// </summary>
        private void btnRenderExportFormatInfo_Click(object sender, EventArgs e)
        {
            string toolTipText = "You can export the points under your own custom defined export format. "
                                + "All you need to do is start defining your export format in the text box below by using the export parameters present in the 'Available Export Parameters' section. "
                                + "Just use your own words and when you want to use a parameter right click it and choose any appropriate menu option like ‘Add This To Edit Section’. "
                                + "You can even add multiple parameters by clicking them first (normal click) and then by right clicking one parameter and choosing ‘Add All Checked To Edit Section’. "
                                + "Once you have defined your text export format you can either render it by pressing any of the two 'Render Export' buttons or save it as a file for later use.";

            AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, toolTipText, btnRenderExportFormatInfo, 7000);
        }

        /// <summary>
        /// Shows the usage help for the format file list in the same red tooltip, beside its own
        /// info button.
        /// </summary>
        private void btnManageExportFormatsInfo_Click(object sender, EventArgs e)
        {
            string toolTipText = "This list below contains all the existing export format files which you have defined. "
                                + "To use the export format from within a file you need to select that export format file first and the press the ‘Use Export Format’ button. "
                                + "To define a new export format file you need to first define it in the top text box at the left and when you’re done you need to press the ‘Add As New Export’ button which will ask you for a file name under which to save the export format. "
                                + "To update the contents of an export format file you need to select it first in the ‘Manage Export Formats’ section and then press the ‘Update Export’ button.";
            
            AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, toolTipText, btnManageExportFormatsInfo, 7000);
        }
        #endregion
    }
}
