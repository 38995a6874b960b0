using System;
using System.Drawing;
using System.Windows.Forms;

namespace GprViewer
{
	//*************************************************
	// class GprFormatImageForm: left and right axes
	//*************************************************
	public partial class GprFormatImageForm : System.Windows.Forms.Form
	{
		#region Axis Left Scale events
		//***** axisLeftScaleAutoMaximumCheckBox_CheckedChanged( *****
		private void axisLeftScaleAutoMaximumCheckBox_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Nothing is written to the axis while the tab is being filled. Checking the box
			// resets the current scale type's maximum to its default; unchecking only clears
			// the auto flag, so the value shown becomes the manual maximum.
			if (winAxisLeft.IsInitialized == false) return;
			// Only the branch whose family matches ScaleType touches any field; a ScaleType
			// outside the nine families, such as none, changes nothing and leaves the update flag
			// false, yet the tabs are still reloaded and the title preview refreshed below.
			if (axisLeftScaleAutoMaximumCheckBox.Checked == true)
			{
				// Set when the major tick interval is also automatic, because that interval
				// follows the new range.
				bool axisLeftScaleTabNeedsUpdateFlag = false;
				// Index scales are shown with format F0, so a default of 511.0 reads "511"; time,
				// depth, elevation, distance and coordinate scales use F03, which gives three
				// decimals, so 12.5 reads "12.500".
				if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleIndex)
				{
					// Each scale type keeps its own auto flag, so checking the box for sample
					// index leaves the time or depth flags as they were; the right axis routines
					// below read these per-type flags back into the boxes when a type is loaded.
					winAxisLeft.AutoSampleIndexMax = true;
					// The chained assignment writes the default into the per-type maximum first
					// and then into AutoScaleMax, so both hold the same default value after this
					// line.
					winAxisLeft.AutoScaleMax = winAxisLeft.SampleIndexMax =
						winAxisLeft.SampleIndexMaxDefault;
					// Assigning Text raises no KeyPress, so the Maximum text box handler does not
					// run and nothing is re-validated here; the value shown is the default just
					// stored.
					axisLeftScaleMaximumTextBox.Text = winAxisLeft.SampleIndexMax.ToString("F0");
					if (winAxisLeft.AutoSampleIndexMajTick == true)
						axisLeftScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleTime)
				{
					winAxisLeft.AutoSampleTimeMax = true;
					winAxisLeft.AutoScaleMax = winAxisLeft.SampleTimeMax =
						winAxisLeft.SampleTimeMaxDefault;
					// SampleTimeMaxDefault and SampleTimeMax are equal after the assignment above,
					// so formatting either gives the same text.
					axisLeftScaleMaximumTextBox.Text =
						winAxisLeft.SampleTimeMaxDefault.ToString("F03");
					if (winAxisLeft.AutoSampleTimeMajTick == true)
						axisLeftScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
				{
					winAxisLeft.AutoSampleDepthMax = true;
					winAxisLeft.AutoScaleMax = winAxisLeft.SampleDepthMax =
						winAxisLeft.SampleDepthMaxDefault;
					// Stored in meters, shown times MToFtFactor.
					double displayMaximum =
						winAxisLeft.SampleDepthMaxDefault * winAxisLeft.MToFtFactor;
					// The display value is the stored default times MToFtFactor; for example a
					// stored 10.0 with a factor of 3.28084 would be written as "32.808".
					axisLeftScaleMaximumTextBox.Text = displayMaximum.ToString("F03");
					if (winAxisLeft.AutoSampleDepthMajTick == true)
						axisLeftScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
				{
					winAxisLeft.AutoSampleElevMax = true;
					winAxisLeft.AutoScaleMax = winAxisLeft.SampleElevMax =
						winAxisLeft.SampleElevMaxDefault;
					// Stored in meters, shown times MToFtFactor.
					double displayMaximum =
						winAxisLeft.SampleElevMaxDefault * winAxisLeft.MToFtFactor;
					axisLeftScaleMaximumTextBox.Text = displayMaximum.ToString("F03");
					if (winAxisLeft.AutoSampleElevMajTick == true)
						axisLeftScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceIndex)
				{
					winAxisLeft.AutoTraceIndexMax = true;
					winAxisLeft.AutoScaleMax = winAxisLeft.TraceIndexMax =
						winAxisLeft.TraceIndexMaxDefault;
					axisLeftScaleMaximumTextBox.Text = winAxisLeft.TraceIndexMax.ToString("F0");
					if (winAxisLeft.AutoTraceIndexMajTick == true)
						axisLeftScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceTime)
				{
					winAxisLeft.AutoTraceTimeMax = true;
					winAxisLeft.AutoScaleMax = winAxisLeft.TraceTimeMax =
						winAxisLeft.TraceTimeMaxDefault;
					axisLeftScaleMaximumTextBox.Text =
						winAxisLeft.TraceTimeMaxDefault.ToString("F03");
					if (winAxisLeft.AutoTraceTimeMajTick == true)
						axisLeftScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
				{
					winAxisLeft.AutoTraceDistMax = true;
					winAxisLeft.AutoScaleMax = winAxisLeft.TraceDistMax =
						winAxisLeft.TraceDistMaxDefault;
					// Stored in meters, shown times MToFtFactor.
					double displayMaximum =
						winAxisLeft.TraceDistMaxDefault * winAxisLeft.MToFtFactor;
					axisLeftScaleMaximumTextBox.Text = displayMaximum.ToString("F03");
					if (winAxisLeft.AutoTraceDistMajTick == true)
						axisLeftScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
				{
					winAxisLeft.AutoTraceXCoordMax = true;
					winAxisLeft.AutoScaleMax = winAxisLeft.TraceXCoordMax =
						winAxisLeft.TraceXCoordMaxDefault;
					// Stored in meters, shown times MToFtFactor.
					double displayMaximum =
						winAxisLeft.TraceXCoordMaxDefault * winAxisLeft.MToFtFactor;
					axisLeftScaleMaximumTextBox.Text = displayMaximum.ToString("F03");
					if (winAxisLeft.AutoTraceXCoordMajTick == true)
						axisLeftScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
				{
					winAxisLeft.AutoTraceYCoordMax = true;
					winAxisLeft.AutoScaleMax = winAxisLeft.TraceYCoordMax =
						winAxisLeft.TraceYCoordMaxDefault;
					// Stored in meters, shown times MToFtFactor.
					double displayMaximum =
						winAxisLeft.TraceYCoordMaxDefault * winAxisLeft.MToFtFactor;
					axisLeftScaleMaximumTextBox.Text = displayMaximum.ToString("F03");
					if (winAxisLeft.AutoTraceYCoordMajTick == true)
						axisLeftScaleTabNeedsUpdateFlag = true;
				}
				// The interval is recomputed only when that type's major tick interval is
				// automatic and only after the new maximum is stored, so it is derived from the
				// new range; for example a returned 5.0 with a factor of 3.28084 would show as
				// "16.404".
				if (axisLeftScaleTabNeedsUpdateFlag == true)
				{
					// The interval comes back in stored units.
					double displayMajorTickInterval =
						winAxisLeft.UpdateAutoMajorTickInterval();
					if (winAxisLeft.IsUnitsMetersOrFeet() == true)
						displayMajorTickInterval *= winAxisLeft.MToFtFactor;
					axisLeftScaleMajorTickIntervalTextBox.Text =
						displayMajorTickInterval.ToString("F03");
				}
				// Reloading with true lets the right axis follow the new left range through
				// FollowScale and draws the preview once, after both axes hold their new values.
				UpdateAxisLeftAndRightScaleTabs(true);
				// The left title preview is refreshed after the reload, as every left handler that
				// resets or commits a range does.
				UpdateAxisLeftTitlePreview();
			}
			else
			{
				// No reload or preview redraw follows in this branch, because the range values
				// themselves are unchanged; only the per-type auto flag is cleared.
				if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleIndex)
					winAxisLeft.AutoSampleIndexMax = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleTime)
					winAxisLeft.AutoSampleTimeMax = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
					winAxisLeft.AutoSampleDepthMax = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
					winAxisLeft.AutoSampleElevMax = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceIndex)
					winAxisLeft.AutoTraceIndexMax = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceTime)
					winAxisLeft.AutoTraceTimeMax = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
					winAxisLeft.AutoTraceDistMax = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
					winAxisLeft.AutoTraceXCoordMax = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
					winAxisLeft.AutoTraceYCoordMax = false;
			}
		}

