/*
 * Lets the user change display and dragging options of a frmXySystem window while that window
 * stays open. Each change is written straight into the window's properties, and then Invalidate is
 * called on it so it repaints. InitializeForm must run after the constructor: it fills the two
 * format lists, stores the target and copies the target's current values into the controls. Check
 * boxes and shape previews apply at once through their event handlers, while numeric and format
 * settings wait for their Apply buttons. Every handler that writes to the target checks it for
 * null first, so without a target the form shows but changes nothing.
 */
using System;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using GarmeDor.xySystem.Properties;
using GarmeDor.xySystem.UserControls;
namespace GarmeDor.xySystem
{
	/// <summary>
	/// The class is not partial and does not declare error, imgListGeneral2020 or toolTip1, so all
	/// three come from AppGeneralForm; InitializeForm and InitializeComponent depend on them.
	/// </summary>
	public class frmSettings : GarmeDor.PrimaryProjects.AppGeneralForm
	{
		/// <summary>
		/// The form being edited. It is null until InitializeForm runs and stays null if null is
		/// passed, in which case every change handler returns without doing anything.
		/// </summary>
		private frmXySystem _xySystem;
		
		/// <summary>
		/// While true, UnitePointsCheckBoxesChanged returns without touching the target. This lets
		/// InitializeForm load the three link check boxes one at a time without each CheckedChanged
		/// event writing half-loaded values back.
		/// </summary>
		private bool _preventUnitPointsCheckBoxesChangedEvent;
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.GroupBox grpStartingShapeMoveablePoint;
		private System.Windows.Forms.Panel pnlTop;
		/// <summary>
		/// Four preview controls of type ucDraggableLine. InitializeForm gives each one its own
		/// region shape, and double-clicking any of them selects that shape for the target's
		/// draggable controls.
		/// </summary>
		private ucDraggableLine ucDraggableEllipse;
		private ucDraggableLine ucDraggableRectangle;
		private ucDraggableLine ucDraggableTriangleDown;
		private ucDraggableLine ucDraggableTriangleUp;
		private System.Windows.Forms.Label lblChooseStartingShape;
		private System.Windows.Forms.Label lblChooseDraggableShape;
		private System.Windows.Forms.CheckBox chkShowDraggableControls;
		private System.Windows.Forms.GroupBox grpDisplaySettings;
		/// <summary>
		/// Integer pixel settings, loaded from the target in InitializeForm; each is sent to the
		/// target only when its own Apply button is clicked.
		/// </summary>
		private System.Windows.Forms.NumericUpDown txtMinimumPixelLengthForShowingScaleValue;
		private System.Windows.Forms.Label lblMinimumPixelLengthForShowingScaleValue;
		private System.Windows.Forms.Button btnApplyMinimumPixelLength;
		private System.Windows.Forms.Button btnWhenMinimumPixelHappens;
		private System.Windows.Forms.NumericUpDown txtWhenMinimumPixelHappens;
		private System.Windows.Forms.Label lblWhenMinimumPixelHappens;
		private System.Windows.Forms.Button btnDraggableControlDistanceFromPoint;
		private System.Windows.Forms.NumericUpDown txtDraggableControlDistanceFromPoint;
		private System.Windows.Forms.Label lblDraggableControlDistanceFromPoint;
		private System.Windows.Forms.ComboBox cmbScaleValueDisplayFormat;
		private System.Windows.Forms.Button btnScaleValueDisplayFormat;
		private System.Windows.Forms.Label lblScaleValueDisplayFormat;
		private System.Windows.Forms.ComboBox cmbLogScaleValueDisplayFormat;
		private System.Windows.Forms.Button btnLogScaleValueDisplayFormat;
		private System.Windows.Forms.Label lblLogScaleValueDisplayFormat;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblClickToSeeFormatting;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label lblUnitePoints;
		private System.Windows.Forms.CheckBox chkUnitePointsPreviousToNext;
		private System.Windows.Forms.CheckBox chkUnitePointsXAxis;
		private System.Windows.Forms.CheckBox chkUnitePointsYAxis;
		private System.Windows.Forms.Button btnScaleNumberOfDecimals;
		private System.Windows.Forms.NumericUpDown txtScaleNumberOfDecimals;
		private System.Windows.Forms.Label lblScaleNumberOfDecimals;
		
		public frmSettings ()
		{
			// InitializeComponent builds every control and wires its events; nothing is loaded
			// from a target until InitializeForm is called.
			InitializeComponent ();
			_preventUnitPointsCheckBoxesChangedEvent = false;
		}

