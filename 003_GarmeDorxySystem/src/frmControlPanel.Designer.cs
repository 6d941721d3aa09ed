namespace GarmeDor.xySystem
{
    using GarmeDor.PrimaryProjects;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmControlPanel : AppGeneralForm
    {
        private IContainer components = null;
        private Panel pnlMain;
        private Button btnStartXySystem;
        private GroupBox grpControlPanelSettings;
        private Label lblInfo1;
        private Label lblInfo2;
        #region *** Private Attributes
        frmMain _mainForm;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmControlPanel));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grpControlPanelSettings = new System.Windows.Forms.GroupBox();
            this.lblInfo2 = new System.Windows.Forms.Label();
            this.lblInfo1 = new System.Windows.Forms.Label();
            this.btnStartXySystem = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.grpControlPanelSettings.SuspendLayout();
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
            this.imgListGeneral2020.Images.SetKeyName(15, "new2020.png");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grpControlPanelSettings);
            this.pnlMain.Controls.Add(this.btnStartXySystem);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(470, 227);
            this.pnlMain.TabIndex = 0;
            // 
            // grpControlPanelSettings
            // 
            this.grpControlPanelSettings.Controls.Add(this.lblInfo2);
            this.grpControlPanelSettings.Controls.Add(this.lblInfo1);
            this.grpControlPanelSettings.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpControlPanelSettings.Location = new System.Drawing.Point(0, 64);
            this.grpControlPanelSettings.Name = "grpControlPanelSettings";
            this.grpControlPanelSettings.Size = new System.Drawing.Size(470, 163);
            this.grpControlPanelSettings.TabIndex = 1;
            this.grpControlPanelSettings.TabStop = false;
            this.grpControlPanelSettings.Text = "xySystem Information";
            // 
            // lblInfo2
            // 
            this.lblInfo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo2.Location = new System.Drawing.Point(6, 85);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Size = new System.Drawing.Size(461, 69);
            this.lblInfo2.TabIndex = 1;
            this.lblInfo2.Text = resources.GetString("lblInfo2.Text");
            // 
            // lblInfo1
            // 
            this.lblInfo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo1.Location = new System.Drawing.Point(6, 15);
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Size = new System.Drawing.Size(461, 70);
            this.lblInfo1.TabIndex = 0;
            this.lblInfo1.Text = resources.GetString("lblInfo1.Text");
            // 
            // btnStartXySystem
            // 
            this.btnStartXySystem.FlatAppearance.BorderSize = 0;
            this.btnStartXySystem.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnStartXySystem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStartXySystem.ImageIndex = 15;
            this.btnStartXySystem.ImageList = this.imgListGeneral2020;
            this.btnStartXySystem.Location = new System.Drawing.Point(9, 5);
            this.btnStartXySystem.Name = "btnStartXySystem";
            this.btnStartXySystem.Size = new System.Drawing.Size(133, 32);
            this.btnStartXySystem.TabIndex = 0;
            this.btnStartXySystem.Text = "Start New xySystem";
            this.btnStartXySystem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStartXySystem.UseVisualStyleBackColor = true;
            this.btnStartXySystem.Click += new System.EventHandler(this.btnStartXySystem_Click);
            // 
            // frmControlPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(470, 227);
            this.Controls.Add(this.pnlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmControlPanel";
            this.Text = "xySystem Control Panel";
            this.pnlMain.ResumeLayout(false);
            this.grpControlPanelSettings.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
