/*
 * Fills a user-written export template with values taken from clicked points and from the
 * coordinate-system form, and also provides helpers for the export-format list view and for
 * measurement units. RenderExportText expands each repeater section once per clicked point through
 * ExpandRepeaterSection, then resolves the remaining text against a default point; both paths go
 * through ReplaceParametersInText. That method first loops over ProcessCustomParameter, which
 * resolves one brace-formatted placeholder occurrence per call, and then makes plain string
 * replacements for the fixed placeholders. The error field and the scratch tmpForm field are
 * instance state written during rendering. The static members read unit definitions from XML,
 * convert the resulting controls into AppUnit objects and build the list of built-in units.
 */
#define GUI

using System;
using System.IO;

using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using GarmeDor.PrimaryProjects;
using GarmeDor.xySystem.UserControls;
using ApplicationGeneral;
using ApplicationObjectWrapper;

namespace GarmeDor.xySystem
{
	using ApplicatiobObjectWrapper = global::ApplicatiobObjectWrapper.AppDefs;

	/// <summary>
	/// This Class contains the Gui Function library.
	/// These functions are independed of the Gui, and take their input eather by Gui.Class or By Gui granted Parameters.
	/// </summary>
	public class AppGuiFunction
	{
		/// <summary>
		/// Holds the most recent failure. It starts as a default AppError, and RenderExportText
		/// replaces it when a repeater section has no end marker, before handling that error and
		/// returning null.
		/// </summary>
		public AppError error;

		/// <summary>
		/// These are the brace-taking placeholders that ReplaceParametersInText scans for after
		/// each pass to decide whether to loop again, so a second occurrence of any of them gets
		/// its own pass.
		/// </summary>
		List<string> customParamters;

		/// <summary>
		/// Scratch reference used by ProcessCustomParameter and ReplaceParametersInText to hold
		/// XySystemObject cast to frmXySystem. It keeps the last cast form between calls and has no
		/// meaning outside a single replacement step.
		/// </summary>
		frmXySystem tmpForm;

		/// <summary>
		/// Fills customParamters with the same twenty names, in the same order, that
		/// ReplaceParametersInText passes to ProcessCustomParameter. A new brace-taking parameter
		/// needs an entry here, a call in that loop and a branch in ProcessCustomParameter. Without
		/// the entry, later occurrences stay unresolved; without the call, the name keeps the loop
		/// running until its iteration cap.
		/// </summary>
		public AppGuiFunction()
		{
			error = new AppError();

			customParamters = new List<string>();
			customParamters.Add(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_COORD_X);
			customParamters.Add(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_COORD_Y);

			customParamters.Add(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_COORD_VALX);
			customParamters.Add(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_COORD_VALY);

			customParamters.Add(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_FUNC_LOGX);
			customParamters.Add(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_FUNC_LOGY);
			customParamters.Add(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_FUNC_LOGVALX);
			customParamters.Add(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_FUNC_LOGVALY);

			customParamters.Add(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_SIZE_WIDTH);
			customParamters.Add(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_SIZE_HEIGHT);
			customParamters.Add(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_SIZE_CWIDTH);
			customParamters.Add(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_SIZE_CHEIGHT);

			customParamters.Add(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_MEASUREMENT_UNIT_SCALE_PIXELS_X);
			customParamters.Add(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_MEASUREMENT_UNIT_LENGTH_IN_UNITS_X);
			customParamters.Add(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_MEASUREMENT_UNIT_SCALE_PIXELS_Y);
			customParamters.Add(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_MEASUREMENT_UNIT_LENGTH_IN_UNITS_Y);

			customParamters.Add(ApplicatiobObjectWrapper.PARAMETER_SCALE_CUSTOM_MIN_VALUE_X);
			customParamters.Add(ApplicatiobObjectWrapper.PARAMETER_SCALE_CUSTOM_MAX_VALUE_X);
			customParamters.Add(ApplicatiobObjectWrapper.PARAMETER_SCALE_CUSTOM_MIN_VALUE_Y);
			customParamters.Add(ApplicatiobObjectWrapper.PARAMETER_SCALE_CUSTOM_MAX_VALUE_Y);
		}

		/// <summary>
		/// Takes a ClickedPoint and returns a copy of it.
		/// </summary>
		/// <param name="sourceClickedPoint"></param>
		/// <returns></returns>
		public AppClickedPoint CopyClickedPoint(AppClickedPoint sourceClickedPoint)
		{
			// Copies the two pixel coordinates and the two scale-based values into a new instance,
			// so later edits to the copy's fields leave the source untouched. A null source throws
			// NullReferenceException.
			AppClickedPoint tmpClickedPoint = new AppClickedPoint();
			tmpClickedPoint.XAxisClickedAt = sourceClickedPoint.XAxisClickedAt;
			tmpClickedPoint.YAxisClickedAt = sourceClickedPoint.YAxisClickedAt;
			tmpClickedPoint.XAxisClickedAtBasedOnScale = sourceClickedPoint.XAxisClickedAtBasedOnScale;
			tmpClickedPoint.YAxisClickedAtBasedOnScale = sourceClickedPoint.YAxisClickedAtBasedOnScale;

			return tmpClickedPoint;
		}

		/// <summary>
		/// Renders an exportText consisting of Repeater section and general parameters.
		/// </summary>
		/// <param name="createFormat"></param>
		/// <param name="clickedPoints"></param>
		/// <returns></returns>
		public string RenderExportText(string createFormat, List<AppClickedPoint> clickedPoints, AppXYSystemObjects xySystemObjects)
		{
			// Works on a local copy. Each pass of the loop below replaces the first repeater
			// section, markers included, with its expansion, and the loop ends once no start
			// marker remains.
			string tmpText = createFormat;

			// Repeater sections are handled before the general pass, so their bodies are resolved
			// per point first. The general pass then runs over the whole result, including the
			// sections already expanded.
			while (tmpText.Contains(ApplicatiobObjectWrapper.PARAMETER_START_REPEATER_SECTION))
			{
				//Get start and end of RepeaterText.
				int indexStartOfRepeaterText = tmpText.IndexOf(ApplicatiobObjectWrapper.PARAMETER_START_REPEATER_SECTION);
				// Both markers are searched from the start of the text, so the first end marker is
				// paired with the first start marker, and nested sections are not matched as
				// pairs. An end marker anywhere in the text is enough to pass this check.
				int indexEndOfRepeaterText = tmpText.IndexOf(ApplicatiobObjectWrapper.PARAMETER_END_REPEATER_SECTION);
				if (indexEndOfRepeaterText == -1)
				{
					//Invalid FormatText.
					error = new AppError(ApplicatiobObjectWrapper.ERROR_GUI_INVALID_EXPORT_FORMAT_END_REPEATER_SECTION_MISSING,
										 ApplicatiobObjectWrapper.ERROR_GUI_INVALID_EXPORT_FORMAT_END_REPEATER_SECTION_MISSING_DETAILS,
										 ApplicatiobObjectWrapper.ERROR_GUI_INVALID_EXPORT_FORMAT_END_REPEATER_SECTION_MISSING_DETAILS,
										 ApplicatiobObjectWrapper.ERROR_GUI_INVALID_EXPORT_FORMAT_END_REPEATER_SECTION_MISSING_TEXT);
					// Reports the problem through AppError.HandleError and abandons the whole
					// render by returning null, so callers must test for null before using the
					// result.
					error.HandleError(true, false);
					return null;
				}

				// The body starts PARAMETER_END_REPEATER_SECTION.Length plus 2 characters after
				// the start index and ends just before the end marker. Example: start at 10,
				// marker length 5 and end at 40 give a length of 40 - 15 = 25, a start offset of
				// 17 and a body length of 23, that is, characters 17 to 39.
				int lengthOfRepeaterText = indexEndOfRepeaterText - (indexStartOfRepeaterText + ApplicatiobObjectWrapper.PARAMETER_END_REPEATER_SECTION.Length);
				string repeaterText = tmpText.Substring(indexStartOfRepeaterText + ApplicatiobObjectWrapper.PARAMETER_END_REPEATER_SECTION.Length + 2, lengthOfRepeaterText - 2);

				//Expanding the RepeaterText into a string BasedOnAmountOfClickedPoints.
				string expandedRepeaterText = ExpandRepeaterSection(repeaterText, clickedPoints, xySystemObjects);

				//Construcitng the tmpText with the expanded tmpText inserted.
				string preparedText = tmpText.Substring(0, indexStartOfRepeaterText);
				// Text after the end marker. The markers and the raw body are dropped, and the
				// expansion takes their place between this text and the text before the start
				// marker.
				string postparedText = tmpText.Substring(indexEndOfRepeaterText + ApplicatiobObjectWrapper.PARAMETER_END_REPEATER_SECTION.Length);

				tmpText = preparedText + expandedRepeaterText + postparedText;
			}

			//General section.
			AppClickedPoint generalClickedPoint = new AppClickedPoint();

			// Everything is resolved once more against a freshly constructed AppClickedPoint.
			// Coordinate placeholders outside repeater sections therefore receive that object's
			// initial values, while size, scale and unit placeholders come from xySystemObjects.
			tmpText = ReplaceParametersInText(tmpText, generalClickedPoint, xySystemObjects);

			return tmpText;

		}