		//***** axisLeftScaleMaximumTextBox_KeyPress( *****
		private void axisLeftScaleMaximumTextBox_KeyPress(
			object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// badKeyFlag starts true and is cleared only for an accepted entry character, so "bad"
			// here means any key that is not a digit entry, which includes Enter.
			bool badKeyFlag = true;
			// Set only after a value is committed, so the auto box is unchecked outside the try
			// and only on success.
			bool axisLeftScaleAutoMaximumCheckBoxCheckFlag = false;
			bool axisLeftScaleTabNeedsUpdateFlag = false;
			// Index types accept only keys that JlGuiUtils.IsEntryNonNegInteger allows, while
			// every other type accepts the wider set of JlGuiUtils.IsEntryNumeric.
			if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceIndex ||
				winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleIndex)
			{
				if (JlGuiUtils.IsEntryNonNegInteger(e)) badKeyFlag = false;
			}
			else if (JlGuiUtils.IsEntryNumeric(e)) badKeyFlag = false;
			// A key that is not an entry character is either Enter, which commits the whole text
			// of the box, or any other key, which is swallowed by setting Handled.
			if (badKeyFlag == true)
			{
				// The value committed is the full current text, not the key; typing keys alone
				// changes nothing in winAxisLeft until Enter is pressed.
				if (e.KeyChar == '\r')
				{
					try
					{
						// double.Parse reads the text with the current culture and throws on empty
						// or malformed text, such as "" or "1.2.3"; the catch below reports that
						// and leaves the axis unchanged.
						double newValue = double.Parse(axisLeftScaleMaximumTextBox.Text);
						// double.Parse can return NaN when the text is the culture's NaN symbol,
						// so NaN is rejected explicitly and nothing is stored.
						if (double.IsNaN(newValue))
							MsgBox.Show("Left Axis Scale Maximum TextBox Exception: " +
								"Not a number");
						else
						{
							// The text is in display units; meter and feet values are stored in meters.
							double storedValue = newValue;
							// For meter and feet types the typed value is divided back to meters;
							// for example "32.808" with a factor of 3.28084 is stored as about
							// 10.0.
							if (winAxisLeft.IsUnitsMetersOrFeet() == true)
								storedValue = newValue / winAxisLeft.MToFtFactor;
							// ScaleMin holds the current type's minimum (UpdateAxisLeftScaleTab).
							if (storedValue <= winAxisLeft.ScaleMin)
								MsgBox.Show("Left Axis Scale Maximum must be greater than the minimum");
							else
							{
								// Validation has already passed, so exactly one per-type maximum
								// is written; a ScaleType outside the nine families stores
								// nothing, but the auto box is still unchecked and the tabs
								// reloaded.
								if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleIndex)
								{
									winAxisLeft.SampleIndexMax = storedValue;
									if (winAxisLeft.AutoSampleIndexMajTick == true)
										axisLeftScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleTime)
								{
									winAxisLeft.SampleTimeMax = storedValue;
									if (winAxisLeft.AutoSampleTimeMajTick == true)
										axisLeftScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
									winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
								{
									winAxisLeft.SampleDepthMax = storedValue;
									if (winAxisLeft.AutoSampleDepthMajTick == true)
										axisLeftScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
									winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
								{
									winAxisLeft.SampleElevMax = storedValue;
									if (winAxisLeft.AutoSampleElevMajTick == true)
										axisLeftScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceIndex)
								{
									winAxisLeft.TraceIndexMax = storedValue;
									if (winAxisLeft.AutoTraceIndexMajTick == true)
										axisLeftScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceTime)
								{
									winAxisLeft.TraceTimeMax = storedValue;
									if (winAxisLeft.AutoTraceTimeMajTick == true)
										axisLeftScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
									winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
								{
									winAxisLeft.TraceDistMax = storedValue;
									if (winAxisLeft.AutoTraceDistMajTick == true)
										axisLeftScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
									winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
								{
									winAxisLeft.TraceXCoordMax = storedValue;
									if (winAxisLeft.AutoTraceXCoordMajTick == true)
										axisLeftScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
									winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
								{
									winAxisLeft.TraceYCoordMax = storedValue;
									if (winAxisLeft.AutoTraceYCoordMajTick == true)
										axisLeftScaleTabNeedsUpdateFlag = true;
								}
								// The flag is set only when the type's interval is automatic, so a
								// manual interval stays as the user typed it even after the range
								// changes.
								if (axisLeftScaleTabNeedsUpdateFlag == true)
								{
									double displayMajorTickInterval =
										winAxisLeft.UpdateAutoMajorTickInterval();
									if (winAxisLeft.IsUnitsMetersOrFeet() == true)
										displayMajorTickInterval *= winAxisLeft.MToFtFactor;
									axisLeftScaleMajorTickIntervalTextBox.Text =
										displayMajorTickInterval.ToString("F03");
								}
								// The box is unchecked below, after the new value is stored, so its
								// unchecked branch only clears the auto flag.
								axisLeftScaleAutoMaximumCheckBoxCheckFlag = true;
								// The reload copies the per-type values into the active fields,
								// makes the right axis follow the left and draws the preview.
								UpdateAxisLeftAndRightScaleTabs(true);
								UpdateAxisLeftTitlePreview();
							}
						}
					}
					catch (Exception ex)
					{
						// Any exception from parsing, storing or reloading lands here; the message
						// shows the exception text and nothing is undone.
						MsgBox.Show("Left Axis Scale Maximum TextBox Exception: " +
							ex.Message);
						// Clearing the flag here matters when the exception came after it was set,
						// for instance from the reload calls above, so the auto box then stays
						// checked.
						axisLeftScaleAutoMaximumCheckBoxCheckFlag = false;
					}
				}
				else e.Handled = true;
			}
			// Unchecking runs the auto-maximum CheckedChanged handler, whose unchecked branch only
			// clears the per-type auto flag; if the box was already unchecked no event fires.
			if (axisLeftScaleAutoMaximumCheckBoxCheckFlag == true)
				axisLeftScaleAutoMaximumCheckBox.Checked = false;
			// Calls the form's inherited OnKeyPress with the same arguments, which raises the
			// form's own KeyPress event; it does not send the key to the text box again.
			base.OnKeyPress(e);
		}

		//***** axisLeftScaleMaximumTextBox_Leave( *****
		private void axisLeftScaleMaximumTextBox_Leave(
			object sender, System.EventArgs e)
		{
			// Leaving the box only checks that the text parses; it never stores the value, so text
			// typed without Enter is not applied to the axis.
			try
			{
				double newValue = double.Parse(axisLeftScaleMaximumTextBox.Text);
				if (double.IsNaN(newValue))
					MsgBox.Show("Left Axis Scale Maximum TextBox Exception: " +
						"Not A Number");
			}
			catch (Exception ex)
			{
				MsgBox.Show("Left Axis Scale Maximum TextBox Exception: " +
					ex.Message);
				// Focus goes back to the box only on a parse exception; a NaN text shows its
				// message but lets focus move on.
				axisLeftScaleMaximumTextBox.Focus();
			}
		}

		//***** axisLeftScaleAutoMinimumCheckBox_CheckedChanged( *****
		private void axisLeftScaleAutoMinimumCheckBox_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Nothing is written to the axis while the tab is being filled. Checking the box
			// resets the current scale type's minimum to its default; unchecking only clears
			// the auto flag, so the value shown becomes the manual minimum.
			if (winAxisLeft.IsInitialized == false) return;
			// As in the maximum handler, only the branch matching ScaleType runs, and an unknown
			// type changes no field before the tabs are reloaded.
			if (axisLeftScaleAutoMinimumCheckBox.Checked == true)
			{
				// Set when the major tick interval is also automatic, because that interval
				// follows the new range.
				bool axisLeftScaleTabNeedsUpdateFlag = false;
				// Index minima are formatted with F0, so a default of 0.0 reads "0"; the other
				// types use three decimals.
				if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleIndex)
				{
					// The flag is per scale type, so turning auto on for the sample index minimum
					// leaves the minimum flags of the other types untouched.
					winAxisLeft.AutoSampleIndexMin = true;
					// AutoScaleMin and the per-type minimum both receive the default through the
					// chained assignment.
					winAxisLeft.AutoScaleMin = winAxisLeft.SampleIndexMin =
						winAxisLeft.SampleIndexMinDefault;
					// Writing Text does not raise KeyPress, so the minimum is not checked against
					// ScaleMax here.
					axisLeftScaleMinimumTextBox.Text = winAxisLeft.SampleIndexMin.ToString("F0");
					if (winAxisLeft.AutoSampleIndexMajTick == true)
						axisLeftScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleTime)
				{
					winAxisLeft.AutoSampleTimeMin = true;
					winAxisLeft.AutoScaleMin = winAxisLeft.SampleTimeMin =
						winAxisLeft.SampleTimeMinDefault;
					// SampleTimeMinDefault equals SampleTimeMin after the assignment above, so
					// either gives the same text.
					axisLeftScaleMinimumTextBox.Text =
						winAxisLeft.SampleTimeMinDefault.ToString("F03");
					if (winAxisLeft.AutoSampleTimeMajTick == true)
						axisLeftScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
				{
					winAxisLeft.AutoSampleDepthMin = true;
					winAxisLeft.AutoScaleMin = winAxisLeft.SampleDepthMin =
						winAxisLeft.SampleDepthMinDefault;
					// Stored in meters, shown times MToFtFactor.
					double displayMinimum =
						winAxisLeft.SampleDepthMinDefault * winAxisLeft.MToFtFactor;
					// A stored default of 2.0 with a factor of 3.28084 would be shown as "6.562".
					axisLeftScaleMinimumTextBox.Text = displayMinimum.ToString("F03");
					if (winAxisLeft.AutoSampleDepthMajTick == true)
						axisLeftScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
				{
					winAxisLeft.AutoSampleElevMin = true;
					winAxisLeft.AutoScaleMin = winAxisLeft.SampleElevMin =
						winAxisLeft.SampleElevMinDefault;
					// Stored in meters, shown times MToFtFactor.
					double displayMinimum =
						winAxisLeft.SampleElevMinDefault * winAxisLeft.MToFtFactor;
					axisLeftScaleMinimumTextBox.Text = displayMinimum.ToString("F03");
					if (winAxisLeft.AutoSampleElevMajTick == true)
						axisLeftScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceIndex)
				{
					winAxisLeft.AutoTraceIndexMin = true;
					winAxisLeft.AutoScaleMin = winAxisLeft.TraceIndexMin =
						winAxisLeft.TraceIndexMinDefault;
					axisLeftScaleMinimumTextBox.Text = winAxisLeft.TraceIndexMin.ToString("F0");
					if (winAxisLeft.AutoTraceIndexMajTick == true)
						axisLeftScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceTime)
				{
					winAxisLeft.AutoTraceTimeMin = true;
					winAxisLeft.AutoScaleMin = winAxisLeft.TraceTimeMin =
						winAxisLeft.TraceTimeMinDefault;
					axisLeftScaleMinimumTextBox.Text =
						winAxisLeft.TraceTimeMinDefault.ToString("F03");
					if (winAxisLeft.AutoTraceTimeMajTick == true)
						axisLeftScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
				{
					winAxisLeft.AutoTraceDistMin = true;
					winAxisLeft.AutoScaleMin = winAxisLeft.TraceDistMin =
						winAxisLeft.TraceDistMinDefault;
					// Stored in meters, shown times MToFtFactor.
					double displayMinimum =
						winAxisLeft.TraceDistMinDefault * winAxisLeft.MToFtFactor;
					axisLeftScaleMinimumTextBox.Text = displayMinimum.ToString("F03");
					if (winAxisLeft.AutoTraceDistMajTick == true)
						axisLeftScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
				{
					winAxisLeft.AutoTraceXCoordMin = true;
					winAxisLeft.AutoScaleMin = winAxisLeft.TraceXCoordMin =
						winAxisLeft.TraceXCoordMinDefault;
					// Stored in meters, shown times MToFtFactor.
					double displayMinimum =
						winAxisLeft.TraceXCoordMinDefault * winAxisLeft.MToFtFactor;
					axisLeftScaleMinimumTextBox.Text = displayMinimum.ToString("F03");
					if (winAxisLeft.AutoTraceXCoordMajTick == true)
						axisLeftScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
				{
					winAxisLeft.AutoTraceYCoordMin = true;
					winAxisLeft.AutoScaleMin = winAxisLeft.TraceYCoordMin =
						winAxisLeft.TraceYCoordMinDefault;
					// Stored in meters, shown times MToFtFactor.
					double displayMinimum =
						winAxisLeft.TraceYCoordMinDefault * winAxisLeft.MToFtFactor;
					axisLeftScaleMinimumTextBox.Text = displayMinimum.ToString("F03");
					if (winAxisLeft.AutoTraceYCoordMajTick == true)
						axisLeftScaleTabNeedsUpdateFlag = true;
				}
				// Recomputed only when the interval for this type is automatic, and only after the
				// new minimum is stored so the interval matches the new range.
				if (axisLeftScaleTabNeedsUpdateFlag == true)
				{
					// The interval comes back in stored units.
					double displayMajorTickInterval =
						winAxisLeft.UpdateAutoMajorTickInterval();
					if (winAxisLeft.IsUnitsMetersOrFeet() == true)
						displayMajorTickInterval *= winAxisLeft.MToFtFactor;
					axisLeftScaleMajorTickIntervalTextBox.Text =
						displayMajorTickInterval.ToString("F03");
				}
				// Reloads the left tab, lets the right axis follow and draws the preview once at
				// the end.
				UpdateAxisLeftAndRightScaleTabs(true);
				UpdateAxisLeftTitlePreview();
			}
			else
			{
				// Clearing the flag alone keeps the current minimum, so no reload or redraw is
				// needed here.
				if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleIndex)
					winAxisLeft.AutoSampleIndexMin = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleTime)
					winAxisLeft.AutoSampleTimeMin = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
					winAxisLeft.AutoSampleDepthMin = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
					winAxisLeft.AutoSampleElevMin = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceIndex)
					winAxisLeft.AutoTraceIndexMin = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceTime)
					winAxisLeft.AutoTraceTimeMin = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
					winAxisLeft.AutoTraceDistMin = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
					winAxisLeft.AutoTraceXCoordMin = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
					winAxisLeft.AutoTraceYCoordMin = false;
			}
		}

		//***** axisLeftScaleMinimumTextBox_KeyPress( *****
		private void axisLeftScaleMinimumTextBox_KeyPress(
			object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Starts true; only an accepted entry key clears it, and Enter is among the keys that
			// leave it true.
			bool badKeyFlag = true;
			// Becomes true only after a minimum has been stored and the tabs reloaded.
			bool axisLeftScaleAutoMinimumCheckBoxCheckFlag = false;
			bool axisLeftScaleTabNeedsUpdateFlag = false;
			// Index scales take only non-negative integer keys, so a minus sign or decimal point
			// is rejected there; other scales take any numeric entry key.
			if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceIndex ||
				winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleIndex)
			{
				if (JlGuiUtils.IsEntryNonNegInteger(e)) badKeyFlag = false;
			}
			else if (JlGuiUtils.IsEntryNumeric(e)) badKeyFlag = false;
			// Keys that are not entry characters either commit on Enter or are discarded through
			// Handled.
			if (badKeyFlag == true)
			{
				// Enter commits the whole text; no partial value is stored while typing.
				if (e.KeyChar == '\r')
				{
					try
					{
						// Parsing follows the current culture; empty or malformed text throws and
						// is reported by the catch below.
						double newValue = double.Parse(axisLeftScaleMinimumTextBox.Text);
						// A NaN result from the culture's NaN symbol is refused and nothing is
						// stored.
						if (double.IsNaN(newValue))
							MsgBox.Show("Left Axis Scale Minimum TextBox Exception: " +
								"Not a number");
						else
						{
							// The text is in display units; meter and feet values are stored in meters.
							double storedValue = newValue;
							// Meter and feet values are converted back to meters; typing "6.562"
							// with a factor of 3.28084 stores about 2.0.
							if (winAxisLeft.IsUnitsMetersOrFeet() == true)
								storedValue = newValue / winAxisLeft.MToFtFactor;
							// ScaleMax holds the current type's maximum (UpdateAxisLeftScaleTab).
							if (storedValue >= winAxisLeft.ScaleMax)
								MsgBox.Show("Left Axis Scale Minimum must be less than the maximum");
							else
							{
								// Exactly one per-type minimum is written; for example with
								// ScaleMax 20.0 on sampleTime, typing 5 stores SampleTimeMin =
								// 5.0, while typing 20 is refused above because it is not below
								// the maximum.
								if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleIndex)
								{
									winAxisLeft.SampleIndexMin = storedValue;
									if (winAxisLeft.AutoSampleIndexMajTick == true)
										axisLeftScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleTime)
								{
									winAxisLeft.SampleTimeMin = storedValue;
									if (winAxisLeft.AutoSampleTimeMajTick == true)
										axisLeftScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
									winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
								{
									winAxisLeft.SampleDepthMin = storedValue;
									if (winAxisLeft.AutoSampleDepthMajTick == true)
										axisLeftScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
									winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
								{
									winAxisLeft.SampleElevMin = storedValue;
									if (winAxisLeft.AutoSampleElevMajTick == true)
										axisLeftScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceIndex)
								{
									winAxisLeft.TraceIndexMin = storedValue;
									if (winAxisLeft.AutoTraceIndexMajTick == true)
										axisLeftScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceTime)
								{
									winAxisLeft.TraceTimeMin = storedValue;
									if (winAxisLeft.AutoTraceTimeMajTick == true)
										axisLeftScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
									winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
								{
									winAxisLeft.TraceDistMin = storedValue;
									if (winAxisLeft.AutoTraceDistMajTick == true)
										axisLeftScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
									winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
								{
									winAxisLeft.TraceXCoordMin = storedValue;
									if (winAxisLeft.AutoTraceXCoordMajTick == true)
										axisLeftScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
									winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
								{
									winAxisLeft.TraceYCoordMin = storedValue;
									if (winAxisLeft.AutoTraceYCoordMajTick == true)
										axisLeftScaleTabNeedsUpdateFlag = true;
								}
								// A manual interval is left as typed; only an automatic one
								// follows the new range.
								if (axisLeftScaleTabNeedsUpdateFlag == true)
								{
									double displayMajorTickInterval =
										winAxisLeft.UpdateAutoMajorTickInterval();
									if (winAxisLeft.IsUnitsMetersOrFeet() == true)
										displayMajorTickInterval *= winAxisLeft.MToFtFactor;
									axisLeftScaleMajorTickIntervalTextBox.Text =
										displayMajorTickInterval.ToString("F03");
								}
								// The box is unchecked below, after the new value is stored, so its
								// unchecked branch only clears the auto flag.
								axisLeftScaleAutoMinimumCheckBoxCheckFlag = true;
								// The reload moves the per-type minimum into the active fields,
								// makes the right axis follow and redraws the preview.
								UpdateAxisLeftAndRightScaleTabs(true);
								UpdateAxisLeftTitlePreview();
							}
						}
					}
					catch (Exception ex)
					{
						// Any failure in parsing, storing or reloading ends here with the
						// exception text shown.
						MsgBox.Show("Left Axis Scale Minimum TextBox Exception: " +
							ex.Message);
						// Keeps the auto box checked when the exception was thrown after the flag
						// had been set.
						axisLeftScaleAutoMinimumCheckBoxCheckFlag = false;
					}
				}
				else e.Handled = true;
			}
			// Unchecking raises the auto-minimum CheckedChanged handler, which then only clears
			// the per-type flag; an already unchecked box raises nothing.
			if (axisLeftScaleAutoMinimumCheckBoxCheckFlag == true)
				axisLeftScaleAutoMinimumCheckBox.Checked = false;
			// Passes the same event data to the form's inherited OnKeyPress, raising the form's
			// KeyPress event, not the text box's.
			base.OnKeyPress(e);
		}

		//***** axisLeftScaleMinimumTextBox_Leave( *****
		private void axisLeftScaleMinimumTextBox_Leave(
			object sender, System.EventArgs e)
		{
			// Only a parse check; the minimum is applied by pressing Enter, never by leaving the
			// box.
			try
			{
				double newValue = double.Parse(axisLeftScaleMinimumTextBox.Text);
				if (double.IsNaN(newValue))
					MsgBox.Show("Left Axis Scale Minimum TextBox Exception: " +
						"Not A Number");
			}
			catch (Exception ex)
			{
				MsgBox.Show("Left Axis Scale Minimum TextBox Exception: " +
					ex.Message);
				// Focus returns to the box only on a parse exception so the text can be corrected;
				// NaN text does not hold focus.
				axisLeftScaleMinimumTextBox.Focus();
			}
		}

		//***** axisLeftScaleAutoMajorTickIntervalCheckBox_CheckedChanged( *****
		private void axisLeftScaleAutoMajorTickIntervalCheckBox_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// The guard keeps the box's initial Checked assignment during filling from overwriting
			// the stored interval.
			if (winAxisLeft.IsInitialized == false) return;
			// Unlike the range handlers, checking this box resets the interval to the stored
			// default for the type rather than recomputing it from the range.
			if (axisLeftScaleAutoMajorTickIntervalCheckBox.Checked == true)
			{
				if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleIndex)
				{
					winAxisLeft.AutoSampleIndexMajTick = true;
					winAxisLeft.SampleIndexMajTickInt =
						winAxisLeft.SampleIndexMajTickIntDefault;
					// Index intervals use three decimals, unlike index minima and maxima which use
					// F0, so an interval of 2.5 samples can be shown.
					axisLeftScaleMajorTickIntervalTextBox.Text =
						winAxisLeft.SampleIndexMajTickInt.ToString("F03");
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleTime)
				{
					winAxisLeft.AutoSampleTimeMajTick = true;
					winAxisLeft.SampleTimeMajTickInt =
						winAxisLeft.SampleTimeMajTickIntDefault;
					axisLeftScaleMajorTickIntervalTextBox.Text =
						winAxisLeft.SampleTimeMajTickInt.ToString("F03");
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
				{
					winAxisLeft.AutoSampleDepthMajTick = true;
					winAxisLeft.SampleDepthMajTickInt =
						winAxisLeft.SampleDepthMajTickIntDefault;
					// Meter-based intervals are shown times MToFtFactor; a default of 5.0 with a
					// factor of 3.28084 would read "16.404".
					double displayInterval =
						winAxisLeft.SampleDepthMajTickInt * winAxisLeft.MToFtFactor;
					axisLeftScaleMajorTickIntervalTextBox.Text =
						displayInterval.ToString("F03");
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
				{
					winAxisLeft.AutoSampleElevMajTick = true;
					winAxisLeft.SampleElevMajTickInt =
						winAxisLeft.SampleElevMajTickIntDefault;
					double displayInterval =
						winAxisLeft.SampleElevMajTickInt * winAxisLeft.MToFtFactor;
					axisLeftScaleMajorTickIntervalTextBox.Text =
						displayInterval.ToString("F03");
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceIndex)
				{
					winAxisLeft.AutoTraceIndexMajTick = true;
					winAxisLeft.TraceIndexMajTickInt =
						winAxisLeft.TraceIndexMajTickIntDefault;
					axisLeftScaleMajorTickIntervalTextBox.Text =
						winAxisLeft.TraceIndexMajTickInt.ToString("F03");
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceTime)
				{
					winAxisLeft.AutoTraceTimeMajTick = true;
					winAxisLeft.TraceTimeMajTickInt =
						winAxisLeft.TraceTimeMajTickIntDefault;
					axisLeftScaleMajorTickIntervalTextBox.Text =
						winAxisLeft.TraceTimeMajTickInt.ToString("F03");
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
				{
					winAxisLeft.AutoTraceDistMajTick = true;
					winAxisLeft.TraceDistMajTickInt =
						winAxisLeft.TraceDistMajTickIntDefault;
					double displayInterval =
						winAxisLeft.TraceDistMajTickInt * winAxisLeft.MToFtFactor;
					axisLeftScaleMajorTickIntervalTextBox.Text =
						displayInterval.ToString("F03");
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
				{
					winAxisLeft.AutoTraceXCoordMajTick = true;
					winAxisLeft.TraceXCoordMajTickInt =
						winAxisLeft.TraceXCoordMajTickIntDefault;
					double displayInterval =
						winAxisLeft.TraceXCoordMajTickInt * winAxisLeft.MToFtFactor;
					axisLeftScaleMajorTickIntervalTextBox.Text =
						displayInterval.ToString("F03");
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
				{
					winAxisLeft.AutoTraceYCoordMajTick = true;
					winAxisLeft.TraceYCoordMajTickInt =
						winAxisLeft.TraceYCoordMajTickIntDefault;
					double displayInterval =
						winAxisLeft.TraceYCoordMajTickInt * winAxisLeft.MToFtFactor;
					axisLeftScaleMajorTickIntervalTextBox.Text =
						displayInterval.ToString("F03");
				}
				// Only the left tab is reloaded here; the right axis is not asked to follow, since
				// the range is unchanged.
				UpdateAxisLeftScaleTab(true);
				UpdateAxisLeftTitlePreview();
			}
			else
			{
				// Unchecking keeps the current interval and only clears the per-type flag, so no
				// reload follows.
				if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleIndex)
					winAxisLeft.AutoSampleIndexMajTick = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleTime)
					winAxisLeft.AutoSampleTimeMajTick = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
					winAxisLeft.AutoSampleDepthMajTick = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
					winAxisLeft.AutoSampleElevMajTick = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceIndex)
					winAxisLeft.AutoTraceIndexMajTick = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceTime)
					winAxisLeft.AutoTraceTimeMajTick = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
					winAxisLeft.AutoTraceDistMajTick = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
					winAxisLeft.AutoTraceXCoordMajTick = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
					winAxisLeft.AutoTraceYCoordMajTick = false;
			}
		}

		//***** axisLeftScaleMajorTickIntervalTextBox_KeyPress( *****
		private void axisLeftScaleMajorTickIntervalTextBox_KeyPress(
			object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Set only when a positive interval has been stored; the unchecking and reload then
			// happen after the try.
			bool axisLeftScaleAutoMajorTickIntervalCheckBoxCheckFlag = false;
			// Every scale type accepts numeric keys here, index types included, so a fractional
			// interval such as 2.5 samples can be typed.
			if (JlGuiUtils.IsEntryNumeric(e) == false)
			{
				if (e.KeyChar == '\r')
				{
					try
					{
						double newValue =
							double.Parse(axisLeftScaleMajorTickIntervalTextBox.Text);
						// The text is parsed with the current culture; NaN and any value of zero
						// or less are refused with a message and nothing is stored.
						if (double.IsNaN(newValue))
							MsgBox.Show("Left Axis Scale Major Tick Interval TextBox " +
								"Exception: Not a number");
						// The ticks are stepped by the interval, so it must be positive.
						else if (newValue <= 0.0)
							MsgBox.Show("Left Axis Scale Major Tick Interval must be greater than zero");
						else
						{
							// Meter and feet types are stored in meters, so typed values are divided by
							// MToFtFactor.
							if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleIndex)
							winAxisLeft.SampleIndexMajTickInt = newValue;
							else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleTime)
							winAxisLeft.SampleTimeMajTickInt = newValue;
							else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
								winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
							winAxisLeft.SampleDepthMajTickInt =
								newValue / winAxisLeft.MToFtFactor;
							else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
								winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
							winAxisLeft.SampleElevMajTickInt =
								newValue / winAxisLeft.MToFtFactor;
							else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceIndex)
							winAxisLeft.TraceIndexMajTickInt = newValue;
							else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceTime)
							winAxisLeft.TraceTimeMajTickInt = newValue;
							else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
								winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
							winAxisLeft.TraceDistMajTickInt =
								newValue / winAxisLeft.MToFtFactor;
							else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
								winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
							winAxisLeft.TraceXCoordMajTickInt =
								newValue / winAxisLeft.MToFtFactor;
							else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
								winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
							winAxisLeft.TraceYCoordMajTickInt =
								newValue / winAxisLeft.MToFtFactor;
							// Reached only after one per-type interval has been stored; a
							// ScaleType outside the nine families stores nothing but still sets
							// the flag.
							axisLeftScaleAutoMajorTickIntervalCheckBoxCheckFlag = true;
						}
					}
					catch (Exception ex)
					{
						MsgBox.Show("Left Axis Scale Major Tick Interval TextBox Exception: " +
							ex.Message);
						// Keeps the auto box checked when parsing or storing threw.
						axisLeftScaleAutoMajorTickIntervalCheckBoxCheckFlag = false;
					}
				}
				else e.Handled = true;
			}
			// The reload runs outside the try, so an exception from it is not caught by this
			// handler.
			if (axisLeftScaleAutoMajorTickIntervalCheckBoxCheckFlag == true)
			{
				// Unchecking runs the auto interval handler's unchecked branch, which only clears
				// the per-type flag, before the tab is reloaded with the typed interval.
				axisLeftScaleAutoMajorTickIntervalCheckBox.Checked = false;
				// Reloads the left tab and draws the preview; the right axis is not re-followed
				// for an interval change.
				UpdateAxisLeftScaleTab(true);
				UpdateAxisLeftTitlePreview();
			}
			// Raises the form's own KeyPress event with the same arguments.
			base.OnKeyPress(e);
		}

		//***** axisLeftScaleMajorTickIntervalTextBox_Leave( *****
		private void axisLeftScaleMajorTickIntervalTextBox_Leave(
			object sender, System.EventArgs e)
		{
			// Only checks that the text parses; the interval is applied by Enter in the KeyPress
			// handler.
			try
			{
				double newValue = double.Parse(axisLeftScaleMajorTickIntervalTextBox.Text);
				if (double.IsNaN(newValue))
					MsgBox.Show("Left Axis Scale Major Tick Interval TextBox Exception: " +
						"Not A Number");
			}
			catch (Exception ex)
			{
				MsgBox.Show("Left Axis Scale Major Tick Interval TextBox Exception: " +
					ex.Message);
				// Focus returns only on a parse exception; NaN text shows a message and lets focus
				// move on.
				axisLeftScaleMajorTickIntervalTextBox.Focus();
			}
		}