		// Function
		public bool InitializeForm (frmXySystem xySystem)
		{
			// Returns true when every step succeeds. Any exception, such as a NumericUpDown value
			// outside its range, is caught and recorded in the inherited error field, and the
			// method returns false; the steps after the failing one are not run.
			try
			{
				// The first two simple-scale entries are application constants; the rest are
				// composite format strings where {0} is the scale value. For example, with a
				// period as decimal separator "{0:000.00}" shows 3.5 as 003.50 and "{0:0%}" shows
				// 0.25 as 25%.
				cmbScaleValueDisplayFormat.Items.Add (ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT);
				cmbScaleValueDisplayFormat.Items.Add (ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT_E_NOTATION);
				cmbScaleValueDisplayFormat.Items.Add ("{0:E}");
				cmbScaleValueDisplayFormat.Items.Add ("{0:c}");
				cmbScaleValueDisplayFormat.Items.Add ("{0:e}");
				cmbScaleValueDisplayFormat.Items.Add ("{0:f}");
				cmbScaleValueDisplayFormat.Items.Add ("{0:g}");
				cmbScaleValueDisplayFormat.Items.Add ("{0:n}");
				cmbScaleValueDisplayFormat.Items.Add ("{0:p}");
				cmbScaleValueDisplayFormat.Items.Add ("{0:000.00}");
				cmbScaleValueDisplayFormat.Items.Add ("{0:###.##}");
				cmbScaleValueDisplayFormat.Items.Add ("{0:00.00}");
				cmbScaleValueDisplayFormat.Items.Add ("{0:0,0}");
				cmbScaleValueDisplayFormat.Items.Add ("{0:0%}");
				cmbScaleValueDisplayFormat.Items.Add ("{0:E0}");
				// The log-scale list holds only these three application constants.
				cmbLogScaleValueDisplayFormat.Items.Add (ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT);
				cmbLogScaleValueDisplayFormat.Items.Add (ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT_E_NOTATION);
				cmbLogScaleValueDisplayFormat.Items.Add (ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_TEN_TO_POWER_OF_NOTATION);
				_xySystem = xySystem;
				// With a null target the controls keep their designer defaults (25, 25, 5 and 20
				// in the numeric boxes), but the preview shapes below are still set.
				if (_xySystem != null)
				{
					// This assignment is not covered by the guard flag. When it changes the box
					// from its designer default of unchecked,
					// chkShowDraggableControls_CheckedChanged runs: it writes the same value back,
					// toggles visibility and invalidates the target.
					chkShowDraggableControls.Checked = _xySystem.DraggableControlsOn;
					// NumericUpDown.Value throws ArgumentOutOfRangeException outside 0 to Maximum
					// (2048 for this box). A target value such as 3000 therefore ends the method
					// through the catch block.
					txtMinimumPixelLengthForShowingScaleValue.Value = _xySystem.MinimumPixelLengthForShowingScaleValues;
					// The same 0 to 2048 range applies to the step value.
					txtWhenMinimumPixelHappens.Value = _xySystem.ShowScaleValuesEveryOtherN;
					// Unlike the simple-scale list below, no missing value is added here, so a
					// selection is made only when the target's log format equals one of the three
					// constants.
					cmbLogScaleValueDisplayFormat.SelectedItem = _xySystem.ScaleValueFormatLog;
					// Items.Contains compares with Equals, so a string with the same content as a
					// listed entry selects that entry. Any other format, such as one typed
					// earlier, is appended first so it can be selected and shown.
					if (cmbScaleValueDisplayFormat.Items.Contains (_xySystem.ScaleValueFormat))
						cmbScaleValueDisplayFormat.SelectedItem = _xySystem.ScaleValueFormat;
					else
					{
						cmbScaleValueDisplayFormat.Items.Add (_xySystem.ScaleValueFormat);
						cmbScaleValueDisplayFormat.SelectedItem = _xySystem.ScaleValueFormat;
					}
					// Guard on. Each Checked assignment below raises CheckedChanged when it
					// changes the box, and without the guard the handler would copy all three
					// boxes into the target mid-load. Example: the target has X and Y both true.
					// Setting the X box fires the handler, which writes LinkPointsYAxis = false
					// from the still unchecked Y box, so the next line would read false.
					_preventUnitPointsCheckBoxesChangedEvent = true;
					chkUnitePointsXAxis.Checked = _xySystem.LinkPointsXAxis;
					chkUnitePointsYAxis.Checked = _xySystem.LinkPointsYAxis;
					chkUnitePointsPreviousToNext.Checked = _xySystem.LinkPointsPreviousNext;
					// Guard off again so that later clicks by the user reach the target.
					_preventUnitPointsCheckBoxesChangedEvent = false;
					// Maximum is 5 for this box, so a target with more than 5 decimal places ends
					// initialization through the catch block.
					txtScaleNumberOfDecimals.Value = _xySystem.ScaleValueDecimalPlaces;
					// The distance box also accepts 0 to 2048.
					txtDraggableControlDistanceFromPoint.Value = _xySystem.DraggableControlDistanceFromPoint;
				}
				// Each preview gets its region shape whether or not a target was passed; these
				// calls are skipped only when an earlier step throws.
				ucDraggableRectangle.ChangeRegionTo (AppPrimaryDefs.CHANGE_REGION_TO.REGION_RECTANGLE);
				ucDraggableEllipse.ChangeRegionTo (AppPrimaryDefs.CHANGE_REGION_TO.REGION_ELLIPSE);
				ucDraggableTriangleUp.ChangeRegionTo (AppPrimaryDefs.CHANGE_REGION_TO.REGION_TRIANGLE_UP);
				ucDraggableTriangleDown.ChangeRegionTo (AppPrimaryDefs.CHANGE_REGION_TO.REGION_TRIANGLE_DOWN);
			}
			catch (Exception exc)
			{
				// The exception message and stack trace go into the third AppError argument; the
				// other arguments are application constants for this failure.
				error = new AppError (ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SETTINGS_FORM, ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SETTINGS_FORM_DETAILS, (exc.Message + " " + exc.StackTrace), ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SETTINGS_FORM_TEXT);
				return false;
			}
			return true;
		}
		
		// Function button event
		private void btnClose_Click (object sender, EventArgs e)
		{
			// Only closes this form. Settings were written to the target as they were applied, so
			// there is nothing to save here.
			this.Close ();
		}

		// Function event
		private void ucDraggableRectangle_DoubleClick (object sender, EventArgs e)
		{
			// One handler serves all four preview controls. It picks the shape by comparing the
			// sender's Name with each control name, upper-casing both sides. A match sets
			// ShapeOfDraggableControl on the target and then calls
			// ChangeShapeForDraggableControlsForPoints. A sender of another type or name does
			// nothing, so a renamed preview whose string here is not updated stops responding.
			if (sender is ucDraggableLine)
			{
				ucDraggableLine ucDraggableLine = (ucDraggableLine)sender;
				if (ucDraggableLine.Name.ToUpper ().Equals ("ucDraggableRectangle".ToUpper ()))
				{
					if (_xySystem != null)
					{
						_xySystem.ShapeOfDraggableControl = AppPrimaryDefs.CHANGE_REGION_TO.REGION_RECTANGLE;
						_xySystem.ChangeShapeForDraggableControlsForPoints ();
					}
					return;
				}
				else if (ucDraggableLine.Name.ToUpper ().Equals ("ucDraggableEllipse".ToUpper ()))
				{
					if (_xySystem != null)
					{
						_xySystem.ShapeOfDraggableControl = AppPrimaryDefs.CHANGE_REGION_TO.REGION_ELLIPSE;
						_xySystem.ChangeShapeForDraggableControlsForPoints ();
					}
					return;
				}
				else if (ucDraggableLine.Name.ToUpper ().Equals ("ucDraggableTriangleUp".ToUpper ()))
				{
					if (_xySystem != null)
					{
						_xySystem.ShapeOfDraggableControl = AppPrimaryDefs.CHANGE_REGION_TO.REGION_TRIANGLE_UP;
						_xySystem.ChangeShapeForDraggableControlsForPoints ();
					}
					return;
				}
				else if (ucDraggableLine.Name.ToUpper ().Equals ("ucDraggableTriangleDown".ToUpper ()))
				{
					if (_xySystem != null)
					{
						_xySystem.ShapeOfDraggableControl = AppPrimaryDefs.CHANGE_REGION_TO.REGION_TRIANGLE_DOWN;
						_xySystem.ChangeShapeForDraggableControlsForPoints ();
					}
					return;
				}
			}
		}

		// Function event
		private void chkShowDraggableControls_CheckedChanged (object sender, EventArgs e)
		{
			if (_xySystem != null)
			{
				// Applies on every toggle: stores the flag, shows or hides the target's draggable
				// controls, then invalidates the target.
				_xySystem.DraggableControlsOn = chkShowDraggableControls.Checked;
				_xySystem.ToggleDraggableControlsVisibility (chkShowDraggableControls.Checked);
				// Invalidate only queues a repaint of the target; it does not draw at once.
				_xySystem.Invalidate ();
			}
		}

		// Function button event
		private void btnApplyMinimumPixelLength_Click (object sender, EventArgs e)
		{
			if (_xySystem != null)
			{
				// The decimal Value is cast to int, which drops any fraction.
				_xySystem.MinimumPixelLengthForShowingScaleValues = (int)txtMinimumPixelLengthForShowingScaleValue.Value;
				_xySystem.Invalidate ();
			}
		}

