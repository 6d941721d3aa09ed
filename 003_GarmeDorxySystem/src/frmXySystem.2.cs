using System;
using System.Windows.Forms;
using System.Drawing;

using GarmeDor.PrimaryProjects;

namespace GarmeDor.xySystem
{
	public partial class frmXySystem: AppGeneralForm
	{
	    private void frmXySystem_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
	    {
	        try
	        {
	            // The four margin fills must stay consistent with the origin used below: 50 px on
	            // the left and 15 px at the bottom.
	            e.Graphics.FillRectangle(_brushSides, new Rectangle(0, 0, 50, this.Height));
	            e.Graphics.FillRectangle(_brushSides, new Rectangle(0, 0, this.Width, _pixelCoordinateForUpperLimitY));
	            e.Graphics.FillRectangle(_brushSides, new Rectangle(_pixelCoordinateForUpperLimitX, 0, this.Width - _pixelCoordinateForUpperLimitX, this.Height));
	            e.Graphics.FillRectangle(_brushSides, new Rectangle(0, this.Height - 15, this.Width, 15));

	            // With no points yet, the hint is drawn in each corner and near the centre; the
	            // corner offsets of 350 and 70 leave room for the text.
	            if (_clickedPoints.Count == 0)
	            {
	                e.Graphics.DrawString("Click to add a new point!", _usedFontClickForNewPoint, _usedBrushClickForNewPoint, new PointF(80, 80));
	                e.Graphics.DrawString("Click to add a new point!", _usedFontClickForNewPoint, _usedBrushClickForNewPoint, new PointF(80, this.Height - 70));
	                e.Graphics.DrawString("Click to add a new point!", _usedFontClickForNewPoint, _usedBrushClickForNewPoint, new PointF(this.Width - 350, 80));
	                e.Graphics.DrawString("Click to add a new point!", _usedFontClickForNewPoint, _usedBrushClickForNewPoint, new PointF(this.Width - 350, this.Height - 70));
	                e.Graphics.DrawString("Click to add a new point!", _usedFontClickForNewPoint, _usedBrushClickForNewPoint, new PointF(this.Width / 2 - 150, this.Height / 2 - 25));
	            }

	            // Plot origin in form pixels: left edge at 50, bottom edge 15 px above the form's
	            // bottom.
	            int leftBoundaryPixelCoordinateX = 50;
	            int bottomBoundaryPixelCoordinateY = this.Height - 15;

	            
	            if (_currentScaleX != null)
	            {
	                // Names are drawn only when ScaleName is non-empty; ShortScaleName is drawn
	                // under that same test.
	                if (_currentScaleX.ScaleName != "")
	                {
	                    e.Graphics.DrawString(_currentScaleX.ScaleName, _usedFont, _usedBrush, new PointF(this.Width - 50, this.Height - 50));
	                    e.Graphics.DrawString(_currentScaleX.ShortScaleName, _usedFont, _usedBrush, new PointF(this.Width - 50, this.Height - 40));
	                }
	                
					// LIMITED and TYPED share one axis renderer; any other scale kind besides
					// MEASUREMENTS draws no X axis ticks.
					if (_currentScaleX.Scale == ApplicatiobObjectWrapper.AppDefs.SCALE.SIMPLE_VALUE
						||
						_currentScaleX.Scale == ApplicatiobObjectWrapper.AppDefs.SCALE.LOG_SCALE_10)
					{
						RenderXAxisBasedOnCurrentXUnit(sender, e);
					}
					else if (_currentScaleX.Scale == ApplicatiobObjectWrapper.AppDefs.SCALE.MEASUREMENT_UNIT)
					{
						RenderXAxisBasedOnCurrentXMeasurementScale(sender, e);
					}
	                
	            }

	            if (_currentScaleY != null)
	            {
	                if (_currentScaleY.ScaleName != "")
	                {
	                    e.Graphics.DrawString(_currentScaleY.ScaleName, _usedFont, _usedBrush, new PointF(35, 0));
	                    e.Graphics.DrawString(_currentScaleY.ShortScaleName, _usedFont, _usedBrush, new PointF(35, 10));
	                }

					// Same rule as the X axis: LIMITED and TYPED share one renderer, MEASUREMENTS
					// has its own.
					if (_currentScaleY.Scale == ApplicatiobObjectWrapper.AppDefs.SCALE.SIMPLE_VALUE
					    ||
					    _currentScaleY.Scale == ApplicatiobObjectWrapper.AppDefs.SCALE.LOG_SCALE_10)
					{
						RenderYAxisBasedOnCurrentYUnit(sender, e);
					}
					else if (_currentScaleY.Scale == ApplicatiobObjectWrapper.AppDefs.SCALE.MEASUREMENT_UNIT)
					{
						RenderYAxisBasedOnCurrentYMeasurementScale(sender, e);
					}
	                	                
	            }
	            
	            #region render all clicked points
	            try
	            {
	            	// The same lock object guards the point list, so points are never drawn while
	            	// the list is being changed under that lock.
	            	lock (_lockClickedPointsForPaint)
	            	{
		             // int.MaxValue marks that no earlier point exists yet, so the first point
		             // draws no link to a previous one.
		             Point previousClickedPoint = new Point(int.MaxValue, int.MaxValue);
		
		             foreach (ApplicationObjectWrapper.AppClickedPoint clickedPoint in _clickedPoints)
		             {
		                 if (clickedPoint != null)
		                 {
		                     // Clicked coordinates are stored relative to the plot origin, so 50
		                     // is added back to reach form pixels; a point stored at X=100 draws
		                     // at pixel 100+50=150.
		                     int currentClickedPointX = (int)clickedPoint.XAxisClickedAt + 50;
		                     // Y is flipped because form pixels grow downward while the chart's Y
		                     // grows upward; on a 400 px tall form a point at Y=100 draws at
		                     // 400-15-100=285.
		                     int currentClickedPointY = this.Height - 15 - (int)clickedPoint.YAxisClickedAt;
		
		                     e.Graphics.DrawRectangle(_usedPen, new Rectangle(currentClickedPointX - 2, currentClickedPointY - 2, 4, 4));
		
		                     //draw template text above point
		                     int yOffsetTemplateText = currentClickedPointY - 30;
		                     if (_pointRenderTemplate.Count > 0)
		                     {
		                         // Fetched once per point rather than once per template line, and
		                         // only when a template exists.
		                         ApplicationObjectWrapper.AppXYSystemObjects applicationXYSystemObjectsForReplacingTemplateParameters = this.GetXYSystemObjects();
		
		                         foreach (string templateItem in _pointRenderTemplate)
		                         {
		                             yOffsetTemplateText += 15;
		
		                             e.Graphics.DrawString(
		                                 gui.ReplaceParametersInText(templateItem, clickedPoint, applicationXYSystemObjectsForReplacingTemplateParameters),
		                                 _usedFont,
		                                 System.Drawing.Brushes.Blue,
		                                 new PointF(currentClickedPointX, yOffsetTemplateText));
		                         }
		                     }
		
		                     if (_linkPointsXAxis)
		                     {
		                         e.Graphics.DrawLine(_usedPen, new Point(currentClickedPointX, currentClickedPointY), new Point(currentClickedPointX, this.Height - 15));
		                     }
		
		                     if (_linkPointsYAxis)
		                     {
		                         e.Graphics.DrawLine(_usedPen, new Point(currentClickedPointX, currentClickedPointY), new Point(50, currentClickedPointY));
		                     }
		
		                     if (_linkPointsPreviousNext)
		                     {
		                         if (previousClickedPoint.X != int.MaxValue)
		                             e.Graphics.DrawLine(_usedPen, previousClickedPoint, new Point(currentClickedPointX, currentClickedPointY));
		                     }
		
		                     // Only non-null points update the previous point, so a null entry is
		                     // skipped and the link joins the points on either side of it.
		                     previousClickedPoint = new Point(currentClickedPointX, currentClickedPointY);
		                 }
		             }
	            	}
	            }
	            catch{
		            	//possible race condition and crashing GUI
		            }
	            #endregion
	            
	            // Chart width and height in pixels; e.g. an upper X limit of 650 gives CW:600, and
	            // a 400 px form with an upper Y limit of 35 gives CH:350.
	            lblCurrentCWValue.Text = "CW:" + (_pixelCoordinateForUpperLimitX-50).ToString();
	            lblCurrentCHValue.Text = "CH:" + (this.Height - 15 - (_pixelCoordinateForUpperLimitY)).ToString();
	            
				
	            // The box uses absolute sizes but always starts at the start point, so dragging up
	            // or left draws it offset from the cursor.
	            if (_selectingRegion)
	            {
	                //draw a selection
	                e.Graphics.DrawRectangle(_usedPen, new Rectangle(_startRegionX, _startRegionY, Math.Abs(_lastMouseX - _startRegionX), Math.Abs(_lastMouseY - _startRegionY)));
	            }
	            
	            //draw grid
	            if (_gridOn)
	            {
	                int gridStepX = 25;
	                int gridStepY = 25;

	                // Grid lines run every 25 px from the origin toward the upper limits; a last
	                // partial step past the limit is not drawn.
	                for (int x = leftBoundaryPixelCoordinateX; x <= _pixelCoordinateForUpperLimitX; x += gridStepX)
	                {
	                    e.Graphics.DrawLine(_gridPen, new Point(x, bottomBoundaryPixelCoordinateY), new Point(x, _pixelCoordinateForUpperLimitY));
	                }
	                 
	                for (int y= bottomBoundaryPixelCoordinateY; y >= _pixelCoordinateForUpperLimitY; y -= gridStepY)
	                {
	                    e.Graphics.DrawLine(_gridPen, new Point(50, y), new Point(_pixelCoordinateForUpperLimitX, y));
	                }
	                
	            }

	            // Each message is drawn in one paint only and then removed, so it shows until the
	            // next repaint.
	            if (messagesForUser.Count > 0)
	            {
	                try
	                {
	                    int yOffset = 80;
	                    // Removal is collected into a second list because changing messagesForUser
	                    // inside its own foreach would throw.
	                    System.Collections.Generic.List<string> messagesToDelete = new System.Collections.Generic.List<string>();

	                    foreach (string messageForUser in messagesForUser)
	                    {
	                        // Messages stack downward from y=80, 20 px apart.
	                        e.Graphics.DrawString(messageForUser, new Font("Verdana", 10), System.Drawing.Brushes.Red, new PointF(80, yOffset));
	                        yOffset += 20;

	                        messagesToDelete.Add(messageForUser);
	                    }

	                    foreach (string messageToDelete in messagesToDelete)
	                    {
	                        messagesForUser.Remove(messageToDelete);
	                    }
	                }
	                catch { }
	            }
	        }
	        catch (Exception ex)
	        {
	            System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
	        }
	    }