		//***** axisLeftScaleAutoMinorTickCountCheckBox_CheckedChanged( *****
		private void axisLeftScaleAutoMinorTickCountCheckBox_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Filling the tab sets this box, and the guard keeps that from resetting the stored
			// count.
			if (winAxisLeft.IsInitialized == false) return;
			// Checking the box resets the type's minor tick count to its default and writes it
			// into the counter control.
			if (axisLeftScaleAutoMinorTickCountCheckBox.Checked == true)
			{
				if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleIndex)
				{
					winAxisLeft.AutoSampleIndexMinTick = true;
					winAxisLeft.SampleIndexMinTickCount =
						winAxisLeft.SampleIndexMinTickCountDefault;
					// Setting Value raises ValueChanged when the number differs; that handler
					// stores the same default and, since it equals the default, leaves the box
					// checked. Value throws ArgumentOutOfRangeException when the default lies
					// outside the control's Minimum to Maximum range.
					axisLeftScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisLeft.SampleIndexMinTickCount;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleTime)
				{
					winAxisLeft.AutoSampleTimeMinTick = true;
					winAxisLeft.SampleTimeMinTickCount =
						winAxisLeft.SampleTimeMinTickCountDefault;
					axisLeftScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisLeft.SampleTimeMinTickCount;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
				{
					winAxisLeft.AutoSampleDepthMinTick = true;
					winAxisLeft.SampleDepthMinTickCount =
						winAxisLeft.SampleDepthMinTickCountDefault;
					axisLeftScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisLeft.SampleDepthMinTickCount;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
				{
					winAxisLeft.AutoSampleElevMinTick = true;
					winAxisLeft.SampleElevMinTickCount =
						winAxisLeft.SampleElevMinTickCountDefault;
					axisLeftScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisLeft.SampleElevMinTickCount;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceIndex)
				{
					winAxisLeft.AutoTraceIndexMinTick = true;
					winAxisLeft.TraceIndexMinTickCount =
						winAxisLeft.TraceIndexMinTickCountDefault;
					axisLeftScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisLeft.TraceIndexMinTickCount;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceTime)
				{
					winAxisLeft.AutoTraceTimeMinTick = true;
					winAxisLeft.TraceTimeMinTickCount =
						winAxisLeft.TraceTimeMinTickCountDefault;
					axisLeftScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisLeft.TraceTimeMinTickCount;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
				{
					winAxisLeft.AutoTraceDistMinTick = true;
					winAxisLeft.TraceDistMinTickCount =
						winAxisLeft.TraceDistMinTickCountDefault;
					axisLeftScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisLeft.TraceDistMinTickCount;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
				{
					winAxisLeft.AutoTraceXCoordMinTick = true;
					winAxisLeft.TraceXCoordMinTickCount =
						winAxisLeft.TraceXCoordMinTickCountDefault;
					axisLeftScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisLeft.TraceXCoordMinTickCount;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
				{
					winAxisLeft.AutoTraceYCoordMinTick = true;
					winAxisLeft.TraceYCoordMinTickCount =
						winAxisLeft.TraceYCoordMinTickCountDefault;
					axisLeftScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisLeft.TraceYCoordMinTickCount;
				}
				// Reloads the left tab and draws the preview; no title preview is refreshed for a
				// minor tick change.
				UpdateAxisLeftScaleTab(true);
			}
			else
			{
				// Unchecking keeps the current count and only clears the per-type flag.
				if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleIndex)
					winAxisLeft.AutoSampleIndexMinTick = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleTime)
					winAxisLeft.AutoSampleTimeMinTick = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
					winAxisLeft.AutoSampleDepthMinTick = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
					winAxisLeft.AutoSampleElevMinTick = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceIndex)
					winAxisLeft.AutoTraceIndexMinTick = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceTime)
					winAxisLeft.AutoTraceTimeMinTick = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
					winAxisLeft.AutoTraceDistMinTick = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
					winAxisLeft.AutoTraceXCoordMinTick = false;
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
					winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
					winAxisLeft.AutoTraceYCoordMinTick = false;
			}
		}

		//***** axisLeftScaleMinorTickCountNumericUpDown_ValueChanged( *****
		private void axisLeftScaleMinorTickCountNumericUpDown_ValueChanged(
			object sender, System.EventArgs e)
		{
			// The guard stops the counter's initial Value assignment during filling from writing
			// into the axis.
			if (winAxisLeft.IsInitialized == false) return;
			// The auto box handler writes the default count into this control, which raises
			// this event again; only a count other than the default drops auto.
			if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleIndex)
			{
				// The decimal is cast to int, which drops any fraction toward zero; 3.0 becomes 3.
				winAxisLeft.SampleIndexMinTickCount =
					(int)axisLeftScaleMinorTickCountNumericUpDown.Value;
				// With a default of 4 and the box checked, stepping to 5 unchecks it; stepping
				// back to 4 leaves it unchecked, since only a checked box is tested.
				if (axisLeftScaleAutoMinorTickCountCheckBox.Checked &&
					winAxisLeft.SampleIndexMinTickCount != winAxisLeft.SampleIndexMinTickCountDefault)
					axisLeftScaleAutoMinorTickCountCheckBox.Checked = false;
			}
			else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleTime)
			{
				winAxisLeft.SampleTimeMinTickCount =
					(int)axisLeftScaleMinorTickCountNumericUpDown.Value;
				if (axisLeftScaleAutoMinorTickCountCheckBox.Checked &&
					winAxisLeft.SampleTimeMinTickCount != winAxisLeft.SampleTimeMinTickCountDefault)
					axisLeftScaleAutoMinorTickCountCheckBox.Checked = false;
			}
			else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
				winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
			{
				winAxisLeft.SampleDepthMinTickCount =
					(int)axisLeftScaleMinorTickCountNumericUpDown.Value;
				if (axisLeftScaleAutoMinorTickCountCheckBox.Checked &&
					winAxisLeft.SampleDepthMinTickCount != winAxisLeft.SampleDepthMinTickCountDefault)
					axisLeftScaleAutoMinorTickCountCheckBox.Checked = false;
			}
			else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
				winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
			{
				winAxisLeft.SampleElevMinTickCount =
					(int)axisLeftScaleMinorTickCountNumericUpDown.Value;
				if (axisLeftScaleAutoMinorTickCountCheckBox.Checked &&
					winAxisLeft.SampleElevMinTickCount != winAxisLeft.SampleElevMinTickCountDefault)
					axisLeftScaleAutoMinorTickCountCheckBox.Checked = false;
			}
			else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceIndex)
			{
				winAxisLeft.TraceIndexMinTickCount =
					(int)axisLeftScaleMinorTickCountNumericUpDown.Value;
				if (axisLeftScaleAutoMinorTickCountCheckBox.Checked &&
					winAxisLeft.TraceIndexMinTickCount != winAxisLeft.TraceIndexMinTickCountDefault)
					axisLeftScaleAutoMinorTickCountCheckBox.Checked = false;
			}
			else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceTime)
			{
				winAxisLeft.TraceTimeMinTickCount =
					(int)axisLeftScaleMinorTickCountNumericUpDown.Value;
				if (axisLeftScaleAutoMinorTickCountCheckBox.Checked &&
					winAxisLeft.TraceTimeMinTickCount != winAxisLeft.TraceTimeMinTickCountDefault)
					axisLeftScaleAutoMinorTickCountCheckBox.Checked = false;
			}
			else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
				winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
			{
				winAxisLeft.TraceDistMinTickCount =
					(int)axisLeftScaleMinorTickCountNumericUpDown.Value;
				if (axisLeftScaleAutoMinorTickCountCheckBox.Checked &&
					winAxisLeft.TraceDistMinTickCount != winAxisLeft.TraceDistMinTickCountDefault)
					axisLeftScaleAutoMinorTickCountCheckBox.Checked = false;
			}
			else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
				winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
			{
				winAxisLeft.TraceXCoordMinTickCount =
					(int)axisLeftScaleMinorTickCountNumericUpDown.Value;
				if (axisLeftScaleAutoMinorTickCountCheckBox.Checked &&
					winAxisLeft.TraceXCoordMinTickCount != winAxisLeft.TraceXCoordMinTickCountDefault)
					axisLeftScaleAutoMinorTickCountCheckBox.Checked = false;
			}
			else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
				winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
			{
				winAxisLeft.TraceYCoordMinTickCount =
					(int)axisLeftScaleMinorTickCountNumericUpDown.Value;
				if (axisLeftScaleAutoMinorTickCountCheckBox.Checked &&
					winAxisLeft.TraceYCoordMinTickCount != winAxisLeft.TraceYCoordMinTickCountDefault)
					axisLeftScaleAutoMinorTickCountCheckBox.Checked = false;
			}
			// Reloads the left tab and redraws the preview even when the count equals the old one.
			UpdateAxisLeftScaleTab(true);
		}

		//***** axisLeftScaleAxisXAdjNumericUpDown_ValueChanged( *****
		private void axisLeftScaleAxisXAdjNumericUpDown_ValueChanged(
			object sender, System.EventArgs e)
		{
			// Ignored while the tab is being filled, so the control's initial value is not copied
			// back into the axis.
			if (winAxisLeft.IsInitialized == false) return;
			// The decimal Value is cast to int, dropping any fraction.
			winAxisLeft.AxisXadj = (int)axisLeftScaleAxisXAdjNumericUpDown.Value;
			// updatePreview here is the form's own flag, not a parameter; when it is false the
			// offset is stored but the preview is not redrawn.
			if (updatePreview) UpdateFormatImagePreview();
		}

		//***** axisLeftScaleSampleNumberRadioButton_CheckedChanged( *****
		private void axisLeftScaleSampleNumberRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Only the button being checked acts, and only once the tab is filled.
			if (axisLeftScaleSampleNumberRadioButton.Checked && winAxisLeft.IsInitialized)
				ChangeAxisLeftScaleType(GprConstants.AxisScaleType.sampleIndex);
		}

		//***** axisLeftScaleSampleTimeRadioButton_CheckedChanged( *****
		private void axisLeftScaleSampleTimeRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Only the button being checked acts, and only once the tab is filled.
			if (axisLeftScaleSampleTimeRadioButton.Checked && winAxisLeft.IsInitialized)
				ChangeAxisLeftScaleType(GprConstants.AxisScaleType.sampleTime);
		}

		//***** axisLeftScaleSampleDepthRadioButton_CheckedChanged( *****
		private void axisLeftScaleSampleDepthRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Only the button being checked acts, and only once the tab is filled.
			if (axisLeftScaleSampleDepthRadioButton.Checked && winAxisLeft.IsInitialized)
				ChangeAxisLeftScaleType(GetAxisScaleTypeForUnits(GprConstants.AxisScaleType.sampleDepthM,
					axisLeftScaleFeetRadioButton.Checked));
		}

		//***** axisLeftScaleSampleElevationRadioButton_CheckedChanged( *****
		private void axisLeftScaleSampleElevationRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Only the button being checked acts, and only once the tab is filled.
			if (axisLeftScaleSampleElevationRadioButton.Checked && winAxisLeft.IsInitialized)
				ChangeAxisLeftScaleType(GetAxisScaleTypeForUnits(GprConstants.AxisScaleType.sampleElevationM,
					axisLeftScaleFeetRadioButton.Checked));
		}

		//***** axisLeftScaleTraceNumberRadioButton_CheckedChanged( *****
		private void axisLeftScaleTraceNumberRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Only the button being checked acts, and only once the tab is filled.
			if (axisLeftScaleTraceNumberRadioButton.Checked && winAxisLeft.IsInitialized)
				ChangeAxisLeftScaleType(GprConstants.AxisScaleType.traceIndex);
		}

		//***** axisLeftScaleTraceTimeRadioButton_CheckedChanged( *****
		private void axisLeftScaleTraceTimeRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Only the button being checked acts, and only once the tab is filled.
			if (axisLeftScaleTraceTimeRadioButton.Checked && winAxisLeft.IsInitialized)
				ChangeAxisLeftScaleType(GprConstants.AxisScaleType.traceTime);
		}

		//***** axisLeftScaleTraceDistanceRadioButton_CheckedChanged( *****
		private void axisLeftScaleTraceDistanceRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Only the button being checked acts, and only once the tab is filled.
			if (axisLeftScaleTraceDistanceRadioButton.Checked && winAxisLeft.IsInitialized)
				ChangeAxisLeftScaleType(GetAxisScaleTypeForUnits(GprConstants.AxisScaleType.traceDistanceM,
					axisLeftScaleFeetRadioButton.Checked));
		}

		//***** axisLeftScaleTraceXcoordRadioButton_CheckedChanged( *****
		private void axisLeftScaleTraceXcoordRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Only the button being checked acts, and only once the tab is filled.
			if (axisLeftScaleTraceXcoordRadioButton.Checked && winAxisLeft.IsInitialized)
				ChangeAxisLeftScaleType(GetAxisScaleTypeForUnits(GprConstants.AxisScaleType.traceXCoordM,
					axisLeftScaleFeetRadioButton.Checked));
		}

		//***** axisLeftScaleTraceYcoordRadioButton_CheckedChanged( *****
		private void axisLeftScaleTraceYcoordRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Only the button being checked acts, and only once the tab is filled.
			if (axisLeftScaleTraceYcoordRadioButton.Checked && winAxisLeft.IsInitialized)
				ChangeAxisLeftScaleType(GetAxisScaleTypeForUnits(GprConstants.AxisScaleType.traceYCoordM,
					axisLeftScaleFeetRadioButton.Checked));
		}

		//***** axisLeftScaleMetersRadioButton_CheckedChanged( *****
		private void axisLeftScaleMetersRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Checking Meters unchecks Feet, and the Feet handler then does nothing because only a
			// newly checked button acts.
			if (axisLeftScaleMetersRadioButton.Checked && winAxisLeft.IsInitialized)
			{
				// Only a type with a meters/feet pair changes; the others have no units.
				GprConstants.AxisScaleType scaleType =
					GetAxisScaleTypeForUnits(winAxisLeft.ScaleType, false);
				// For index or time types the mapping returns the same type and nothing changes;
				// for sampleDepthF it returns sampleDepthM, which is then made the scale type.
				if (scaleType != winAxisLeft.ScaleType)
					ChangeAxisLeftScaleType(scaleType);
			}
		}

		//***** axisLeftScaleFeetRadioButton_CheckedChanged( *****
		private void axisLeftScaleFeetRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			if (axisLeftScaleFeetRadioButton.Checked && winAxisLeft.IsInitialized)
			{
				// Only a type with a meters/feet pair changes; the others have no units.
				GprConstants.AxisScaleType scaleType =
					GetAxisScaleTypeForUnits(winAxisLeft.ScaleType, true);
				if (scaleType != winAxisLeft.ScaleType)
					ChangeAxisLeftScaleType(scaleType);
			}
		}

		/// <summary>
		/// Makes scaleType the left axis's scale type for the samples or traces it shows,
		/// then reloads the Scale tab for it and redraws the preview.
		/// </summary>
		private void ChangeAxisLeftScaleType(GprConstants.AxisScaleType scaleType)
		{
			// ScaleType is set before the reload so that the reload loads the new type's values.
			winAxisLeft.ScaleType = scaleType;
			// The choice is stored only in the field for the kind of data the axis now shows,
			// leaving the other kind's choice as it was.
			if (winAxisLeft.SamplesOrTraces == GprConstants.AxisScaleSamplesOrTraces.samples)
				winAxisLeft.ScaleTypeForSamplesLeftOrBottom = scaleType;
			else
				winAxisLeft.ScaleTypeForTracesLeftOrBottom = scaleType;
			// Loads the range, ticks and auto flags of the new type; it may fall back to the
			// index type.
			UpdateAxisLeftAndRightScaleTabs(false);
			// Meters and feet apply only to depth, elevation, distance and coordinates.
			bool metersOrFeet = winAxisLeft.IsUnitsMetersOrFeet();
			// Enabled is decided from the type as it stands after the reload, so a fallback to an
			// index type disables both unit buttons.
			axisLeftScaleMetersRadioButton.Enabled = metersOrFeet;
			axisLeftScaleFeetRadioButton.Enabled = metersOrFeet;
			if (metersOrFeet)
			{
				// The feet member is recognised by comparing with its own feet mapping: for
				// sampleDepthF the mapping returns sampleDepthF, for sampleDepthM it returns
				// sampleDepthF, which differs. Checking the button raises its handler, which finds
				// the type already matching and changes nothing.
				if (winAxisLeft.ScaleType == GetAxisScaleTypeForUnits(winAxisLeft.ScaleType, true))
					axisLeftScaleFeetRadioButton.Checked = true;
				else
					axisLeftScaleMetersRadioButton.Checked = true;
			}
			// Units and titles are looked up by the enum's integer value, so AXIS_UNITS_STR and
			// AXIS_TITLE_STR must list one entry per enum member in enum order.
			winAxisLeft.UnitsStr = GprConstants.AXIS_UNITS_STR[(int)winAxisLeft.ScaleType];
			axisLeftScaleUnitsTextBox.Text = winAxisLeft.UnitsStr;
			// Elevation is never reversed, so the direction can change with the type.
			winAxisLeft.Reversed = IsLeftOrRightReversed();
			// Only an automatic title follows the scale type; a custom or no-title choice keeps
			// its text.
			if (axisLeftTitleAutoRadioButton.Checked)
			{
				winAxisLeft.TitleStr = GprConstants.AXIS_TITLE_STR[(int)winAxisLeft.ScaleType];
				UpdateAxisLeftTitlePreview();
			}
			// The preview is drawn once, after units, direction and title have all been set.
			UpdateFormatImagePreview();
		}

		/// <summary>
		/// Reloads the left scale tab after its range or scale type changed and lets the right
		/// axis follow. Pass false to leave the preview undrawn.
		/// </summary>
		private void UpdateAxisLeftAndRightScaleTabs(bool updatePreview)
		{
			// Passing false avoids drawing the preview before the right axis has followed; the
			// single redraw is at the end of this method.
			UpdateAxisLeftScaleTab(false);
			// While the right axis is being assigned, AssignAxisRightGui adjusts it itself.
			if (winAxisRight != null && winAxisRight.IsInitialized)
			{
				// Runs after the left tab has loaded the left axis's active range, so the right
				// axis follows the current left values; the right tab is then reloaded from the
				// right axis's own fields.
				winAxisRight.FollowScale(winAxisLeft);
				// false again, so the preview is drawn only once, below.
				UpdateAxisRightScaleTab(false);
			}
			// Draws the preview once both tabs hold their new values.
			if (updatePreview) UpdateFormatImagePreview();
		}

		#endregion

		#region Axis Right Scale events
		//***** axisRightScaleAutoMaximumCheckBox_CheckedChanged( *****
		private void axisRightScaleAutoMaximumCheckBox_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Nothing is written to the axis while the tab is being filled. Checking the box
			// resets the current scale type's maximum to its default; unchecking only clears
			// the auto flag, so the value shown becomes the manual maximum.
			if (winAxisRight.IsInitialized == false) return;
			// The right-axis version of the auto-maximum handler; only the branch matching
			// ScaleType runs, and the reload below touches the right axis alone.
			if (axisRightScaleAutoMaximumCheckBox.Checked == true)
			{
				// Set when the major tick interval is also automatic, because that interval
				// follows the new range.
				bool axisRightScaleTabNeedsUpdateFlag = false;
				// Index maxima show with F0, the other types with three decimals.
				if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleIndex)
				{
					// The auto flag belongs to this scale type of the right axis only.
					winAxisRight.AutoSampleIndexMax = true;
					// Both the per-type maximum and AutoScaleMax take the default here.
					winAxisRight.AutoScaleMax = winAxisRight.SampleIndexMax =
						winAxisRight.SampleIndexMaxDefault;
					// Writing Text does not raise KeyPress, so the right maximum is not
					// re-validated.
					axisRightScaleMaximumTextBox.Text = winAxisRight.SampleIndexMax.ToString("F0");
					if (winAxisRight.AutoSampleIndexMajTick == true)
						axisRightScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleTime)
				{
					winAxisRight.AutoSampleTimeMax = true;
					winAxisRight.AutoScaleMax = winAxisRight.SampleTimeMax =
						winAxisRight.SampleTimeMaxDefault;
					// SampleTimeMaxDefault equals SampleTimeMax after the assignment above.
					axisRightScaleMaximumTextBox.Text =
						winAxisRight.SampleTimeMaxDefault.ToString("F03");
					if (winAxisRight.AutoSampleTimeMajTick == true)
						axisRightScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
				{
					winAxisRight.AutoSampleDepthMax = true;
					winAxisRight.AutoScaleMax = winAxisRight.SampleDepthMax =
						winAxisRight.SampleDepthMaxDefault;
					// Stored in meters, shown times MToFtFactor.
					double displayMaximum =
						winAxisRight.SampleDepthMaxDefault * winAxisRight.MToFtFactor;
					// A stored 10.0 with a factor of 3.28084 would show as "32.808".
					axisRightScaleMaximumTextBox.Text = displayMaximum.ToString("F03");
					if (winAxisRight.AutoSampleDepthMajTick == true)
						axisRightScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
				{
					winAxisRight.AutoSampleElevMax = true;
					winAxisRight.AutoScaleMax = winAxisRight.SampleElevMax =
						winAxisRight.SampleElevMaxDefault;
					// Stored in meters, shown times MToFtFactor.
					double displayMaximum =
						winAxisRight.SampleElevMaxDefault * winAxisRight.MToFtFactor;
					axisRightScaleMaximumTextBox.Text = displayMaximum.ToString("F03");
					if (winAxisRight.AutoSampleElevMajTick == true)
						axisRightScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceIndex)
				{
					winAxisRight.AutoTraceIndexMax = true;
					winAxisRight.AutoScaleMax = winAxisRight.TraceIndexMax =
						winAxisRight.TraceIndexMaxDefault;
					axisRightScaleMaximumTextBox.Text = winAxisRight.TraceIndexMax.ToString("F0");
					if (winAxisRight.AutoTraceIndexMajTick == true)
						axisRightScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceTime)
				{
					winAxisRight.AutoTraceTimeMax = true;
					winAxisRight.AutoScaleMax = winAxisRight.TraceTimeMax =
						winAxisRight.TraceTimeMaxDefault;
					axisRightScaleMaximumTextBox.Text =
						winAxisRight.TraceTimeMaxDefault.ToString("F03");
					if (winAxisRight.AutoTraceTimeMajTick == true)
						axisRightScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
				{
					winAxisRight.AutoTraceDistMax = true;
					winAxisRight.AutoScaleMax = winAxisRight.TraceDistMax =
						winAxisRight.TraceDistMaxDefault;
					// Stored in meters, shown times MToFtFactor.
					double displayMaximum =
						winAxisRight.TraceDistMaxDefault * winAxisRight.MToFtFactor;
					axisRightScaleMaximumTextBox.Text = displayMaximum.ToString("F03");
					if (winAxisRight.AutoTraceDistMajTick == true)
						axisRightScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
				{
					winAxisRight.AutoTraceXCoordMax = true;
					winAxisRight.AutoScaleMax = winAxisRight.TraceXCoordMax =
						winAxisRight.TraceXCoordMaxDefault;
					// Stored in meters, shown times MToFtFactor.
					double displayMaximum =
						winAxisRight.TraceXCoordMaxDefault * winAxisRight.MToFtFactor;
					axisRightScaleMaximumTextBox.Text = displayMaximum.ToString("F03");
					if (winAxisRight.AutoTraceXCoordMajTick == true)
						axisRightScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
				{
					winAxisRight.AutoTraceYCoordMax = true;
					winAxisRight.AutoScaleMax = winAxisRight.TraceYCoordMax =
						winAxisRight.TraceYCoordMaxDefault;
					// Stored in meters, shown times MToFtFactor.
					double displayMaximum =
						winAxisRight.TraceYCoordMaxDefault * winAxisRight.MToFtFactor;
					axisRightScaleMaximumTextBox.Text = displayMaximum.ToString("F03");
					if (winAxisRight.AutoTraceYCoordMajTick == true)
						axisRightScaleTabNeedsUpdateFlag = true;
				}
				// Runs only for an automatic interval and after the maximum is stored, so the
				// interval follows the new range.
				if (axisRightScaleTabNeedsUpdateFlag == true)
				{
					// The interval comes back in stored units.
					double displayMajorTickInterval =
						winAxisRight.UpdateAutoMajorTickInterval();
					if (winAxisRight.IsUnitsMetersOrFeet() == true)
						displayMajorTickInterval *= winAxisRight.MToFtFactor;
					axisRightScaleMajorTickIntervalTextBox.Text =
						displayMajorTickInterval.ToString("F03");
				}
				// Unlike the left handlers, only the right tab reloads; the right range does not
				// pass back to the left axis.
				UpdateAxisRightScaleTab(true);
				UpdateAxisRightTitlePreview();
			}
			else
			{
				// Only clears the per-type flag; the current maximum stays and nothing is redrawn.
				if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleIndex)
					winAxisRight.AutoSampleIndexMax = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleTime)
					winAxisRight.AutoSampleTimeMax = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
					winAxisRight.AutoSampleDepthMax = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
					winAxisRight.AutoSampleElevMax = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceIndex)
					winAxisRight.AutoTraceIndexMax = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceTime)
					winAxisRight.AutoTraceTimeMax = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
					winAxisRight.AutoTraceDistMax = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
					winAxisRight.AutoTraceXCoordMax = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
					winAxisRight.AutoTraceYCoordMax = false;
			}
		}

		//***** axisRightScaleMaximumTextBox_KeyPress( *****
		private void axisRightScaleMaximumTextBox_KeyPress(
			object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Starts true; only accepted entry keys clear it.
			bool badKeyFlag = true;
			bool axisRightScaleAutoMaximumCheckBoxCheckFlag = false;
			bool axisRightScaleTabNeedsUpdateFlag = false;
			// Right-axis index scales accept only non-negative integer keys; the rest accept
			// numeric entry keys.
			if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceIndex ||
				winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleIndex)
			{
				if (JlGuiUtils.IsEntryNonNegInteger(e)) badKeyFlag = false;
			}
			else if (JlGuiUtils.IsEntryNumeric(e)) badKeyFlag = false;
			// Non-entry keys either commit on Enter or are discarded through Handled.
			if (badKeyFlag == true)
			{
				if (e.KeyChar == '\r')
				{
					try
					{
						// Current-culture parsing; malformed or empty text throws into the catch
						// below.
						double newValue = double.Parse(axisRightScaleMaximumTextBox.Text);
						// NaN is refused and nothing is stored.
						if (double.IsNaN(newValue))
							MsgBox.Show("Right Axis Scale Maximum TextBox Exception: " +
								"Not a number");
						else
						{
							// The text is in display units; meter and feet values are stored in meters.
							double storedValue = newValue;
							// Meter and feet values go back to meters; "32.808" with a factor of
							// 3.28084 stores about 10.0.
							if (winAxisRight.IsUnitsMetersOrFeet() == true)
								storedValue = newValue / winAxisRight.MToFtFactor;
							// ScaleMin holds the current type's minimum (UpdateAxisRightScaleTab).
							if (storedValue <= winAxisRight.ScaleMin)
								MsgBox.Show("Right Axis Scale Maximum must be greater than the minimum");
							else
							{
								// For example with ScaleMin 2.0 m, typing 6 ft at a factor of
								// 3.28084 gives 1.829 m and is refused above, while typing 10 ft
								// gives 3.048 m and is stored here.
								if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleIndex)
								{
									winAxisRight.SampleIndexMax = storedValue;
									if (winAxisRight.AutoSampleIndexMajTick == true)
										axisRightScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleTime)
								{
									winAxisRight.SampleTimeMax = storedValue;
									if (winAxisRight.AutoSampleTimeMajTick == true)
										axisRightScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
									winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
								{
									winAxisRight.SampleDepthMax = storedValue;
									if (winAxisRight.AutoSampleDepthMajTick == true)
										axisRightScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
									winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
								{
									winAxisRight.SampleElevMax = storedValue;
									if (winAxisRight.AutoSampleElevMajTick == true)
										axisRightScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceIndex)
								{
									winAxisRight.TraceIndexMax = storedValue;
									if (winAxisRight.AutoTraceIndexMajTick == true)
										axisRightScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceTime)
								{
									winAxisRight.TraceTimeMax = storedValue;
									if (winAxisRight.AutoTraceTimeMajTick == true)
										axisRightScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
									winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
								{
									winAxisRight.TraceDistMax = storedValue;
									if (winAxisRight.AutoTraceDistMajTick == true)
										axisRightScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
									winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
								{
									winAxisRight.TraceXCoordMax = storedValue;
									if (winAxisRight.AutoTraceXCoordMajTick == true)
										axisRightScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
									winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
								{
									winAxisRight.TraceYCoordMax = storedValue;
									if (winAxisRight.AutoTraceYCoordMajTick == true)
										axisRightScaleTabNeedsUpdateFlag = true;
								}
								// A manual interval is kept; only an automatic one is recomputed
								// from the new range.
								if (axisRightScaleTabNeedsUpdateFlag == true)
								{
									double displayMajorTickInterval =
										winAxisRight.UpdateAutoMajorTickInterval();
									if (winAxisRight.IsUnitsMetersOrFeet() == true)
										displayMajorTickInterval *= winAxisRight.MToFtFactor;
									axisRightScaleMajorTickIntervalTextBox.Text =
										displayMajorTickInterval.ToString("F03");
								}
								// The box is unchecked below, after the new value is stored, so its
								// unchecked branch only clears the auto flag.
								axisRightScaleAutoMaximumCheckBoxCheckFlag = true;
								// Reloads only the right tab and redraws the preview; the left
								// axis is untouched.
								UpdateAxisRightScaleTab(true);
								UpdateAxisRightTitlePreview();
							}
						}
					}
					catch (Exception ex)
					{
						// Parsing, storing and reload failures all end here with the exception
						// text.
						MsgBox.Show("Right Axis Scale Maximum TextBox Exception: " +
							ex.Message);
						// Keeps the auto box checked if the exception came after the flag was set.
						axisRightScaleAutoMaximumCheckBoxCheckFlag = false;
					}
				}
				else e.Handled = true;
			}
			// Unchecking runs the right auto-maximum handler's unchecked branch, which only clears
			// the per-type flag.
			if (axisRightScaleAutoMaximumCheckBoxCheckFlag == true)
				axisRightScaleAutoMaximumCheckBox.Checked = false;
			// Raises the form's KeyPress event with the same event data.
			base.OnKeyPress(e);
		}

		//***** axisRightScaleMaximumTextBox_Leave( *****
		private void axisRightScaleMaximumTextBox_Leave(
			object sender, System.EventArgs e)
		{
			// Parse check only; nothing is stored when the box loses focus.
			try
			{
				double newValue = double.Parse(axisRightScaleMaximumTextBox.Text);
				if (double.IsNaN(newValue))
					MsgBox.Show("Right Axis Scale Maximum TextBox Exception: " +
						"Not A Number");
			}
			catch (Exception ex)
			{
				MsgBox.Show("Right Axis Scale Maximum TextBox Exception: " +
					ex.Message);
				// Focus is held only after a parse exception.
				axisRightScaleMaximumTextBox.Focus();
			}
		}

		//***** axisRightScaleAutoMinimumCheckBox_CheckedChanged( *****
		private void axisRightScaleAutoMinimumCheckBox_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Nothing is written to the axis while the tab is being filled. Checking the box
			// resets the current scale type's minimum to its default; unchecking only clears
			// the auto flag, so the value shown becomes the manual minimum.
			if (winAxisRight.IsInitialized == false) return;
			// The right-axis auto-minimum handler; an unknown ScaleType changes no field before
			// the reload.
			if (axisRightScaleAutoMinimumCheckBox.Checked == true)
			{
				// Set when the major tick interval is also automatic, because that interval
				// follows the new range.
				bool axisRightScaleTabNeedsUpdateFlag = false;
				// Index minima show with F0, other types with three decimals.
				if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleIndex)
				{
					// The per-type auto flag of the right axis only.
					winAxisRight.AutoSampleIndexMin = true;
					// Sets AutoScaleMin and the per-type minimum to the same default.
					winAxisRight.AutoScaleMin = winAxisRight.SampleIndexMin =
						winAxisRight.SampleIndexMinDefault;
					// No KeyPress is raised by assigning Text.
					axisRightScaleMinimumTextBox.Text = winAxisRight.SampleIndexMin.ToString("F0");
					if (winAxisRight.AutoSampleIndexMajTick == true)
						axisRightScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleTime)
				{
					winAxisRight.AutoSampleTimeMin = true;
					winAxisRight.AutoScaleMin = winAxisRight.SampleTimeMin =
						winAxisRight.SampleTimeMinDefault;
					// Equal to SampleTimeMin after the assignment above.
					axisRightScaleMinimumTextBox.Text =
						winAxisRight.SampleTimeMinDefault.ToString("F03");
					if (winAxisRight.AutoSampleTimeMajTick == true)
						axisRightScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
				{
					winAxisRight.AutoSampleDepthMin = true;
					winAxisRight.AutoScaleMin = winAxisRight.SampleDepthMin =
						winAxisRight.SampleDepthMinDefault;
					// Stored in meters, shown times MToFtFactor.
					double displayMinimum =
						winAxisRight.SampleDepthMinDefault * winAxisRight.MToFtFactor;
					// A stored 2.0 with a factor of 3.28084 would show as "6.562".
					axisRightScaleMinimumTextBox.Text = displayMinimum.ToString("F03");
					if (winAxisRight.AutoSampleDepthMajTick == true)
						axisRightScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
				{
					winAxisRight.AutoSampleElevMin = true;
					winAxisRight.AutoScaleMin = winAxisRight.SampleElevMin =
						winAxisRight.SampleElevMinDefault;
					// Stored in meters, shown times MToFtFactor.
					double displayMinimum =
						winAxisRight.SampleElevMinDefault * winAxisRight.MToFtFactor;
					axisRightScaleMinimumTextBox.Text = displayMinimum.ToString("F03");
					if (winAxisRight.AutoSampleElevMajTick == true)
						axisRightScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceIndex)
				{
					winAxisRight.AutoTraceIndexMin = true;
					winAxisRight.AutoScaleMin = winAxisRight.TraceIndexMin =
						winAxisRight.TraceIndexMinDefault;
					axisRightScaleMinimumTextBox.Text = winAxisRight.TraceIndexMin.ToString("F0");
					if (winAxisRight.AutoTraceIndexMajTick == true)
						axisRightScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceTime)
				{
					winAxisRight.AutoTraceTimeMin = true;
					winAxisRight.AutoScaleMin = winAxisRight.TraceTimeMin =
						winAxisRight.TraceTimeMinDefault;
					axisRightScaleMinimumTextBox.Text =
						winAxisRight.TraceTimeMinDefault.ToString("F03");
					if (winAxisRight.AutoTraceTimeMajTick == true)
						axisRightScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
				{
					winAxisRight.AutoTraceDistMin = true;
					winAxisRight.AutoScaleMin = winAxisRight.TraceDistMin =
						winAxisRight.TraceDistMinDefault;
					// Stored in meters, shown times MToFtFactor.
					double displayMinimum =
						winAxisRight.TraceDistMinDefault * winAxisRight.MToFtFactor;
					axisRightScaleMinimumTextBox.Text = displayMinimum.ToString("F03");
					if (winAxisRight.AutoTraceDistMajTick == true)
						axisRightScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
				{
					winAxisRight.AutoTraceXCoordMin = true;
					winAxisRight.AutoScaleMin = winAxisRight.TraceXCoordMin =
						winAxisRight.TraceXCoordMinDefault;
					// Stored in meters, shown times MToFtFactor.
					double displayMinimum =
						winAxisRight.TraceXCoordMinDefault * winAxisRight.MToFtFactor;
					axisRightScaleMinimumTextBox.Text = displayMinimum.ToString("F03");
					if (winAxisRight.AutoTraceXCoordMajTick == true)
						axisRightScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
				{
					winAxisRight.AutoTraceYCoordMin = true;
					winAxisRight.AutoScaleMin = winAxisRight.TraceYCoordMin =
						winAxisRight.TraceYCoordMinDefault;
					// Stored in meters, shown times MToFtFactor.
					double displayMinimum =
						winAxisRight.TraceYCoordMinDefault * winAxisRight.MToFtFactor;
					axisRightScaleMinimumTextBox.Text = displayMinimum.ToString("F03");
					if (winAxisRight.AutoTraceYCoordMajTick == true)
						axisRightScaleTabNeedsUpdateFlag = true;
				}
				if (axisRightScaleTabNeedsUpdateFlag == true)
				{
					// The interval comes back in stored units.
					double displayMajorTickInterval =
						winAxisRight.UpdateAutoMajorTickInterval();
					if (winAxisRight.IsUnitsMetersOrFeet() == true)
						displayMajorTickInterval *= winAxisRight.MToFtFactor;
					axisRightScaleMajorTickIntervalTextBox.Text =
						displayMajorTickInterval.ToString("F03");
				}
				// Reloads only the right tab and draws the preview.
				UpdateAxisRightScaleTab(true);
				UpdateAxisRightTitlePreview();
			}
			else
			{
				// Only the flag is cleared; the minimum and the preview stay as they are.
				if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleIndex)
					winAxisRight.AutoSampleIndexMin = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleTime)
					winAxisRight.AutoSampleTimeMin = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
					winAxisRight.AutoSampleDepthMin = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
					winAxisRight.AutoSampleElevMin = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceIndex)
					winAxisRight.AutoTraceIndexMin = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceTime)
					winAxisRight.AutoTraceTimeMin = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
					winAxisRight.AutoTraceDistMin = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
					winAxisRight.AutoTraceXCoordMin = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
					winAxisRight.AutoTraceYCoordMin = false;
			}
		}

		//***** axisRightScaleMinimumTextBox_KeyPress( *****
		private void axisRightScaleMinimumTextBox_KeyPress(
			object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Starts true and is cleared only by accepted entry keys.
			bool badKeyFlag = true;
			bool axisRightScaleAutoMinimumCheckBoxCheckFlag = false;
			bool axisRightScaleTabNeedsUpdateFlag = false;
			// Index scales take non-negative integer keys only.
			if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceIndex ||
				winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleIndex)
			{
				if (JlGuiUtils.IsEntryNonNegInteger(e)) badKeyFlag = false;
			}
			else if (JlGuiUtils.IsEntryNumeric(e)) badKeyFlag = false;
			// Enter commits; any other non-entry key is discarded.
			if (badKeyFlag == true)
			{
				if (e.KeyChar == '\r')
				{
					try
					{
						// Parsed with the current culture; a failure goes to the catch.
						double newValue = double.Parse(axisRightScaleMinimumTextBox.Text);
						// NaN is refused.
						if (double.IsNaN(newValue))
							MsgBox.Show("Right Axis Scale Minimum TextBox Exception: " +
								"Not a number");
						else
						{
							// The text is in display units; meter and feet values are stored in meters.
							double storedValue = newValue;
							// Converts meter and feet entries back to meters before comparing with
							// ScaleMax.
							if (winAxisRight.IsUnitsMetersOrFeet() == true)
								storedValue = newValue / winAxisRight.MToFtFactor;
							// ScaleMax holds the current type's maximum (UpdateAxisRightScaleTab).
							if (storedValue >= winAxisRight.ScaleMax)
								MsgBox.Show("Right Axis Scale Minimum must be less than the maximum");
							else
							{
								// With ScaleMax 20.0 on traceTime, typing 5 stores TraceTimeMin =
								// 5.0; typing 25 was refused above.
								if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleIndex)
								{
									winAxisRight.SampleIndexMin = storedValue;
									if (winAxisRight.AutoSampleIndexMajTick == true)
										axisRightScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleTime)
								{
									winAxisRight.SampleTimeMin = storedValue;
									if (winAxisRight.AutoSampleTimeMajTick == true)
										axisRightScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
									winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
								{
									winAxisRight.SampleDepthMin = storedValue;
									if (winAxisRight.AutoSampleDepthMajTick == true)
										axisRightScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
									winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
								{
									winAxisRight.SampleElevMin = storedValue;
									if (winAxisRight.AutoSampleElevMajTick == true)
										axisRightScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceIndex)
								{
									winAxisRight.TraceIndexMin = storedValue;
									if (winAxisRight.AutoTraceIndexMajTick == true)
										axisRightScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceTime)
								{
									winAxisRight.TraceTimeMin = storedValue;
									if (winAxisRight.AutoTraceTimeMajTick == true)
										axisRightScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
									winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
								{
									winAxisRight.TraceDistMin = storedValue;
									if (winAxisRight.AutoTraceDistMajTick == true)
										axisRightScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
									winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
								{
									winAxisRight.TraceXCoordMin = storedValue;
									if (winAxisRight.AutoTraceXCoordMajTick == true)
										axisRightScaleTabNeedsUpdateFlag = true;
								}
								else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
									winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
								{
									winAxisRight.TraceYCoordMin = storedValue;
									if (winAxisRight.AutoTraceYCoordMajTick == true)
										axisRightScaleTabNeedsUpdateFlag = true;
								}
								// Only an automatic interval follows the new minimum.
								if (axisRightScaleTabNeedsUpdateFlag == true)
								{
									double displayMajorTickInterval =
										winAxisRight.UpdateAutoMajorTickInterval();
									if (winAxisRight.IsUnitsMetersOrFeet() == true)
										displayMajorTickInterval *= winAxisRight.MToFtFactor;
									axisRightScaleMajorTickIntervalTextBox.Text =
										displayMajorTickInterval.ToString("F03");
								}
								// The box is unchecked below, after the new value is stored, so its
								// unchecked branch only clears the auto flag.
								axisRightScaleAutoMinimumCheckBoxCheckFlag = true;
								// The right tab alone is reloaded; nothing flows back to the left
								// axis.
								UpdateAxisRightScaleTab(true);
								UpdateAxisRightTitlePreview();
							}
						}
					}
					catch (Exception ex)
					{
						// Any failure in this block ends here.
						MsgBox.Show("Right Axis Scale Minimum TextBox Exception: " +
							ex.Message);
						// Keeps the auto box checked when the failure came after the flag was set.
						axisRightScaleAutoMinimumCheckBoxCheckFlag = false;
					}
				}
				else e.Handled = true;
			}
			// Unchecking only clears the per-type flag through the CheckedChanged handler.
			if (axisRightScaleAutoMinimumCheckBoxCheckFlag == true)
				axisRightScaleAutoMinimumCheckBox.Checked = false;
			// Raises the form's KeyPress event.
			base.OnKeyPress(e);
		}

		//***** axisRightScaleMinimumTextBox_Leave( *****
		private void axisRightScaleMinimumTextBox_Leave(
			object sender, System.EventArgs e)
		{
			// Parse check only; the minimum is applied by Enter.
			try
			{
				double newValue = double.Parse(axisRightScaleMinimumTextBox.Text);
				if (double.IsNaN(newValue))
					MsgBox.Show("Right Axis Scale Minimum TextBox Exception: " +
						"Not A Number");
			}
			catch (Exception ex)
			{
				MsgBox.Show("Right Axis Scale Minimum TextBox Exception: " +
					ex.Message);
				// Focus returns only on a parse exception.
				axisRightScaleMinimumTextBox.Focus();
			}
		}

		//***** axisRightScaleAutoMajorTickIntervalCheckBox_CheckedChanged( *****
		private void axisRightScaleAutoMajorTickIntervalCheckBox_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Ignored while the tab is filled, so the initial Checked assignment does not reset
			// the stored interval.
			if (winAxisRight.IsInitialized == false) return;
			// Resets the interval to the type's stored default instead of recomputing it from the
			// range.
			if (axisRightScaleAutoMajorTickIntervalCheckBox.Checked == true)
			{
				if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleIndex)
				{
					winAxisRight.AutoSampleIndexMajTick = true;
					winAxisRight.SampleIndexMajTickInt =
						winAxisRight.SampleIndexMajTickIntDefault;
					// Index intervals use three decimals so fractional intervals stay visible.
					axisRightScaleMajorTickIntervalTextBox.Text =
						winAxisRight.SampleIndexMajTickInt.ToString("F03");
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleTime)
				{
					winAxisRight.AutoSampleTimeMajTick = true;
					winAxisRight.SampleTimeMajTickInt =
						winAxisRight.SampleTimeMajTickIntDefault;
					axisRightScaleMajorTickIntervalTextBox.Text =
						winAxisRight.SampleTimeMajTickInt.ToString("F03");
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
				{
					winAxisRight.AutoSampleDepthMajTick = true;
					winAxisRight.SampleDepthMajTickInt =
						winAxisRight.SampleDepthMajTickIntDefault;
					// A meter-based default of 5.0 with a factor of 3.28084 would read "16.404".
					double displayInterval =
						winAxisRight.SampleDepthMajTickInt * winAxisRight.MToFtFactor;
					axisRightScaleMajorTickIntervalTextBox.Text =
						displayInterval.ToString("F03");
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
				{
					winAxisRight.AutoSampleElevMajTick = true;
					winAxisRight.SampleElevMajTickInt =
						winAxisRight.SampleElevMajTickIntDefault;
					double displayInterval =
						winAxisRight.SampleElevMajTickInt * winAxisRight.MToFtFactor;
					axisRightScaleMajorTickIntervalTextBox.Text =
						displayInterval.ToString("F03");
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceIndex)
				{
					winAxisRight.AutoTraceIndexMajTick = true;
					winAxisRight.TraceIndexMajTickInt =
						winAxisRight.TraceIndexMajTickIntDefault;
					axisRightScaleMajorTickIntervalTextBox.Text =
						winAxisRight.TraceIndexMajTickInt.ToString("F03");
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceTime)
				{
					winAxisRight.AutoTraceTimeMajTick = true;
					winAxisRight.TraceTimeMajTickInt =
						winAxisRight.TraceTimeMajTickIntDefault;
					axisRightScaleMajorTickIntervalTextBox.Text =
						winAxisRight.TraceTimeMajTickInt.ToString("F03");
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
				{
					winAxisRight.AutoTraceDistMajTick = true;
					winAxisRight.TraceDistMajTickInt =
						winAxisRight.TraceDistMajTickIntDefault;
					double displayInterval =
						winAxisRight.TraceDistMajTickInt * winAxisRight.MToFtFactor;
					axisRightScaleMajorTickIntervalTextBox.Text =
						displayInterval.ToString("F03");
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
				{
					winAxisRight.AutoTraceXCoordMajTick = true;
					winAxisRight.TraceXCoordMajTickInt =
						winAxisRight.TraceXCoordMajTickIntDefault;
					double displayInterval =
						winAxisRight.TraceXCoordMajTickInt * winAxisRight.MToFtFactor;
					axisRightScaleMajorTickIntervalTextBox.Text =
						displayInterval.ToString("F03");
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
				{
					winAxisRight.AutoTraceYCoordMajTick = true;
					winAxisRight.TraceYCoordMajTickInt =
						winAxisRight.TraceYCoordMajTickIntDefault;
					double displayInterval =
						winAxisRight.TraceYCoordMajTickInt * winAxisRight.MToFtFactor;
					axisRightScaleMajorTickIntervalTextBox.Text =
						displayInterval.ToString("F03");
				}
				// Reloads the right tab and refreshes its title preview.
				UpdateAxisRightScaleTab(true);
				UpdateAxisRightTitlePreview();
			}
			else
			{
				// Only the per-type flag is cleared.
				if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleIndex)
					winAxisRight.AutoSampleIndexMajTick = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleTime)
					winAxisRight.AutoSampleTimeMajTick = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
					winAxisRight.AutoSampleDepthMajTick = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
					winAxisRight.AutoSampleElevMajTick = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceIndex)
					winAxisRight.AutoTraceIndexMajTick = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceTime)
					winAxisRight.AutoTraceTimeMajTick = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
					winAxisRight.AutoTraceDistMajTick = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
					winAxisRight.AutoTraceXCoordMajTick = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
					winAxisRight.AutoTraceYCoordMajTick = false;
			}
		}

		//***** axisRightScaleMajorTickIntervalTextBox_KeyPress( *****
		private void axisRightScaleMajorTickIntervalTextBox_KeyPress(
			object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Set only after a positive interval has been stored.
			bool axisRightScaleAutoMajorTickIntervalCheckBoxCheckFlag = false;
			// Any scale type accepts numeric keys, including fractions for index types.
			if (JlGuiUtils.IsEntryNumeric(e) == false)
			{
				if (e.KeyChar == '\r')
				{
					try
					{
						double newValue =
							double.Parse(axisRightScaleMajorTickIntervalTextBox.Text);
						// NaN and values of zero or less are refused and nothing is stored.
						if (double.IsNaN(newValue))
							MsgBox.Show("Right Axis Scale Major Tick Interval TextBox " +
								"Exception: Not a number");
						// The ticks are stepped by the interval, so it must be positive.
						else if (newValue <= 0.0)
							MsgBox.Show("Right Axis Scale Major Tick Interval must be greater than zero");
						else
						{
							// Meter and feet types are stored in meters, so typed values are divided by
							// MToFtFactor.
							if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleIndex)
							winAxisRight.SampleIndexMajTickInt = newValue;
							else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleTime)
							winAxisRight.SampleTimeMajTickInt = newValue;
							else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
								winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
							winAxisRight.SampleDepthMajTickInt =
								newValue / winAxisRight.MToFtFactor;
							else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
								winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
							winAxisRight.SampleElevMajTickInt =
								newValue / winAxisRight.MToFtFactor;
							else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceIndex)
							winAxisRight.TraceIndexMajTickInt = newValue;
							else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceTime)
							winAxisRight.TraceTimeMajTickInt = newValue;
							else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
								winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
							winAxisRight.TraceDistMajTickInt =
								newValue / winAxisRight.MToFtFactor;
							else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
								winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
							winAxisRight.TraceXCoordMajTickInt =
								newValue / winAxisRight.MToFtFactor;
							else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
								winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
							winAxisRight.TraceYCoordMajTickInt =
								newValue / winAxisRight.MToFtFactor;
							// Reached after one per-type interval is written.
							axisRightScaleAutoMajorTickIntervalCheckBoxCheckFlag = true;
						}
					}
					catch (Exception ex)
					{
						MsgBox.Show("Right Axis Scale Major Tick Interval TextBox Exception: " +
							ex.Message);
						// Keeps the auto box checked when parsing or storing threw.
						axisRightScaleAutoMajorTickIntervalCheckBoxCheckFlag = false;
					}
				}
				else e.Handled = true;
			}
			// The reload runs outside the try, so its exceptions are not caught here.
			if (axisRightScaleAutoMajorTickIntervalCheckBoxCheckFlag == true)
			{
				// Its CheckedChanged handler only clears the per-type flag, leaving the typed
				// interval in place for the reload.
				axisRightScaleAutoMajorTickIntervalCheckBox.Checked = false;
				// Reloads the right tab with the typed interval and draws the preview.
				UpdateAxisRightScaleTab(true);
				UpdateAxisRightTitlePreview();
			}
			// Raises the form's KeyPress event.
			base.OnKeyPress(e);
		}

		//***** axisRightScaleMajorTickIntervalTextBox_Leave( *****
		private void axisRightScaleMajorTickIntervalTextBox_Leave(
			object sender, System.EventArgs e)
		{
			// Parse check only; the interval is applied by Enter.
			try
			{
				double newValue = double.Parse(axisRightScaleMajorTickIntervalTextBox.Text);
				if (double.IsNaN(newValue))
					MsgBox.Show("Right Axis Scale Major Tick Interval TextBox Exception: " +
						"Not A Number");
			}
			catch (Exception ex)
			{
				MsgBox.Show("Right Axis Scale Major Tick Interval TextBox Exception: " +
					ex.Message);
				// Focus is held only on a parse exception.
				axisRightScaleMajorTickIntervalTextBox.Focus();
			}
		}

		//***** axisRightScaleAutoMinorTickCountCheckBox_CheckedChanged( *****
		private void axisRightScaleAutoMinorTickCountCheckBox_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Ignored during filling so the stored count is not reset.
			if (winAxisRight.IsInitialized == false) return;
			// Resets the count to the type's default and writes it into the counter.
			if (axisRightScaleAutoMinorTickCountCheckBox.Checked == true)
			{
				if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleIndex)
				{
					winAxisRight.AutoSampleIndexMinTick = true;
					winAxisRight.SampleIndexMinTickCount =
						winAxisRight.SampleIndexMinTickCountDefault;
					// The Value assignment raises ValueChanged when the number differs; the count
					// equals the default, so the box stays checked.
					axisRightScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisRight.SampleIndexMinTickCount;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleTime)
				{
					winAxisRight.AutoSampleTimeMinTick = true;
					winAxisRight.SampleTimeMinTickCount =
						winAxisRight.SampleTimeMinTickCountDefault;
					axisRightScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisRight.SampleTimeMinTickCount;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
				{
					winAxisRight.AutoSampleDepthMinTick = true;
					winAxisRight.SampleDepthMinTickCount =
						winAxisRight.SampleDepthMinTickCountDefault;
					axisRightScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisRight.SampleDepthMinTickCount;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
				{
					winAxisRight.AutoSampleElevMinTick = true;
					winAxisRight.SampleElevMinTickCount =
						winAxisRight.SampleElevMinTickCountDefault;
					axisRightScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisRight.SampleElevMinTickCount;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceIndex)
				{
					winAxisRight.AutoTraceIndexMinTick = true;
					winAxisRight.TraceIndexMinTickCount =
						winAxisRight.TraceIndexMinTickCountDefault;
					axisRightScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisRight.TraceIndexMinTickCount;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceTime)
				{
					winAxisRight.AutoTraceTimeMinTick = true;
					winAxisRight.TraceTimeMinTickCount =
						winAxisRight.TraceTimeMinTickCountDefault;
					axisRightScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisRight.TraceTimeMinTickCount;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
				{
					winAxisRight.AutoTraceDistMinTick = true;
					winAxisRight.TraceDistMinTickCount =
						winAxisRight.TraceDistMinTickCountDefault;
					axisRightScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisRight.TraceDistMinTickCount;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
				{
					winAxisRight.AutoTraceXCoordMinTick = true;
					winAxisRight.TraceXCoordMinTickCount =
						winAxisRight.TraceXCoordMinTickCountDefault;
					axisRightScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisRight.TraceXCoordMinTickCount;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
				{
					winAxisRight.AutoTraceYCoordMinTick = true;
					winAxisRight.TraceYCoordMinTickCount =
						winAxisRight.TraceYCoordMinTickCountDefault;
					axisRightScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisRight.TraceYCoordMinTickCount;
				}
				// Reloads the right tab and draws the preview.
				UpdateAxisRightScaleTab(true);
			}
			else
			{
				// Only the per-type flag is cleared; the count stays.
				if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleIndex)
					winAxisRight.AutoSampleIndexMinTick = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleTime)
					winAxisRight.AutoSampleTimeMinTick = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
					winAxisRight.AutoSampleDepthMinTick = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
					winAxisRight.AutoSampleElevMinTick = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceIndex)
					winAxisRight.AutoTraceIndexMinTick = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceTime)
					winAxisRight.AutoTraceTimeMinTick = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
					winAxisRight.AutoTraceDistMinTick = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
					winAxisRight.AutoTraceXCoordMinTick = false;
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
					winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
					winAxisRight.AutoTraceYCoordMinTick = false;
			}
		}

		//***** axisRightScaleMinorTickCountNumericUpDown_ValueChanged( *****
		private void axisRightScaleMinorTickCountNumericUpDown_ValueChanged(
			object sender, System.EventArgs e)
		{
			// Ignored during filling so the counter's initial value is not written back.
			if (winAxisRight.IsInitialized == false) return;
			// The auto box handler writes the default count into this control, which raises
			// this event again; only a count other than the default drops auto.
			if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleIndex)
			{
				winAxisRight.SampleIndexMinTickCount =
					(int)axisRightScaleMinorTickCountNumericUpDown.Value;
				// A count other than the default unchecks a checked auto box; a count equal to it
				// leaves the box as it is.
				if (axisRightScaleAutoMinorTickCountCheckBox.Checked &&
					winAxisRight.SampleIndexMinTickCount != winAxisRight.SampleIndexMinTickCountDefault)
					axisRightScaleAutoMinorTickCountCheckBox.Checked = false;
			}
			else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleTime)
			{
				winAxisRight.SampleTimeMinTickCount =
					(int)axisRightScaleMinorTickCountNumericUpDown.Value;
				if (axisRightScaleAutoMinorTickCountCheckBox.Checked &&
					winAxisRight.SampleTimeMinTickCount != winAxisRight.SampleTimeMinTickCountDefault)
					axisRightScaleAutoMinorTickCountCheckBox.Checked = false;
			}
			else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
				winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
			{
				winAxisRight.SampleDepthMinTickCount =
					(int)axisRightScaleMinorTickCountNumericUpDown.Value;
				if (axisRightScaleAutoMinorTickCountCheckBox.Checked &&
					winAxisRight.SampleDepthMinTickCount != winAxisRight.SampleDepthMinTickCountDefault)
					axisRightScaleAutoMinorTickCountCheckBox.Checked = false;
			}
			else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
				winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
			{
				winAxisRight.SampleElevMinTickCount =
					(int)axisRightScaleMinorTickCountNumericUpDown.Value;
				if (axisRightScaleAutoMinorTickCountCheckBox.Checked &&
					winAxisRight.SampleElevMinTickCount != winAxisRight.SampleElevMinTickCountDefault)
					axisRightScaleAutoMinorTickCountCheckBox.Checked = false;
			}
			else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceIndex)
			{
				winAxisRight.TraceIndexMinTickCount =
					(int)axisRightScaleMinorTickCountNumericUpDown.Value;
				if (axisRightScaleAutoMinorTickCountCheckBox.Checked &&
					winAxisRight.TraceIndexMinTickCount != winAxisRight.TraceIndexMinTickCountDefault)
					axisRightScaleAutoMinorTickCountCheckBox.Checked = false;
			}
			else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceTime)
			{
				winAxisRight.TraceTimeMinTickCount =
					(int)axisRightScaleMinorTickCountNumericUpDown.Value;
				if (axisRightScaleAutoMinorTickCountCheckBox.Checked &&
					winAxisRight.TraceTimeMinTickCount != winAxisRight.TraceTimeMinTickCountDefault)
					axisRightScaleAutoMinorTickCountCheckBox.Checked = false;
			}
			else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
				winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
			{
				winAxisRight.TraceDistMinTickCount =
					(int)axisRightScaleMinorTickCountNumericUpDown.Value;
				if (axisRightScaleAutoMinorTickCountCheckBox.Checked &&
					winAxisRight.TraceDistMinTickCount != winAxisRight.TraceDistMinTickCountDefault)
					axisRightScaleAutoMinorTickCountCheckBox.Checked = false;
			}
			else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
				winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
			{
				winAxisRight.TraceXCoordMinTickCount =
					(int)axisRightScaleMinorTickCountNumericUpDown.Value;
				if (axisRightScaleAutoMinorTickCountCheckBox.Checked &&
					winAxisRight.TraceXCoordMinTickCount != winAxisRight.TraceXCoordMinTickCountDefault)
					axisRightScaleAutoMinorTickCountCheckBox.Checked = false;
			}
			else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
				winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
			{
				winAxisRight.TraceYCoordMinTickCount =
					(int)axisRightScaleMinorTickCountNumericUpDown.Value;
				if (axisRightScaleAutoMinorTickCountCheckBox.Checked &&
					winAxisRight.TraceYCoordMinTickCount != winAxisRight.TraceYCoordMinTickCountDefault)
					axisRightScaleAutoMinorTickCountCheckBox.Checked = false;
			}
			// Reloads the right tab and draws the preview for any value change.
			UpdateAxisRightScaleTab(true);
		}

		//***** axisRightScaleAxisXAdjNumericUpDown_ValueChanged( *****
		private void axisRightScaleAxisXAdjNumericUpDown_ValueChanged(
			object sender, System.EventArgs e)
		{
			// Ignored while the tab is being filled.
			if (winAxisRight.IsInitialized == false) return;
			// Cast from decimal to int drops any fraction.
			winAxisRight.AxisXadj = (int)axisRightScaleAxisXAdjNumericUpDown.Value;
			// Uses the form's updatePreview flag; when it is false the offset is only stored.
			if (updatePreview) UpdateFormatImagePreview();
		}

		//***** axisRightScaleSampleNumberRadioButton_CheckedChanged( *****
		private void axisRightScaleSampleNumberRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Only the button being checked acts, and only once the tab is filled.
			if (axisRightScaleSampleNumberRadioButton.Checked && winAxisRight.IsInitialized)
				ChangeAxisRightScaleType(GprConstants.AxisScaleType.sampleIndex);
		}

		//***** axisRightScaleSampleTimeRadioButton_CheckedChanged( *****
		private void axisRightScaleSampleTimeRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Only the button being checked acts, and only once the tab is filled.
			if (axisRightScaleSampleTimeRadioButton.Checked && winAxisRight.IsInitialized)
				ChangeAxisRightScaleType(GprConstants.AxisScaleType.sampleTime);
		}

		//***** axisRightScaleSampleDepthRadioButton_CheckedChanged( *****
		private void axisRightScaleSampleDepthRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Only the button being checked acts, and only once the tab is filled.
			if (axisRightScaleSampleDepthRadioButton.Checked && winAxisRight.IsInitialized)
				ChangeAxisRightScaleType(GetAxisScaleTypeForUnits(GprConstants.AxisScaleType.sampleDepthM,
					axisRightScaleFeetRadioButton.Checked));
		}

		//***** axisRightScaleSampleElevationRadioButton_CheckedChanged( *****
		private void axisRightScaleSampleElevationRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Only the button being checked acts, and only once the tab is filled.
			if (axisRightScaleSampleElevationRadioButton.Checked && winAxisRight.IsInitialized)
				ChangeAxisRightScaleType(GetAxisScaleTypeForUnits(GprConstants.AxisScaleType.sampleElevationM,
					axisRightScaleFeetRadioButton.Checked));
		}

		//***** axisRightScaleTraceNumberRadioButton_CheckedChanged( *****
		private void axisRightScaleTraceNumberRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Only the button being checked acts, and only once the tab is filled.
			if (axisRightScaleTraceNumberRadioButton.Checked && winAxisRight.IsInitialized)
				ChangeAxisRightScaleType(GprConstants.AxisScaleType.traceIndex);
		}

		//***** axisRightScaleTraceTimeRadioButton_CheckedChanged( *****
		private void axisRightScaleTraceTimeRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Only the button being checked acts, and only once the tab is filled.
			if (axisRightScaleTraceTimeRadioButton.Checked && winAxisRight.IsInitialized)
				ChangeAxisRightScaleType(GprConstants.AxisScaleType.traceTime);
		}

		//***** axisRightScaleTraceDistanceRadioButton_CheckedChanged( *****
		private void axisRightScaleTraceDistanceRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Only the button being checked acts, and only once the tab is filled.
			if (axisRightScaleTraceDistanceRadioButton.Checked && winAxisRight.IsInitialized)
				ChangeAxisRightScaleType(GetAxisScaleTypeForUnits(GprConstants.AxisScaleType.traceDistanceM,
					axisRightScaleFeetRadioButton.Checked));
		}

		//***** axisRightScaleTraceXcoordRadioButton_CheckedChanged( *****
		private void axisRightScaleTraceXcoordRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Only the button being checked acts, and only once the tab is filled.
			if (axisRightScaleTraceXcoordRadioButton.Checked && winAxisRight.IsInitialized)
				ChangeAxisRightScaleType(GetAxisScaleTypeForUnits(GprConstants.AxisScaleType.traceXCoordM,
					axisRightScaleFeetRadioButton.Checked));
		}

		//***** axisRightScaleTraceYcoordRadioButton_CheckedChanged( *****
		private void axisRightScaleTraceYcoordRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Only the button being checked acts, and only once the tab is filled.
			if (axisRightScaleTraceYcoordRadioButton.Checked && winAxisRight.IsInitialized)
				ChangeAxisRightScaleType(GetAxisScaleTypeForUnits(GprConstants.AxisScaleType.traceYCoordM,
					axisRightScaleFeetRadioButton.Checked));
		}

		//***** axisRightScaleMetersRadioButton_CheckedChanged( *****
		private void axisRightScaleMetersRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Only a newly checked Meters button acts, after filling.
			if (axisRightScaleMetersRadioButton.Checked && winAxisRight.IsInitialized)
			{
				// Only a type with a meters/feet pair changes; the others have no units.
				GprConstants.AxisScaleType scaleType =
					GetAxisScaleTypeForUnits(winAxisRight.ScaleType, false);
				// Types without a meters/feet pair map to themselves, so nothing changes for them.
				if (scaleType != winAxisRight.ScaleType)
					ChangeAxisRightScaleType(scaleType);
			}
		}

		//***** axisRightScaleFeetRadioButton_CheckedChanged( *****
		private void axisRightScaleFeetRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Only a newly checked Feet button acts, after filling.
			if (axisRightScaleFeetRadioButton.Checked && winAxisRight.IsInitialized)
			{
				// Only a type with a meters/feet pair changes; the others have no units.
				GprConstants.AxisScaleType scaleType =
					GetAxisScaleTypeForUnits(winAxisRight.ScaleType, true);
				// traceDistanceM maps to traceDistanceF here and becomes the type; index and time
				// types stay as they are.
				if (scaleType != winAxisRight.ScaleType)
					ChangeAxisRightScaleType(scaleType);
			}
		}

		/// <summary>
		/// Makes scaleType the right axis's scale type for the samples or traces it shows,
		/// then reloads the Scale tab for it and redraws the preview.
		/// </summary>
		private void ChangeAxisRightScaleType(GprConstants.AxisScaleType scaleType)
		{
			// Set before the reload so the reload reads the new type.
			winAxisRight.ScaleType = scaleType;
			// Stored only in the field for the kind of data the right axis now shows.
			if (winAxisRight.SamplesOrTraces == GprConstants.AxisScaleSamplesOrTraces.samples)
				winAxisRight.ScaleTypeForSamplesRightOrTop = scaleType;
			else
				winAxisRight.ScaleTypeForTracesRightOrTop = scaleType;
			// The range of the new type follows the left axis; the tab then loads it with the
			// ticks and auto flags of the type, and it may fall back to the index type.
			winAxisRight.FollowScale(winAxisLeft);
			// false defers the preview to the single redraw at the end of this method.
			UpdateAxisRightScaleTab(false);
			// Meters and feet apply only to depth, elevation, distance and coordinates.
			bool metersOrFeet = winAxisRight.IsUnitsMetersOrFeet();
			// Decided after the reload, so a fallback to an index type disables both unit buttons.
			axisRightScaleMetersRadioButton.Enabled = metersOrFeet;
			axisRightScaleFeetRadioButton.Enabled = metersOrFeet;
			if (metersOrFeet)
			{
				// A type equal to its own feet mapping is a feet type, so the Feet button is
				// checked; otherwise Meters. The raised handler finds the type already matching
				// and does nothing.
				if (winAxisRight.ScaleType == GetAxisScaleTypeForUnits(winAxisRight.ScaleType, true))
					axisRightScaleFeetRadioButton.Checked = true;
				else
					axisRightScaleMetersRadioButton.Checked = true;
			}
			// Indexed by the enum's integer value, so the units and title arrays must stay in enum
			// order.
			winAxisRight.UnitsStr = GprConstants.AXIS_UNITS_STR[(int)winAxisRight.ScaleType];
			axisRightScaleUnitsTextBox.Text = winAxisRight.UnitsStr;
			// Elevation is never reversed, so the direction can change with the type.
			winAxisRight.Reversed = IsLeftOrRightReversed();
			// Only the automatic title follows the new type.
			if (axisRightTitleAutoRadioButton.Checked)
			{
				winAxisRight.TitleStr = GprConstants.AXIS_TITLE_STR[(int)winAxisRight.ScaleType];
				UpdateAxisRightTitlePreview();
			}
			// One redraw after units, direction and title are set.
			UpdateFormatImagePreview();
		}

		#endregion

		#region Axis Left and Right scale helpers
		/// <summary>
		/// Returns the meters (feet false) or feet (feet true) member of a scale type that has a
		/// meters/feet pair; any other scale type is returned unchanged.
		/// </summary>
		private static GprConstants.AxisScaleType GetAxisScaleTypeForUnits(
			GprConstants.AxisScaleType scaleType, bool feet)
		{
			// Each pair's two members share one case, so either member maps by the feet flag
			// alone; for example traceXCoordM with feet true returns traceXCoordF.
			switch (scaleType)
			{
				case GprConstants.AxisScaleType.sampleDepthM:
				case GprConstants.AxisScaleType.sampleDepthF:
					return feet ? GprConstants.AxisScaleType.sampleDepthF :
						GprConstants.AxisScaleType.sampleDepthM;
				case GprConstants.AxisScaleType.sampleElevationM:
				case GprConstants.AxisScaleType.sampleElevationF:
					return feet ? GprConstants.AxisScaleType.sampleElevationF :
						GprConstants.AxisScaleType.sampleElevationM;
				case GprConstants.AxisScaleType.traceDistanceM:
				case GprConstants.AxisScaleType.traceDistanceF:
					return feet ? GprConstants.AxisScaleType.traceDistanceF :
						GprConstants.AxisScaleType.traceDistanceM;
				case GprConstants.AxisScaleType.traceXCoordM:
				case GprConstants.AxisScaleType.traceXCoordF:
					return feet ? GprConstants.AxisScaleType.traceXCoordF :
						GprConstants.AxisScaleType.traceXCoordM;
				case GprConstants.AxisScaleType.traceYCoordM:
				case GprConstants.AxisScaleType.traceYCoordF:
					return feet ? GprConstants.AxisScaleType.traceYCoordF :
						GprConstants.AxisScaleType.traceYCoordM;
				// Index, time and none types have no unit pair and come back unchanged, which
				// callers use to detect that no unit change applies.
				default:
					return scaleType;
			}
		}

		/// <summary>
		/// Whether the left and right axes run from the maximum at the top down to the minimum:
		/// the turns and flips that put the last sample, or the last trace, at the top. Elevation
		/// scales are never reversed. Like IsBottomOrTopReversed, this reads the left axis for
		/// both sides.
		/// </summary>
		private bool IsLeftOrRightReversed()
		{
			// Starts false, so elevation types and every orientation not listed below report not
			// reversed.
			bool Reversed = false;
			// Both elevation members are tested, so sampleElevationF is excluded as well as
			// sampleElevationM.
			if (winAxisLeft.ScaleType != GprConstants.AxisScaleType.sampleElevationM &&
				winAxisLeft.ScaleType != GprConstants.AxisScaleType.sampleElevationF)
			{
				// Six orientation styles reverse the axis; ROTATERIGHT90, for example, is not
				// among them and gives false.
				if (winAxisLeft.GprWin.WinRotFlipStyle == GprConstants.RotateFlip.FLIPVERTIC ||
					winAxisLeft.GprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROT180FLIPHORIZ ||
					winAxisLeft.GprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTATE180 ||
					winAxisLeft.GprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTATELEFT90 ||
					winAxisLeft.GprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTLEFT90FLIPHORIZ ||
					winAxisLeft.GprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTRIGHT90FLIPVERTIC)
				{
					Reversed = true;
				}
			}
			return Reversed;
		}
		#endregion

		#region Axis Right Patterns events
		/// <summary>
		/// Writes DrawAxis from the box and refreshes the line sample, which also redraws the
		/// preview once the sample graphics exist.
		/// </summary>
		private void axisRightPatternsDrawAxisCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Ignored while filling, so the box's initial state does not overwrite DrawAxis.
			if (winAxisRight.IsInitialized)
			{
				if (axisRightPatternsDrawAxisCheckBox.Checked)
				{
					winAxisRight.DrawAxis = true;
				}
				else
				{
					winAxisRight.DrawAxis = false;
				}
				UpdateAxisRightPatternsSample();
			}
		}

		/// <summary>
		/// Selecting Auto sets a solid black line one pixel wide as the active line, while the
		/// LineCustom fields stay as they were.
		/// </summary>
		private void axisRightPatternsLineAutoRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (winAxisRight.IsInitialized)
			{
				if (axisRightPatternsLineAutoRadioButton.Checked)
				{
					// Only the active pattern changes; the custom settings in the controls are
					// kept for a later switch back to Custom.
					winAxisRight.LinePattern = GprConstants.LinePattern.auto;
					winAxisRight.LineDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
					winAxisRight.LineColor = Color.Black;
					winAxisRight.LineWidth = 1;
					UpdateAxisRightPatternsSample();
				}
			}
		}

		/// <summary>
		/// Selecting None keeps the active dash style, colour and width; the sample then draws no
		/// line.
		/// </summary>
		private void axisRightPatternsLineNoneRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (winAxisRight.IsInitialized)
			{
				if (axisRightPatternsLineNoneRadioButton.Checked)
				{
					winAxisRight.LinePattern = GprConstants.LinePattern.none;
					UpdateAxisRightPatternsSample();
				}
			}
		}

		/// <summary>
		/// Copies the style, colour and width from the controls into both the active and the
		/// remembered custom fields, so they match what the tab shows at this point.
		/// </summary>
		private void axisRightPatternsLineCustomRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			if (winAxisRight.IsInitialized && axisRightPatternsLineCustomRadioButton.Checked)
			{
				winAxisRight.LinePattern = GprConstants.LinePattern.custom;
				// The dash style is read from the combo box through GetAxisRightPatternsDashStyle.
				winAxisRight.LineCustomDashStyle = winAxisRight.LineDashStyle = GetAxisRightPatternsDashStyle();
				// The colour comes from the colour panel's BackColor, so the panel must already
				// hold the intended colour.
				winAxisRight.LineCustomColor = winAxisRight.LineColor = GetAxisRightPatternsLineColor();
				// The width comes from the weight counter, cast to int.
				winAxisRight.LineCustomWidth = winAxisRight.LineWidth = GetAxisRightPatternsLineWidth();
				UpdateAxisRightPatternsSample();
			}
		}
		/// <summary>
		/// Choosing a style forces the Custom pattern; checking that button runs its handler when
		/// it was not already checked, and that handler already copies style, colour and width.
		/// </summary>
		private void axisRightPatternsLineStyleComboBox_SelectedIndexChanged(
			object sender, System.EventArgs e)
		{
			if (winAxisRight.IsInitialized)
			{
				// Checking Custom raises its handler only when the button was unchecked.
				axisRightPatternsLineCustomRadioButton.Checked = true;
				// Copies the selected style again, which matters when Custom was already checked
				// and its handler did not run.
				winAxisRight.LineCustomDashStyle = winAxisRight.LineDashStyle = GetAxisRightPatternsDashStyle();
			}
			// The sample is redrawn even while filling; it reads winAxisRight, not the combo.
			UpdateAxisRightPatternsSample();
		}
		/// <summary>
		/// Maps the combo index to a dash style; the default of Solid covers index -1 and any index
		/// above 4.
		/// </summary>
		private System.Drawing.Drawing2D.DashStyle GetAxisRightPatternsDashStyle()
		{
			System.Drawing.Drawing2D.DashStyle i = System.Drawing.Drawing2D.DashStyle.Solid;
			// Index order must match SetAxisRightPatternsDashStyle. No selection (-1) or any other
			// index yields Solid.
			switch (axisRightPatternsLineStyleComboBox.SelectedIndex)
			{
				case 0:
					i = System.Drawing.Drawing2D.DashStyle.Solid;
					break;
				case 1:
					i = System.Drawing.Drawing2D.DashStyle.Dash;
					break;
				case 2:
					i = System.Drawing.Drawing2D.DashStyle.DashDot;
					break;
				case 3:
					i = System.Drawing.Drawing2D.DashStyle.DashDotDot;
					break;
				case 4:
					i = System.Drawing.Drawing2D.DashStyle.Dot;
					break;
			}
			return i;
		}
		/// <summary>
		/// Styles not listed, such as Custom, show as Solid. Setting SelectedIndex fires the style
		/// handler, which checks the custom radio button once winAxisRight is initialized. Returns
		/// the index actually selected.
		/// </summary>
		private int SetAxisRightPatternsDashStyle(System.Drawing.Drawing2D.DashStyle style)
		{
			// The inverse of GetAxisRightPatternsDashStyle; for example Dash selects index 1,
			// which maps back to Dash.
			switch(style)
			{
				case System.Drawing.Drawing2D.DashStyle.Solid:
					axisRightPatternsLineStyleComboBox.SelectedIndex = 0;
					break;
				case System.Drawing.Drawing2D.DashStyle.Dash:
					axisRightPatternsLineStyleComboBox.SelectedIndex = 1;
					break;
				case System.Drawing.Drawing2D.DashStyle.DashDot:
					axisRightPatternsLineStyleComboBox.SelectedIndex = 2;
					break;
				case System.Drawing.Drawing2D.DashStyle.DashDotDot:
					axisRightPatternsLineStyleComboBox.SelectedIndex = 3;
					break;
				case System.Drawing.Drawing2D.DashStyle.Dot:
					axisRightPatternsLineStyleComboBox.SelectedIndex = 4;
					break;
				// Custom and any other unlisted style select index 0, so such a style reads back
				// as Solid.
				default:
					axisRightPatternsLineStyleComboBox.SelectedIndex = 0;
					break;
			}
			// Returns the index after the assignment, always 0 to 4 here.
			return axisRightPatternsLineStyleComboBox.SelectedIndex;
		}
		/// <summary>
		/// A cancelled dialog changes nothing; on OK the colour becomes the active and custom
		/// colour and the Custom pattern is chosen.
		/// </summary>
		private void axisRightPattersLineColorButton_Click(
			object sender, System.EventArgs e)
		{
			// There is no IsInitialized test here, since the dialog is opened only by a click.
			if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// The panel is set first because the Custom handler, raised two lines below, reads
				// the colour back from the panel.
				axisRightPatternsLineColorPanel.BackColor = colorDialog1.Color;
				// Both the active and the remembered custom colour get the chosen colour.
				winAxisRight.LineCustomColor = winAxisRight.LineColor = colorDialog1.Color;
				// Raises the Custom handler only if Custom was not already checked.
				axisRightPatternsLineCustomRadioButton.Checked = true;
				// Redraws the sample with the new colour in either case.
				UpdateAxisRightPatternsSample();
			}
		}
		/// <summary>
		/// The panel's BackColor is the stored custom colour the tab shows.
		/// </summary>
		private System.Drawing.Color GetAxisRightPatternsLineColor()
		{
			return axisRightPatternsLineColorPanel.BackColor;
		}
		/// <summary>
		/// Any weight change forces the Custom pattern, as a style change does.
		/// </summary>
		private void axisRightPatternsLineWeightNumericUpDown_ValueChanged(
			object sender, System.EventArgs e)
		{
			if (winAxisRight.IsInitialized)
			{
				axisRightPatternsLineCustomRadioButton.Checked = true;
				// Cast from decimal to int drops any fraction; both active and custom widths get
				// it.
				winAxisRight.LineCustomWidth = winAxisRight.LineWidth = (int)axisRightPatternsLineWeightNumericUpDown.Value;
			}
			// Redrawn even during filling, from winAxisRight.
			UpdateAxisRightPatternsSample();
		}
		/// <summary>
		/// Returns the counter value cast to int.
		/// </summary>
		private int GetAxisRightPatternsLineWidth()
		{
			return (int)axisRightPatternsLineWeightNumericUpDown.Value;
		}
		/// <summary>
		/// Setting Value raises ValueChanged when it differs, and throws
		/// ArgumentOutOfRangeException outside the control's range.
		/// </summary>
		private void SetAxisRightPatternsLineWidth(int i)
		{
			axisRightPatternsLineWeightNumericUpDown.Value = i;
		}

		/// <summary>
		/// Redraws the line sample from winAxisRight, not from the controls. It does nothing,
		/// including no preview refresh, until the sample graphics exist.
		/// </summary>
		private void UpdateAxisRightPatternsSample()
		{
			// Clear bitmap
			if (axisRightPatternsSampleBitmapGraphics != null)
			{
				// Clearing to transparent wipes the previous sample line before any new one is
				// drawn.
				axisRightPatternsSampleBitmapGraphics.Clear(Color.Transparent);
				// Assigned before drawing so a None pattern still shows the cleared bitmap.
				axisRightPatternsLineSamplePanel.BackgroundImage = axisRightPatternsSampleBitmap;
				// A None pattern leaves the cleared bitmap empty.
				if (winAxisRight.LinePattern != GprConstants.LinePattern.none)
				{
					// A float copy, so the sample width can differ from the stored one.
					float LineWidth_Temp = winAxisRight.LineWidth;
					// A 1-pixel non-solid line is drawn wider in the sample only;
					// winAxisRight.LineWidth stays 1.
					if (winAxisRight.LineWidth == 1 && winAxisRight.LineDashStyle != System.Drawing.Drawing2D.DashStyle.Solid)
					{
						LineWidth_Temp = GprConstants.LINE_DASHSTYLE_WIDTH_FOR_1;
					}
					// A new pen is built from the active colour and width on each redraw and kept
					// in the form's pen field.
					pen = new System.Drawing.Pen(winAxisRight.LineColor, LineWidth_Temp);
					// The active dash style, which is Solid for the Auto pattern.
					pen.DashStyle = winAxisRight.LineDashStyle;
					// Caps are set only for widths above one pixel; a one-pixel line keeps the
					// pen's default caps.
					if (winAxisRight.LineWidth > 1)
					{
						pen.DashCap = GprConstants.DEFAULT_DASHCAP;
						pen.StartCap = GprConstants.DEFAULT_STARTCAP;
						pen.EndCap = GprConstants.DEFAULT_ENDCAP;
					}
					// Drawn between the two fixed sample points of the panel.
					axisRightPatternsSampleBitmapGraphics.DrawLine
						(pen, axisRightPatternsSamplePanelP1, axisRightPatternsSamplePanelP2);
					// Reassigned after drawing so the panel shows the updated bitmap.
					axisRightPatternsLineSamplePanel.BackgroundImage = axisRightPatternsSampleBitmap;
				}

				// The preview is redrawn only inside the null test, so nothing is redrawn before
				// the sample graphics exist.
				UpdateFormatImagePreview();
			}
		}

		/// <summary>
		/// Choosing a major style also sets the minor style to match and checks the matching minor
		/// button.
		/// </summary>
		private void axisRightPatternsMajorTickTypeNoneRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Only a checked button acts, so unchecking the old style does nothing.
			if (winAxisRight.IsInitialized && axisRightPatternsMajorTickTypeNoneRadioButton.Checked)
			{
				winAxisRight.MajorTickStyle = GprConstants.AxisTickMarkStyle.none;
				winAxisRight.MinorTickStyle = GprConstants.AxisTickMarkStyle.none;
				// If the minor button was not already checked, its handler writes the same minor
				// style again and redraws, so the preview can be drawn twice.
				axisRightPatternsMinorTickTypeNoneRadioButton.Checked = true;
				UpdateFormatImagePreview();
			}
		}
		/// <summary>
		/// Outside for both major and minor ticks.
		/// </summary>
		private void axisRightPatternsMajorTickTypeOutsideRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Acts only after filling and only for the newly checked button.
			if (winAxisRight.IsInitialized && axisRightPatternsMajorTickTypeOutsideRadioButton.Checked)
			{
				winAxisRight.MajorTickStyle = GprConstants.AxisTickMarkStyle.outside;
				winAxisRight.MinorTickStyle = GprConstants.AxisTickMarkStyle.outside;
				// May raise the minor handler, which stores the same style and redraws.
				axisRightPatternsMinorTickTypeOutsideRadioButton.Checked = true;
				UpdateFormatImagePreview();
			}
		}
		/// <summary>
		/// Inside for both major and minor ticks.
		/// </summary>
		private void axisRightPatternsMajorTickTypeInsideRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Acts only when checked and after filling.
			if (winAxisRight.IsInitialized && axisRightPatternsMajorTickTypeInsideRadioButton.Checked)
			{
				winAxisRight.MajorTickStyle = GprConstants.AxisTickMarkStyle.inside;
				winAxisRight.MinorTickStyle = GprConstants.AxisTickMarkStyle.inside;
				// May raise the minor handler, which repeats the minor style and redraws.
				axisRightPatternsMinorTickTypeInsideRadioButton.Checked = true;
				UpdateFormatImagePreview();
			}
		}
		/// <summary>
		/// Cross for both major and minor ticks.
		/// </summary>
		private void axisRightPatternsMajorTickTypeCrossRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Acts only when checked and after filling.
			if (winAxisRight.IsInitialized && axisRightPatternsMajorTickTypeCrossRadioButton.Checked)
			{
				winAxisRight.MajorTickStyle = GprConstants.AxisTickMarkStyle.cross;
				winAxisRight.MinorTickStyle = GprConstants.AxisTickMarkStyle.cross;
				// May raise the minor handler, which repeats the minor style and redraws.
				axisRightPatternsMinorTickTypeCrossRadioButton.Checked = true;
				UpdateFormatImagePreview();
			}
		}

		/// <summary>
		/// Minor handlers change only the minor style; the major style stays.
		/// </summary>
		private void axisRightPatternsMinorTickTypeNoneRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Acts only when checked and after filling.
			if (winAxisRight.IsInitialized && axisRightPatternsMinorTickTypeNoneRadioButton.Checked)
			{
				winAxisRight.MinorTickStyle = GprConstants.AxisTickMarkStyle.none;
				UpdateFormatImagePreview();
			}
		}
		/// <summary>
		/// Sets only the minor style to outside.
		/// </summary>
		private void axisRightPatternsMinorTickTypeOutsideRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			if (winAxisRight.IsInitialized && axisRightPatternsMinorTickTypeOutsideRadioButton.Checked)
			{
				winAxisRight.MinorTickStyle = GprConstants.AxisTickMarkStyle.outside;
				UpdateFormatImagePreview();
			}
		}
		/// <summary>
		/// Sets only the minor style to inside.
		/// </summary>
		private void axisRightPatternsMinorTickTypeInsideRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			if (winAxisRight.IsInitialized && axisRightPatternsMinorTickTypeInsideRadioButton.Checked)
			{
				winAxisRight.MinorTickStyle = GprConstants.AxisTickMarkStyle.inside;
				UpdateFormatImagePreview();
			}
		}
		/// <summary>
		/// Sets only the minor style to cross.
		/// </summary>
		private void axisRightPatternsMinorTickTypeCrossRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			if (winAxisRight.IsInitialized && axisRightPatternsMinorTickTypeCrossRadioButton.Checked)
			{
				winAxisRight.MinorTickStyle = GprConstants.AxisTickMarkStyle.cross;
				UpdateFormatImagePreview();
			}
		}

		/// <summary>
		/// Turning labels off keeps TickLabelStyle, so choosing outside or inside later sets it
		/// again.
		/// </summary>
		private void axisRightPatternsTickLabelsNoneRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			// Acts only when checked and after filling.
			if (winAxisRight.IsInitialized && axisRightPatternsTickLabelsNoneRadioButton.Checked)
			{
				winAxisRight.DrawTickLabel = false;
				UpdateFormatImagePreview();
			}
		}
		/// <summary>
		/// Turns labels on and places them outside the axis.
		/// </summary>
		private void axisRightPatternsTickLabelsOutsideAxisRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			if (winAxisRight.IsInitialized && axisRightPatternsTickLabelsOutsideAxisRadioButton.Checked)
			{
				winAxisRight.DrawTickLabel = true;
				winAxisRight.TickLabelStyle = GprConstants.AxisTickLabelStyle.outside;
				UpdateFormatImagePreview();
			}
		}
		/// <summary>
		/// Turns labels on and places them inside the axis.
		/// </summary>
		private void axisRightPatternsTickLabelsInsideAxisRadioButton_CheckedChanged(
			object sender, System.EventArgs e)
		{
			if (winAxisRight.IsInitialized && axisRightPatternsTickLabelsInsideAxisRadioButton.Checked)
			{
				winAxisRight.DrawTickLabel = true;
				winAxisRight.TickLabelStyle = GprConstants.AxisTickLabelStyle.inside;
				UpdateFormatImagePreview();
			}
		}

		/// <summary>
		/// Restores the default major and minor tick lengths and widths.
		/// </summary>
		private void axisRightPatternsResetAllTickMarksLengthWidthButton_Click(
			object sender, System.EventArgs e)
		{
			// The axis fields are written first, so the counter handlers below store the same
			// values again.
			winAxisRight.MajorTickLengthPixels = GprConstants.DEFAULT_AXISMAJTICKLENGTH;
			winAxisRight.MajorTickWidthPixels = GprConstants.DEFAULT_AXISMAJTICKWIDTH;
			winAxisRight.MinorTickLengthPixels = GprConstants.DEFAULT_AXISMINTICKLENGTH;
			winAxisRight.MinorTickWidthPixels = GprConstants.DEFAULT_AXISMINTICKWIDTH;

			// Each Value change raises that counter's handler when the axis is initialized, and
			// each of those redraws the preview.
			axisRightPatternsTickMajorLengthNumericUpDown.Value = winAxisRight.MajorTickLengthPixels;
			axisRightPatternsTickMajorWidthNumericUpDown.Value = winAxisRight.MajorTickWidthPixels;
			axisRightPatternsTickMinorLengthNumericUpDown.Value = winAxisRight.MinorTickLengthPixels;
			axisRightPatternsTickMinorWidthNumericUpDown.Value = winAxisRight.MinorTickWidthPixels;
			// A final redraw covers the case where no counter value changed.
			UpdateFormatImagePreview();
		}

		/// <summary>
		/// Ignored during filling; the decimal is cast to int.
		/// </summary>
		private void axisRightPatternsTickLabelNumericUpDown_ValueChanged(
			object sender, System.EventArgs e)
		{
			if (winAxisRight.IsInitialized)
			{
				winAxisRight.TickLabelXadj = (int) axisRightPatternsTickLabelNumericUpDown.Value;
				UpdateFormatImagePreview();
			}
		}

		/// <summary>
		/// Ignored during filling; stores the major tick length in pixels and redraws.
		/// </summary>
		private void axisRightPatternsTickMajorLengthNumericUpDown_ValueChanged(
			object sender, System.EventArgs e)
		{
			if (winAxisRight.IsInitialized)
			{
				winAxisRight.MajorTickLengthPixels = (int)axisRightPatternsTickMajorLengthNumericUpDown.Value;
				UpdateFormatImagePreview();
			}
		}

		/// <summary>
		/// Ignored during filling; stores the minor tick length in pixels and redraws.
		/// </summary>
		private void axisRightPatternsTickMinorLengthNumericUpDown_ValueChanged(
			object sender, System.EventArgs e)
		{
			if (winAxisRight.IsInitialized)
			{
				winAxisRight.MinorTickLengthPixels = (int)axisRightPatternsTickMinorLengthNumericUpDown.Value;
				UpdateFormatImagePreview();
			}
		}

		/// <summary>
		/// Ignored during filling; stores the major tick width in pixels and redraws.
		/// </summary>
		private void axisRightPatternsTickMajorWidthNumericUpDown_ValueChanged(
			object sender, System.EventArgs e)
		{
			if (winAxisRight.IsInitialized)
			{
				winAxisRight.MajorTickWidthPixels = (int)axisRightPatternsTickMajorWidthNumericUpDown.Value;
				UpdateFormatImagePreview();
			}
		}
		/// <summary>
		/// Ignored during filling; stores the minor tick width in pixels and redraws.
		/// </summary>
		private void axisRightPatternsTickMinorWidthNumericUpDown_ValueChanged(
			object sender, System.EventArgs e)
		{
			if (winAxisRight.IsInitialized)
			{
				winAxisRight.MinorTickWidthPixels = (int)axisRightPatternsTickMinorWidthNumericUpDown.Value;
				UpdateFormatImagePreview();
			}
		}
		#endregion

		#region AssignAxisRight functions
		/// <summary> Assigns axis right info </summary>
		private void AssignAxisRightGui()
		{
			// While this is false the guarded handlers ignore the events that filling the
			// controls raises, so nothing is written back into winAxisRight.
			winAxisRight.IsInitialized = false;
			// The direction is taken from the left axis's scale type and rotation before the tab
			// is filled.
			winAxisRight.Reversed = IsLeftOrRightReversed();
			// Fills the Scale tab and sets the active ScaleMin, ScaleMax and tick fields.
			AssignAxisRightScaleTab();
			// The right axis spans the part of the data that the left axis shows.
			winAxisRight.FollowScale(winAxisLeft);
			// Filling these controls raises their handlers, which leave winAxisRight alone because
			// IsInitialized is still false.
			AssignAxisRightPatternsGui();
			// Fills the title, font and number controls and refreshes their previews.
			AssignAxisRightTitleFontNumberGui();
			// Set last, so the handlers start acting only after every control holds the axis's
			// values; if a step above throws, it stays false.
			winAxisRight.IsInitialized = true;
		}

		/// <summary>
		/// Fills the right axis Scale tab from winAxisRight. It picks samples or traces from the
		/// rotation, selects the scale type and units, and then copies the matching auto flags,
		/// range, tick interval and minor tick count into both the controls and the axis's active
		/// ScaleMin, ScaleMax, MajorTickInterval and NumMinorTicks.
		/// </summary>
		private void AssignAxisRightScaleTab()
		{
			// All six sample and trace type buttons are cleared before one is checked; their
			// handlers do nothing while filling.
			axisRightScaleSampleNumberRadioButton.Checked = false;
			axisRightScaleSampleTimeRadioButton.Checked = false;
			axisRightScaleSampleDepthRadioButton.Checked = false;
			axisRightScaleTraceNumberRadioButton.Checked = false;
			axisRightScaleTraceTimeRadioButton.Checked = false;
			axisRightScaleTraceDistanceRadioButton.Checked = false;
			// Depth, unit and distance buttons start disabled and are enabled below only when the
			// data allows them.
			axisRightScaleSampleDepthRadioButton.Enabled = false;
			axisRightScaleMetersRadioButton.Enabled = false;
			axisRightScaleFeetRadioButton.Enabled = false;
			axisRightScaleTraceDistanceRadioButton.Enabled = false;
			// The range is inclusive; for example 9.0 enables the depth and unit buttons, while
			// 0.0 or 100.0 leaves them disabled.
			if (gprWin.WinGprInfo.nominal_RDP >= 1.0 && gprWin.WinGprInfo.nominal_RDP <= 81.0)
			{
				axisRightScaleSampleDepthRadioButton.Enabled = true;
				axisRightScaleMetersRadioButton.Enabled = true;
				axisRightScaleFeetRadioButton.Enabled = true;
			}
			// Elevation and X and Y coordinate buttons are disabled in every case here.
			axisRightScaleSampleElevationRadioButton.Enabled = false;
			axisRightScaleTraceXcoordRadioButton.Enabled = false;
			axisRightScaleTraceYcoordRadioButton.Enabled = false;
			// Samples is the default; the rotation test below switches to traces.
			winAxisRight.SamplesOrTraces = GprConstants.AxisScaleSamplesOrTraces.samples;
			// A quarter turn, with or without a flip, puts traces on the right axis; all six such
			// styles are listed, as for the top axis. Every other orientation leaves samples there.
			if (gprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTATELEFT90 ||
			    gprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTATERIGHT90 ||
			    gprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTLEFT90FLIPHORIZ ||
			    gprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTLEFT90FLIPVERTIC ||
			    gprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTRIGHT90FLIPHORIZ ||
			    gprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTRIGHT90FLIPVERTIC)
			    winAxisRight.SamplesOrTraces = GprConstants.AxisScaleSamplesOrTraces.traces;
			// The samples side shows the sample button panel and hides the trace panel.
			if (winAxisRight.SamplesOrTraces == GprConstants.AxisScaleSamplesOrTraces.samples)
			{
				// The stored samples choice becomes the scale type.
				winAxisRight.ScaleType = winAxisRight.ScaleTypeForSamplesRightOrTop;
				axisRightScaleSamplesTracesLabel.Text = "Samples";
				axisRightScaleSampleButtonPanel.Visible = true;
				axisRightScaleTraceButtonPanel.Visible = false;
				// Checks the button for the stored sample type; elevation types check none.
				if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleTime)
				{
					axisRightScaleSampleTimeRadioButton.Checked = true;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthM)
				{
					axisRightScaleSampleDepthRadioButton.Checked = true;
					axisRightScaleMetersRadioButton.Checked = true;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
				{
					axisRightScaleSampleDepthRadioButton.Checked = true;
					axisRightScaleFeetRadioButton.Checked = true;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
				         winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
				{
				}
				else
				{
					// Index and any other type check the sample number button.
					axisRightScaleSampleNumberRadioButton.Checked = true;
				}
			}
			else // traces
			{
				// The stored traces choice becomes the scale type, with none replaced by
				// traceIndex.
				winAxisRight.ScaleType = winAxisRight.ScaleTypeForTracesRightOrTop;
				if (winAxisRight.ScaleType == GprConstants.AxisScaleType.none)
					winAxisRight.ScaleType = GprConstants.AxisScaleType.traceIndex;
				// The traces side shows the trace button panel and hides the sample panel.
				axisRightScaleSamplesTracesLabel.Text = "Traces";
				axisRightScaleSampleButtonPanel.Visible = false;
				axisRightScaleTraceButtonPanel.Visible = true;
				axisRightScaleTraceTimeRadioButton.Enabled = true;
				// Trace time is offered only when in_traces_per_sec is not exactly 0.0.
				if (winAxisRight.GprWin.WinGprInfo.in_traces_per_sec == 0.0)
					axisRightScaleTraceTimeRadioButton.Enabled = false;
				// Checks the button for the stored trace type; X and Y coordinate types check
				// none.
				if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceTime)
				{
					axisRightScaleTraceTimeRadioButton.Checked = true;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceM)
				{
					axisRightScaleTraceDistanceRadioButton.Checked = true;
					axisRightScaleMetersRadioButton.Checked = true;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
				{
					axisRightScaleTraceDistanceRadioButton.Checked = true;
					axisRightScaleFeetRadioButton.Checked = true;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
				         winAxisRight.ScaleType == GprConstants.AxisScaleType.traceXCoordF ||
				         winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
				         winAxisRight.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
				{
				}
				else
				{
					// Index and any other type check the trace number button.
					axisRightScaleTraceNumberRadioButton.Checked = true;
				}
				// Distance is offered when XYZs exist, when in_traces_per_meter is positive, or
				// when start and stop differ with a positive step; for example start 0, stop 50
				// and step 0.5 enable it.
				if (gprWin.WinGprInfo.have_xyzs ||
				    gprWin.WinGprInfo.in_traces_per_meter > 0.0 ||
				    (gprWin.WinGprInfo.in_start_position != gprWin.WinGprInfo.in_stop_position &&
				     gprWin.WinGprInfo.in_position_step_size > 0.0))
				{
					axisRightScaleTraceDistanceRadioButton.Enabled = true;
					axisRightScaleMetersRadioButton.Enabled = true;
					axisRightScaleFeetRadioButton.Enabled = true;
				}
			}
			// The units text is set from ScaleType as it stands here, before the range section
			// below.
			winAxisRight.UnitsStr = GprConstants.AXIS_UNITS_STR[(int) winAxisRight.ScaleType];
			axisRightScaleUnitsTextBox.Text = winAxisRight.UnitsStr;
			// Scratch value for converting meters to the displayed units.
			double num2;
			if (winAxisRight.SamplesOrTraces == GprConstants.AxisScaleSamplesOrTraces.samples)
			{
				// none falls back to sampleIndex; otherwise the stored samples choice is used
				// again.
				if (winAxisRight.ScaleTypeForSamplesRightOrTop == GprConstants.AxisScaleType.none)
					winAxisRight.ScaleType = GprConstants.AxisScaleType.sampleIndex;
				else
					winAxisRight.ScaleType = winAxisRight.ScaleTypeForSamplesRightOrTop;
				// Loads the sample time flags, range, interval and minor count into the controls,
				// then into the active fields.
				if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleTime)
				{
					axisRightScaleAutoMinimumCheckBox.Checked = winAxisRight.AutoSampleTimeMin;
					axisRightScaleAutoMaximumCheckBox.Checked = winAxisRight.AutoSampleTimeMax;
					axisRightScaleAutoMajorTickIntervalCheckBox.Checked = winAxisRight.AutoSampleTimeMajTick;
					// The return value is not used here; the box below shows SampleTimeMajTickInt.
					if (axisRightScaleAutoMajorTickIntervalCheckBox.Checked)
					{
						winAxisRight.UpdateAutoMajorTickInterval();
					}
					axisRightScaleAutoMinorTickCountCheckBox.Checked = winAxisRight.AutoSampleTimeMinTick;
					axisRightScaleMinimumTextBox.Text = winAxisRight.SampleTimeMin.ToString("F03");
					axisRightScaleMaximumTextBox.Text = winAxisRight.SampleTimeMax.ToString("F03");
					axisRightScaleMajorTickIntervalTextBox.Text = winAxisRight.SampleTimeMajTickInt.ToString("F03");
					// Setting Value raises ValueChanged, which does nothing while filling.
					axisRightScaleMinorTickCountNumericUpDown.Value = winAxisRight.SampleTimeMinTickCount;
					// The active fields are copied last, from the per-type values.
					winAxisRight.AutoScaleMin = winAxisRight.SampleTimeMinDefault;
					winAxisRight.AutoScaleMax = winAxisRight.SampleTimeMaxDefault;
					winAxisRight.ScaleMin = winAxisRight.SampleTimeMin;
					winAxisRight.ScaleMax = winAxisRight.SampleTimeMax;
					winAxisRight.MajorTickInterval = winAxisRight.SampleTimeMajTickInt;
					winAxisRight.NumMinorTicks = winAxisRight.SampleTimeMinTickCount;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
				         winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
				{
					axisRightScaleAutoMinimumCheckBox.Checked = winAxisRight.AutoSampleDepthMin;
					axisRightScaleAutoMaximumCheckBox.Checked = winAxisRight.AutoSampleDepthMax;
					axisRightScaleAutoMajorTickIntervalCheckBox.Checked = winAxisRight.AutoSampleDepthMajTick;
					if (axisRightScaleAutoMajorTickIntervalCheckBox.Checked)
					{
						winAxisRight.UpdateAutoMajorTickInterval();
					}
					axisRightScaleAutoMinorTickCountCheckBox.Checked = winAxisRight.AutoSampleDepthMinTick;
					// A stored 2.0 with a factor of 3.28084 would be shown as "6.562".
					num2 = winAxisRight.SampleDepthMin * winAxisRight.MToFtFactor;
					axisRightScaleMinimumTextBox.Text = num2.ToString("F03");
					num2 = winAxisRight.SampleDepthMax * winAxisRight.MToFtFactor;
					axisRightScaleMaximumTextBox.Text = num2.ToString("F03");
					num2 = winAxisRight.SampleDepthMajTickInt * winAxisRight.MToFtFactor;
					axisRightScaleMajorTickIntervalTextBox.Text = num2.ToString("F03");
					axisRightScaleMinorTickCountNumericUpDown.Value = winAxisRight.SampleDepthMinTickCount;
					winAxisRight.AutoScaleMin = winAxisRight.SampleDepthMinDefault;
					winAxisRight.AutoScaleMax = winAxisRight.SampleDepthMaxDefault;
					winAxisRight.ScaleMin = winAxisRight.SampleDepthMin;
					winAxisRight.ScaleMax = winAxisRight.SampleDepthMax;
					winAxisRight.MajorTickInterval = winAxisRight.SampleDepthMajTickInt;
					winAxisRight.NumMinorTicks = winAxisRight.SampleDepthMinTickCount;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
				         winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
				{
					axisRightScaleAutoMinimumCheckBox.Checked = winAxisRight.AutoSampleElevMin;
					axisRightScaleAutoMaximumCheckBox.Checked = winAxisRight.AutoSampleElevMax;
					axisRightScaleAutoMajorTickIntervalCheckBox.Checked = winAxisRight.AutoSampleElevMajTick;
					if (axisRightScaleAutoMajorTickIntervalCheckBox.Checked)
					{
						winAxisRight.UpdateAutoMajorTickInterval();
					}
					axisRightScaleAutoMinorTickCountCheckBox.Checked = winAxisRight.AutoSampleElevMinTick;
					num2 = winAxisRight.SampleElevMin * winAxisRight.MToFtFactor;
					axisRightScaleMinimumTextBox.Text = num2.ToString("F03");
					num2 = winAxisRight.SampleElevMax * winAxisRight.MToFtFactor;
					axisRightScaleMaximumTextBox.Text = num2.ToString("F03");
					num2 = winAxisRight.SampleElevMajTickInt * winAxisRight.MToFtFactor;
					axisRightScaleMajorTickIntervalTextBox.Text = num2.ToString("F03");
					axisRightScaleMinorTickCountNumericUpDown.Value = winAxisRight.SampleElevMinTickCount;
					winAxisRight.AutoScaleMin = winAxisRight.SampleElevMinDefault;
					winAxisRight.AutoScaleMax = winAxisRight.SampleElevMaxDefault;
					winAxisRight.ScaleMin = winAxisRight.SampleElevMin;
					winAxisRight.ScaleMax = winAxisRight.SampleElevMax;
					winAxisRight.MajorTickInterval = winAxisRight.SampleElevMajTickInt;
					winAxisRight.NumMinorTicks = winAxisRight.SampleElevMinTickCount;
				}
				else // not yet defined so use sample indexes
				{
					// Any sample type other than time, depth or elevation is loaded as sample
					// index.
					winAxisRight.ScaleType = GprConstants.AxisScaleType.sampleIndex;
					axisRightScaleAutoMinimumCheckBox.Checked = winAxisRight.AutoSampleIndexMin;
					axisRightScaleAutoMaximumCheckBox.Checked = winAxisRight.AutoSampleIndexMax;
					axisRightScaleAutoMajorTickIntervalCheckBox.Checked = winAxisRight.AutoSampleIndexMajTick;
					if (axisRightScaleAutoMajorTickIntervalCheckBox.Checked)
					{
						winAxisRight.UpdateAutoMajorTickInterval();
					}
					axisRightScaleAutoMinorTickCountCheckBox.Checked = winAxisRight.AutoSampleIndexMinTick;
					axisRightScaleMinimumTextBox.Text = winAxisRight.SampleIndexMin.ToString("F0");
					axisRightScaleMaximumTextBox.Text = winAxisRight.SampleIndexMax.ToString("F0");
					axisRightScaleMajorTickIntervalTextBox.Text = winAxisRight.SampleIndexMajTickInt.ToString("F03");
					axisRightScaleMinorTickCountNumericUpDown.Value = winAxisRight.SampleIndexMinTickCount;
					winAxisRight.AutoScaleMin = winAxisRight.SampleIndexMinDefault;
					winAxisRight.AutoScaleMax = winAxisRight.SampleIndexMaxDefault;
					winAxisRight.ScaleMin = winAxisRight.SampleIndexMin;
					winAxisRight.ScaleMax = winAxisRight.SampleIndexMax;
					winAxisRight.MajorTickInterval = winAxisRight.SampleIndexMajTickInt;
					winAxisRight.NumMinorTicks = winAxisRight.SampleIndexMinTickCount;
				}
			}
			else // traces
			{
				// For traces, ScaleType is used as set above; the stored traces choice is not read
				// again here.
				if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceTime)
				{
					axisRightScaleAutoMinimumCheckBox.Checked = winAxisRight.AutoTraceTimeMin;
					axisRightScaleAutoMaximumCheckBox.Checked = winAxisRight.AutoTraceTimeMax;
					axisRightScaleAutoMajorTickIntervalCheckBox.Checked = winAxisRight.AutoTraceTimeMajTick;
					if (axisRightScaleAutoMajorTickIntervalCheckBox.Checked)
					{
						winAxisRight.UpdateAutoMajorTickInterval();
					}
					axisRightScaleAutoMinorTickCountCheckBox.Checked = winAxisRight.AutoTraceTimeMinTick;
					axisRightScaleMinimumTextBox.Text = winAxisRight.TraceTimeMin.ToString("F03");
					axisRightScaleMaximumTextBox.Text = winAxisRight.TraceTimeMax.ToString("F03");
					axisRightScaleMajorTickIntervalTextBox.Text = winAxisRight.TraceTimeMajTickInt.ToString("F03");
					axisRightScaleMinorTickCountNumericUpDown.Value = winAxisRight.TraceTimeMinTickCount;
					winAxisRight.AutoScaleMin = winAxisRight.TraceTimeMinDefault;
					winAxisRight.AutoScaleMax = winAxisRight.TraceTimeMaxDefault;
					winAxisRight.ScaleMin = winAxisRight.TraceTimeMin;
					winAxisRight.ScaleMax = winAxisRight.TraceTimeMax;
					winAxisRight.MajorTickInterval = winAxisRight.TraceTimeMajTickInt;
					winAxisRight.NumMinorTicks = winAxisRight.TraceTimeMinTickCount;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
				         winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
				{
					axisRightScaleAutoMinimumCheckBox.Checked = winAxisRight.AutoTraceDistMin;
					axisRightScaleAutoMaximumCheckBox.Checked = winAxisRight.AutoTraceDistMax;
					axisRightScaleAutoMajorTickIntervalCheckBox.Checked = winAxisRight.AutoTraceDistMajTick;
					if (axisRightScaleAutoMajorTickIntervalCheckBox.Checked)
					{
						winAxisRight.UpdateAutoMajorTickInterval();
					}
					axisRightScaleAutoMinorTickCountCheckBox.Checked = winAxisRight.AutoTraceDistMinTick;
					num2 = winAxisRight.TraceDistMin * winAxisRight.MToFtFactor;
					axisRightScaleMinimumTextBox.Text = num2.ToString("F03");
					num2 = winAxisRight.TraceDistMax * winAxisRight.MToFtFactor;
					axisRightScaleMaximumTextBox.Text = num2.ToString("F03");
					num2 = winAxisRight.TraceDistMajTickInt * winAxisRight.MToFtFactor;
					axisRightScaleMajorTickIntervalTextBox.Text = num2.ToString("F03");
					axisRightScaleMinorTickCountNumericUpDown.Value = winAxisRight.TraceDistMinTickCount;
					winAxisRight.AutoScaleMin = winAxisRight.TraceDistMinDefault;
					winAxisRight.AutoScaleMax = winAxisRight.TraceDistMaxDefault;
					winAxisRight.ScaleMin = winAxisRight.TraceDistMin;
					winAxisRight.ScaleMax = winAxisRight.TraceDistMax;
					winAxisRight.MajorTickInterval = winAxisRight.TraceDistMajTickInt;
					winAxisRight.NumMinorTicks = winAxisRight.TraceDistMinTickCount;
				}
				else // not yet defined or X Y coords so use trace indexes
				{
					// Every trace type other than time and distance is loaded as trace index.
					winAxisRight.ScaleType = GprConstants.AxisScaleType.traceIndex;
					axisRightScaleAutoMinimumCheckBox.Checked = winAxisRight.AutoTraceIndexMin;
					axisRightScaleAutoMaximumCheckBox.Checked = winAxisRight.AutoTraceIndexMax;
					axisRightScaleAutoMajorTickIntervalCheckBox.Checked = winAxisRight.AutoTraceIndexMajTick;
					if (axisRightScaleAutoMajorTickIntervalCheckBox.Checked)
					{
						winAxisRight.UpdateAutoMajorTickInterval();
					}
					axisRightScaleAutoMinorTickCountCheckBox.Checked = winAxisRight.AutoTraceIndexMinTick;
					axisRightScaleMinimumTextBox.Text = winAxisRight.TraceIndexMin.ToString("F0");
					axisRightScaleMaximumTextBox.Text = winAxisRight.TraceIndexMax.ToString("F0");
					axisRightScaleMajorTickIntervalTextBox.Text = winAxisRight.TraceIndexMajTickInt.ToString("F03");
					axisRightScaleMinorTickCountNumericUpDown.Value = winAxisRight.TraceIndexMinTickCount;
					winAxisRight.AutoScaleMin = winAxisRight.TraceIndexMinDefault;
					winAxisRight.AutoScaleMax = winAxisRight.TraceIndexMaxDefault;
					winAxisRight.ScaleMin = winAxisRight.TraceIndexMin;
					winAxisRight.ScaleMax = winAxisRight.TraceIndexMax;
					winAxisRight.MajorTickInterval = winAxisRight.TraceIndexMajTickInt;
					winAxisRight.NumMinorTicks = winAxisRight.TraceIndexMinTickCount;
				}
			}
			// Writes the axis offset into its counter, whose handler ignores it while filling.
			axisRightScaleAxisXAdjNumericUpDown.Value = winAxisRight.AxisXadj;
		}

		#endregion
		#region Axis Right Patterns Gui
		/// <summary>
		/// Fills the right axis Patterns tab: whether the axis is drawn, the line pattern, major and
		/// minor tick styles, tick label placement and tick sizes. It ends by refreshing the sample
		/// drawing.
		/// </summary>
		private void AssignAxisRightPatternsGui()
		{
			// Filling this box raises its handler, which ignores it while IsInitialized is false.
			if (winAxisRight.DrawAxis) axisRightPatternsDrawAxisCheckBox.Checked = true;
			else axisRightPatternsDrawAxisCheckBox.Checked = false;
			// line pattern
			if (winAxisRight.LinePattern == GprConstants.LinePattern.none) axisRightPatternsLineNoneRadioButton.Checked = true;
			else if (winAxisRight.LinePattern == GprConstants.LinePattern.auto) axisRightPatternsLineAutoRadioButton.Checked = true;
			else axisRightPatternsLineCustomRadioButton.Checked = true;
			// Raises the style handler, which leaves winAxisRight alone while filling but still
			// redraws the sample.
			SetAxisRightPatternsDashStyle(winAxisRight.LineCustomDashStyle);
			// The colour panel receives the custom colour, which the Custom handler later reads
			// back.
			axisRightPatternsLineColorPanel.BackColor = winAxisRight.LineCustomColor;
			// Fills the weight counter with the custom width; its handler only redraws the sample
			// while filling.
			SetAxisRightPatternsLineWidth(winAxisRight.LineCustomWidth);
			// major tick mark
			switch (winAxisRight.MajorTickStyle)
			{
				// No default case: a style not listed leaves the major tick buttons as they were.
				case GprConstants.AxisTickMarkStyle.outside:
					axisRightPatternsMajorTickTypeOutsideRadioButton.Checked = true;
					break;
				case GprConstants.AxisTickMarkStyle.inside:
					axisRightPatternsMajorTickTypeInsideRadioButton.Checked = true;
					break;
				case GprConstants.AxisTickMarkStyle.cross:
					axisRightPatternsMajorTickTypeCrossRadioButton.Checked = true;
					break;
				case GprConstants.AxisTickMarkStyle.none:
					axisRightPatternsMajorTickTypeNoneRadioButton.Checked = true;
					break;
			}
			// minor tick mark
			switch (winAxisRight.MinorTickStyle)
			{
				// No default case: an unlisted style leaves the minor tick buttons as they were.
				case GprConstants.AxisTickMarkStyle.outside:
					axisRightPatternsMinorTickTypeOutsideRadioButton.Checked = true;
					break;
				case GprConstants.AxisTickMarkStyle.inside:
					axisRightPatternsMinorTickTypeInsideRadioButton.Checked = true;
					break;
				case GprConstants.AxisTickMarkStyle.cross:
					axisRightPatternsMinorTickTypeCrossRadioButton.Checked = true;
					break;
				case GprConstants.AxisTickMarkStyle.none:
					axisRightPatternsMinorTickTypeNoneRadioButton.Checked = true;
					break;
			}
			// tick labels
			if (winAxisRight.DrawTickLabel)
			{
				// Any label style other than outside is shown as inside.
				if (winAxisRight.TickLabelStyle == GprConstants.AxisTickLabelStyle.outside)
					axisRightPatternsTickLabelsOutsideAxisRadioButton.Checked = true;
				else
					axisRightPatternsTickLabelsInsideAxisRadioButton.Checked = true;
			}
			else axisRightPatternsTickLabelsNoneRadioButton.Checked = true;
			// Fills the tick label offset counter; its handler ignores it while filling.
			axisRightPatternsTickLabelNumericUpDown.Value = winAxisRight.TickLabelXadj;
			// set numbers
			axisRightPatternsTickMajorLengthNumericUpDown.Value = winAxisRight.MajorTickLengthPixels;
			axisRightPatternsTickMajorWidthNumericUpDown.Value = winAxisRight.MajorTickWidthPixels;
			axisRightPatternsTickMinorLengthNumericUpDown.Value = winAxisRight.MinorTickLengthPixels;
			axisRightPatternsTickMinorWidthNumericUpDown.Value = winAxisRight.MinorTickWidthPixels;
			// Redraws the line sample from the values just loaded.
			UpdateAxisRightPatternsSample();
		}
		#endregion
		#region Axis Right Title and Font Gui
		/// <summary>
		/// Fills the right axis Title, Font and Number controls: title choice and rotation, offsets,
		/// custom fonts and colors, the thousands separator and the number of decimals. It then
		/// refreshes the previews.
		/// </summary>
		private void AssignAxisRightTitleFontNumberGui()
		{
			// The custom title text box is filled first, whichever title choice follows.
			axisRightTitleCustomTextBox.Text = winAxisRight.TitleCustomNameStr;
			// unit label
			if (!winAxisRight.DrawTitle)
			{
				// No title: the button is checked and TitleStr emptied.
				axisRightTitleNoneRadioButton.Checked = true;
				winAxisRight.TitleStr = string.Empty;
			}
			else
			{
				if (winAxisRight.TitleCustomSelected)
				{
					// A custom title takes its text from TitleCustomNameStr.
					axisRightTitleCustomRadioButton.Checked = true;
					winAxisRight.TitleStr = winAxisRight.TitleCustomNameStr;
				}
				else
				{
					// Setting false and then true makes the auto button raise CheckedChanged even
					// when it was already checked, so its handler runs each time.
					axisRightTitleAutoRadioButton.Checked = false;
					axisRightTitleAutoRadioButton.Checked = true;
				}
			}
			// Any value other than TitleRot270 selects 90-degree rotation.
			if (winAxisRight.TitleRot270) axisRightTitleRot270RadioButton.Checked = true;
			else axisRightTitleRot90RadioButton.Checked = true;
			// The title offsets fill their counters; those handlers are guarded during filling.
			axisRightTitleAdjustHNumericUpDown.Value = winAxisRight.TitleXadj;
			axisRightTitleAdjustVNumericUpDown.Value = winAxisRight.TitleYadj;
			axisRightFontTitleCustomColorPanel.BackColor = winAxisRight.TitleCustomColor;
			// The custom font's name, style and size are shown as labels.
			axisRightFontTitleCustomFontNameLabel.Text = winAxisRight.TitleCustomFont.Name;
			axisRightFontTitleFontCustomStyleLabel.Text = winAxisRight.TitleCustomFont.Style.ToString();
			axisRightFontTitleFontCustomSizeLabel.Text = winAxisRight.TitleCustomFont.Size.ToString();
			// ticks and numbers
			axisRightFontTickLabelCustomColorPanel.BackColor = winAxisRight.NumberCustomColor;
			axisRightFontTickLabelCustomFontNameLabel.Text = winAxisRight.NumberCustomFont.Name;
			axisRightFontTickLabelCustomStyleLabel.Text = winAxisRight.NumberCustomFont.Style.ToString();
			axisRightFontTickLabelCustomSizeLabel.Text = winAxisRight.NumberCustomFont.Size.ToString();
			// Chooses auto or custom title font from TitleFontCustomSelected.
			if (winAxisRight.TitleFontCustomSelected) axisRightFontTitleCustomRadioButton.Checked = true;
			else axisRightFontTitleAutoRadioButton.Checked = true;
			if (winAxisRight.NumberFontCustomSelected) axisRightFontTickLabelCustomRadioButton.Checked = true;
			else axisRightFontTickLabelAutoRadioButton.Checked = true;
			// The font dialogs open on the right axis's custom fonts.
			axisTitleFontDialog.Font = winAxisRight.TitleCustomFont;
			axisTickLabelFontDialog.Font = winAxisRight.NumberCustomFont;
			// The thousands separator box and the decimals counter follow the axis settings.
			axisRightNumberSeparatorCheckBox.Checked = winAxisRight.NumUseCommaSep;
			axisRightNumberDecimalsNumericUpDown.Value = winAxisRight.NumDecimalPlaces;
			// check for results
			UpdateAxisRightNumberSample();
			UpdateAxisRightTitleFontSample();
			UpdateAxisRightNumberFontSample();
			UpdateAxisRightTitlePreview();
		}
		#endregion

		#region Axis Right Scale Update
		/// <summary>
		/// Fills the right-axis scale controls from winAxisRight for its current scale type, then
		/// copies that type's values into winAxisRight's active scale fields. The axis fields change
		/// even when updatePreview is false; only the preview redraw is skipped.
		/// </summary>
		private void UpdateAxisRightScaleTab(bool updatePreview)
		{
			// Scratch value for converting meters to displayed units.
			double tmp;

			// Update Right Axis Tick Interval and Minor Tick Count UI
			if (winAxisRight.SamplesOrTraces == GprConstants.AxisScaleSamplesOrTraces.samples)
			{

				// Check to make sure that a sample-type scale label type has been set OR that the default
				// label type for samples has been set manually.  If neither has been done, then set ScaleType
				// to sampleIndex.
				if (winAxisRight.ScaleTypeForSamplesRightOrTop == GprConstants.AxisScaleType.none)
					winAxisRight.ScaleType = GprConstants.AxisScaleType.sampleIndex;
				else
					winAxisRight.ScaleType = winAxisRight.ScaleTypeForSamplesRightOrTop;

				// Loads sample time values into the controls and then into the active fields.
				if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleTime)
				{
					axisRightScaleAutoMinimumCheckBox.Checked = winAxisRight.AutoSampleTimeMin;
					axisRightScaleAutoMaximumCheckBox.Checked = winAxisRight.AutoSampleTimeMax;
					axisRightScaleAutoMajorTickIntervalCheckBox.Checked = winAxisRight.AutoSampleTimeMajTick;
					if (axisRightScaleAutoMajorTickIntervalCheckBox.Checked)
						winAxisRight.UpdateAutoMajorTickInterval();
					axisRightScaleAutoMinorTickCountCheckBox.Checked = winAxisRight.AutoSampleTimeMinTick;

					axisRightScaleMinimumTextBox.Text = winAxisRight.SampleTimeMin.ToString("F03");
					axisRightScaleMaximumTextBox.Text = winAxisRight.SampleTimeMax.ToString("F03");
					axisRightScaleMajorTickIntervalTextBox.Text = winAxisRight.SampleTimeMajTickInt.ToString("F03");
					// Setting Value raises ValueChanged, which stores the same count again.
					axisRightScaleMinorTickCountNumericUpDown.Value = winAxisRight.SampleTimeMinTickCount;

					// Update winAxisRight - ok because wind data fields
					// for right axis scale are not the same as for data in winAxisRight.
					winAxisRight.AutoScaleMin = winAxisRight.SampleTimeMinDefault;
					// The active range and tick fields are copied from the per-type values.
					winAxisRight.AutoScaleMax = winAxisRight.SampleTimeMaxDefault;
					winAxisRight.ScaleMin = winAxisRight.SampleTimeMin;
					winAxisRight.ScaleMax = winAxisRight.SampleTimeMax;
					winAxisRight.MajorTickInterval = winAxisRight.SampleTimeMajTickInt;
					winAxisRight.NumMinorTicks = winAxisRight.SampleTimeMinTickCount;
				}
				else if ((winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthM || winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleDepthF) &&
					axisRightScaleSampleDepthRadioButton.Enabled)
				{
					// Depth is loaded only while the depth button is enabled; otherwise the
					// fallback below uses sample index.
					axisRightScaleAutoMinimumCheckBox.Checked = winAxisRight.AutoSampleDepthMin;
					axisRightScaleAutoMaximumCheckBox.Checked = winAxisRight.AutoSampleDepthMax;
					axisRightScaleAutoMajorTickIntervalCheckBox.Checked = winAxisRight.AutoSampleDepthMajTick;
					if (axisRightScaleAutoMajorTickIntervalCheckBox.Checked)
						winAxisRight.UpdateAutoMajorTickInterval();
					axisRightScaleAutoMinorTickCountCheckBox.Checked = winAxisRight.AutoSampleDepthMinTick;

					// Display values are the stored meters times MToFtFactor.
					tmp = winAxisRight.SampleDepthMin * winAxisRight.MToFtFactor;
					axisRightScaleMinimumTextBox.Text = tmp.ToString("F03");
					tmp = winAxisRight.SampleDepthMax * winAxisRight.MToFtFactor;
					axisRightScaleMaximumTextBox.Text = tmp.ToString("F03");
					tmp = winAxisRight.SampleDepthMajTickInt * winAxisRight.MToFtFactor;
					axisRightScaleMajorTickIntervalTextBox.Text = tmp.ToString("F03");
					axisRightScaleMinorTickCountNumericUpDown.Value = winAxisRight.SampleDepthMinTickCount;

					// Update winAxisRight - ok because wind data fields
					// for right axis scale are not the same as for data in winAxisRight.
					winAxisRight.AutoScaleMin = winAxisRight.SampleDepthMinDefault;
					winAxisRight.AutoScaleMax = winAxisRight.SampleDepthMaxDefault;
					winAxisRight.ScaleMin = winAxisRight.SampleDepthMin;
					winAxisRight.ScaleMax = winAxisRight.SampleDepthMax;
					winAxisRight.MajorTickInterval = winAxisRight.SampleDepthMajTickInt;
					winAxisRight.NumMinorTicks = winAxisRight.SampleDepthMinTickCount;
				}
				else if (winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationM || winAxisRight.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
				{
					// Elevation is loaded whatever the elevation button's state.
					axisRightScaleAutoMinimumCheckBox.Checked = winAxisRight.AutoSampleElevMin;
					axisRightScaleAutoMaximumCheckBox.Checked = winAxisRight.AutoSampleElevMax;
					axisRightScaleAutoMajorTickIntervalCheckBox.Checked = winAxisRight.AutoSampleElevMajTick;
					if (axisRightScaleAutoMajorTickIntervalCheckBox.Checked)
						winAxisRight.UpdateAutoMajorTickInterval();
					axisRightScaleAutoMinorTickCountCheckBox.Checked = winAxisRight.AutoSampleElevMinTick;

					tmp = winAxisRight.SampleElevMin * winAxisRight.MToFtFactor;
					axisRightScaleMinimumTextBox.Text = tmp.ToString("F03");
					tmp = winAxisRight.SampleElevMax * winAxisRight.MToFtFactor;
					axisRightScaleMaximumTextBox.Text = tmp.ToString("F03");
					tmp = winAxisRight.SampleElevMajTickInt * winAxisRight.MToFtFactor;
					axisRightScaleMajorTickIntervalTextBox.Text = tmp.ToString("F03");
					axisRightScaleMinorTickCountNumericUpDown.Value = winAxisRight.SampleElevMinTickCount;

					// Update winAxisRight - ok because wind data fields
					// for right axis scale are not the same as for data in winAxisRight.
					winAxisRight.AutoScaleMin = winAxisRight.SampleElevMinDefault;
					winAxisRight.AutoScaleMax = winAxisRight.SampleElevMaxDefault;
					winAxisRight.ScaleMin = winAxisRight.SampleElevMin;
					winAxisRight.ScaleMax = winAxisRight.SampleElevMax;
					winAxisRight.MajorTickInterval = winAxisRight.SampleElevMajTickInt;
					winAxisRight.NumMinorTicks = winAxisRight.SampleElevMinTickCount;
				}
				else
				{
					// Reached for any type but time, a usable depth or elevation, including a trace
					// type left in ScaleTypeForSamplesRightOrTop, so ScaleType is forced back to
					// sampleIndex.
					winAxisRight.ScaleType = GprConstants.AxisScaleType.sampleIndex;
					// If the button was unchecked and the axis is initialized, its handler runs
					// ChangeAxisRightScaleType(sampleIndex), which stores sampleIndex as the
					// samples choice and re-enters this method once; the button is then already
					// checked, so no further event fires.
					axisRightScaleSampleNumberRadioButton.Checked = true;
					axisRightScaleAutoMinimumCheckBox.Checked = winAxisRight.AutoSampleIndexMin;
					axisRightScaleAutoMaximumCheckBox.Checked = winAxisRight.AutoSampleIndexMax;
					axisRightScaleAutoMajorTickIntervalCheckBox.Checked = winAxisRight.AutoSampleIndexMajTick;
					if (axisRightScaleAutoMajorTickIntervalCheckBox.Checked)
						winAxisRight.UpdateAutoMajorTickInterval();
					axisRightScaleAutoMinorTickCountCheckBox.Checked = winAxisRight.AutoSampleIndexMinTick;

					axisRightScaleMinimumTextBox.Text = winAxisRight.SampleIndexMin.ToString("F0");
					axisRightScaleMaximumTextBox.Text = winAxisRight.SampleIndexMax.ToString("F0");
					axisRightScaleMajorTickIntervalTextBox.Text = winAxisRight.SampleIndexMajTickInt.ToString("F03");
					axisRightScaleMinorTickCountNumericUpDown.Value = winAxisRight.SampleIndexMinTickCount;

					// Update winAxisRight - ok because wind data fields
					// for right axis scale are not the same as for data in winAxisRight.
					winAxisRight.AutoScaleMin = winAxisRight.SampleIndexMinDefault;
					winAxisRight.AutoScaleMax = winAxisRight.SampleIndexMaxDefault;
					winAxisRight.ScaleMin = winAxisRight.SampleIndexMin;
					winAxisRight.ScaleMax = winAxisRight.SampleIndexMax;
					winAxisRight.MajorTickInterval = winAxisRight.SampleIndexMajTickInt;
					winAxisRight.NumMinorTicks = winAxisRight.SampleIndexMinTickCount;
				}
			}
			else
			{
				// Trace scale types; anything else falls back to trace index.
				if (winAxisRight.ScaleType == GprConstants.AxisScaleType.traceTime &&
					axisRightScaleTraceTimeRadioButton.Enabled)
				{
					// Trace time is loaded only while its button is enabled; otherwise the
					// fallback uses trace index.
					axisRightScaleAutoMinimumCheckBox.Checked = winAxisRight.AutoTraceTimeMin;
					axisRightScaleAutoMaximumCheckBox.Checked = winAxisRight.AutoTraceTimeMax;
					axisRightScaleAutoMajorTickIntervalCheckBox.Checked = winAxisRight.AutoTraceTimeMajTick;
					if (axisRightScaleAutoMajorTickIntervalCheckBox.Checked)
						winAxisRight.UpdateAutoMajorTickInterval();
					axisRightScaleAutoMinorTickCountCheckBox.Checked = winAxisRight.AutoTraceTimeMinTick;

					axisRightScaleMinimumTextBox.Text = winAxisRight.TraceTimeMin.ToString("F03");
					axisRightScaleMaximumTextBox.Text = winAxisRight.TraceTimeMax.ToString("F03");
					axisRightScaleMajorTickIntervalTextBox.Text = winAxisRight.TraceTimeMajTickInt.ToString("F03");
					axisRightScaleMinorTickCountNumericUpDown.Value = winAxisRight.TraceTimeMinTickCount;

					// Update winAxisRight - ok because wind data fields
					// for right axis scale are not the same as for data in winAxisRight.
					winAxisRight.AutoScaleMin = winAxisRight.TraceTimeMinDefault;
					winAxisRight.AutoScaleMax = winAxisRight.TraceTimeMaxDefault;
					winAxisRight.ScaleMin = winAxisRight.TraceTimeMin;
					winAxisRight.ScaleMax = winAxisRight.TraceTimeMax;
					winAxisRight.MajorTickInterval = winAxisRight.TraceTimeMajTickInt;
					winAxisRight.NumMinorTicks = winAxisRight.TraceTimeMinTickCount;
				}
				else if ((winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceM || winAxisRight.ScaleType == GprConstants.AxisScaleType.traceDistanceF) &&
					axisRightScaleTraceDistanceRadioButton.Enabled)
				{
					// Distance is loaded only while the distance button is enabled.
					axisRightScaleAutoMinimumCheckBox.Checked = winAxisRight.AutoTraceDistMin;
					axisRightScaleAutoMaximumCheckBox.Checked = winAxisRight.AutoTraceDistMax;
					axisRightScaleAutoMajorTickIntervalCheckBox.Checked = winAxisRight.AutoTraceDistMajTick;
					if (axisRightScaleAutoMajorTickIntervalCheckBox.Checked)
						winAxisRight.UpdateAutoMajorTickInterval();
					axisRightScaleAutoMinorTickCountCheckBox.Checked = winAxisRight.AutoTraceDistMinTick;

					tmp = winAxisRight.TraceDistMin * winAxisRight.MToFtFactor;
					axisRightScaleMinimumTextBox.Text = tmp.ToString("F03");
					tmp = winAxisRight.TraceDistMax * winAxisRight.MToFtFactor;
					axisRightScaleMaximumTextBox.Text = tmp.ToString("F03");
					tmp = winAxisRight.TraceDistMajTickInt * winAxisRight.MToFtFactor;
					axisRightScaleMajorTickIntervalTextBox.Text = tmp.ToString("F03");
					axisRightScaleMinorTickCountNumericUpDown.Value = winAxisRight.TraceDistMinTickCount;

					// Update winAxisRight - ok because wind data fields
					// for right axis scale are not the same as for data in winAxisRight.
					winAxisRight.AutoScaleMin = winAxisRight.TraceDistMinDefault;
					winAxisRight.AutoScaleMax = winAxisRight.TraceDistMaxDefault;
					winAxisRight.ScaleMin = winAxisRight.TraceDistMin;
					winAxisRight.ScaleMax = winAxisRight.TraceDistMax;
					winAxisRight.MajorTickInterval = winAxisRight.TraceDistMajTickInt;
					winAxisRight.NumMinorTicks = winAxisRight.TraceDistMinTickCount;
				}
				else
				{
					// X and Y coordinate types, and any disabled time or distance type, land here
					// as trace index.
					winAxisRight.ScaleType = GprConstants.AxisScaleType.traceIndex;
					// When this checks an unchecked button after filling, the handler runs
					// ChangeAxisRightScaleType(traceIndex), which re-enters this method once and
					// finds the button already checked.
					axisRightScaleTraceNumberRadioButton.Checked = true;
					axisRightScaleAutoMinimumCheckBox.Checked = winAxisRight.AutoTraceIndexMin;
					axisRightScaleAutoMaximumCheckBox.Checked = winAxisRight.AutoTraceIndexMax;
					axisRightScaleAutoMajorTickIntervalCheckBox.Checked = winAxisRight.AutoTraceIndexMajTick;
					if (axisRightScaleAutoMajorTickIntervalCheckBox.Checked)
						winAxisRight.UpdateAutoMajorTickInterval();
					axisRightScaleAutoMinorTickCountCheckBox.Checked = winAxisRight.AutoTraceIndexMinTick;

					axisRightScaleMinimumTextBox.Text = winAxisRight.TraceIndexMin.ToString("F0");
					axisRightScaleMaximumTextBox.Text = winAxisRight.TraceIndexMax.ToString("F0");
					axisRightScaleMajorTickIntervalTextBox.Text = winAxisRight.TraceIndexMajTickInt.ToString("F03");
					axisRightScaleMinorTickCountNumericUpDown.Value = winAxisRight.TraceIndexMinTickCount;

					// Update winAxisRight - ok because wind data fields
					// for right axis scale are not the same as for data in winAxisRight.
					winAxisRight.AutoScaleMin = winAxisRight.TraceIndexMinDefault;
					winAxisRight.AutoScaleMax = winAxisRight.TraceIndexMaxDefault;
					winAxisRight.ScaleMin = winAxisRight.TraceIndexMin;
					winAxisRight.ScaleMax = winAxisRight.TraceIndexMax;
					winAxisRight.MajorTickInterval = winAxisRight.TraceIndexMajTickInt;
					winAxisRight.NumMinorTicks = winAxisRight.TraceIndexMinTickCount;
				}
			}

			// Update Format Image preview image
			if (updatePreview)
			{
				// Runs after every winAxisRight field is set, so the preview sees the complete new
				// scale.
				UpdateFormatImagePreview();
			}
		}
		#endregion
	} // End class GprFormatImageForm
} // End namespace GprViewer