		// Function button event
		private void btnWhenMinimumPixelHappens_Click (object sender, EventArgs e)
		{
			if (_xySystem != null)
			{
				// The value reaches the target only on this click; editing the box alone changes
				// nothing.
				_xySystem.ShowScaleValuesEveryOtherN = (int)txtWhenMinimumPixelHappens.Value;
				_xySystem.Invalidate ();
			}
		}

		// Function button event
		private void btnDraggableControlDistanceFromPoint_Click (object sender, EventArgs e)
		{
			if (_xySystem != null)
			{
				_xySystem.DraggableControlDistanceFromPoint = (int)txtDraggableControlDistanceFromPoint.Value;
				// After the distance is stored, the target resizes its controls so the new
				// distance takes effect before the repaint.
				_xySystem.ResizeAllControlsBecauseDistanceFromPointHasChanged ();
				_xySystem.Invalidate ();
			}
		}

		// Function button event
		private void btnScaleValueDisplayFormat_Click (object sender, EventArgs e)
		{
			if (_xySystem != null)
			{
				// Empty text is ignored, so the target never receives an empty format. Any other
				// text, picked or typed, is passed on without checking that it is a valid format
				// string.
				if (!cmbScaleValueDisplayFormat.Text.Equals (string.Empty))
				{
					_xySystem.ScaleValueFormat = cmbScaleValueDisplayFormat.Text;
					_xySystem.Invalidate ();
				}
			}
		}

		// Function button event
		private void btnLogScaleValueDisplayFormat_Click (object sender, EventArgs e)
		{
			if (_xySystem != null)
			{
				// Text can only be one of the three listed log formats, or empty when nothing is
				// selected, because this list is drop-down only.
				if (!cmbLogScaleValueDisplayFormat.Text.Equals (string.Empty))
				{
					_xySystem.ScaleValueFormatLog = cmbLogScaleValueDisplayFormat.Text;
					_xySystem.Invalidate ();
				}
			}
		}

		// Function image click event
		private void pictureBox1_Click (object sender, EventArgs e)
		{
            // Opens a separate viewer window showing the first formatting image at 579 by 492;
            // each click creates another window.
            frmShowBackgroundImage frmImage = new frmShowBackgroundImage();
			// The viewer is given a new Bitmap built from the resource image rather than the
			// resource object itself; the viewer disposes it when it is disposed.
			using (System.Drawing.Bitmap resourceImage = Resources.formatting1)
				frmImage.BackgroundImage = new System.Drawing.Bitmap (resourceImage);
			// Size is set after Show. TopMost and BringToFront are needed because this settings
			// form is itself TopMost and would otherwise cover the viewer.
			frmImage.Show ();
			frmImage.Width = 579;
            frmImage.Height = 492;
			frmImage.TopMost = true;
			frmImage.BringToFront ();
		}
		
		// Function image click event
		private void pictureBox2_Click (object sender, EventArgs e)
		{
            // Same steps as pictureBox1_Click with the second image, in a shorter 579 by 184
            // window.
            frmShowBackgroundImage frmImage = new frmShowBackgroundImage();
			using (System.Drawing.Bitmap resourceImage = Resources.formatting2)
				frmImage.BackgroundImage = new System.Drawing.Bitmap (resourceImage);
			frmImage.Show ();
			frmImage.Width = 579;
            frmImage.Height = 184;
			frmImage.TopMost = true;
			frmImage.BringToFront ();
		}

		// Function event
		private void chkUnitePointsXAxis_CheckedChanged (object sender, EventArgs e)
		{
			// All three link boxes share UnitePointsCheckBoxesChanged, which copies the full set
			// of three flags, not just the one that changed.
			UnitePointsCheckBoxesChanged ();
		}
		
		// Function event
		private void chkUnitePointsYAxis_CheckedChanged (object sender, EventArgs e)
		{
			UnitePointsCheckBoxesChanged ();
		}

		// Function event
		private void chkUnitePointsPreviousToNext_CheckedChanged (object sender, EventArgs e)
		{
			UnitePointsCheckBoxesChanged ();
		}
		
		// Function
		public void UnitePointsCheckBoxesChanged ()
		{
			// Returns early while InitializeForm is loading the boxes. Otherwise it copies all
			// three checked states into the target's link flags and repaints. It is public, so
			// outside code can also push the current box states to the target.
			if (_preventUnitPointsCheckBoxesChangedEvent == false)
			{
				if (_xySystem != null)
				{
					_xySystem.LinkPointsXAxis = chkUnitePointsXAxis.Checked;
					_xySystem.LinkPointsYAxis = chkUnitePointsYAxis.Checked;
					_xySystem.LinkPointsPreviousNext = chkUnitePointsPreviousToNext.Checked;
					_xySystem.Invalidate ();
				}
			}
		}
		
		// Button apply decimal places event
		private void btnScaleNumberOfDecimals_Click (object sender, EventArgs e)
		{
			if (_xySystem != null)
			{
				// Convert.ToInt32 rounds the decimal to the nearest integer, with halves to even
				// (2.5 becomes 2), unlike the truncating casts in the other Apply handlers. The
				// box allows 0 to 5.
				_xySystem.ScaleValueDecimalPlaces = Convert.ToInt32 (txtScaleNumberOfDecimals.Value);
				_xySystem.Invalidate ();
			}
		}
		
