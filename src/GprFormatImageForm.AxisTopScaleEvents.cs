/*
 * Event handlers for the top-axis scale tab that keep the winAxisTop settings object and the tab's
 * controls in step for three settings: the scale maximum, the major tick interval and the minor
 * tick count. Every handler branches on winAxisTop.ScaleType to pick that setting's own field for
 * the current scale type, and the M and F variants of depth, elevation, distance and coordinates
 * share one branch, with MToFtFactor carrying any unit difference. Checking an Auto box restores
 * that setting's default and writes it into the control, while unchecking it only clears the auto
 * flag. Pressing Enter in a text box parses, stores and unchecks the matching Auto box, while
 * leaving the box only validates. After a change, UpdateAxisTopScaleTab and usually
 * UpdateAxisTopTitlePreview refresh the tab.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Text;
using static GprViewer.GprConstants;

namespace GprViewer
{
	//*************************************************
	// class GprFormatImageForm
	//*************************************************
	public partial class GprFormatImageForm : System.Windows.Forms.Form
	{
		//***** axisTopScaleAutoMaximumCheckBox_CheckedChanged( *****
		private void axisTopScaleAutoMaximumCheckBox_CheckedChanged(
			object sender, EventArgs e)
		{
			// Checked changes made before winAxisTop is initialized return here, so they never
			// overwrite its stored maxima with defaults.
			if (winAxisTop.IsInitialized == false) return;
			if (axisTopScaleAutoMaximumCheckBox.Checked == true)
			{
				// Set when the major tick interval is also automatic for the current scale type,
				// because a new maximum then needs a recomputed interval.
				bool axisTopScaleTabNeedsUpdateFlag = false;
				if (winAxisTop.ScaleType == AxisScaleType.sampleIndex)
				{
					winAxisTop.AutoSampleIndexMax = true;
					// Chained assignment: the default goes into both SampleIndexMax and
					// AutoScaleMax, so the two agree whatever value they held before.
					winAxisTop.AutoScaleMax = winAxisTop.SampleIndexMax =
						winAxisTop.SampleIndexMaxDefault;
					// Index scales are shown with "F0", no decimals, while every other scale type
					// uses "F03", three decimals (12.5 shows as "12.500").
					axisTopScaleMaximumTextBox.Text = winAxisTop.SampleIndexMax.ToString("F0");
					if (winAxisTop.AutoSampleIndexMajTick == true)
						axisTopScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisTop.ScaleType == AxisScaleType.sampleTime)
				{
					winAxisTop.AutoSampleTimeMax = true;
					winAxisTop.AutoScaleMax = winAxisTop.SampleTimeMax =
						winAxisTop.SampleTimeMaxDefault;
					axisTopScaleMaximumTextBox.Text =
						winAxisTop.SampleTimeMaxDefault.ToString("F03");
					if (winAxisTop.AutoSampleTimeMajTick == true)
						axisTopScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisTop.ScaleType == AxisScaleType.sampleDepthM ||
					winAxisTop.ScaleType == AxisScaleType.sampleDepthF)
				{
					winAxisTop.AutoSampleDepthMax = true;
					winAxisTop.AutoScaleMax = winAxisTop.SampleDepthMax =
						winAxisTop.SampleDepthMaxDefault;
					// The text box shows display units: the stored default times MToFtFactor, so
					// with a factor of 2 a stored 10 shows as "20.000".
					double displayMaximum =
						winAxisTop.SampleDepthMaxDefault * winAxisTop.MToFtFactor;
					axisTopScaleMaximumTextBox.Text = displayMaximum.ToString("F03");
					if (winAxisTop.AutoSampleDepthMajTick == true)
						axisTopScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisTop.ScaleType == AxisScaleType.sampleElevationM ||
					winAxisTop.ScaleType == AxisScaleType.sampleElevationF)
				{
					winAxisTop.AutoSampleElevMax = true;
					winAxisTop.AutoScaleMax = winAxisTop.SampleElevMax =
						winAxisTop.SampleElevMaxDefault;
					double displayMaximum =
						winAxisTop.SampleElevMaxDefault * winAxisTop.MToFtFactor;
					axisTopScaleMaximumTextBox.Text = displayMaximum.ToString("F03");
					if (winAxisTop.AutoSampleElevMajTick == true)
						axisTopScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisTop.ScaleType == AxisScaleType.traceIndex)
				{
					winAxisTop.AutoTraceIndexMax = true;
					winAxisTop.AutoScaleMax = winAxisTop.TraceIndexMax =
						winAxisTop.TraceIndexMaxDefault;
					axisTopScaleMaximumTextBox.Text = winAxisTop.TraceIndexMax.ToString("F0");
					if (winAxisTop.AutoTraceIndexMajTick == true)
						axisTopScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisTop.ScaleType == AxisScaleType.traceTime)
				{
					winAxisTop.AutoTraceTimeMax = true;
					winAxisTop.AutoScaleMax = winAxisTop.TraceTimeMax =
						winAxisTop.TraceTimeMaxDefault;
					axisTopScaleMaximumTextBox.Text =
						winAxisTop.TraceTimeMaxDefault.ToString("F03");
					if (winAxisTop.AutoTraceTimeMajTick == true)
						axisTopScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisTop.ScaleType == AxisScaleType.traceDistanceM ||
					winAxisTop.ScaleType == AxisScaleType.traceDistanceF)
				{
					winAxisTop.AutoTraceDistMax = true;
					winAxisTop.AutoScaleMax = winAxisTop.TraceDistMax =
						winAxisTop.TraceDistMaxDefault;
					double displayMaximum =
						winAxisTop.TraceDistMaxDefault * winAxisTop.MToFtFactor;
					axisTopScaleMaximumTextBox.Text = displayMaximum.ToString("F03");
					if (winAxisTop.AutoTraceDistMajTick == true)
						axisTopScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisTop.ScaleType == AxisScaleType.traceXCoordM ||
					winAxisTop.ScaleType == AxisScaleType.traceXCoordF)
				{
					winAxisTop.AutoTraceXCoordMax = true;
					winAxisTop.AutoScaleMax = winAxisTop.TraceXCoordMax =
						winAxisTop.TraceXCoordMaxDefault;
					double displayMaximum =
						winAxisTop.TraceXCoordMaxDefault * winAxisTop.MToFtFactor;
					axisTopScaleMaximumTextBox.Text = displayMaximum.ToString("F03");
					if (winAxisTop.AutoTraceXCoordMajTick == true)
						axisTopScaleTabNeedsUpdateFlag = true;
				}
				else if (winAxisTop.ScaleType == AxisScaleType.traceYCoordM ||
					winAxisTop.ScaleType == AxisScaleType.traceYCoordF)
				{
					winAxisTop.AutoTraceYCoordMax = true;
					winAxisTop.AutoScaleMax = winAxisTop.TraceYCoordMax =
						winAxisTop.TraceYCoordMaxDefault;
					double displayMaximum =
						winAxisTop.TraceYCoordMaxDefault * winAxisTop.MToFtFactor;
					axisTopScaleMaximumTextBox.Text = displayMaximum.ToString("F03");
					if (winAxisTop.AutoTraceYCoordMajTick == true)
						axisTopScaleTabNeedsUpdateFlag = true;
				}
				// UpdateAutoMajorTickInterval recomputes the interval from the new maximum and
				// returns it in stored units. It is converted with MToFtFactor only when
				// IsUnitsMetersOrFeet is true, so index and time intervals are shown unscaled.
				if (axisTopScaleTabNeedsUpdateFlag == true)
				{
					double displayMajorTickInterval =
						winAxisTop.UpdateAutoMajorTickInterval();
					if (winAxisTop.IsUnitsMetersOrFeet() == true)
						displayMajorTickInterval *= winAxisTop.MToFtFactor;
					axisTopScaleMajorTickIntervalTextBox.Text =
						displayMajorTickInterval.ToString("F03");
				}
				// The tab is refreshed first and the title preview after it, both only on the
				// checked path; unchecking changes no values and so needs no refresh.
				UpdateAxisTopScaleTab(true);
				UpdateAxisTopTitlePreview();
			}
			else
			{
				// Unchecking only clears the auto flag for the current scale type. The stored
				// maximum and the text box keep their present values, which become the manual
				// starting point.
				if (winAxisTop.ScaleType == AxisScaleType.sampleIndex)
					winAxisTop.AutoSampleIndexMax = false;
				else if (winAxisTop.ScaleType == AxisScaleType.sampleTime)
					winAxisTop.AutoSampleTimeMax = false;
				else if (winAxisTop.ScaleType == AxisScaleType.sampleDepthM ||
					winAxisTop.ScaleType == AxisScaleType.sampleDepthF)
					winAxisTop.AutoSampleDepthMax = false;
				else if (winAxisTop.ScaleType == AxisScaleType.sampleElevationM ||
					winAxisTop.ScaleType == AxisScaleType.sampleElevationF)
					winAxisTop.AutoSampleElevMax = false;
				else if (winAxisTop.ScaleType == AxisScaleType.traceIndex)
					winAxisTop.AutoTraceIndexMax = false;
				else if (winAxisTop.ScaleType == AxisScaleType.traceTime)
					winAxisTop.AutoTraceTimeMax = false;
				else if (winAxisTop.ScaleType == AxisScaleType.traceDistanceM ||
					winAxisTop.ScaleType == AxisScaleType.traceDistanceF)
					winAxisTop.AutoTraceDistMax = false;
				else if (winAxisTop.ScaleType == AxisScaleType.traceXCoordM ||
					winAxisTop.ScaleType == AxisScaleType.traceXCoordF)
					winAxisTop.AutoTraceXCoordMax = false;
				else if (winAxisTop.ScaleType == AxisScaleType.traceYCoordM ||
					winAxisTop.ScaleType == AxisScaleType.traceYCoordF)
					winAxisTop.AutoTraceYCoordMax = false;
			}
		}

		//***** axisTopScaleMaximumTextBox_KeyPress( *****
		private void axisTopScaleMaximumTextBox_KeyPress(object sender,
			System.Windows.Forms.KeyPressEventArgs e)
		{
			// badKeyFlag starts true and is cleared for any key that is ordinary input for the
			// current scale. Keys still flagged are either Enter, which commits the value, or are
			// swallowed.
			bool badKeyFlag = true;
			bool axisTopScaleAutoMaximumCheckBoxCheckFlag = false;
			bool axisTopScaleTabNeedsUpdateFlag = false;
			// Index scales accept only the keys IsEntryNonNegInteger allows, since they count
			// samples or traces; all other scale types use IsEntryNumeric.
			if (winAxisTop.ScaleType == AxisScaleType.traceIndex ||
				winAxisTop.ScaleType == AxisScaleType.sampleIndex)
			{
				if (JlGuiUtils.IsEntryNonNegInteger(e)) badKeyFlag = false;
			} 
			else if (JlGuiUtils.IsEntryNumeric(e)) badKeyFlag = false;
			if (badKeyFlag == true)
			{
				// Enter commits the text. Any other rejected key gets e.Handled = true, so it
				// never reaches the text box.
				if (e.KeyChar == '\r')
				{					
					try
					{
						// double.Parse throws on empty or non-numeric text, which the catch below
						// reports. It can also return NaN for the culture's NaN symbol, which is
						// rejected here without storing anything.
						double newValue = double.Parse(axisTopScaleMaximumTextBox.Text);
						if (double.IsNaN(newValue))
							MsgBox.Show("Top Axis Scale Maximum TextBox Exception: " +
								"Not a number");
						else
						{
							// The typed value goes only into the maximum for the current scale
							// type; the other scale types keep their own maxima.
							if (winAxisTop.ScaleType ==
								AxisScaleType.sampleIndex)
							{
								winAxisTop.SampleIndexMax = newValue;
								if (winAxisTop.AutoSampleIndexMajTick == true)
									axisTopScaleTabNeedsUpdateFlag = true;
							}
							else if (winAxisTop.ScaleType ==
								AxisScaleType.sampleTime)
							{
								winAxisTop.SampleTimeMax = newValue;
								if (winAxisTop.AutoSampleTimeMajTick == true)
									axisTopScaleTabNeedsUpdateFlag = true;
							}
							else if (winAxisTop.ScaleType ==
								AxisScaleType.sampleDepthM ||
								winAxisTop.ScaleType == AxisScaleType.sampleDepthF)
							{
								// Input is in display units, so dividing by MToFtFactor reverses
								// the display conversion: with a factor of 2, typing 20 stores 10.
								winAxisTop.SampleDepthMax = newValue / winAxisTop.MToFtFactor;
								if (winAxisTop.AutoSampleDepthMajTick == true)
									axisTopScaleTabNeedsUpdateFlag = true;
							}
							else if (winAxisTop.ScaleType ==
								AxisScaleType.sampleElevationM ||
								winAxisTop.ScaleType == AxisScaleType.sampleElevationF)
							{
								winAxisTop.SampleElevMax = newValue / winAxisTop.MToFtFactor;
								if (winAxisTop.AutoSampleElevMajTick == true)
									axisTopScaleTabNeedsUpdateFlag = true;
							}
							else if (winAxisTop.ScaleType ==
								AxisScaleType.traceIndex)
							{
								winAxisTop.TraceIndexMax = newValue;
								if (winAxisTop.AutoTraceIndexMajTick == true)
									axisTopScaleTabNeedsUpdateFlag = true;
							}
							else if (winAxisTop.ScaleType ==
								AxisScaleType.traceTime)
							{
								winAxisTop.TraceTimeMax = newValue;
								if (winAxisTop.AutoTraceTimeMajTick == true)
									axisTopScaleTabNeedsUpdateFlag = true;
							}
							else if (winAxisTop.ScaleType ==
								AxisScaleType.traceDistanceM ||
								winAxisTop.ScaleType == AxisScaleType.traceDistanceF)
							{
								winAxisTop.TraceDistMax = newValue / winAxisTop.MToFtFactor;
								if (winAxisTop.AutoTraceDistMajTick == true)
									axisTopScaleTabNeedsUpdateFlag = true;
							}
							else if (winAxisTop.ScaleType ==
								AxisScaleType.traceXCoordM ||
								winAxisTop.ScaleType == AxisScaleType.traceXCoordF)
							{
								winAxisTop.TraceXCoordMax = newValue / winAxisTop.MToFtFactor;
								if (winAxisTop.AutoTraceXCoordMajTick == true)
									axisTopScaleTabNeedsUpdateFlag = true;
							}
							else if (winAxisTop.ScaleType ==
								AxisScaleType.traceYCoordM ||
								winAxisTop.ScaleType == AxisScaleType.traceYCoordF)
							{
								winAxisTop.TraceYCoordMax = newValue / winAxisTop.MToFtFactor;
								if (winAxisTop.AutoTraceYCoordMajTick == true)
									axisTopScaleTabNeedsUpdateFlag = true;
							}							
							// A manual maximum still recomputes the major tick interval when that
							// interval is on auto, just as the Auto checkbox path does.
							if (axisTopScaleTabNeedsUpdateFlag == true)
							{
								double displayMajorTickInterval =
									winAxisTop.UpdateAutoMajorTickInterval();
								if (winAxisTop.IsUnitsMetersOrFeet() == true)
									displayMajorTickInterval *= winAxisTop.MToFtFactor;
								axisTopScaleMajorTickIntervalTextBox.Text =
									displayMajorTickInterval.ToString("F03");
							}
							// A successful manual entry means the maximum is no longer automatic.
							// The box is unchecked after the try block, once the tab has been
							// refreshed.
							axisTopScaleAutoMaximumCheckBoxCheckFlag = true;
							UpdateAxisTopScaleTab(true);
							UpdateAxisTopTitlePreview();
						}
					}
					catch (Exception ex)
					{
						MsgBox.Show("Top Axis Scale Maximum TextBox Exception: " +
							ex.Message);
						// On a parse failure nothing is stored and the Auto checkbox keeps its
						// state.
						axisTopScaleAutoMaximumCheckBoxCheckFlag = false;
					}
				}
				else e.Handled = true;
			}
			// Unchecking the box marks the maximum as manual. The unchecked branch of the
			// CheckedChanged handler above clears only the auto flag, so the value just typed is
			// kept.
			if (axisTopScaleAutoMaximumCheckBoxCheckFlag == true)
				axisTopScaleAutoMaximumCheckBox.Checked = false;
			// The key event is passed on to the form's own OnKeyPress after this handler has
			// filtered or committed it.
			base.OnKeyPress(e);
		}

		//***** axisTopScaleMaximumTextBox_Leave( *****
		private void axisTopScaleMaximumTextBox_Leave(object sender, System.EventArgs e)
		{
			try
			{
				// Leave only validates; it never stores the value, since storing happens only when
				// Enter is pressed.
				double newValue = double.Parse(axisTopScaleMaximumTextBox.Text);
				if (double.IsNaN(newValue))
					MsgBox.Show("Top Axis Scale Maximum TextBox Exception: " +
						"Not A Number");
			}
			catch (Exception ex)
			{
				MsgBox.Show("Top Axis Scale Maximum TextBox Exception: " +
					ex.Message);
				// On a parse failure focus goes back to the box, so the user stays there until the
				// text parses.
				axisTopScaleMaximumTextBox.Focus();
			}
		}

		//***** axisTopScaleAutoMajorTickIntervalCheckBox_CheckedChanged( *****
		private void axisTopScaleAutoMajorTickIntervalCheckBox_CheckedChanged(
			object sender, EventArgs e)
		{
			if (winAxisTop.IsInitialized == false) return;
			if (axisTopScaleAutoMajorTickIntervalCheckBox.Checked == true)
			{
				// Checking restores the fixed default interval for the current scale type. Unlike
				// the maximum handler it calls no recompute, so the default does not depend on the
				// current maximum.
				if (winAxisTop.ScaleType == AxisScaleType.sampleIndex)
				{
					winAxisTop.AutoSampleIndexMajTick = true;
					winAxisTop.SampleIndexMajTickInt =
						winAxisTop.SampleIndexMajTickIntDefault;
					// Index intervals use "F03" here, although the index maximum is shown with
					// "F0".
					axisTopScaleMajorTickIntervalTextBox.Text =
						winAxisTop.SampleIndexMajTickInt.ToString("F03");
				}
				else if (winAxisTop.ScaleType == AxisScaleType.sampleTime)
				{
					winAxisTop.AutoSampleTimeMajTick = true;
					winAxisTop.SampleTimeMajTickInt =
						winAxisTop.SampleTimeMajTickIntDefault;
					axisTopScaleMajorTickIntervalTextBox.Text =
						winAxisTop.SampleTimeMajTickInt.ToString("F03");
				}
				else if (winAxisTop.ScaleType == AxisScaleType.sampleDepthM ||
					winAxisTop.ScaleType == AxisScaleType.sampleDepthF)
				{
					winAxisTop.AutoSampleDepthMajTick = true;
					winAxisTop.SampleDepthMajTickInt =
						winAxisTop.SampleDepthMajTickIntDefault;
					// The stored default is multiplied by MToFtFactor for display, the same
					// conversion used for the maximum.
					double displayInterval =
						winAxisTop.SampleDepthMajTickInt * winAxisTop.MToFtFactor;
					axisTopScaleMajorTickIntervalTextBox.Text =
						displayInterval.ToString("F03");
				}
				else if (winAxisTop.ScaleType == AxisScaleType.sampleElevationM ||
					winAxisTop.ScaleType == AxisScaleType.sampleElevationF)
				{
					winAxisTop.AutoSampleElevMajTick = true;
					winAxisTop.SampleElevMajTickInt =
						winAxisTop.SampleElevMajTickIntDefault;
					double displayInterval =
						winAxisTop.SampleElevMajTickInt * winAxisTop.MToFtFactor;
					axisTopScaleMajorTickIntervalTextBox.Text =
						displayInterval.ToString("F03");
				}
				else if (winAxisTop.ScaleType == AxisScaleType.traceIndex)
				{
					winAxisTop.AutoTraceIndexMajTick = true;
					winAxisTop.TraceIndexMajTickInt =
						winAxisTop.TraceIndexMajTickIntDefault;
					axisTopScaleMajorTickIntervalTextBox.Text =
						winAxisTop.TraceIndexMajTickInt.ToString("F03");
				}
				else if (winAxisTop.ScaleType == AxisScaleType.traceTime)
				{
					winAxisTop.AutoTraceTimeMajTick = true;
					winAxisTop.TraceTimeMajTickInt =
						winAxisTop.TraceTimeMajTickIntDefault;
					axisTopScaleMajorTickIntervalTextBox.Text =
						winAxisTop.TraceTimeMajTickInt.ToString("F03");
				}
				else if (winAxisTop.ScaleType == AxisScaleType.traceDistanceM ||
					winAxisTop.ScaleType == AxisScaleType.traceDistanceF)
				{
					winAxisTop.AutoTraceDistMajTick = true;
					winAxisTop.TraceDistMajTickInt =
						winAxisTop.TraceDistMajTickIntDefault;
					double displayInterval =
						winAxisTop.TraceDistMajTickInt * winAxisTop.MToFtFactor;
					axisTopScaleMajorTickIntervalTextBox.Text =
						displayInterval.ToString("F03");
				}
				else if (winAxisTop.ScaleType == AxisScaleType.traceXCoordM ||
					winAxisTop.ScaleType == AxisScaleType.traceXCoordF)
				{
					winAxisTop.AutoTraceXCoordMajTick = true;
					winAxisTop.TraceXCoordMajTickInt =
						winAxisTop.TraceXCoordMajTickIntDefault;
					double displayInterval =
						winAxisTop.TraceXCoordMajTickInt * winAxisTop.MToFtFactor;
					axisTopScaleMajorTickIntervalTextBox.Text =
						displayInterval.ToString("F03");
				}
				else if (winAxisTop.ScaleType == AxisScaleType.traceYCoordM ||
					winAxisTop.ScaleType == AxisScaleType.traceYCoordF)
				{
					winAxisTop.AutoTraceYCoordMajTick = true;
					winAxisTop.TraceYCoordMajTickInt =
						winAxisTop.TraceYCoordMajTickIntDefault;
					double displayInterval =
						winAxisTop.TraceYCoordMajTickInt * winAxisTop.MToFtFactor;
					axisTopScaleMajorTickIntervalTextBox.Text =
						displayInterval.ToString("F03");
				}				
				UpdateAxisTopScaleTab(true);
				UpdateAxisTopTitlePreview();
			}
			else
			{
				// Unchecking only clears the auto major-tick flag; the interval and its text keep
				// their values. This flag is what the maximum handlers test to decide whether to
				// recompute the interval.
				if (winAxisTop.ScaleType == AxisScaleType.sampleIndex)
					winAxisTop.AutoSampleIndexMajTick = false;
				else if (winAxisTop.ScaleType == AxisScaleType.sampleTime)
					winAxisTop.AutoSampleTimeMajTick = false;
				else if (winAxisTop.ScaleType == AxisScaleType.sampleDepthM ||
					winAxisTop.ScaleType == AxisScaleType.sampleDepthF)
					winAxisTop.AutoSampleDepthMajTick = false;
				else if (winAxisTop.ScaleType == AxisScaleType.sampleElevationM ||
					winAxisTop.ScaleType == AxisScaleType.sampleElevationF)
					winAxisTop.AutoSampleElevMajTick = false;
				else if (winAxisTop.ScaleType == AxisScaleType.traceIndex)
					winAxisTop.AutoTraceIndexMajTick = false;
				else if (winAxisTop.ScaleType == AxisScaleType.traceTime)
					winAxisTop.AutoTraceTimeMajTick = false;
				else if (winAxisTop.ScaleType == AxisScaleType.traceDistanceM ||
					winAxisTop.ScaleType == AxisScaleType.traceDistanceF)
					winAxisTop.AutoTraceDistMajTick = false;
				else if (winAxisTop.ScaleType == AxisScaleType.traceXCoordM ||
					winAxisTop.ScaleType == AxisScaleType.traceXCoordF)
					winAxisTop.AutoTraceXCoordMajTick = false;
				else if (winAxisTop.ScaleType == AxisScaleType.traceYCoordM ||
					winAxisTop.ScaleType == AxisScaleType.traceYCoordF)
					winAxisTop.AutoTraceYCoordMajTick = false;
			}
		}

		//***** axisTopScaleMajorTickIntervalTextBox_KeyPress( *****
		private void axisTopScaleMajorTickIntervalTextBox_KeyPress(object sender,
			System.Windows.Forms.KeyPressEventArgs e)
		{
			// Set only after a successful commit; it drives both the uncheck and the refresh
			// below.
			bool axisTopScaleAutoMajorTickIntervalCheckBoxCheckFlag = false;
			// Every scale type uses IsEntryNumeric here, so fractional intervals are accepted even
			// on index scales.
			if (JlGuiUtils.IsEntryNumeric(e) == false)
			{
				// Enter commits; any other rejected key is swallowed.
				if (e.KeyChar == '\r')
				{					
					try
					{
						double newValue = 
							double.Parse(axisTopScaleMajorTickIntervalTextBox.Text);
						// A NaN result is reported and nothing is stored or refreshed.
						if (double.IsNaN(newValue))
							MsgBox.Show("Top Axis Scale Major Tick Interval TextBox " +
								"Exception: Not a number");
						else
						{
							// Depth, elevation, distance and coordinate intervals are divided by
							// MToFtFactor to return to stored units; index and time intervals are
							// stored as typed.
							if (winAxisTop.ScaleType == AxisScaleType.sampleIndex)
								winAxisTop.SampleIndexMajTickInt = newValue;
							else if (winAxisTop.ScaleType == AxisScaleType.sampleTime)
								winAxisTop.SampleTimeMajTickInt = newValue;
							else if (winAxisTop.ScaleType == AxisScaleType.sampleDepthM ||
								winAxisTop.ScaleType == AxisScaleType.sampleDepthF)
								winAxisTop.SampleDepthMajTickInt =
									newValue / winAxisTop.MToFtFactor;
							else if (winAxisTop.ScaleType == AxisScaleType.sampleElevationM ||
								winAxisTop.ScaleType == AxisScaleType.sampleElevationF)
								winAxisTop.SampleElevMajTickInt =
									newValue / winAxisTop.MToFtFactor;
							else if (winAxisTop.ScaleType == AxisScaleType.traceIndex)
								winAxisTop.TraceIndexMajTickInt = newValue;
							else if (winAxisTop.ScaleType == AxisScaleType.traceTime)
								winAxisTop.TraceTimeMajTickInt = newValue;
							else if (winAxisTop.ScaleType == AxisScaleType.traceDistanceM ||
								winAxisTop.ScaleType == AxisScaleType.traceDistanceF)
								winAxisTop.TraceDistMajTickInt =
									newValue / winAxisTop.MToFtFactor;
							else if (winAxisTop.ScaleType == AxisScaleType.traceXCoordM ||
								winAxisTop.ScaleType == AxisScaleType.traceXCoordF)
								winAxisTop.TraceXCoordMajTickInt =
									newValue / winAxisTop.MToFtFactor;
							else if (winAxisTop.ScaleType == AxisScaleType.traceYCoordM ||
								winAxisTop.ScaleType == AxisScaleType.traceYCoordF)
								winAxisTop.TraceYCoordMajTickInt =
									newValue / winAxisTop.MToFtFactor;
							// The flag is set only when a value was stored, so a NaN or failed
							// parse leaves the Auto box and the tab untouched.
							axisTopScaleAutoMajorTickIntervalCheckBoxCheckFlag = true;
						}
					}
					catch (Exception ex)
					{
						MsgBox.Show("Top Axis Scale Major Tick Interval TextBox Exception: " +
							ex.Message);
						// On a failure the flag is cleared again, so the Auto box stays checked if
						// it was.
						axisTopScaleAutoMajorTickIntervalCheckBoxCheckFlag = false;
					}
				}
				else e.Handled = true;
			}
			// Here the box is unchecked before the tab refresh, the reverse of the maximum
			// handler's order. A manual interval triggers no recompute of the maximum.
			if (axisTopScaleAutoMajorTickIntervalCheckBoxCheckFlag == true)
			{
				axisTopScaleAutoMajorTickIntervalCheckBox.Checked = false;
				UpdateAxisTopScaleTab(true);
				UpdateAxisTopTitlePreview();
			}
			// The key event is passed on to the form's own OnKeyPress after this handler.
			base.OnKeyPress(e);
		}

		//***** axisTopScaleMajorTickIntervalTextBox_Leave( *****
		private void axisTopScaleMajorTickIntervalTextBox_Leave(object sender,
			System.EventArgs e)
		{
			try
			{
				// Leave only checks that the text parses; the value is stored only when Enter is
				// pressed.
				double newValue =
					double.Parse(axisTopScaleMajorTickIntervalTextBox.Text);
				if (double.IsNaN(newValue))
					MsgBox.Show("Top Axis Scale Major Tick Interval TextBox "+
						"Exception: Not A Number");
			}
			catch (Exception ex)
			{
				MsgBox.Show("Top Axis Scale Major Tick Interval TextBox Exception: " +
					ex.Message);
				// Focus goes back to the box after an error, so the user cannot leave it while its
				// text does not parse.
				axisTopScaleMajorTickIntervalTextBox.Focus();
			}
		}

		//***** axisTopScaleAutoMinorTickCountCheckBox_CheckedChanged( *****
		private void axisTopScaleAutoMinorTickCountCheckBox_CheckedChanged(
			object sender, EventArgs e)
		{
			// The same initialization guard as the other Auto checkboxes, so setup code can set
			// Checked without resetting counts.
			if (winAxisTop.IsInitialized == false) return;
			if (axisTopScaleAutoMinorTickCountCheckBox.Checked == true)
			{
				// Checking restores the default minor tick count for the current scale type and
				// writes it into the NumericUpDown.
				if (winAxisTop.ScaleType == AxisScaleType.sampleIndex)
				{
					winAxisTop.AutoSampleIndexMinTick = true;
					winAxisTop.SampleIndexMinTickCount =
						winAxisTop.SampleIndexMinTickCountDefault;
					// The count is cast to decimal for NumericUpDown.Value, which throws
					// ArgumentOutOfRangeException if the default lies outside the control's
					// Minimum and Maximum.
					axisTopScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisTop.SampleIndexMinTickCount;
				}
				else if (winAxisTop.ScaleType == AxisScaleType.sampleTime)
				{
					winAxisTop.AutoSampleTimeMinTick = true;
					winAxisTop.SampleTimeMinTickCount =
						winAxisTop.SampleTimeMinTickCountDefault;
					axisTopScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisTop.SampleTimeMinTickCount;
				}
				else if (winAxisTop.ScaleType == AxisScaleType.sampleDepthM ||
					winAxisTop.ScaleType == AxisScaleType.sampleDepthF)
				{
					winAxisTop.AutoSampleDepthMinTick = true;
					winAxisTop.SampleDepthMinTickCount =
						winAxisTop.SampleDepthMinTickCountDefault;
					axisTopScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisTop.SampleDepthMinTickCount;
				}
				else if (winAxisTop.ScaleType == AxisScaleType.sampleElevationM ||
					winAxisTop.ScaleType == AxisScaleType.sampleElevationF)
				{
					winAxisTop.AutoSampleElevMinTick = true;
					winAxisTop.SampleElevMinTickCount =
						winAxisTop.SampleElevMinTickCountDefault;
					axisTopScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisTop.SampleElevMinTickCount;
				}
				else if (winAxisTop.ScaleType == AxisScaleType.traceIndex)
				{
					winAxisTop.AutoTraceIndexMinTick = true;
					winAxisTop.TraceIndexMinTickCount =
						winAxisTop.TraceIndexMinTickCountDefault;
					axisTopScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisTop.TraceIndexMinTickCount;
				}
				else if (winAxisTop.ScaleType == AxisScaleType.traceTime)
				{
					winAxisTop.AutoTraceTimeMinTick = true;
					winAxisTop.TraceTimeMinTickCount =
						winAxisTop.TraceTimeMinTickCountDefault;
					axisTopScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisTop.TraceTimeMinTickCount;
				}
				else if (winAxisTop.ScaleType == AxisScaleType.traceDistanceM ||
					winAxisTop.ScaleType == AxisScaleType.traceDistanceF)
				{
					winAxisTop.AutoTraceDistMinTick = true;
					winAxisTop.TraceDistMinTickCount =
						winAxisTop.TraceDistMinTickCountDefault;
					axisTopScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisTop.TraceDistMinTickCount;
				}
				else if (winAxisTop.ScaleType == AxisScaleType.traceXCoordM ||
					winAxisTop.ScaleType == AxisScaleType.traceXCoordF)
				{
					winAxisTop.AutoTraceXCoordMinTick = true;
					winAxisTop.TraceXCoordMinTickCount =
						winAxisTop.TraceXCoordMinTickCountDefault;
					axisTopScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisTop.TraceXCoordMinTickCount;
				}
				else if (winAxisTop.ScaleType == AxisScaleType.traceYCoordM ||
					winAxisTop.ScaleType == AxisScaleType.traceYCoordF)
				{
					winAxisTop.AutoTraceYCoordMinTick = true;
					winAxisTop.TraceYCoordMinTickCount =
						winAxisTop.TraceYCoordMinTickCountDefault;
					axisTopScaleMinorTickCountNumericUpDown.Value =
						(decimal)winAxisTop.TraceYCoordMinTickCount;
				}				
				// Only the tab is refreshed here; the title preview is not updated for minor tick
				// changes.
				UpdateAxisTopScaleTab(true);
			}
			else
			{
				// Unchecking only clears the auto minor-tick flag for the current scale type; the
				// count shown in the NumericUpDown is kept as the manual value.
				if (winAxisTop.ScaleType == AxisScaleType.sampleIndex)
					winAxisTop.AutoSampleIndexMinTick = false;
				else if (winAxisTop.ScaleType == AxisScaleType.sampleTime)
					winAxisTop.AutoSampleTimeMinTick = false;
				else if (winAxisTop.ScaleType == AxisScaleType.sampleDepthM ||
					winAxisTop.ScaleType == AxisScaleType.sampleDepthF)
					winAxisTop.AutoSampleDepthMinTick = false;
				else if (winAxisTop.ScaleType == AxisScaleType.sampleElevationM ||
					winAxisTop.ScaleType == AxisScaleType.sampleElevationF)
					winAxisTop.AutoSampleElevMinTick = false;
				else if (winAxisTop.ScaleType == AxisScaleType.traceIndex)
					winAxisTop.AutoTraceIndexMinTick = false;
				else if (winAxisTop.ScaleType == AxisScaleType.traceTime)
					winAxisTop.AutoTraceTimeMinTick = false;
				else if (winAxisTop.ScaleType == AxisScaleType.traceDistanceM ||
					winAxisTop.ScaleType == AxisScaleType.traceDistanceF)
					winAxisTop.AutoTraceDistMinTick = false;
				else if (winAxisTop.ScaleType == AxisScaleType.traceXCoordM ||
					winAxisTop.ScaleType == AxisScaleType.traceXCoordF)
					winAxisTop.AutoTraceXCoordMinTick = false;
				else if (winAxisTop.ScaleType == AxisScaleType.traceYCoordM ||
					winAxisTop.ScaleType == AxisScaleType.traceYCoordF)
					winAxisTop.AutoTraceYCoordMinTick = false;
			}
		}

	} // End class GprFormatImageForm
} // End namespace GprViewer