		/// <summary>
		/// Takes a textWithinRepeaterSection and a clickedPointsList and returns an expanded string
		/// which consists of the textWithinRepeaterSection repeated in a string for every clickedPoints in list.
		/// </summary>
		/// <param name="textWithinRepeaterSection"></param>
		/// <param name="clickedPoints"></param>
		/// <returns></returns>
		public string ExpandRepeaterSection(string textWithinRepeaterSection, List<AppClickedPoint> clickedPoints, AppXYSystemObjects xySystemObjects)
		{
			string singleExpandedRepeaterSection = string.Empty;

			// Each clicked point gets its own fully resolved copy of the section, and the copies
			// are joined in list order with no separator. An empty list yields an empty string,
			// and a null list throws when enumerated.
			foreach (AppClickedPoint tmpClickedPoint in clickedPoints)
			{
				singleExpandedRepeaterSection += ReplaceParametersInText(textWithinRepeaterSection, tmpClickedPoint, xySystemObjects);
			}

			return singleExpandedRepeaterSection;
		}

		/// <summary>
		/// Resolves the first occurrence of one brace-taking placeholder. The name must be followed
		/// directly by '{', the text up to the next '}' is used as a .NET format item, and the name
		/// with its braces is replaced by the formatted value. Only one occurrence is handled per
		/// call, which is why ReplaceParametersInText loops. Text without the name is returned
		/// unchanged.
		/// </summary>
		public string ProcessCustomParameter(string renderedText, string customParameter, AppClickedPoint clickedPoint, AppXYSystemObjects xySystemObjects)
		{
			// The search is case-sensitive and finds the first occurrence. The index is taken
			// before the try because the catch block splices at the same position.
			int indexOfParameter = renderedText.IndexOf(customParameter);
			string postParsedText = string.Empty;

			try
			{
				if (renderedText.Contains(customParameter) == true)
				{
					int endPosOfCustomParameter = indexOfParameter + customParameter.Length;

					if (endPosOfCustomParameter > renderedText.Length)
					{
						return renderedText;
					}

					// The character right after the name must be '{'. If the name ends the text or
					// is followed by anything else, only the name is replaced by an inline marker
					// and the rest is kept; for example, the name followed by " 5" becomes the
					// marker followed by " 5".
					if (((endPosOfCustomParameter < renderedText.Length) && (renderedText[endPosOfCustomParameter].ToString().Equals("{") == false))
						|| (endPosOfCustomParameter >= renderedText.Length))
					{
						string prefix = renderedText.Substring(0, indexOfParameter);
						string postfix = string.Empty;
						if ((indexOfParameter + customParameter.Length) < renderedText.Length)
						{
							postfix = renderedText.Substring(indexOfParameter + customParameter.Length);
						}
						renderedText = prefix + "??Parameter not followed by opening bracket??" + postfix;
						return renderedText;
					}

					//Get the text indside the {} brackets.
					int openTagPosOfCustomParameter = endPosOfCustomParameter + 1;
					int closeTagPosOfCustomParameter = -1;

					// Stops at the first '}' after the '{', so a format specification cannot
					// itself contain '}'.
					for (int i = openTagPosOfCustomParameter; i < renderedText.Length; i++)
					{
						if (renderedText[i].ToString().Equals("}") == true)
						{
							closeTagPosOfCustomParameter = i;
							break;
						}
					}
					// There is no closing brace anywhere after the name. The name is replaced by a
					// marker, and the '{' and everything after it stay in the text.
					if (closeTagPosOfCustomParameter == -1)
					{
						string prefix = renderedText.Substring(0, indexOfParameter);
						string postfix = string.Empty;
						if ((indexOfParameter + customParameter.Length) < renderedText.Length)
						{
							postfix = renderedText.Substring(indexOfParameter + customParameter.Length);
						}
						renderedText = prefix + "??Parameter not followed by closing bracket??" + postfix;
						return renderedText;
					}

					//Prepare the prefix and postfix for the later insert.
					string canBeEmptyStringWithinBrackets = renderedText.Substring(endPosOfCustomParameter + 1, closeTagPosOfCustomParameter - endPosOfCustomParameter - 1);
					// Substring with length zero already returns an empty string. With adjacent
					// braces the format string built below becomes "{}", which string.Format
					// rejects with a FormatException, so that input ends in the catch block with
					// the exception message written inline.
					if ((endPosOfCustomParameter + 1) == closeTagPosOfCustomParameter)
					{
						//This makes that: "{}" are defined.
						canBeEmptyStringWithinBrackets = string.Empty;
					}
					// When the closing brace is the last character nothing follows it, and
					// postParsedText stays empty.
					if (closeTagPosOfCustomParameter + 1 < renderedText.Length)
					{
						postParsedText = renderedText.Substring(closeTagPosOfCustomParameter + 1);
					}



					if (indexOfParameter >= 0)
					{
						// This is the output for a name that matches none of the branches below.
						// Each branch compares the upper-cased name with one constant and rebuilds
						// "{" + inner + "}" as a format string with a single argument. Continuing
						// the example, "{0:F1}" with 2.345 gives "2.3" under a culture that uses
						// '.' as the decimal separator.
						string customParameterHandeledString = "??";

						//The defined custom parameters.
						if (customParameter.ToUpper().Equals(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_COORD_X) == true)
						{
							// The inner text must refer to argument 0, as in "0" or "0:F2". An
							// index above 0 has no matching argument and raises a FormatException,
							// which the catch block turns into inline text.
							customParameterHandeledString = string.Format(@"{" + canBeEmptyStringWithinBrackets + @"}", clickedPoint.XAxisClickedAt).ToString();
						}
						else if (customParameter.ToUpper().Equals(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_COORD_Y) == true)
						{
							customParameterHandeledString = string.Format(@"{" + canBeEmptyStringWithinBrackets + @"}", clickedPoint.YAxisClickedAt).ToString();
						}
						else if (customParameter.ToUpper().Equals(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_COORD_VALX) == true)
						{
							customParameterHandeledString = string.Format(@"{" + canBeEmptyStringWithinBrackets + @"}", clickedPoint.XAxisClickedAtBasedOnScale).ToString();
						}
						else if (customParameter.ToUpper().Equals(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_COORD_VALY) == true)
						{
							customParameterHandeledString = string.Format(@"{" + canBeEmptyStringWithinBrackets + @"}", clickedPoint.YAxisClickedAtBasedOnScale).ToString();
						}
						else if (customParameter.ToUpper().Equals(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_FUNC_LOGX) == true)
						{
							// Math.Log10 does not throw: zero gives negative infinity and a
							// negative value gives NaN, and both are formatted like any other
							// double.
							customParameterHandeledString = string.Format(@"{" + canBeEmptyStringWithinBrackets + @"}", Math.Log10(clickedPoint.XAxisClickedAt)).ToString();
						}
						else if (customParameter.ToUpper().Equals(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_FUNC_LOGY) == true)
						{
							customParameterHandeledString = string.Format(@"{" + canBeEmptyStringWithinBrackets + @"}", Math.Log10(clickedPoint.YAxisClickedAt)).ToString();
						}
						else if (customParameter.ToUpper().Equals(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_FUNC_LOGVALX) == true)
						{
							customParameterHandeledString = string.Format(@"{" + canBeEmptyStringWithinBrackets + @"}", Math.Log10(clickedPoint.XAxisClickedAtBasedOnScale)).ToString();
						}
						else if (customParameter.ToUpper().Equals(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_FUNC_LOGVALY) == true)
						{
							customParameterHandeledString = string.Format(@"{" + canBeEmptyStringWithinBrackets + @"}", Math.Log10(clickedPoint.YAxisClickedAtBasedOnScale)).ToString();
						}
						else if (customParameter.ToUpper().Equals(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_SIZE_WIDTH) == true)
						{
							if (xySystemObjects != null)
							{
								// The window-size branches read xySystemObjects.WindowSize, and
								// the C variants further down read ContainerSize. Without
								// xySystemObjects the placeholder is replaced by an empty string.
								customParameterHandeledString = string.Format(@"{" + canBeEmptyStringWithinBrackets + @"}", xySystemObjects.WindowSize.Width).ToString();
							}
							else
							{
								customParameterHandeledString = string.Empty;
							}

						}
						else if (customParameter.ToUpper().Equals(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_SIZE_HEIGHT) == true)
						{
							if (xySystemObjects != null)
							{
								customParameterHandeledString = string.Format(@"{" + canBeEmptyStringWithinBrackets + @"}", xySystemObjects.WindowSize.Height).ToString();
							}
							else
							{
								customParameterHandeledString = string.Empty;
							}
						}
						else if (customParameter.ToUpper().Equals(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_SIZE_CWIDTH) == true)
						{
							if (xySystemObjects != null)
							{
								customParameterHandeledString = string.Format(@"{" + canBeEmptyStringWithinBrackets + @"}", xySystemObjects.ContainerSize.Width).ToString();
							}
							else
							{
								customParameterHandeledString = string.Empty;
							}
						}
						else if (customParameter.ToUpper().Equals(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_SIZE_CHEIGHT) == true)
						{
							if (xySystemObjects != null)
							{
								customParameterHandeledString = string.Format(@"{" + canBeEmptyStringWithinBrackets + @"}", xySystemObjects.ContainerSize.Height).ToString();
							}
							else
							{
								customParameterHandeledString = string.Empty;
							}
						}
						//The unit of measurements on the x-axis.
						else if (customParameter.ToUpper().Equals(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_MEASUREMENT_UNIT_SCALE_PIXELS_X) == true)
						{
							// Measurement-unit values are read from the form's current X scale
							// whatever its scale mode is. Any missing link in the chain (no
							// objects, a different form type, no scale or no unit) gives an empty
							// string.
							if ((xySystemObjects != null) && (xySystemObjects.XySystemObject != null) && (xySystemObjects.XySystemObject is frmXySystem))
							{
								tmpForm = (frmXySystem)xySystemObjects.XySystemObject;

								if ((tmpForm.CurrentScaleX != null) && (tmpForm.CurrentScaleX.UnitOfMeasurement != null))
								{
									if (tmpForm.CurrentScaleX.UnitOfMeasurement != null)
									{
										customParameterHandeledString = string.Format(@"{" + canBeEmptyStringWithinBrackets + @"}", tmpForm.CurrentScaleX.UnitOfMeasurement.NumberOfPixels).ToString();
									}
									else
									{
										customParameterHandeledString = string.Empty;
									}
								}
								else
								{
									customParameterHandeledString = string.Empty;
								}
							}
							else
							{
								customParameterHandeledString = string.Empty;
							}
						}
						else if (customParameter.ToUpper().Equals(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_MEASUREMENT_UNIT_LENGTH_IN_UNITS_X) == true)
						{
							if ((xySystemObjects != null) && (xySystemObjects.XySystemObject != null) && (xySystemObjects.XySystemObject is frmXySystem))
							{
								tmpForm = (frmXySystem)xySystemObjects.XySystemObject;
								if ((tmpForm.CurrentScaleX != null) && (tmpForm.CurrentScaleX.UnitOfMeasurement != null))
								{
									if (tmpForm.CurrentScaleX.UnitOfMeasurement != null)
									{
										customParameterHandeledString = string.Format(@"{" + canBeEmptyStringWithinBrackets + @"}", tmpForm.CurrentScaleX.UnitOfMeasurement.LengthInUnits).ToString();
									}
									else
									{
										customParameterHandeledString = string.Empty;
									}
								}
								else
								{
									customParameterHandeledString = string.Empty;
								}
							}
							else
							{
								customParameterHandeledString = string.Empty;
							}
						}
						//The unit of measurement on the y-axis.
						else if (customParameter.ToUpper().Equals(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_MEASUREMENT_UNIT_SCALE_PIXELS_Y) == true)
						{
							// Same chain for the Y axis, reading CurrentScaleY instead of
							// CurrentScaleX.
							if ((xySystemObjects != null) && (xySystemObjects.XySystemObject != null) && (xySystemObjects.XySystemObject is frmXySystem))
							{
								tmpForm = (frmXySystem)xySystemObjects.XySystemObject;

								if ((tmpForm.CurrentScaleY != null) && (tmpForm.CurrentScaleY.UnitOfMeasurement != null))
								{
									if (tmpForm.CurrentScaleY.UnitOfMeasurement != null)
									{
										customParameterHandeledString = string.Format(@"{" + canBeEmptyStringWithinBrackets + @"}", tmpForm.CurrentScaleY.UnitOfMeasurement.NumberOfPixels).ToString();
									}
									else
									{
										customParameterHandeledString = string.Empty;
									}
								}
								else
								{
									customParameterHandeledString = string.Empty;
								}
							}
							else
							{
								customParameterHandeledString = string.Empty;
							}
						}
						else if (customParameter.ToUpper().Equals(ApplicatiobObjectWrapper.PARAMETER_CUSTOM_MEASUREMENT_UNIT_LENGTH_IN_UNITS_Y) == true)
						{
							if ((xySystemObjects != null) && (xySystemObjects.XySystemObject != null) && (xySystemObjects.XySystemObject is frmXySystem))
							{
								tmpForm = (frmXySystem)xySystemObjects.XySystemObject;
								if ((tmpForm.CurrentScaleY != null) && (tmpForm.CurrentScaleY.UnitOfMeasurement != null))
								{
									if (tmpForm.CurrentScaleY.UnitOfMeasurement != null)
									{
										customParameterHandeledString = string.Format(@"{" + canBeEmptyStringWithinBrackets + @"}", tmpForm.CurrentScaleY.UnitOfMeasurement.LengthInUnits).ToString();
									}
									else
									{
										customParameterHandeledString = string.Empty;
									}
								}
								else
								{
									customParameterHandeledString = string.Empty;
								}
							}
							else
							{
								customParameterHandeledString = string.Empty;
							}
						}
						//The ScaleMinimumLimitXby value typed in.
						else if (customParameter.ToUpper().Equals(ApplicatiobObjectWrapper.PARAMETER_SCALE_CUSTOM_MIN_VALUE_X) == true)
						{
							// Only the form's type is checked here. If CurrentScaleX is null, the
							// access throws and the catch block writes the exception message in
							// place of the placeholder.
							if ((xySystemObjects != null) && (xySystemObjects.XySystemObject != null) && (xySystemObjects.XySystemObject is frmXySystem))
							{
								tmpForm = (frmXySystem)xySystemObjects.XySystemObject;

								customParameterHandeledString = string.Format(@"{" + canBeEmptyStringWithinBrackets + @"}", tmpForm.CurrentScaleX.LowerLimit).ToString();
							}
							else
							{
								customParameterHandeledString = string.Empty;
							}
						}
						else if (customParameter.ToUpper().Equals(ApplicatiobObjectWrapper.PARAMETER_SCALE_CUSTOM_MAX_VALUE_X) == true)
						{
							if ((xySystemObjects != null) && (xySystemObjects.XySystemObject != null) && (xySystemObjects.XySystemObject is frmXySystem))
							{
								tmpForm = (frmXySystem)xySystemObjects.XySystemObject;

								// The upper bound comes from the form's
								// ValueToBeDrawnOnCoordinateForUpperLimitX, while the lower bound
								// above comes from the scale object.
								customParameterHandeledString = string.Format(@"{" + canBeEmptyStringWithinBrackets + @"}", tmpForm.ValueToBeDrawnOnCoordinateForUpperLimitX).ToString();
							}
							else
							{
								customParameterHandeledString = string.Empty;
							}
						}
						//The ScaleMinimumLimitYby value typed in.
						else if (customParameter.ToUpper().Equals(ApplicatiobObjectWrapper.PARAMETER_SCALE_CUSTOM_MIN_VALUE_Y) == true)
						{
							if ((xySystemObjects != null) && (xySystemObjects.XySystemObject != null) && (xySystemObjects.XySystemObject is frmXySystem))
							{
								tmpForm = (frmXySystem)xySystemObjects.XySystemObject;

								customParameterHandeledString = string.Format(@"{" + canBeEmptyStringWithinBrackets + @"}", tmpForm.CurrentScaleY.LowerLimit).ToString();
							}
							else
							{
								customParameterHandeledString = string.Empty;
							}
						}
						else if (customParameter.ToUpper().Equals(ApplicatiobObjectWrapper.PARAMETER_SCALE_CUSTOM_MAX_VALUE_Y) == true)
						{
							if ((xySystemObjects != null) && (xySystemObjects.XySystemObject != null) && (xySystemObjects.XySystemObject is frmXySystem))
							{
								tmpForm = (frmXySystem)xySystemObjects.XySystemObject;

								customParameterHandeledString = string.Format(@"{" + canBeEmptyStringWithinBrackets + @"}", tmpForm.ValueToBeDrawnOnCoordinateForUpperLimitY).ToString();
							}
							else
							{
								customParameterHandeledString = string.Empty;
							}
						}


						// Splices together the text before the name, the formatted value, and
						// whatever followed the closing brace. The name, braces and inner text are
						// consumed, so the next call finds the following occurrence.
						renderedText = renderedText.Substring(0, indexOfParameter);
						renderedText = renderedText + customParameterHandeledString;
						renderedText = renderedText + postParsedText;
					}
				}
			}
			catch (Exception ex)
			{
				// On any exception, the placeholder through its closing brace is replaced by the
				// exception message between "??" markers. postParsedText was set before any
				// formatting ran, so the text after the braces is kept.
				if (indexOfParameter >= 0)
				{
					renderedText = renderedText.Substring(0, indexOfParameter);
					renderedText = renderedText + "??" + ex.Message + "??";
					renderedText = renderedText + postParsedText;
				}
			}

			return renderedText;
		}