		// Function
		private void frmSettings_KeyUp (object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Escape closes the form whichever control has focus, because KeyPreview is set in
			// InitializeComponent and the form sees key events before the focused control.
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
				this.Close ();
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the component container during managed disposal, then lets the base form
			// dispose its controls.
			if (disposing && (components != null))
			{
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		private void InitializeComponent ()
		{
			// Creates every control, then suspends layout and calls BeginInit on the numeric and
			// picture boxes. Properties and events are set while nothing is validated or laid out,
			// then initialization and layout are resumed at the end.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (frmSettings));
			this.pnlMain = new System.Windows.Forms.Panel ();
			this.grpDisplaySettings = new System.Windows.Forms.GroupBox ();
			this.btnScaleNumberOfDecimals = new System.Windows.Forms.Button ();
			this.txtScaleNumberOfDecimals = new System.Windows.Forms.NumericUpDown ();
			this.lblScaleNumberOfDecimals = new System.Windows.Forms.Label ();
			this.pictureBox2 = new System.Windows.Forms.PictureBox ();
			this.lblClickToSeeFormatting = new System.Windows.Forms.Label ();
			this.pictureBox1 = new System.Windows.Forms.PictureBox ();
			this.cmbLogScaleValueDisplayFormat = new System.Windows.Forms.ComboBox ();
			this.btnLogScaleValueDisplayFormat = new System.Windows.Forms.Button ();
			this.lblLogScaleValueDisplayFormat = new System.Windows.Forms.Label ();
			this.cmbScaleValueDisplayFormat = new System.Windows.Forms.ComboBox ();
			this.btnScaleValueDisplayFormat = new System.Windows.Forms.Button ();
			this.lblScaleValueDisplayFormat = new System.Windows.Forms.Label ();
			this.btnWhenMinimumPixelHappens = new System.Windows.Forms.Button ();
			this.txtWhenMinimumPixelHappens = new System.Windows.Forms.NumericUpDown ();
			this.lblWhenMinimumPixelHappens = new System.Windows.Forms.Label ();
			this.btnApplyMinimumPixelLength = new System.Windows.Forms.Button ();
			this.txtMinimumPixelLengthForShowingScaleValue = new System.Windows.Forms.NumericUpDown ();
			this.lblMinimumPixelLengthForShowingScaleValue = new System.Windows.Forms.Label ();
			this.grpStartingShapeMoveablePoint = new System.Windows.Forms.GroupBox ();
			this.chkUnitePointsYAxis = new System.Windows.Forms.CheckBox ();
			this.chkUnitePointsPreviousToNext = new System.Windows.Forms.CheckBox ();
			this.chkUnitePointsXAxis = new System.Windows.Forms.CheckBox ();
			this.lblUnitePoints = new System.Windows.Forms.Label ();
			this.btnDraggableControlDistanceFromPoint = new System.Windows.Forms.Button ();
			this.txtDraggableControlDistanceFromPoint = new System.Windows.Forms.NumericUpDown ();
			this.lblDraggableControlDistanceFromPoint = new System.Windows.Forms.Label ();
			this.chkShowDraggableControls = new System.Windows.Forms.CheckBox ();
			this.lblChooseDraggableShape = new System.Windows.Forms.Label ();
			this.lblChooseStartingShape = new System.Windows.Forms.Label ();
			this.ucDraggableTriangleDown = new ucDraggableLine ();
			this.ucDraggableTriangleUp = new ucDraggableLine ();
			this.ucDraggableEllipse = new ucDraggableLine ();
			this.ucDraggableRectangle = new ucDraggableLine ();
			this.pnlTop = new System.Windows.Forms.Panel ();
			this.btnClose = new System.Windows.Forms.Button ();
			this.pnlMain.SuspendLayout ();
			this.grpDisplaySettings.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize)(this.txtScaleNumberOfDecimals)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(this.txtWhenMinimumPixelHappens)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(this.txtMinimumPixelLengthForShowingScaleValue)).BeginInit ();
			this.grpStartingShapeMoveablePoint.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize)(this.txtDraggableControlDistanceFromPoint)).BeginInit ();
			this.pnlTop.SuspendLayout ();
			// Layout is suspended on each container, so the many Location, Size and Dock
			// assignments below cause one layout pass instead of one per change.
			this.SuspendLayout ();
			// 
			// imgListGeneral2020
			// 
			this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject ("imgListGeneral2020.ImageStream")));
			// Buttons below pick images by index from this inherited list: 15 (close2020.png) for
			// Close and 16 (ok22020.png) for every Apply button.
			this.imgListGeneral2020.Images.SetKeyName (0, "infoToolTip.gif");
			this.imgListGeneral2020.Images.SetKeyName (1, "run.gif");
			this.imgListGeneral2020.Images.SetKeyName (2, "reset.gif");
			this.imgListGeneral2020.Images.SetKeyName (3, "exit2020.gif");
			this.imgListGeneral2020.Images.SetKeyName (4, "okAdvanced.gif");
			this.imgListGeneral2020.Images.SetKeyName (5, "search2020.gif");
			this.imgListGeneral2020.Images.SetKeyName (6, "clearSearch2020.gif");
			this.imgListGeneral2020.Images.SetKeyName (7, "copy2020.gif");
			this.imgListGeneral2020.Images.SetKeyName (8, "paste2020.gif");
			this.imgListGeneral2020.Images.SetKeyName (9, "cut2020.gif");
			this.imgListGeneral2020.Images.SetKeyName (10, "copyToClipboard.gif");
			this.imgListGeneral2020.Images.SetKeyName (11, "save2020.gif");
			this.imgListGeneral2020.Images.SetKeyName (12, "save22020.gif");
			this.imgListGeneral2020.Images.SetKeyName (13, "browse.gif");
			this.imgListGeneral2020.Images.SetKeyName (14, "user2020.gif");
			this.imgListGeneral2020.Images.SetKeyName (15, "close2020.png");
			this.imgListGeneral2020.Images.SetKeyName (16, "ok22020.png");
			// 
			// pnlMain
			// 
			this.pnlMain.AutoScroll = true;
			this.pnlMain.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			// Top-docked children are laid out in reverse order of adding. So pnlTop, added last,
			// sits at y 0, grpStartingShapeMoveablePoint below it at 36, and grpDisplaySettings at
			// 36 + 214 = 250, matching their Location values. Changing the add order changes the
			// stacking.
			this.pnlMain.Controls.Add (this.grpDisplaySettings);
			this.pnlMain.Controls.Add (this.grpStartingShapeMoveablePoint);
			this.pnlMain.Controls.Add (this.pnlTop);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point (0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size (670, 578);
			this.pnlMain.TabIndex = 0;
			// 
			// grpDisplaySettings
			// 
			this.grpDisplaySettings.Controls.Add (this.btnScaleNumberOfDecimals);
			this.grpDisplaySettings.Controls.Add (this.txtScaleNumberOfDecimals);
			this.grpDisplaySettings.Controls.Add (this.lblScaleNumberOfDecimals);
			this.grpDisplaySettings.Controls.Add (this.pictureBox2);
			this.grpDisplaySettings.Controls.Add (this.lblClickToSeeFormatting);
			this.grpDisplaySettings.Controls.Add (this.pictureBox1);
			this.grpDisplaySettings.Controls.Add (this.cmbLogScaleValueDisplayFormat);
			this.grpDisplaySettings.Controls.Add (this.btnLogScaleValueDisplayFormat);
			this.grpDisplaySettings.Controls.Add (this.lblLogScaleValueDisplayFormat);
			this.grpDisplaySettings.Controls.Add (this.cmbScaleValueDisplayFormat);
			this.grpDisplaySettings.Controls.Add (this.btnScaleValueDisplayFormat);
			this.grpDisplaySettings.Controls.Add (this.lblScaleValueDisplayFormat);
			this.grpDisplaySettings.Controls.Add (this.btnWhenMinimumPixelHappens);
			this.grpDisplaySettings.Controls.Add (this.txtWhenMinimumPixelHappens);
			this.grpDisplaySettings.Controls.Add (this.lblWhenMinimumPixelHappens);
			this.grpDisplaySettings.Controls.Add (this.btnApplyMinimumPixelLength);
			this.grpDisplaySettings.Controls.Add (this.txtMinimumPixelLengthForShowingScaleValue);
			this.grpDisplaySettings.Controls.Add (this.lblMinimumPixelLengthForShowingScaleValue);
			this.grpDisplaySettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpDisplaySettings.Location = new System.Drawing.Point (0, 250);
			this.grpDisplaySettings.Name = "grpDisplaySettings";
			// Height 316 puts the group's bottom at 250 + 316 = 566, inside the 578-pixel client
			// height. AutoScroll on pnlMain scrolls the content if it does not fit.
			this.grpDisplaySettings.Size = new System.Drawing.Size (670, 316);
			this.grpDisplaySettings.TabIndex = 1800;
			this.grpDisplaySettings.TabStop = false;
			this.grpDisplaySettings.Text = "Display Settings";
			// 
			// btnScaleNumberOfDecimals
			// 
			this.btnScaleNumberOfDecimals.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnScaleNumberOfDecimals.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnScaleNumberOfDecimals.ImageIndex = 16;
			this.btnScaleNumberOfDecimals.ImageList = this.imgListGeneral2020;
			this.btnScaleNumberOfDecimals.Location = new System.Drawing.Point (311, 137);
			this.btnScaleNumberOfDecimals.Name = "btnScaleNumberOfDecimals";
			this.btnScaleNumberOfDecimals.Size = new System.Drawing.Size (153, 32);
			this.btnScaleNumberOfDecimals.TabIndex = 2700;
			this.btnScaleNumberOfDecimals.Text = "Apply Number";
			this.btnScaleNumberOfDecimals.UseVisualStyleBackColor = true;
			this.btnScaleNumberOfDecimals.Click += new System.EventHandler (this.btnScaleNumberOfDecimals_Click);
			// 
			// txtScaleNumberOfDecimals
			// 
			this.txtScaleNumberOfDecimals.Location = new System.Drawing.Point (171, 142);
			// The decimal(int[]) form gives low, middle and high bits plus a flags word, so { 5,
			// 0, 0, 0 } is the whole number 5. The box therefore ranges 0 to 5 and starts at 5.
			this.txtScaleNumberOfDecimals.Maximum = new decimal (new int[] { 5, 0, 0, 0 });
			this.txtScaleNumberOfDecimals.Name = "txtScaleNumberOfDecimals";
			this.txtScaleNumberOfDecimals.Size = new System.Drawing.Size (134, 20);
			this.txtScaleNumberOfDecimals.TabIndex = 2600;
			this.txtScaleNumberOfDecimals.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtScaleNumberOfDecimals.Value = new decimal (new int[] { 5, 0, 0, 0 });
			// 
			// lblScaleNumberOfDecimals
			// 
			this.lblScaleNumberOfDecimals.Location = new System.Drawing.Point (219, 121);
			this.lblScaleNumberOfDecimals.Name = "lblScaleNumberOfDecimals";
			this.lblScaleNumberOfDecimals.Size = new System.Drawing.Size (245, 18);
			this.lblScaleNumberOfDecimals.TabIndex = 2500;
			this.lblScaleNumberOfDecimals.Text = "Number Of Decimal Places";
			this.lblScaleNumberOfDecimals.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackgroundImage = Resources.formatting2;
			this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox2.Location = new System.Drawing.Point (441, 259);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size (152, 53);
			this.pictureBox2.TabIndex = 23;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Click += new System.EventHandler (this.pictureBox2_Click);
			// 
			// lblClickToSeeFormatting
			// 
			this.lblClickToSeeFormatting.Location = new System.Drawing.Point (234, 186);
			this.lblClickToSeeFormatting.Name = "lblClickToSeeFormatting";
			this.lblClickToSeeFormatting.Size = new System.Drawing.Size (163, 35);
			this.lblClickToSeeFormatting.TabIndex = 3300;
			this.lblClickToSeeFormatting.Text = "Click Images Below To See Formatting Expressions";
			this.lblClickToSeeFormatting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackgroundImage = Resources.formatting1;
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox1.Location = new System.Drawing.Point (207, 222);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size (225, 90);
			this.pictureBox1.TabIndex = 21;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler (this.pictureBox1_Click);
			// 
			// cmbLogScaleValueDisplayFormat
			// 
			this.cmbLogScaleValueDisplayFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLogScaleValueDisplayFormat.FormattingEnabled = true;
			this.cmbLogScaleValueDisplayFormat.Location = new System.Drawing.Point (14, 194);
			this.cmbLogScaleValueDisplayFormat.Name = "cmbLogScaleValueDisplayFormat";
			this.cmbLogScaleValueDisplayFormat.Size = new System.Drawing.Size (214, 21);
			this.cmbLogScaleValueDisplayFormat.TabIndex = 2900;
			// 
			// btnLogScaleValueDisplayFormat
			// 
			this.btnLogScaleValueDisplayFormat.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnLogScaleValueDisplayFormat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnLogScaleValueDisplayFormat.ImageIndex = 16;
			this.btnLogScaleValueDisplayFormat.ImageList = this.imgListGeneral2020;
			this.btnLogScaleValueDisplayFormat.Location = new System.Drawing.Point (42, 221);
			this.btnLogScaleValueDisplayFormat.Name = "btnLogScaleValueDisplayFormat";
			this.btnLogScaleValueDisplayFormat.Size = new System.Drawing.Size (153, 32);
			this.btnLogScaleValueDisplayFormat.TabIndex = 2950;
			this.btnLogScaleValueDisplayFormat.Text = "Apply Display Format";
			this.btnLogScaleValueDisplayFormat.UseVisualStyleBackColor = true;
			this.btnLogScaleValueDisplayFormat.Click += new System.EventHandler (this.btnLogScaleValueDisplayFormat_Click);
			// 
			// lblLogScaleValueDisplayFormat
			// 
			this.lblLogScaleValueDisplayFormat.Location = new System.Drawing.Point (11, 171);
			this.lblLogScaleValueDisplayFormat.Name = "lblLogScaleValueDisplayFormat";
			this.lblLogScaleValueDisplayFormat.Size = new System.Drawing.Size (217, 20);
			this.lblLogScaleValueDisplayFormat.TabIndex = 2800;
			this.lblLogScaleValueDisplayFormat.Text = "Scale Value Display Format For Log Scale";
			// 
			// cmbScaleValueDisplayFormat
			// 
			this.cmbScaleValueDisplayFormat.FormattingEnabled = true;
			this.cmbScaleValueDisplayFormat.Location = new System.Drawing.Point (405, 194);
			this.cmbScaleValueDisplayFormat.Name = "cmbScaleValueDisplayFormat";
			this.cmbScaleValueDisplayFormat.Size = new System.Drawing.Size (214, 21);
			this.cmbScaleValueDisplayFormat.TabIndex = 3100;
			// 
			// btnScaleValueDisplayFormat
			// 
			this.btnScaleValueDisplayFormat.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnScaleValueDisplayFormat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnScaleValueDisplayFormat.ImageIndex = 16;
			this.btnScaleValueDisplayFormat.ImageList = this.imgListGeneral2020;
			this.btnScaleValueDisplayFormat.Location = new System.Drawing.Point (440, 221);
			this.btnScaleValueDisplayFormat.Name = "btnScaleValueDisplayFormat";
			this.btnScaleValueDisplayFormat.Size = new System.Drawing.Size (153, 32);
			this.btnScaleValueDisplayFormat.TabIndex = 3200;
			this.btnScaleValueDisplayFormat.Text = "Apply Display Format";
			this.btnScaleValueDisplayFormat.UseVisualStyleBackColor = true;
			this.btnScaleValueDisplayFormat.Click += new System.EventHandler (this.btnScaleValueDisplayFormat_Click);
			// 
			// lblScaleValueDisplayFormat
			// 
			this.lblScaleValueDisplayFormat.Location = new System.Drawing.Point (362, 171);
			this.lblScaleValueDisplayFormat.Name = "lblScaleValueDisplayFormat";
			this.lblScaleValueDisplayFormat.Size = new System.Drawing.Size (302, 20);
			this.lblScaleValueDisplayFormat.TabIndex = 3000;
			this.lblScaleValueDisplayFormat.Text = "Scale Value Display Format For Simple Or Measurement Scale";
			// 
			// btnWhenMinimumPixelHappens
			// 
			this.btnWhenMinimumPixelHappens.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnWhenMinimumPixelHappens.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnWhenMinimumPixelHappens.ImageIndex = 16;
			this.btnWhenMinimumPixelHappens.ImageList = this.imgListGeneral2020;
			this.btnWhenMinimumPixelHappens.Location = new System.Drawing.Point (311, 83);
			this.btnWhenMinimumPixelHappens.Name = "btnWhenMinimumPixelHappens";
			this.btnWhenMinimumPixelHappens.Size = new System.Drawing.Size (153, 32);
			this.btnWhenMinimumPixelHappens.TabIndex = 2400;
			this.btnWhenMinimumPixelHappens.Text = "Apply Step";
			this.btnWhenMinimumPixelHappens.UseVisualStyleBackColor = true;
			this.btnWhenMinimumPixelHappens.Click += new System.EventHandler (this.btnWhenMinimumPixelHappens_Click);
			// 
			// txtWhenMinimumPixelHappens
			// 
			this.txtWhenMinimumPixelHappens.Location = new System.Drawing.Point (171, 88);
			// Maximum is set before Value, and any target value above 2048 cannot be loaded into
			// this box.
			this.txtWhenMinimumPixelHappens.Maximum = new decimal (new int[] { 2048, 0, 0, 0 });
			this.txtWhenMinimumPixelHappens.Name = "txtWhenMinimumPixelHappens";
			this.txtWhenMinimumPixelHappens.Size = new System.Drawing.Size (134, 20);
			this.txtWhenMinimumPixelHappens.TabIndex = 2300;
			this.txtWhenMinimumPixelHappens.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtWhenMinimumPixelHappens.Value = new decimal (new int[] { 25, 0, 0, 0 });
			// 
			// lblWhenMinimumPixelHappens
			// 
			this.lblWhenMinimumPixelHappens.Location = new System.Drawing.Point (6, 64);
			this.lblWhenMinimumPixelHappens.Name = "lblWhenMinimumPixelHappens";
			this.lblWhenMinimumPixelHappens.Size = new System.Drawing.Size (662, 21);
			this.lblWhenMinimumPixelHappens.TabIndex = 2200;
			this.lblWhenMinimumPixelHappens.Text = "Show Scale Values Based On This Step When No Values Are Shown Because The Minimum Pixel Length Condition Is Applied/Happening";
			// 
			// btnApplyMinimumPixelLength
			// 
			this.btnApplyMinimumPixelLength.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnApplyMinimumPixelLength.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnApplyMinimumPixelLength.ImageIndex = 16;
			this.btnApplyMinimumPixelLength.ImageList = this.imgListGeneral2020;
			this.btnApplyMinimumPixelLength.Location = new System.Drawing.Point (311, 26);
			this.btnApplyMinimumPixelLength.Name = "btnApplyMinimumPixelLength";
			this.btnApplyMinimumPixelLength.Size = new System.Drawing.Size (153, 32);
			this.btnApplyMinimumPixelLength.TabIndex = 2100;
			this.btnApplyMinimumPixelLength.Text = "Apply Minimum";
			this.btnApplyMinimumPixelLength.UseVisualStyleBackColor = true;
			this.btnApplyMinimumPixelLength.Click += new System.EventHandler (this.btnApplyMinimumPixelLength_Click);
			// 
			// txtMinimumPixelLengthForShowingScaleValue
			// 
			this.txtMinimumPixelLengthForShowingScaleValue.Location = new System.Drawing.Point (171, 31);
			this.txtMinimumPixelLengthForShowingScaleValue.Maximum = new decimal (new int[] { 2048, 0, 0, 0 });
			this.txtMinimumPixelLengthForShowingScaleValue.Name = "txtMinimumPixelLengthForShowingScaleValue";
			this.txtMinimumPixelLengthForShowingScaleValue.Size = new System.Drawing.Size (134, 20);
			this.txtMinimumPixelLengthForShowingScaleValue.TabIndex = 2000;
			this.txtMinimumPixelLengthForShowingScaleValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// Designer default of 25, replaced by the target's value in InitializeForm when a
			// target is given.
			this.txtMinimumPixelLengthForShowingScaleValue.Value = new decimal (new int[] { 25, 0, 0, 0 });
			// 
			// lblMinimumPixelLengthForShowingScaleValue
			// 
			this.lblMinimumPixelLengthForShowingScaleValue.Location = new System.Drawing.Point (219, 10);
			this.lblMinimumPixelLengthForShowingScaleValue.Name = "lblMinimumPixelLengthForShowingScaleValue";
			this.lblMinimumPixelLengthForShowingScaleValue.Size = new System.Drawing.Size (245, 24);
			this.lblMinimumPixelLengthForShowingScaleValue.TabIndex = 1900;
			this.lblMinimumPixelLengthForShowingScaleValue.Text = "Minimum Pixel Length For Showing Scale Values";
			// 
			// grpStartingShapeMoveablePoint
			// 
			this.grpStartingShapeMoveablePoint.Controls.Add (this.chkUnitePointsYAxis);
			this.grpStartingShapeMoveablePoint.Controls.Add (this.chkUnitePointsPreviousToNext);
			this.grpStartingShapeMoveablePoint.Controls.Add (this.chkUnitePointsXAxis);
			this.grpStartingShapeMoveablePoint.Controls.Add (this.lblUnitePoints);
			this.grpStartingShapeMoveablePoint.Controls.Add (this.btnDraggableControlDistanceFromPoint);
			this.grpStartingShapeMoveablePoint.Controls.Add (this.txtDraggableControlDistanceFromPoint);
			this.grpStartingShapeMoveablePoint.Controls.Add (this.lblDraggableControlDistanceFromPoint);
			this.grpStartingShapeMoveablePoint.Controls.Add (this.chkShowDraggableControls);
			this.grpStartingShapeMoveablePoint.Controls.Add (this.lblChooseDraggableShape);
			this.grpStartingShapeMoveablePoint.Controls.Add (this.lblChooseStartingShape);
			this.grpStartingShapeMoveablePoint.Controls.Add (this.ucDraggableTriangleDown);
			this.grpStartingShapeMoveablePoint.Controls.Add (this.ucDraggableTriangleUp);
			this.grpStartingShapeMoveablePoint.Controls.Add (this.ucDraggableEllipse);
			this.grpStartingShapeMoveablePoint.Controls.Add (this.ucDraggableRectangle);
			this.grpStartingShapeMoveablePoint.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpStartingShapeMoveablePoint.Location = new System.Drawing.Point (0, 36);
			this.grpStartingShapeMoveablePoint.Name = "grpStartingShapeMoveablePoint";
			this.grpStartingShapeMoveablePoint.Size = new System.Drawing.Size (670, 214);
			this.grpStartingShapeMoveablePoint.TabIndex = 300;
			this.grpStartingShapeMoveablePoint.TabStop = false;
			this.grpStartingShapeMoveablePoint.Text = "Draggable Points && Associated Shapes";
			// 
			// chkUnitePointsYAxis
			// 
			this.chkUnitePointsYAxis.AutoSize = true;
			this.chkUnitePointsYAxis.Location = new System.Drawing.Point (222, 194);
			this.chkUnitePointsYAxis.Name = "chkUnitePointsYAxis";
			this.chkUnitePointsYAxis.Size = new System.Drawing.Size (55, 17);
			this.chkUnitePointsYAxis.TabIndex = 1600;
			this.chkUnitePointsYAxis.Text = "Y Axis";
			// toolTip1 comes from the base form; each link box gets its own tip text.
			this.toolTip1.SetToolTip (this.chkUnitePointsYAxis, "Choose this to unite every point with the Y axis.");
			this.chkUnitePointsYAxis.UseVisualStyleBackColor = true;
			this.chkUnitePointsYAxis.CheckedChanged += new System.EventHandler (this.chkUnitePointsYAxis_CheckedChanged);
			// 
			// chkUnitePointsPreviousToNext
			// 
			this.chkUnitePointsPreviousToNext.AutoSize = true;
			this.chkUnitePointsPreviousToNext.Location = new System.Drawing.Point (311, 194);
			this.chkUnitePointsPreviousToNext.Name = "chkUnitePointsPreviousToNext";
			this.chkUnitePointsPreviousToNext.Size = new System.Drawing.Size (108, 17);
			this.chkUnitePointsPreviousToNext.TabIndex = 1700;
			this.chkUnitePointsPreviousToNext.Text = "Previous To Next";
			this.toolTip1.SetToolTip (this.chkUnitePointsPreviousToNext, "Choose this to unite every point with the previous point.");
			this.chkUnitePointsPreviousToNext.UseVisualStyleBackColor = true;
			this.chkUnitePointsPreviousToNext.CheckedChanged += new System.EventHandler (this.chkUnitePointsPreviousToNext_CheckedChanged);
			// 
			// chkUnitePointsXAxis
			// 
			this.chkUnitePointsXAxis.AutoSize = true;
			this.chkUnitePointsXAxis.Location = new System.Drawing.Point (145, 194);
			this.chkUnitePointsXAxis.Name = "chkUnitePointsXAxis";
			this.chkUnitePointsXAxis.Size = new System.Drawing.Size (55, 17);
			this.chkUnitePointsXAxis.TabIndex = 1500;
			this.chkUnitePointsXAxis.Text = "X Axis";
			this.toolTip1.SetToolTip (this.chkUnitePointsXAxis, "Choose this to unite every point with the X axis.");
			this.chkUnitePointsXAxis.UseVisualStyleBackColor = true;
			this.chkUnitePointsXAxis.CheckedChanged += new System.EventHandler (this.chkUnitePointsXAxis_CheckedChanged);
			// 
			// lblUnitePoints
			// 
			this.lblUnitePoints.Location = new System.Drawing.Point (12, 193);
			this.lblUnitePoints.Name = "lblUnitePoints";
			this.lblUnitePoints.Size = new System.Drawing.Size (104, 20);
			this.lblUnitePoints.TabIndex = 1400;
			this.lblUnitePoints.Text = "Link Points";
			// 
			// btnDraggableControlDistanceFromPoint
			// 
			this.btnDraggableControlDistanceFromPoint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnDraggableControlDistanceFromPoint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDraggableControlDistanceFromPoint.ImageIndex = 16;
			this.btnDraggableControlDistanceFromPoint.ImageList = this.imgListGeneral2020;
			this.btnDraggableControlDistanceFromPoint.Location = new System.Drawing.Point (311, 154);
			this.btnDraggableControlDistanceFromPoint.Name = "btnDraggableControlDistanceFromPoint";
			this.btnDraggableControlDistanceFromPoint.Size = new System.Drawing.Size (153, 32);
			this.btnDraggableControlDistanceFromPoint.TabIndex = 1300;
			this.btnDraggableControlDistanceFromPoint.Text = "Apply Distance";
			this.btnDraggableControlDistanceFromPoint.UseVisualStyleBackColor = true;
			this.btnDraggableControlDistanceFromPoint.Click += new System.EventHandler (this.btnDraggableControlDistanceFromPoint_Click);
			// 
			// txtDraggableControlDistanceFromPoint
			// 
			this.txtDraggableControlDistanceFromPoint.Location = new System.Drawing.Point (171, 159);
			this.txtDraggableControlDistanceFromPoint.Maximum = new decimal (new int[] { 2048, 0, 0, 0 });
			this.txtDraggableControlDistanceFromPoint.Name = "txtDraggableControlDistanceFromPoint";
			this.txtDraggableControlDistanceFromPoint.Size = new System.Drawing.Size (134, 20);
			this.txtDraggableControlDistanceFromPoint.TabIndex = 1200;
			this.txtDraggableControlDistanceFromPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtDraggableControlDistanceFromPoint.Value = new decimal (new int[] { 20, 0, 0, 0 });
			// 
			// lblDraggableControlDistanceFromPoint
			// 
			this.lblDraggableControlDistanceFromPoint.Location = new System.Drawing.Point (12, 158);
			this.lblDraggableControlDistanceFromPoint.Name = "lblDraggableControlDistanceFromPoint";
			this.lblDraggableControlDistanceFromPoint.Size = new System.Drawing.Size (104, 33);
			this.lblDraggableControlDistanceFromPoint.TabIndex = 1100;
			this.lblDraggableControlDistanceFromPoint.Text = "Draggable Control Distance From Point";
			// 
			// chkShowDraggableControls
			// 
			this.chkShowDraggableControls.AutoSize = true;
			this.chkShowDraggableControls.Location = new System.Drawing.Point (145, 17);
			this.chkShowDraggableControls.Name = "chkShowDraggableControls";
			this.chkShowDraggableControls.Size = new System.Drawing.Size (146, 17);
			this.chkShowDraggableControls.TabIndex = 400;
			this.chkShowDraggableControls.Text = "Show Draggable Controls";
			this.chkShowDraggableControls.UseVisualStyleBackColor = true;
			this.chkShowDraggableControls.CheckedChanged += new System.EventHandler (this.chkShowDraggableControls_CheckedChanged);
			// 
			// lblChooseDraggableShape
			// 
			this.lblChooseDraggableShape.ForeColor = System.Drawing.Color.Red;
			this.lblChooseDraggableShape.Location = new System.Drawing.Point (71, 37);
			this.lblChooseDraggableShape.Name = "lblChooseDraggableShape";
			this.lblChooseDraggableShape.Size = new System.Drawing.Size (575, 18);
			this.lblChooseDraggableShape.TabIndex = 500;
			this.lblChooseDraggableShape.Text = "Points can be dragged around using one of these associated shapes. Simply click on the shape to make the change.";
			// 
			// lblChooseStartingShape
			// 
			this.lblChooseStartingShape.Location = new System.Drawing.Point (12, 57);
			this.lblChooseStartingShape.Name = "lblChooseStartingShape";
			this.lblChooseStartingShape.Size = new System.Drawing.Size (104, 33);
			this.lblChooseStartingShape.TabIndex = 600;
			this.lblChooseStartingShape.Text = "Choose Shape for Draggable Control";
			// 
			// ucDraggableTriangleDown
			// 
			this.ucDraggableTriangleDown.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(165)))), ((int)(((byte)(161)))), ((int)(((byte)(255)))));
			this.ucDraggableTriangleDown.Location = new System.Drawing.Point (556, 62);
			this.ucDraggableTriangleDown.Name = "ucDraggableTriangleDown";
			this.ucDraggableTriangleDown.Size = new System.Drawing.Size (90, 90);
			this.ucDraggableTriangleDown.TabIndex = 1000;
			this.toolTip1.SetToolTip (this.ucDraggableTriangleDown, "Click this to make the drtagable controls look like a triangle pointing down.");
			// All four previews hook DoubleClick, not Click, to the same handler, which tells them
			// apart by Name.
			this.ucDraggableTriangleDown.DoubleClick += new System.EventHandler (this.ucDraggableRectangle_DoubleClick);
			// 
			// ucDraggableTriangleUp
			// 
			this.ucDraggableTriangleUp.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(165)))), ((int)(((byte)(161)))), ((int)(((byte)(255)))));
			this.ucDraggableTriangleUp.Location = new System.Drawing.Point (423, 62);
			this.ucDraggableTriangleUp.Name = "ucDraggableTriangleUp";
			this.ucDraggableTriangleUp.Size = new System.Drawing.Size (90, 90);
			this.ucDraggableTriangleUp.TabIndex = 900;
			this.toolTip1.SetToolTip (this.ucDraggableTriangleUp, "Click this to make the drtagable controls look like a triangle pointing up.");
			this.ucDraggableTriangleUp.DoubleClick += new System.EventHandler (this.ucDraggableRectangle_DoubleClick);
			// 
			// ucDraggableEllipse
			// 
			this.ucDraggableEllipse.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(165)))), ((int)(((byte)(161)))), ((int)(((byte)(255)))));
			this.ucDraggableEllipse.Location = new System.Drawing.Point (285, 62);
			this.ucDraggableEllipse.Name = "ucDraggableEllipse";
			this.ucDraggableEllipse.Size = new System.Drawing.Size (90, 90);
			this.ucDraggableEllipse.TabIndex = 800;
			this.toolTip1.SetToolTip (this.ucDraggableEllipse, "Click this to make the drtagable controls look like an ellipse.");
			this.ucDraggableEllipse.DoubleClick += new System.EventHandler (this.ucDraggableRectangle_DoubleClick);
			// 
			// ucDraggableRectangle
			// 
			this.ucDraggableRectangle.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(165)))), ((int)(((byte)(161)))), ((int)(((byte)(255)))));
			this.ucDraggableRectangle.Location = new System.Drawing.Point (145, 62);
			// This Name string is what ucDraggableRectangle_DoubleClick compares against, so it
			// must stay in step with the literal there.
			this.ucDraggableRectangle.Name = "ucDraggableRectangle";
			this.ucDraggableRectangle.Size = new System.Drawing.Size (90, 90);
			this.ucDraggableRectangle.TabIndex = 700;
			this.toolTip1.SetToolTip (this.ucDraggableRectangle, "Click this to make the dragable controls look like a rectangle.");
			this.ucDraggableRectangle.DoubleClick += new System.EventHandler (this.ucDraggableRectangle_DoubleClick);
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add (this.btnClose);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point (0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size (670, 36);
			this.pnlTop.TabIndex = 100;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClose.ImageIndex = 15;
			this.btnClose.ImageList = this.imgListGeneral2020;
			this.btnClose.Location = new System.Drawing.Point (514, 2);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size (153, 32);
			this.btnClose.TabIndex = 200;
			this.btnClose.Text = "Close This Window.";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler (this.btnClose_Click);
			// 
			// frmSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size (670, 578);
			this.Controls.Add (this.pnlMain);
			// The fixed tool-window border and the missing maximize box keep the form at its
			// laid-out 670 by 578 client size; AutoScroll lets the content scroll if it does not
			// fit.
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject ("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "frmSettings";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Other Settings";
			// Keeps the settings window above windows that are not topmost, including the target,
			// while it is open.
			this.TopMost = true;
			this.KeyUp += new System.Windows.Forms.KeyEventHandler (this.frmSettings_KeyUp);
			this.pnlMain.ResumeLayout (false);
			this.grpDisplaySettings.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize)(this.txtScaleNumberOfDecimals)).EndInit ();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit ();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit ();
			((System.ComponentModel.ISupportInitialize)(this.txtWhenMinimumPixelHappens)).EndInit ();
			((System.ComponentModel.ISupportInitialize)(this.txtMinimumPixelLengthForShowingScaleValue)).EndInit ();
			this.grpStartingShapeMoveablePoint.ResumeLayout (false);
			// PerformLayout after ResumeLayout(false) lets the AutoSize check boxes in this group
			// size themselves now.
			this.grpStartingShapeMoveablePoint.PerformLayout ();
			((System.ComponentModel.ISupportInitialize)(this.txtDraggableControlDistanceFromPoint)).EndInit ();
			this.pnlTop.ResumeLayout (false);
			// ResumeLayout(false) ends the suspension without forcing a layout pass at once.
			this.ResumeLayout (false);
		}
	}
}