		void closeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		void applicationExitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}
		
		void settingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// The settings window is made once and reused; a disposed window, for example one
				// closed by the user, is replaced by a new one.
				if (_chooseScaleFormX == null)
				{
					_chooseScaleFormX = new frmChooseScale();
					
					_chooseScaleFormX.Icon = this.Icon;
					
					if (_chooseScaleFormX.InitializeForm(this, ApplicatiobObjectWrapper.AppDefs.AXIS.X_AXIS))
					{
						// Unit is set only after InitializeForm succeeds, and before Show, so the
						// window opens on the current X scale.
						_chooseScaleFormX.Unit = this.CurrentScaleX;
						_chooseScaleFormX.Show();
					}
					else
					{
						// On a failed init, the window's own error is reported and the window is
						// not shown, though the field keeps it for the next click.
						error = _chooseScaleFormX.error;
						error.HandleError(true, false);
						
						return;
					}
				}
				else
				{
					if (_chooseScaleFormX.IsDisposed)
					{
						_chooseScaleFormX = new frmChooseScale();
						
						_chooseScaleFormX.Icon = this.Icon;
						
						if (_chooseScaleFormX.InitializeForm(this, ApplicatiobObjectWrapper.AppDefs.AXIS.X_AXIS))
						{
							_chooseScaleFormX.Unit = this.CurrentScaleX;
							_chooseScaleFormX.Show();
						}
						else
						{
							error = _chooseScaleFormX.error;
							error.HandleError(true, false);
							
							return;
						}
					}
					else
					{
						// A live window toggles on each click; its unit is refreshed only when it
						// becomes visible, so it reflects scale changes made while it was hidden.
						_chooseScaleFormX.Visible = !_chooseScaleFormX.Visible;
						
						if (_chooseScaleFormX.Visible)
						{
							_chooseScaleFormX.Unit = this.CurrentScaleX;
						}
					}
				}
			}
			catch (Exception ex)
			{
					error = new GarmeDor.PrimaryProjects.AppError(ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SETTINGS_WINDOW, 
					                                                     ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SETTINGS_WINDOW_DETAILS, 
					                                                     ex.Message + " " + ex.StackTrace, 
					                                                     ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SETTINGS_WINDOW_TEXT);
					error.HandleError(true, false);
			}
		}
		
		public frmChooseScale ChooseScaleFormX
		{
			get{ return _chooseScaleFormX;}
			set{ _chooseScaleFormX = value;}
		}
		
		public frmChooseScale ChooseScaleFormY
		{
			get{ return _chooseScaleFormY;}
			set{ _chooseScaleFormY = value;}
		}
		
		public ApplicationObjectWrapper.AppScale CurrentScaleX
		{
			get{ return _currentScaleX;}
			set{ _currentScaleX = value;}
		}
		
		public ApplicationObjectWrapper.AppScale CurrentScaleY
		{
			get{ return _currentScaleY;}
			set{ _currentScaleY = value;}
		}
		
		void btnSettingsY_Click(object sender, EventArgs e)
		{
			// Null sender and args are passed; the handler reads neither.
			settingsYAxisToolStripMenuItem_Click(null, null);
		}
		
		void settingsYAxisToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (_chooseScaleFormY == null)
				{
					// Mirrors the X axis handler using the Y scale and the Y axis.
					_chooseScaleFormY = new frmChooseScale();
					
					_chooseScaleFormY.Icon = this.Icon;
					
					if (_chooseScaleFormY.InitializeForm(this, ApplicatiobObjectWrapper.AppDefs.AXIS.Y_AXIS))
					{
						_chooseScaleFormY.Unit = this.CurrentScaleY;
						_chooseScaleFormY.Show();
					}
					else
					{
						error = _chooseScaleFormY.error;
						error.HandleError(true, false);
						
						return;
					}
				}
				else
				{
					if (_chooseScaleFormY.IsDisposed)
					{
						_chooseScaleFormY = new frmChooseScale();
						
						_chooseScaleFormY.Icon = this.Icon;
						
						if (_chooseScaleFormY.InitializeForm(this, ApplicatiobObjectWrapper.AppDefs.AXIS.Y_AXIS))
						{
							_chooseScaleFormY.Unit = this.CurrentScaleY;
							_chooseScaleFormY.Show();
						}
						else
						{
							error = _chooseScaleFormY.error;
							error.HandleError(true, false);
							
							return;
						}
					}
					else
					{
						_chooseScaleFormY.Visible = !_chooseScaleFormY.Visible;
						
						if (_chooseScaleFormY.Visible)
						{
							_chooseScaleFormY.Unit = this.CurrentScaleY;
						}
					}
				}
			}
			catch (Exception ex)
			{
					error = new GarmeDor.PrimaryProjects.AppError(ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SETTINGS_WINDOW, 
					                                                     ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SETTINGS_WINDOW_DETAILS, 
					                                                     ex.Message + " " + ex.StackTrace, 
					                                                     ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SETTINGS_WINDOW_TEXT);
					error.HandleError(true, false);
			}
		}
		
		void btnSettingsX_Click(object sender, EventArgs e)
		{
			// Null sender and args are passed; the handler reads neither.
			settingsToolStripMenuItem_Click(null, null);
		}
	}
}
