/*
 * A small Windows Forms user control that can clip its visible and clickable area to a shape
 * chosen from CHANGE_REGION_TO: ellipse, rectangle, upward triangle or downward triangle. The
 * constructor builds a 50x20 solid-coloured surface and records the rectangle choice.
 * ChangeRegionTo stores the choice and, unless it is NONE, builds a GraphicsPath from the current
 * Width and Height and assigns it to Region. The shape uses the size at the moment of that call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using static GarmeDor.PrimaryProjects.AppPrimaryDefs;


namespace GarmeDor.xySystem.UserControls
    {
    public partial class ucDraggableLine : UserControl
        {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Last shape passed to ChangeRegionTo. The constructor sets it to rectangle, but no Region
        /// is applied there.
        /// </summary>
        private CHANGE_REGION_TO _changeRegionTo;

        #region Constructor
        public ucDraggableLine()
            {
            InitializeComponent();
            // Only records the default. Region stays unset until ChangeRegionTo is called.
            _changeRegionTo = CHANGE_REGION_TO.REGION_RECTANGLE;
            }

        public void ChangeRegionTo(CHANGE_REGION_TO changeRegionTo)
            {
            _changeRegionTo = changeRegionTo;

            // NONE is stored, but the existing Region is left as it is, so the full unclipped area
            // is not restored.
            if (!(_changeRegionTo.Equals(CHANGE_REGION_TO.NONE)))
               {
               // For -> CHANGE_REGION_TO.REGION_ELLIPSE 
               if (changeRegionTo == CHANGE_REGION_TO.REGION_ELLIPSE)
                   {
                   GraphicsPath graphicsPath = new GraphicsPath();
                   graphicsPath.AddEllipse(0, 0, Width, Height);
                   Region squareRegion = new Region(graphicsPath);
                   Region = squareRegion;
                   graphicsPath.Dispose();
                   return;
                   }
               // For -> CHANGE_REGION_TO.REGION_RECTANGLE 
               else if (changeRegionTo == CHANGE_REGION_TO.REGION_RECTANGLE)
                   {
                   GraphicsPath graphicsPath = new GraphicsPath();
                   graphicsPath.AddRectangle(new Rectangle(0, 0, Width, Height));

                   // Create the lineRegion
                   Region lineRegion = new Region(graphicsPath);
                   Region = lineRegion;
                   graphicsPath.Dispose();
                   return;
                   }
               // For -> CHANGE_REGION_TO.REGION_TRIANGLE_UP 
               else if (changeRegionTo == CHANGE_REGION_TO.REGION_TRIANGLE_UP)
                   {
                   GraphicsPath graphicsPath = new GraphicsPath();
                   // The apex sits at top centre. For the default 50x20 size the points are
                   // (25,0), (50,20) and (0,20). Width / 2 is integer division, so an odd width
                   // puts the apex slightly left of centre.
                   graphicsPath.AddLine(Width / 2, 0, Width, Height);
                   graphicsPath.AddLine(Width, Height, 0, Height);
                   graphicsPath.AddLine(0, Height, Width / 2, 0);

                   // Create the lineRegion
                   Region lineRegion = new Region(graphicsPath);
                   Region = lineRegion;
                   graphicsPath.Dispose();
                   return;
                   }
               // For -> CHANGE_REGION_TO.REGION_TRIANGLE_DOWN 
               else if (changeRegionTo == CHANGE_REGION_TO.REGION_TRIANGLE_DOWN)
                   {
                   GraphicsPath graphicsPath = new GraphicsPath();
                   // This mirrors the upward triangle, with the base along the top edge and the
                   // apex at bottom centre, e.g. (0,0), (50,0) and (25,20) for 50x20.
                   graphicsPath.AddLine(0, 0, Width, 0);
                   graphicsPath.AddLine(Width, 0, Width / 2, Height);
                   graphicsPath.AddLine(Width / 2, Height, 0, 0);

                   // Create the lineRegion
                   Region lineRegion = new Region(graphicsPath);
                   Region = lineRegion;
                   graphicsPath.Dispose();
                   }
               }
            }
        #endregion


        #region Dispose
        protected override void Dispose(bool disposing)
            {
            // Child components are released only on explicit disposal (disposing true). The
            // finalizer path skips them.
            if (disposing && components != null)
               {
               components.Dispose();
               }
            base.Dispose(disposing);
            }
        #endregion


        #region Initialisation 
        /// <summary>
        /// Sets the 50x20 default size and the back colour that fills whatever shape the region
        /// leaves visible. Layout is suspended so these settings apply in one pass.
        /// </summary>
        private void InitializeComponent()
            {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(165)), ((System.Byte)(161)), ((System.Byte)(255)));
            this.Name = "ucDraggableLine";
            this.Size = new System.Drawing.Size(50, 20);
            this.ResumeLayout(false);
            }
        #endregion
        }
}