		/// <summary>
		/// Takes a text and a ClickedPoint and returns a rendered text wherein parameters are inserted.
		/// </summary>
		/// <param name="text"></param>
		/// <param name="clickedPoint"></param>
		/// <returns></returns>
		public string ReplaceParametersInText(string text, AppClickedPoint clickedPoint, AppXYSystemObjects xySystemObjects)
		{
			//General Tags.

			string tmpText = text;

			// The brace forms are resolved first, in repeated passes. Each ProcessCustomParameter
			// call consumes one occurrence, so three uses of the same name need three passes.
			bool repeat = true;
			int maxIterations = 10000;
			int currentIteration = 0;

			while (repeat == true)
			{
				currentIteration++;
				// The counter is incremented before this check, so at most 9,999 passes run. After
				// that the loop stops even if names remain, and the leftovers go on to the plain
				// replacements below.
				if (currentIteration >= maxIterations)
				{
					break;
				}

				tmpText = ProcessCustomParameter(tmpText, ApplicatiobObjectWrapper.PARAMETER_CUSTOM_COORD_X, clickedPoint, xySystemObjects);
				tmpText = ProcessCustomParameter(tmpText, ApplicatiobObjectWrapper.PARAMETER_CUSTOM_COORD_Y, clickedPoint, xySystemObjects);

				tmpText = ProcessCustomParameter(tmpText, ApplicatiobObjectWrapper.PARAMETER_CUSTOM_COORD_VALX, clickedPoint, xySystemObjects);
				tmpText = ProcessCustomParameter(tmpText, ApplicatiobObjectWrapper.PARAMETER_CUSTOM_COORD_VALY, clickedPoint, xySystemObjects);

				tmpText = ProcessCustomParameter(tmpText, ApplicatiobObjectWrapper.PARAMETER_CUSTOM_FUNC_LOGX, clickedPoint, xySystemObjects);
				tmpText = ProcessCustomParameter(tmpText, ApplicatiobObjectWrapper.PARAMETER_CUSTOM_FUNC_LOGY, clickedPoint, xySystemObjects);
				tmpText = ProcessCustomParameter(tmpText, ApplicatiobObjectWrapper.PARAMETER_CUSTOM_FUNC_LOGVALX, clickedPoint, xySystemObjects);
				tmpText = ProcessCustomParameter(tmpText, ApplicatiobObjectWrapper.PARAMETER_CUSTOM_FUNC_LOGVALY, clickedPoint, xySystemObjects);

				tmpText = ProcessCustomParameter(tmpText, ApplicatiobObjectWrapper.PARAMETER_CUSTOM_SIZE_WIDTH, clickedPoint, xySystemObjects);
				tmpText = ProcessCustomParameter(tmpText, ApplicatiobObjectWrapper.PARAMETER_CUSTOM_SIZE_HEIGHT, clickedPoint, xySystemObjects);
				tmpText = ProcessCustomParameter(tmpText, ApplicatiobObjectWrapper.PARAMETER_CUSTOM_SIZE_CWIDTH, clickedPoint, xySystemObjects);
				tmpText = ProcessCustomParameter(tmpText, ApplicatiobObjectWrapper.PARAMETER_CUSTOM_SIZE_CHEIGHT, clickedPoint, xySystemObjects);

				tmpText = ProcessCustomParameter(tmpText, ApplicatiobObjectWrapper.PARAMETER_CUSTOM_MEASUREMENT_UNIT_SCALE_PIXELS_X, clickedPoint, xySystemObjects);
				tmpText = ProcessCustomParameter(tmpText, ApplicatiobObjectWrapper.PARAMETER_CUSTOM_MEASUREMENT_UNIT_LENGTH_IN_UNITS_X, clickedPoint, xySystemObjects);
				tmpText = ProcessCustomParameter(tmpText, ApplicatiobObjectWrapper.PARAMETER_CUSTOM_MEASUREMENT_UNIT_SCALE_PIXELS_Y, clickedPoint, xySystemObjects);
				tmpText = ProcessCustomParameter(tmpText, ApplicatiobObjectWrapper.PARAMETER_CUSTOM_MEASUREMENT_UNIT_LENGTH_IN_UNITS_Y, clickedPoint, xySystemObjects);

				//The set min and max value on the x-axis.
				tmpText = ProcessCustomParameter(tmpText, ApplicatiobObjectWrapper.PARAMETER_SCALE_CUSTOM_MIN_VALUE_X, clickedPoint, xySystemObjects);
				tmpText = ProcessCustomParameter(tmpText, ApplicatiobObjectWrapper.PARAMETER_SCALE_CUSTOM_MAX_VALUE_X, clickedPoint, xySystemObjects);
				//The set min and max value on the y-axis.
				tmpText = ProcessCustomParameter(tmpText, ApplicatiobObjectWrapper.PARAMETER_SCALE_CUSTOM_MIN_VALUE_Y, clickedPoint, xySystemObjects);
				tmpText = ProcessCustomParameter(tmpText, ApplicatiobObjectWrapper.PARAMETER_SCALE_CUSTOM_MAX_VALUE_Y, clickedPoint, xySystemObjects);

				//Check to see if any Custom Parameters are left in string.
				repeat = false;

				// Another pass runs while any listed name still appears. This check upper-cases
				// the text before searching, while ProcessCustomParameter matches the exact case.
				foreach (string tmpCustomParameter in customParamters)
				{
					if (tmpText.ToUpper().Contains(tmpCustomParameter) == true)
					{
						repeat = true;
						break;
					}
				}
			}

			//The given predefined parameters.
			tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_COORD_X, clickedPoint.XAxisClickedAt.ToString());
			// Plain placeholders are replaced at every occurrence with String.Replace, after the
			// brace forms are done. The E forms use the "{0:E}" exponential format, so 1234.5
			// becomes "1.234500E+003" in the invariant culture; plain ToString output follows the
			// current culture.
			tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_COORD_EX, string.Format("{0:E}", clickedPoint.XAxisClickedAt));
			tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_COORD_Y, clickedPoint.YAxisClickedAt.ToString());
			tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_COORD_EY, string.Format("{0:E}", clickedPoint.YAxisClickedAt));
			tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_COORD_VALX, clickedPoint.XAxisClickedAtBasedOnScale.ToString());
			tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_COORD_EVALX, string.Format("{0:E}", clickedPoint.XAxisClickedAtBasedOnScale));
			// The 2 to 5 variants pass the scale value through
			// AppMathOperations.RemoveTrailingDecimals with that digit count before converting it
			// to text.
			tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_COORD_2VALX, AppMathOperations.RemoveTrailingDecimals(clickedPoint.XAxisClickedAtBasedOnScale, 2).ToString());
			tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_COORD_3VALX, AppMathOperations.RemoveTrailingDecimals(clickedPoint.XAxisClickedAtBasedOnScale, 3).ToString());
			tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_COORD_4VALX, AppMathOperations.RemoveTrailingDecimals(clickedPoint.XAxisClickedAtBasedOnScale, 4).ToString());
			tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_COORD_5VALX, AppMathOperations.RemoveTrailingDecimals(clickedPoint.XAxisClickedAtBasedOnScale, 5).ToString());
			tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_COORD_VALY, clickedPoint.YAxisClickedAtBasedOnScale.ToString());
			tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_COORD_EVALY, string.Format("{0:E}", clickedPoint.YAxisClickedAtBasedOnScale));
			tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_COORD_2VALY, AppMathOperations.RemoveTrailingDecimals(clickedPoint.YAxisClickedAtBasedOnScale, 2).ToString());
			tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_COORD_3VALY, AppMathOperations.RemoveTrailingDecimals(clickedPoint.YAxisClickedAtBasedOnScale, 3).ToString());
			tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_COORD_4VALY, AppMathOperations.RemoveTrailingDecimals(clickedPoint.YAxisClickedAtBasedOnScale, 4).ToString());
			tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_COORD_5VALY, AppMathOperations.RemoveTrailingDecimals(clickedPoint.YAxisClickedAtBasedOnScale, 5).ToString());

			//The functional custom parameters.
			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_LOGX, Math.Log10(clickedPoint.XAxisClickedAt).ToString()); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_LOGX, "ERROR_CALCULATING"); }

			// Each logarithm placeholder has its own try, so a failure writes ERROR_CALCULATING
			// for that one name and the others are still processed. For zero and negative inputs
			// Math.Log10 returns negative infinity or NaN rather than throwing, so those cases do
			// not reach the catch through Log10 itself.
			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_ELOGX, string.Format("{0:E}", Math.Log10(clickedPoint.XAxisClickedAt))); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_ELOGX, "ERROR_CALCULATING"); }

			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_2LOGX, AppMathOperations.RemoveTrailingDecimals(Math.Log10(clickedPoint.XAxisClickedAt), 2).ToString()); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_2LOGX, "ERROR_CALCULATING"); }
			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_3LOGX, AppMathOperations.RemoveTrailingDecimals(Math.Log10(clickedPoint.XAxisClickedAt), 3).ToString()); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_3LOGX, "ERROR_CALCULATING"); }
			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_4LOGX, AppMathOperations.RemoveTrailingDecimals(Math.Log10(clickedPoint.XAxisClickedAt), 4).ToString()); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_4LOGX, "ERROR_CALCULATING"); }
			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_5LOGX, AppMathOperations.RemoveTrailingDecimals(Math.Log10(clickedPoint.XAxisClickedAt), 5).ToString()); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_5LOGX, "ERROR_CALCULATING"); }

			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_LOGY, Math.Log10(clickedPoint.YAxisClickedAt).ToString()); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_LOGY, "ERROR_CALCULATING"); }

			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_ELOGY, string.Format("{0:E}", Math.Log10(clickedPoint.YAxisClickedAt))); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_ELOGY, "ERROR_CALCULATING"); }

			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_ELOGY, string.Format("{0:E}", Math.Log10(clickedPoint.YAxisClickedAt))); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_ELOGY, "ERROR_CALCULATING"); }

			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_2LOGY, AppMathOperations.RemoveTrailingDecimals(Math.Log10(clickedPoint.YAxisClickedAt), 2).ToString()); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_2LOGY, "ERROR_CALCULATING"); }
			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_3LOGY, AppMathOperations.RemoveTrailingDecimals(Math.Log10(clickedPoint.YAxisClickedAt), 3).ToString()); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_3LOGY, "ERROR_CALCULATING"); }
			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_4LOGY, AppMathOperations.RemoveTrailingDecimals(Math.Log10(clickedPoint.YAxisClickedAt), 4).ToString()); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_4LOGY, "ERROR_CALCULATING"); }
			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_5LOGY, AppMathOperations.RemoveTrailingDecimals(Math.Log10(clickedPoint.YAxisClickedAt), 5).ToString()); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_5LOGY, "ERROR_CALCULATING"); }

			// Logarithms of the scale-based values follow the same per-name try pattern as the
			// pixel-coordinate logarithms above.
			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_LOGVALX, Math.Log10(clickedPoint.XAxisClickedAtBasedOnScale).ToString()); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_LOGVALX, "ERROR_CALCULATING"); }

			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_ELOGVALX, string.Format("{0:E}", Math.Log10(clickedPoint.XAxisClickedAtBasedOnScale))); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_ELOGVALX, "ERROR_CALCULATING"); }

			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_2LOGVALX, AppMathOperations.RemoveTrailingDecimals(Math.Log10(clickedPoint.XAxisClickedAtBasedOnScale), 2).ToString()); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_2LOGVALX, "ERROR_CALCULATING"); }
			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_3LOGVALX, AppMathOperations.RemoveTrailingDecimals(Math.Log10(clickedPoint.XAxisClickedAtBasedOnScale), 3).ToString()); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_3LOGVALX, "ERROR_CALCULATING"); }
			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_4LOGVALX, AppMathOperations.RemoveTrailingDecimals(Math.Log10(clickedPoint.XAxisClickedAtBasedOnScale), 4).ToString()); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_4LOGVALX, "ERROR_CALCULATING"); }
			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_5LOGVALX, AppMathOperations.RemoveTrailingDecimals(Math.Log10(clickedPoint.XAxisClickedAtBasedOnScale), 5).ToString()); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_5LOGVALX, "ERROR_CALCULATING"); }

			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_LOGVALY, Math.Log10(clickedPoint.YAxisClickedAtBasedOnScale).ToString()); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_LOGVALY, "ERROR_CALCULATING"); }

			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_ELOGVALY, string.Format("{0:E}", Math.Log10(clickedPoint.YAxisClickedAtBasedOnScale))); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_ELOGVALY, "ERROR_CALCULATING"); }

			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_2LOGVALY, AppMathOperations.RemoveTrailingDecimals(Math.Log10(clickedPoint.YAxisClickedAtBasedOnScale), 2).ToString()); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_2LOGVALY, "ERROR_CALCULATING"); }
			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_3LOGVALY, AppMathOperations.RemoveTrailingDecimals(Math.Log10(clickedPoint.YAxisClickedAtBasedOnScale), 3).ToString()); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_3LOGVALY, "ERROR_CALCULATING"); }
			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_4LOGVALY, AppMathOperations.RemoveTrailingDecimals(Math.Log10(clickedPoint.YAxisClickedAtBasedOnScale), 4).ToString()); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_4LOGVALY, "ERROR_CALCULATING"); }
			try { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_5LOGVALY, AppMathOperations.RemoveTrailingDecimals(Math.Log10(clickedPoint.YAxisClickedAtBasedOnScale), 5).ToString()); }
			catch { tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_FUNC_5LOGVALY, "ERROR_CALCULATING"); }



			//The unit of measurement on the x-axis.
			try
			{
				// Each unit placeholder is filled only when the X scale is in MEASUREMENT_UNIT
				// mode with a unit that has a short name. Otherwise the placeholder is removed,
				// and an exception writes ERROR_REPLACING instead.
				bool isParameterReplaced = false;
				if ((xySystemObjects != null) && (xySystemObjects.XySystemObject != null) && (xySystemObjects.XySystemObject is frmXySystem))
				{
					tmpForm = (frmXySystem)xySystemObjects.XySystemObject;

					if ((tmpForm.CurrentScaleX != null) && (tmpForm.CurrentScaleX.Scale == ApplicatiobObjectWrapper.SCALE.MEASUREMENT_UNIT) && (tmpForm.CurrentScaleX.UnitOfMeasurement != null) && (tmpForm.CurrentScaleX.UnitOfMeasurement.ShortUnitName != null))
					{
						tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_MEASUREMENT_UNIT_SCALE_SHORT_NAME_X, tmpForm.CurrentScaleX.UnitOfMeasurement.ShortUnitName);
						isParameterReplaced = true;
					}
				}

				if (isParameterReplaced == false)
				{
					tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_MEASUREMENT_UNIT_SCALE_SHORT_NAME_X, string.Empty);
				}
			}
			catch
			{
				tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_MEASUREMENT_UNIT_SCALE_SHORT_NAME_X, "ERROR_REPLACING");
			}
			try
			{
				bool isParameterReplaced = false;
				if ((xySystemObjects != null) && (xySystemObjects.XySystemObject != null) && (xySystemObjects.XySystemObject is frmXySystem))
				{
					tmpForm = (frmXySystem)xySystemObjects.XySystemObject;

					if ((tmpForm.CurrentScaleX != null) && (tmpForm.CurrentScaleX.Scale == ApplicatiobObjectWrapper.SCALE.MEASUREMENT_UNIT) && (tmpForm.CurrentScaleX.UnitOfMeasurement != null) && (tmpForm.CurrentScaleX.UnitOfMeasurement.ShortUnitName != null))
					{
						// Uses the same condition as the short-name block, but the text inserted
						// here is the unit's UnitName.
						tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_MEASUREMENT_UNIT_SCALE_LONG_NAME_X, tmpForm.CurrentScaleX.UnitOfMeasurement.UnitName);
						isParameterReplaced = true;
					}
				}

				if (isParameterReplaced == false)
				{
					tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_MEASUREMENT_UNIT_SCALE_LONG_NAME_X, string.Empty);
				}
			}
			catch
			{
				tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_MEASUREMENT_UNIT_SCALE_LONG_NAME_X, "ERROR_REPLACING");
			}
			try
			{
				bool isParameterReplaced = false;
				if ((xySystemObjects != null) && (xySystemObjects.XySystemObject != null) && (xySystemObjects.XySystemObject is frmXySystem))
				{
					tmpForm = (frmXySystem)xySystemObjects.XySystemObject;

					if ((tmpForm.CurrentScaleX != null) && (tmpForm.CurrentScaleX.Scale == ApplicatiobObjectWrapper.SCALE.MEASUREMENT_UNIT) && (tmpForm.CurrentScaleX.UnitOfMeasurement != null) && (tmpForm.CurrentScaleX.UnitOfMeasurement.ShortUnitName != null))
					{
						// The pixel count and the length are inserted with ToString, so their
						// decimal separator follows the current culture.
						tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_MEASUREMENT_UNIT_SCALE_PIXELS_X, tmpForm.CurrentScaleX.UnitOfMeasurement.NumberOfPixels.ToString());
						isParameterReplaced = true;
					}
				}

				if (isParameterReplaced == false)
				{
					tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_MEASUREMENT_UNIT_SCALE_PIXELS_X, string.Empty);
				}
			}
			catch
			{
				tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_MEASUREMENT_UNIT_SCALE_PIXELS_X, "ERROR_REPLACING");
			}
			try
			{
				bool isParameterReplaced = false;
				if ((xySystemObjects != null) && (xySystemObjects.XySystemObject != null) && (xySystemObjects.XySystemObject is frmXySystem))
				{
					tmpForm = (frmXySystem)xySystemObjects.XySystemObject;

					if ((tmpForm.CurrentScaleX != null) && (tmpForm.CurrentScaleX.Scale == ApplicatiobObjectWrapper.SCALE.MEASUREMENT_UNIT) && (tmpForm.CurrentScaleX.UnitOfMeasurement != null) && (tmpForm.CurrentScaleX.UnitOfMeasurement.ShortUnitName != null))
					{
						tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_MEASUREMENT_UNIT_LENGTH_IN_UNITS_X, tmpForm.CurrentScaleX.UnitOfMeasurement.LengthInUnits.ToString());
						isParameterReplaced = true;
					}
				}

				if (isParameterReplaced == false)
				{
					tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_MEASUREMENT_UNIT_LENGTH_IN_UNITS_X, string.Empty);
				}
			}
			catch
			{
				tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_MEASUREMENT_UNIT_LENGTH_IN_UNITS_X, "ERROR_REPLACING");
			}
			//The unit of measurement on the y-axis.
			try
			{
				// Y-axis counterparts of the four X-axis blocks above, reading CurrentScaleY under
				// the same MEASUREMENT_UNIT condition.
				bool isParameterReplaced = false;
				if ((xySystemObjects != null) && (xySystemObjects.XySystemObject != null) && (xySystemObjects.XySystemObject is frmXySystem))
				{
					tmpForm = (frmXySystem)xySystemObjects.XySystemObject;

					if ((tmpForm.CurrentScaleY != null) && (tmpForm.CurrentScaleY.Scale == ApplicatiobObjectWrapper.SCALE.MEASUREMENT_UNIT) && (tmpForm.CurrentScaleY.UnitOfMeasurement != null) && (tmpForm.CurrentScaleY.UnitOfMeasurement.ShortUnitName != null))
					{
						tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_MEASUREMENT_UNIT_SCALE_SHORT_NAME_Y, tmpForm.CurrentScaleY.UnitOfMeasurement.ShortUnitName);
						isParameterReplaced = true;
					}
				}

				if (isParameterReplaced == false)
				{
					tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_MEASUREMENT_UNIT_SCALE_SHORT_NAME_Y, string.Empty);
				}
			}
			catch
			{
				tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_MEASUREMENT_UNIT_SCALE_SHORT_NAME_Y, "ERROR_REPLACING");
			}
			try
			{
				bool isParameterReplaced = false;
				if ((xySystemObjects != null) && (xySystemObjects.XySystemObject != null) && (xySystemObjects.XySystemObject is frmXySystem))
				{
					tmpForm = (frmXySystem)xySystemObjects.XySystemObject;

					if ((tmpForm.CurrentScaleY != null) && (tmpForm.CurrentScaleY.Scale == ApplicatiobObjectWrapper.SCALE.MEASUREMENT_UNIT) && (tmpForm.CurrentScaleY.UnitOfMeasurement != null) && (tmpForm.CurrentScaleY.UnitOfMeasurement.ShortUnitName != null))
					{
						tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_MEASUREMENT_UNIT_SCALE_LONG_NAME_Y, tmpForm.CurrentScaleY.UnitOfMeasurement.UnitName);
						isParameterReplaced = true;
					}
				}

				if (isParameterReplaced == false)
				{
					tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_MEASUREMENT_UNIT_SCALE_LONG_NAME_Y, string.Empty);
				}
			}
			catch
			{
				tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_MEASUREMENT_UNIT_SCALE_LONG_NAME_Y, "ERROR_REPLACING");
			}
			try
			{
				bool isParameterReplaced = false;
				if ((xySystemObjects != null) && (xySystemObjects.XySystemObject != null) && (xySystemObjects.XySystemObject is frmXySystem))
				{
					tmpForm = (frmXySystem)xySystemObjects.XySystemObject;

					if ((tmpForm.CurrentScaleY != null) && (tmpForm.CurrentScaleY.Scale == ApplicatiobObjectWrapper.SCALE.MEASUREMENT_UNIT) && (tmpForm.CurrentScaleY.UnitOfMeasurement != null) && (tmpForm.CurrentScaleY.UnitOfMeasurement.ShortUnitName != null))
					{
						tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_MEASUREMENT_UNIT_SCALE_PIXELS_Y, tmpForm.CurrentScaleY.UnitOfMeasurement.NumberOfPixels.ToString());
						isParameterReplaced = true;
					}
				}

				if (isParameterReplaced == false)
				{
					tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_MEASUREMENT_UNIT_SCALE_PIXELS_Y, string.Empty);
				}
			}
			catch
			{
				tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_MEASUREMENT_UNIT_SCALE_PIXELS_Y, "ERROR_REPLACING");
			}
			try
			{
				bool isParameterReplaced = false;
				if ((xySystemObjects != null) && (xySystemObjects.XySystemObject != null) && (xySystemObjects.XySystemObject is frmXySystem))
				{
					tmpForm = (frmXySystem)xySystemObjects.XySystemObject;

					if ((tmpForm.CurrentScaleY != null) && (tmpForm.CurrentScaleY.Scale == ApplicatiobObjectWrapper.SCALE.MEASUREMENT_UNIT) && (tmpForm.CurrentScaleY.UnitOfMeasurement != null) && (tmpForm.CurrentScaleY.UnitOfMeasurement.ShortUnitName != null))
					{
						tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_MEASUREMENT_UNIT_LENGTH_IN_UNITS_Y, tmpForm.CurrentScaleY.UnitOfMeasurement.LengthInUnits.ToString());
						isParameterReplaced = true;
					}
				}

				if (isParameterReplaced == false)
				{
					tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_MEASUREMENT_UNIT_LENGTH_IN_UNITS_Y, string.Empty);
				}
			}
			catch
			{
				tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_MEASUREMENT_UNIT_LENGTH_IN_UNITS_Y, "ERROR_REPLACING");
			}




			// Window and container sizes are read from xySystemObjects. When it is null, these
			// placeholders and the scale placeholders below stay in the output unchanged.
			if (xySystemObjects != null)
			{
				tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_SIZE_WIDTH, xySystemObjects.WindowSize.Width.ToString());
				tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_SIZE_HEIGHT, xySystemObjects.WindowSize.Height.ToString());
				tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_SIZE_CWIDTH, xySystemObjects.ContainerSize.Width.ToString());
				tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_SIZE_CHEIGHT, xySystemObjects.ContainerSize.Height.ToString());
				tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_SIZE_EWIDTH, string.Format("{0:E}", xySystemObjects.WindowSize.Width));
				tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_SIZE_EHEIGHT, string.Format("{0:E}", xySystemObjects.WindowSize.Height));
				tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_SIZE_ECWIDTH, string.Format("{0:E}", xySystemObjects.ContainerSize.Width));
				tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_SIZE_ECHEIGHT, string.Format("{0:E}", xySystemObjects.ContainerSize.Height));

				// These lines cast XySystemObject to frmXySystem and dereference CurrentScaleX and
				// CurrentScaleY with no checks and no try. A non-null xySystemObjects must
				// therefore carry a frmXySystem with both scales set, or the exception reaches the
				// caller of RenderExportText.
				tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_SCALE_MIN_VALUE_X, ((frmXySystem)xySystemObjects.XySystemObject).CurrentScaleX.LowerLimit.ToString());
				tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_SCALE_MAX_VALUE_X, ((frmXySystem)xySystemObjects.XySystemObject).ValueToBeDrawnOnCoordinateForUpperLimitX.ToString());
				tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_SCALE_MIN_VALUE_Y, ((frmXySystem)xySystemObjects.XySystemObject).CurrentScaleY.LowerLimit.ToString());
				tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_SCALE_MAX_VALUE_Y, ((frmXySystem)xySystemObjects.XySystemObject).ValueToBeDrawnOnCoordinateForUpperLimitY.ToString());
				tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_DISPLAY_FORMAT_FOR_SIMPLE_SCALE, ((frmXySystem)xySystemObjects.XySystemObject).ScaleValueFormat.ToString());
				tmpText = tmpText.Replace(ApplicatiobObjectWrapper.PARAMETER_DISPLAY_FORMAT_FOR_LOG_SCALE, ((frmXySystem)xySystemObjects.XySystemObject).ScaleValueFormatLog.ToString());
			}


			return tmpText;
		}

		/// <summary>
		/// Creates a row for an export-format file, with Tag holding the full path. A new
		/// ListViewItem already owns subitem 0 for its own text, so the three added subitems take
		/// indices 1 to 3: the file name goes in 1, the path in 2, and 3 is left empty.
		/// </summary>
		public ListViewItem AddItemToExportFileFormatListView(ListView listView, string filePath)
		{
			ListViewItem tmpItemToBeAdded = new ListViewItem();
			tmpItemToBeAdded.ImageIndex = 15;
			tmpItemToBeAdded.Tag = filePath;

			tmpItemToBeAdded.SubItems.Add(new ListViewItem.ListViewSubItem());
			tmpItemToBeAdded.SubItems.Add(new ListViewItem.ListViewSubItem());
			tmpItemToBeAdded.SubItems.Add(new ListViewItem.ListViewSubItem());

			tmpItemToBeAdded.SubItems[1].Text = Path.GetFileName(filePath);
			tmpItemToBeAdded.SubItems[2].Text = filePath;

			// The same instance that is added to the view is returned to the caller.
			listView.Items.Add(tmpItemToBeAdded);

			return tmpItemToBeAdded;
		}



		/// <summary>
		/// Reads the units file and returns a list of calibrated unit controls, one for every unit defined in it.
		/// </summary>
		/// <param name="pathToUnitsFile"></param>
		/// <returns></returns>
		public static List<ucCalibratedUnit> ReadUnitsIntoList(string pathToUnitsFile)
		{
			List<ucCalibratedUnit> unitsList = new List<ucCalibratedUnit>();

			// A missing file is not treated as an error; the method just returns an empty list.
			if (File.Exists(pathToUnitsFile) == true)
			{
				XmlDocument preferenceFile = new XmlDocument();
				// Clearing XmlResolver stops XmlDocument from resolving external resources such as
				// DTDs or external entities while loading. Malformed XML still makes Load throw,
				// and that exception is not caught here.
				preferenceFile.XmlResolver = null;
				preferenceFile.Load(pathToUnitsFile);

				// Only UNIT elements directly under a root UNITS element are read. Each one
				// becomes a control that is added to the list before its fields are filled, so a
				// UNIT with missing children still yields a control with default values.
				XmlNodeList unitNodes = preferenceFile.SelectNodes("UNITS/UNIT");
				if (unitNodes.Count > 0)
				{
					ucCalibratedUnit currentUnit;
					foreach (XmlNode unitNode in unitNodes)
					{
						currentUnit = new ucCalibratedUnit();
						unitsList.Add(currentUnit);


						XmlNode unitNameNode = unitNode.SelectSingleNode("UNIT_NAME");
						if (unitNameNode != null) { if (unitNameNode.InnerText != null) { currentUnit.UnitName = unitNameNode.InnerText; } }

						XmlNode shortUnitNameNode = unitNode.SelectSingleNode("SHORT_UNIT_NAME");
						if (shortUnitNameNode != null) { if (shortUnitNameNode.InnerText != null) { currentUnit.ShortUnitName = shortUnitNameNode.InnerText; } }

						XmlNode numberOfPixelsNode = unitNode.SelectSingleNode("NUMBER_OF_PIXELS");
						// Numeric fields go through Convert.ToDecimal with the current culture.
						// Text that does not parse is ignored, and the control keeps its previous
						// value for that field.
						if (numberOfPixelsNode != null) { if (numberOfPixelsNode.InnerText != null) { try { currentUnit.NumberOfPixels = Convert.ToDecimal(numberOfPixelsNode.InnerText); } catch { } } }

						XmlNode lengthInUnitsnNode = unitNode.SelectSingleNode("LENGTH_IN_UNITS");
						if (lengthInUnitsnNode != null) { if (lengthInUnitsnNode.InnerText != null) { try { currentUnit.LenghtInUnits = Convert.ToDecimal(lengthInUnitsnNode.InnerText); } catch { } } }

						XmlNode uniqueIDnNode = unitNode.SelectSingleNode("UNIQUE_ID");
						// UNIQUE_ID is stored in TagForUnit, which
						// ConstructAppUnitBasedOnUcCalibratedUnit later copies into AppUnit.Tag.
						if (uniqueIDnNode != null) { if (uniqueIDnNode.InnerText != null) { currentUnit.TagForUnit = uniqueIDnNode.InnerText; } }
					}
				}
			}

			return unitsList;
		}

		/// <summary>
		/// Maps a calibrated-unit control to an AppUnit field by field, converting the decimal
		/// pixel count and length to double. A null control throws NullReferenceException.
		/// </summary>
		public static AppUnit ConstructAppUnitBasedOnUcCalibratedUnit(ucCalibratedUnit calibratedUc)
		{
			AppUnit createdUnit = new AppUnit();
			createdUnit.Tag = calibratedUc.TagForUnit;
			createdUnit.UnitName = calibratedUc.UnitName;
			createdUnit.NumberOfPixels = Convert.ToDouble(calibratedUc.NumberOfPixels);
			createdUnit.LengthInUnits = Convert.ToDouble(calibratedUc.LenghtInUnits);
			createdUnit.ShortUnitName = calibratedUc.ShortUnitName;


			return createdUnit;
		}

		/// <summary>
		/// Builds the four built-in units afresh on each call. Each unit is a ratio in which
		/// NumberOfPixels screen pixels correspond to LengthInUnits units.
		/// </summary>
		public static List<AppUnit> GetDefaultUnits()
		{
			List<AppUnit> listOfDefaultUnits = new List<AppUnit>();

			// Pixels map one to one, so one pixel equals one unit.
			AppUnit pixels = new AppUnit();
			pixels.UnitName = "pixels";
			pixels.ShortUnitName = "pixel";
			pixels.NumberOfPixels = 1.0d;
			pixels.LengthInUnits = 1.0d;
			// Each built-in unit carries a fixed Tag string, the same field that receives
			// UNIQUE_ID for units read from XML.
			pixels.Tag = "13699daf-65b3-415a-bff2-3aef805b42ae";
			listOfDefaultUnits.Add(pixels);

			AppUnit millimeters = new AppUnit();
			millimeters.UnitName = "millimeters";
			millimeters.ShortUnitName = "mm";
			// Millimetres pair the pixel count of 100 inches with 2540 mm, that is, 25.4 mm per
			// inch. At 96 DPI this gives 9600 pixels per 2540 mm, about 3.78 pixels per
			// millimetre.
			millimeters.NumberOfPixels = Convert.ToDouble(AppCurrentContext.GetInstance().DotsPerInchX) * 100.0d;
			millimeters.LengthInUnits = 2540.0d;
			millimeters.Tag = "fa20ccbf-56c8-427d-9555-8228974643d1";
			listOfDefaultUnits.Add(millimeters);

			AppUnit centimeters = new AppUnit();
			centimeters.UnitName = "centimeters";
			centimeters.ShortUnitName = "cm";
			// Centimetres pair the same 100-inch pixel count with 254 cm. At 96 DPI that is 9600
			// pixels per 254 cm, about 37.8 pixels per centimetre.
			centimeters.NumberOfPixels = Convert.ToDouble(AppCurrentContext.GetInstance().DotsPerInchX) * 100.0d;
			centimeters.LengthInUnits = 254.0d;
			centimeters.Tag = "96810bee-c29c-4308-b75a-84a214365038";
			listOfDefaultUnits.Add(centimeters);

			AppUnit inches = new AppUnit();
			inches.UnitName = "inches";
			inches.ShortUnitName = "inch";
			// One inch is exactly DotsPerInchX pixels. DotsPerInchX is read from the shared
			// AppCurrentContext instance, so all three physical units follow the horizontal DPI
			// only.
			inches.NumberOfPixels = Convert.ToDouble(AppCurrentContext.GetInstance().DotsPerInchX);
			inches.LengthInUnits = 1.0d;
			inches.Tag = "db05e3ac-6c57-4c72-85f4-979bac14fd32";
			listOfDefaultUnits.Add(inches);

			return listOfDefaultUnits;
		}

	}
}
