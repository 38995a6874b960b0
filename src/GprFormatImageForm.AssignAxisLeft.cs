/*
 * Loads the left axis's settings into the controls of the image-format dialog and starts the same
 * work for the top axis. The scale tab first decides whether the left axis shows samples or
 * traces, based on how the image is rotated. It then enables only the unit choices that the header
 * data can support and checks the radio buttons that match the stored scale type. Finally it
 * copies that type's stored limits and ticks into the text boxes and into the axis's active
 * ScaleMin, ScaleMax, MajorTickInterval and NumMinorTicks fields. The patterns and title/font
 * methods copy drawing settings into controls and end by refreshing their preview samples. The
 * top-axis routine holds IsInitialized false while its steps run in a fixed order.
 */
namespace GprViewer
{
	public partial class GprFormatImageForm : System.Windows.Forms.Form
	{
		#region Axis Left Scale
		/// <summary>
		/// Rebuilds the Scale tab for the left axis from winAxisLeft and gprWin.WinGprInfo. It also
		/// writes back ScaleType, UnitsStr and the active scale fields, so the axis state changes
		/// as well as the controls.
		/// </summary>
		private void AssignAxisLeftScaleTab()
		{
			// Clears the six sample and trace choices, so only the branches below decide which one
			// ends up checked. The meters and feet buttons are not cleared here.
			axisLeftScaleSampleNumberRadioButton.Checked = false;
			axisLeftScaleSampleTimeRadioButton.Checked = false;
			axisLeftScaleSampleDepthRadioButton.Checked = false;
			axisLeftScaleTraceNumberRadioButton.Checked = false;
			axisLeftScaleTraceTimeRadioButton.Checked = false;
			axisLeftScaleTraceDistanceRadioButton.Checked = false;
			// Depth, distance and unit buttons start disabled and are re-enabled only when the
			// header data supports them.
			axisLeftScaleSampleDepthRadioButton.Enabled = false;
			axisLeftScaleMetersRadioButton.Enabled = false;
			axisLeftScaleFeetRadioButton.Enabled = false;
			axisLeftScaleTraceDistanceRadioButton.Enabled = false;
			// Both bounds are inclusive. For example, a nominal_RDP of 1.0 or 81.0 enables depth
			// with meters and feet, while 0.0 or 81.5 leaves them disabled.
			if (gprWin.WinGprInfo.nominal_RDP >= 1.0 && gprWin.WinGprInfo.nominal_RDP <= 81.0)
			{
				axisLeftScaleSampleDepthRadioButton.Enabled = true;
				axisLeftScaleMetersRadioButton.Enabled = true;
				axisLeftScaleFeetRadioButton.Enabled = true;
			}
			// Elevation and X/Y coordinate choices are disabled on every call, even though the
			// branches below still handle those scale types if they are stored.
			axisLeftScaleSampleElevationRadioButton.Enabled = false;
			axisLeftScaleTraceXcoordRadioButton.Enabled = false;
			axisLeftScaleTraceYcoordRadioButton.Enabled = false;
			// The samples axis is the default. Only these four rotate/flip styles turn the image a
			// quarter turn so that traces run along the left axis. Any other style, including a
			// plain flip, keeps samples.
			winAxisLeft.SamplesOrTraces = GprConstants.AxisScaleSamplesOrTraces.samples;
			if (gprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTATELEFT90 ||
			    gprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTATERIGHT90 ||
			    gprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTLEFT90FLIPHORIZ ||
			    gprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTLEFT90FLIPVERTIC)
			    winAxisLeft.SamplesOrTraces = GprConstants.AxisScaleSamplesOrTraces.traces;
			// ScaleType is restored from the stored per-orientation choice, so switching rotation
			// and back returns to the last scale the user picked for samples.
			if (winAxisLeft.SamplesOrTraces == GprConstants.AxisScaleSamplesOrTraces.samples)
			{
				winAxisLeft.ScaleType = winAxisLeft.ScaleTypeForSamplesLeftOrBottom;
				axisLeftScaleSamplesTracesLabel.Text = "Samples";
				axisLeftScaleSampleButtonPanel.Visible = true;
				axisLeftScaleTraceButtonPanel.Visible = false;
				// For the elevation types no sample button is checked, because all were cleared
				// above. Any other unmatched value, including none, falls through to checking
				// sample number.
				if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleTime)
				{
					axisLeftScaleSampleTimeRadioButton.Checked = true;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthM)
				{
					axisLeftScaleSampleDepthRadioButton.Checked = true;
					axisLeftScaleMetersRadioButton.Checked = true;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
				{
					axisLeftScaleSampleDepthRadioButton.Checked = true;
					axisLeftScaleFeetRadioButton.Checked = true;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
				         winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
				{
				}
				else
				{
					axisLeftScaleSampleNumberRadioButton.Checked = true;
				}
			}
			else // traces
			{
				// A stored trace type of none is replaced by traceIndex at once. The units lookup
				// and the trace branch below therefore never see none on this path.
				winAxisLeft.ScaleType = winAxisLeft.ScaleTypeForTracesLeftOrBottom;
				if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.none)
					winAxisLeft.ScaleType = GprConstants.AxisScaleType.traceIndex;
				axisLeftScaleSamplesTracesLabel.Text = "Traces";
				axisLeftScaleSampleButtonPanel.Visible = false;
				axisLeftScaleTraceButtonPanel.Visible = true;
				// Trace time is offered only when a trace rate is known. It is disabled when
				// in_traces_per_sec is exactly 0.0 and enabled for any other value, including
				// negatives.
				axisLeftScaleTraceTimeRadioButton.Enabled = true;
				if (winAxisLeft.GprWin.WinGprInfo.in_traces_per_sec == 0.0)
					axisLeftScaleTraceTimeRadioButton.Enabled = false;
				// The four X/Y coordinate types leave every trace button unchecked; anything else
				// unmatched checks trace number.
				if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceTime)
				{
					axisLeftScaleTraceTimeRadioButton.Checked = true;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceM)
				{
					axisLeftScaleTraceDistanceRadioButton.Checked = true;
					axisLeftScaleMetersRadioButton.Checked = true;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
				{
					axisLeftScaleTraceDistanceRadioButton.Checked = true;
					axisLeftScaleFeetRadioButton.Checked = true;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
				         winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceXCoordF ||
				         winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
				         winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
				{
				}
				else
				{
					axisLeftScaleTraceNumberRadioButton.Checked = true;
				}
				// Distance needs any one of three sources: XYZ data, a positive traces-per-meter
				// value, or a start/stop span with a positive step. For example, start 0, stop 50
				// and step 0.5 enables it, but start 10, stop 10 does not, whatever the step is.
				if (gprWin.WinGprInfo.have_xyzs ||
				    gprWin.WinGprInfo.in_traces_per_meter > 0.0 ||
				    (gprWin.WinGprInfo.in_start_position != gprWin.WinGprInfo.in_stop_position &&
				     gprWin.WinGprInfo.in_position_step_size > 0.0))
				{
					axisLeftScaleTraceDistanceRadioButton.Enabled = true;
					axisLeftScaleMetersRadioButton.Enabled = true;
					axisLeftScaleFeetRadioButton.Enabled = true;
				}
			}
			// The units text is looked up by the enum's integer value, so AXIS_UNITS_STR needs an
			// entry at every AxisScaleType index. On the samples path a stored none is still the
			// current type here, because sampleIndex is substituted only afterwards.
			winAxisLeft.UnitsStr = GprConstants.AXIS_UNITS_STR[(int) winAxisLeft.ScaleType];
			axisLeftScaleUnitsTextBox.Text = winAxisLeft.UnitsStr;
			// Holds the meters-to-display conversion used by the depth, elevation and distance
			// branches before formatting.
			double num2;
			if (winAxisLeft.SamplesOrTraces == GprConstants.AxisScaleSamplesOrTraces.samples)
			{
				// Repeats the samples choice, this time mapping none to sampleIndex so the index
				// branch below is used.
				if (winAxisLeft.ScaleTypeForSamplesLeftOrBottom == GprConstants.AxisScaleType.none)
					winAxisLeft.ScaleType = GprConstants.AxisScaleType.sampleIndex;
				else
					winAxisLeft.ScaleType = winAxisLeft.ScaleTypeForSamplesLeftOrBottom;
				// Every branch follows the same order. It sets the auto checkboxes, refreshes the
				// auto major tick, fills the text boxes, then loads defaults into AutoScaleMin/Max
				// and stored values into the active fields.
				if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleTime)
				{
					axisLeftScaleAutoMinimumCheckBox.Checked = winAxisLeft.AutoSampleTimeMin;
					axisLeftScaleAutoMaximumCheckBox.Checked = winAxisLeft.AutoSampleTimeMax;
					axisLeftScaleAutoMajorTickIntervalCheckBox.Checked = winAxisLeft.AutoSampleTimeMajTick;
					// The update runs before the tick-interval text box is written, so the box
					// shows SampleTimeMajTickInt as it stands after the call.
					if (axisLeftScaleAutoMajorTickIntervalCheckBox.Checked)
					{
						winAxisLeft.UpdateAutoMajorTickInterval();
					}
					axisLeftScaleAutoMinorTickCountCheckBox.Checked = winAxisLeft.AutoSampleTimeMinTick;
					// "F03" formats with exactly three decimals. For example, 12.3456 shows as
					// "12.346".
					axisLeftScaleMinimumTextBox.Text = winAxisLeft.SampleTimeMin.ToString("F03");
					axisLeftScaleMaximumTextBox.Text = winAxisLeft.SampleTimeMax.ToString("F03");
					axisLeftScaleMajorTickIntervalTextBox.Text = winAxisLeft.SampleTimeMajTickInt.ToString("F03");
					// Setting a NumericUpDown Value outside its Minimum..Maximum range throws
					// ArgumentOutOfRangeException, so the stored count must fit the control's
					// range.
					axisLeftScaleMinorTickCountNumericUpDown.Value = winAxisLeft.SampleTimeMinTickCount;
					winAxisLeft.AutoScaleMin = winAxisLeft.SampleTimeMinDefault;
					winAxisLeft.AutoScaleMax = winAxisLeft.SampleTimeMaxDefault;
					winAxisLeft.ScaleMin = winAxisLeft.SampleTimeMin;
					winAxisLeft.ScaleMax = winAxisLeft.SampleTimeMax;
					winAxisLeft.MajorTickInterval = winAxisLeft.SampleTimeMajTickInt;
					winAxisLeft.NumMinorTicks = winAxisLeft.SampleTimeMinTickCount;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
				         winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
				{
					axisLeftScaleAutoMinimumCheckBox.Checked = winAxisLeft.AutoSampleDepthMin;
					axisLeftScaleAutoMaximumCheckBox.Checked = winAxisLeft.AutoSampleDepthMax;
					axisLeftScaleAutoMajorTickIntervalCheckBox.Checked = winAxisLeft.AutoSampleDepthMajTick;
					if (axisLeftScaleAutoMajorTickIntervalCheckBox.Checked)
					{
						winAxisLeft.UpdateAutoMajorTickInterval();
					}
					axisLeftScaleAutoMinorTickCountCheckBox.Checked = winAxisLeft.AutoSampleDepthMinTick;
					// Only the displayed text is multiplied by MToFtFactor. ScaleMin, ScaleMax and
					// MajorTickInterval below receive the unscaled stored values. For example,
					// with a factor of 2, a stored 1.25 appears as "2.500" while ScaleMin stays
					// 1.25.
					num2 = winAxisLeft.SampleDepthMin * winAxisLeft.MToFtFactor;
					axisLeftScaleMinimumTextBox.Text = num2.ToString("F03");
					num2 = winAxisLeft.SampleDepthMax * winAxisLeft.MToFtFactor;
					axisLeftScaleMaximumTextBox.Text = num2.ToString("F03");
					num2 = winAxisLeft.SampleDepthMajTickInt * winAxisLeft.MToFtFactor;
					axisLeftScaleMajorTickIntervalTextBox.Text = num2.ToString("F03");
					axisLeftScaleMinorTickCountNumericUpDown.Value = winAxisLeft.SampleDepthMinTickCount;
					winAxisLeft.AutoScaleMin = winAxisLeft.SampleDepthMinDefault;
					winAxisLeft.AutoScaleMax = winAxisLeft.SampleDepthMaxDefault;
					winAxisLeft.ScaleMin = winAxisLeft.SampleDepthMin;
					winAxisLeft.ScaleMax = winAxisLeft.SampleDepthMax;
					winAxisLeft.MajorTickInterval = winAxisLeft.SampleDepthMajTickInt;
					winAxisLeft.NumMinorTicks = winAxisLeft.SampleDepthMinTickCount;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
				         winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
				{
					// Uses the same layout as depth, but with the elevation fields. This branch is
					// reached only if an elevation type was stored, since its radio button is
					// never enabled here.
					axisLeftScaleAutoMinimumCheckBox.Checked = winAxisLeft.AutoSampleElevMin;
					axisLeftScaleAutoMaximumCheckBox.Checked = winAxisLeft.AutoSampleElevMax;
					axisLeftScaleAutoMajorTickIntervalCheckBox.Checked = winAxisLeft.AutoSampleElevMajTick;
					if (axisLeftScaleAutoMajorTickIntervalCheckBox.Checked)
					{
						winAxisLeft.UpdateAutoMajorTickInterval();
					}
					axisLeftScaleAutoMinorTickCountCheckBox.Checked = winAxisLeft.AutoSampleElevMinTick;
					num2 = winAxisLeft.SampleElevMin * winAxisLeft.MToFtFactor;
					axisLeftScaleMinimumTextBox.Text = num2.ToString("F03");
					num2 = winAxisLeft.SampleElevMax * winAxisLeft.MToFtFactor;
					axisLeftScaleMaximumTextBox.Text = num2.ToString("F03");
					num2 = winAxisLeft.SampleElevMajTickInt * winAxisLeft.MToFtFactor;
					axisLeftScaleMajorTickIntervalTextBox.Text = num2.ToString("F03");
					axisLeftScaleMinorTickCountNumericUpDown.Value = winAxisLeft.SampleElevMinTickCount;
					winAxisLeft.AutoScaleMin = winAxisLeft.SampleElevMinDefault;
					winAxisLeft.AutoScaleMax = winAxisLeft.SampleElevMaxDefault;
					winAxisLeft.ScaleMin = winAxisLeft.SampleElevMin;
					winAxisLeft.ScaleMax = winAxisLeft.SampleElevMax;
					winAxisLeft.MajorTickInterval = winAxisLeft.SampleElevMajTickInt;
					winAxisLeft.NumMinorTicks = winAxisLeft.SampleElevMinTickCount;
				}
				else // not yet defined so use sample indexes
				{
					// Covers none and any type not matched above, pinning ScaleType to
					// sampleIndex.
					winAxisLeft.ScaleType = GprConstants.AxisScaleType.sampleIndex;
					axisLeftScaleAutoMinimumCheckBox.Checked = winAxisLeft.AutoSampleIndexMin;
					axisLeftScaleAutoMaximumCheckBox.Checked = winAxisLeft.AutoSampleIndexMax;
					axisLeftScaleAutoMajorTickIntervalCheckBox.Checked = winAxisLeft.AutoSampleIndexMajTick;
					if (axisLeftScaleAutoMajorTickIntervalCheckBox.Checked)
					{
						winAxisLeft.UpdateAutoMajorTickInterval();
					}
					axisLeftScaleAutoMinorTickCountCheckBox.Checked = winAxisLeft.AutoSampleIndexMinTick;
					// Indexes use "F0", which rounds to whole numbers. For example, 511.6 shows as
					// "512", while the tick interval keeps three decimals.
					axisLeftScaleMinimumTextBox.Text = winAxisLeft.SampleIndexMin.ToString("F0");
					axisLeftScaleMaximumTextBox.Text = winAxisLeft.SampleIndexMax.ToString("F0");
					axisLeftScaleMajorTickIntervalTextBox.Text = winAxisLeft.SampleIndexMajTickInt.ToString("F03");
					axisLeftScaleMinorTickCountNumericUpDown.Value = winAxisLeft.SampleIndexMinTickCount;
					winAxisLeft.AutoScaleMin = winAxisLeft.SampleIndexMinDefault;
					winAxisLeft.AutoScaleMax = winAxisLeft.SampleIndexMaxDefault;
					winAxisLeft.ScaleMin = winAxisLeft.SampleIndexMin;
					winAxisLeft.ScaleMax = winAxisLeft.SampleIndexMax;
					winAxisLeft.MajorTickInterval = winAxisLeft.SampleIndexMajTickInt;
					winAxisLeft.NumMinorTicks = winAxisLeft.SampleIndexMinTickCount;
				}
			}
			else // traces
			{
				// The trace branches rely on the ScaleType set earlier, which is already free of
				// none.
				if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceTime)
				{
					axisLeftScaleAutoMinimumCheckBox.Checked = winAxisLeft.AutoTraceTimeMin;
					axisLeftScaleAutoMaximumCheckBox.Checked = winAxisLeft.AutoTraceTimeMax;
					axisLeftScaleAutoMajorTickIntervalCheckBox.Checked = winAxisLeft.AutoTraceTimeMajTick;
					if (axisLeftScaleAutoMajorTickIntervalCheckBox.Checked)
					{
						winAxisLeft.UpdateAutoMajorTickInterval();
					}
					axisLeftScaleAutoMinorTickCountCheckBox.Checked = winAxisLeft.AutoTraceTimeMinTick;
					axisLeftScaleMinimumTextBox.Text = winAxisLeft.TraceTimeMin.ToString("F03");
					axisLeftScaleMaximumTextBox.Text = winAxisLeft.TraceTimeMax.ToString("F03");
					axisLeftScaleMajorTickIntervalTextBox.Text = winAxisLeft.TraceTimeMajTickInt.ToString("F03");
					axisLeftScaleMinorTickCountNumericUpDown.Value = winAxisLeft.TraceTimeMinTickCount;
					winAxisLeft.AutoScaleMin = winAxisLeft.TraceTimeMinDefault;
					winAxisLeft.AutoScaleMax = winAxisLeft.TraceTimeMaxDefault;
					winAxisLeft.ScaleMin = winAxisLeft.TraceTimeMin;
					winAxisLeft.ScaleMax = winAxisLeft.TraceTimeMax;
					winAxisLeft.MajorTickInterval = winAxisLeft.TraceTimeMajTickInt;
					winAxisLeft.NumMinorTicks = winAxisLeft.TraceTimeMinTickCount;
				}
				else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
				         winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
				{
					// The distance text boxes use the same conversion as depth. Only the text is
					// scaled; the active fields stay in stored units.
					axisLeftScaleAutoMinimumCheckBox.Checked = winAxisLeft.AutoTraceDistMin;
					axisLeftScaleAutoMaximumCheckBox.Checked = winAxisLeft.AutoTraceDistMax;
					axisLeftScaleAutoMajorTickIntervalCheckBox.Checked = winAxisLeft.AutoTraceDistMajTick;
					if (axisLeftScaleAutoMajorTickIntervalCheckBox.Checked)
					{
						winAxisLeft.UpdateAutoMajorTickInterval();
					}
					axisLeftScaleAutoMinorTickCountCheckBox.Checked = winAxisLeft.AutoTraceDistMinTick;
					num2 = winAxisLeft.TraceDistMin * winAxisLeft.MToFtFactor;
					axisLeftScaleMinimumTextBox.Text = num2.ToString("F03");
					num2 = winAxisLeft.TraceDistMax * winAxisLeft.MToFtFactor;
					axisLeftScaleMaximumTextBox.Text = num2.ToString("F03");
					num2 = winAxisLeft.TraceDistMajTickInt * winAxisLeft.MToFtFactor;
					axisLeftScaleMajorTickIntervalTextBox.Text = num2.ToString("F03");
					axisLeftScaleMinorTickCountNumericUpDown.Value = winAxisLeft.TraceDistMinTickCount;
					winAxisLeft.AutoScaleMin = winAxisLeft.TraceDistMinDefault;
					winAxisLeft.AutoScaleMax = winAxisLeft.TraceDistMaxDefault;
					winAxisLeft.ScaleMin = winAxisLeft.TraceDistMin;
					winAxisLeft.ScaleMax = winAxisLeft.TraceDistMax;
					winAxisLeft.MajorTickInterval = winAxisLeft.TraceDistMajTickInt;
					winAxisLeft.NumMinorTicks = winAxisLeft.TraceDistMinTickCount;
				}
				else // not yet defined or X Y coords so use trace indexes
				{
					// X/Y coordinate types are also forced to traceIndex here, so their limits
					// come from the trace-index fields.
					winAxisLeft.ScaleType = GprConstants.AxisScaleType.traceIndex;
					axisLeftScaleAutoMinimumCheckBox.Checked = winAxisLeft.AutoTraceIndexMin;
					axisLeftScaleAutoMaximumCheckBox.Checked = winAxisLeft.AutoTraceIndexMax;
					axisLeftScaleAutoMajorTickIntervalCheckBox.Checked = winAxisLeft.AutoTraceIndexMajTick;
					if (axisLeftScaleAutoMajorTickIntervalCheckBox.Checked)
					{
						winAxisLeft.UpdateAutoMajorTickInterval();
					}
					axisLeftScaleAutoMinorTickCountCheckBox.Checked = winAxisLeft.AutoTraceIndexMinTick;
					axisLeftScaleMinimumTextBox.Text = winAxisLeft.TraceIndexMin.ToString("F0");
					axisLeftScaleMaximumTextBox.Text = winAxisLeft.TraceIndexMax.ToString("F0");
					axisLeftScaleMajorTickIntervalTextBox.Text = winAxisLeft.TraceIndexMajTickInt.ToString("F03");
					axisLeftScaleMinorTickCountNumericUpDown.Value = winAxisLeft.TraceIndexMinTickCount;
					winAxisLeft.AutoScaleMin = winAxisLeft.TraceIndexMinDefault;
					winAxisLeft.AutoScaleMax = winAxisLeft.TraceIndexMaxDefault;
					winAxisLeft.ScaleMin = winAxisLeft.TraceIndexMin;
					winAxisLeft.ScaleMax = winAxisLeft.TraceIndexMax;
					winAxisLeft.MajorTickInterval = winAxisLeft.TraceIndexMajTickInt;
					winAxisLeft.NumMinorTicks = winAxisLeft.TraceIndexMinTickCount;
				}
			}
			// Same range rule as the other NumericUpDown assignments: AxisXadj must lie within the
			// control's limits.
			axisLeftScaleAxisXAdjNumericUpDown.Value = winAxisLeft.AxisXadj;
		}

		#endregion
		#region Axis Left Patterns Gui
		/// <summary>
		/// Copies the left axis's line, tick-mark and tick-label settings into the Patterns tab,
		/// then redraws its preview.
		/// </summary>
		private void AssignAxisLeftPatternsGui()
		{
			// Line pattern none and auto get their own buttons; any other pattern value selects
			// custom.
			if (winAxisLeft.DrawAxis) axisLeftPatternsDrawAxisCheckBox.Checked = true;
			else axisLeftPatternsDrawAxisCheckBox.Checked = false;
			// line pattern
			if (winAxisLeft.LinePattern == GprConstants.LinePattern.none) axisLeftPatternsLineNoneRadioButton.Checked = true;
			else if (winAxisLeft.LinePattern == GprConstants.LinePattern.auto) axisLeftPatternsLineAutoRadioButton.Checked = true;
			else axisLeftPatternsLineCustomRadioButton.Checked = true;
			// The custom dash style, color and width are loaded whichever line pattern is
			// selected, so switching to custom later shows the stored values.
			SetAxisLeftPatternsDashStyle(winAxisLeft.LineCustomDashStyle);
			axisLeftPatternsLineColorPanel.BackColor = winAxisLeft.LineCustomColor;
			SetAxisLeftPatternsLineWidth(winAxisLeft.LineCustomWidth);
			// major tick mark
			switch (winAxisLeft.MajorTickStyle)
			{
				// Each style checks one radio button. A style value not listed leaves the current
				// selection untouched.
				case GprConstants.AxisTickMarkStyle.outside:
					axisLeftPatternsMajorTickTypeOutsideRadioButton.Checked = true;
					break;
				case GprConstants.AxisTickMarkStyle.inside:
					axisLeftPatternsMajorTickTypeInsideRadioButton.Checked = true;
					break;
				case GprConstants.AxisTickMarkStyle.cross:
					axisLeftPatternsMajorTickTypeCrossRadioButton.Checked = true;
					break;
				case GprConstants.AxisTickMarkStyle.none:
					axisLeftPatternsMajorTickTypeNoneRadioButton.Checked = true;
					break;
			}
			// minor tick mark
			switch (winAxisLeft.MinorTickStyle)
			{
				// The minor ticks use the same mapping as the major ticks, but into the minor-tick
				// buttons.
				case GprConstants.AxisTickMarkStyle.outside:
					axisLeftPatternsMinorTickTypeOutsideRadioButton.Checked = true;
					break;
				case GprConstants.AxisTickMarkStyle.inside:
					axisLeftPatternsMinorTickTypeInsideRadioButton.Checked = true;
					break;
				case GprConstants.AxisTickMarkStyle.cross:
					axisLeftPatternsMinorTickTypeCrossRadioButton.Checked = true;
					break;
				case GprConstants.AxisTickMarkStyle.none:
					axisLeftPatternsMinorTickTypeNoneRadioButton.Checked = true;
					break;
			}
			// tick labels
			if (winAxisLeft.DrawTickLabel)
			{
				// When labels are drawn, only outside maps to the outside button; every other
				// style shows as inside. When labels are not drawn, none is checked whatever the
				// style is.
				if (winAxisLeft.TickLabelStyle == GprConstants.AxisTickLabelStyle.outside)
					axisLeftPatternsTickLabelsOutsideAxisRadioButton.Checked = true;
				else
					axisLeftPatternsTickLabelsInsideAxisRadioButton.Checked = true;
			}
			else axisLeftPatternsTickLabelsNoneRadioButton.Checked = true;
			// The label offset is loaded even when labels are off, keeping it for when they are
			// turned back on.
			axisLeftPatternsTickLabelNumericUpDown.Value = winAxisLeft.TickLabelXadj;
			// set numbers
			axisLeftPatternsTickMajorLengthNumericUpDown.Value = winAxisLeft.MajorTickLengthPixels;
			axisLeftPatternsTickMajorWidthNumericUpDown.Value = winAxisLeft.MajorTickWidthPixels;
			axisLeftPatternsTickMinorLengthNumericUpDown.Value = winAxisLeft.MinorTickLengthPixels;
			axisLeftPatternsTickMinorWidthNumericUpDown.Value = winAxisLeft.MinorTickWidthPixels;
			// Runs last so the preview reflects every value set above.
			UpdateAxisLeftPatternsSample();
		}
		#endregion
		#region Axis Left Title and Font Gui
		/// <summary>
		/// Fills the title, font and number-format controls for the left axis and sets TitleStr for
		/// the none and custom cases.
		/// </summary>
		private void AssignAxisLeftTitleFontNumberGui()
		{
			// The custom text box is filled before the radio choice, so it holds the stored name
			// even when auto or none is selected.
			axisLeftTitleCustomTextBox.Text = winAxisLeft.TitleCustomNameStr;
			// unit label
			if (!winAxisLeft.DrawTitle)
			{
				axisLeftTitleNoneRadioButton.Checked = true;
				// With no title drawn, TitleStr is emptied so nothing is rendered.
				winAxisLeft.TitleStr = string.Empty;
			}
			else
			{
				if (winAxisLeft.TitleCustomSelected)
				{
					axisLeftTitleCustomRadioButton.Checked = true;
					winAxisLeft.TitleStr = winAxisLeft.TitleCustomNameStr;
				}
				else
				{
					// A radio button raises CheckedChanged only when its value changes. Setting
					// false then true forces the event even if auto was already checked. TitleStr
					// is not assigned in this method for the auto case.
					axisLeftTitleAutoRadioButton.Checked = false;
					axisLeftTitleAutoRadioButton.Checked = true;
				}
			}
			// When TitleRot270 is false, the 90-degree option is checked.
			if (winAxisLeft.TitleRot270) axisLeftTitleRot270RadioButton.Checked = true;
			else axisLeftTitleRot90RadioButton.Checked = true;
			axisLeftTitleAdjustHNumericUpDown.Value = winAxisLeft.TitleXadj;
			axisLeftTitleAdjustVNumericUpDown.Value = winAxisLeft.TitleYadj;
			axisLeftFontTitleCustomColorPanel.BackColor = winAxisLeft.TitleCustomColor;
			// The font labels always show the custom fonts, even when auto fonts are selected.
			axisLeftFontTitleCustomFontNameLabel.Text = winAxisLeft.TitleCustomFont.Name;
			axisLeftFontTitleFontCustomStyleLabel.Text = winAxisLeft.TitleCustomFont.Style.ToString();
			axisLeftFontTitleFontCustomSizeLabel.Text = winAxisLeft.TitleCustomFont.Size.ToString();
			// ticks and numbers
			axisLeftFontTickLabelCustomColorPanel.BackColor = winAxisLeft.NumberCustomColor;
			axisLeftFontTickLabelCustomFontNameLabel.Text = winAxisLeft.NumberCustomFont.Name;
			axisLeftFontTickLabelCustomStyleLabel.Text = winAxisLeft.NumberCustomFont.Style.ToString();
			axisLeftFontTickLabelCustomSizeLabel.Text = winAxisLeft.NumberCustomFont.Size.ToString();
			if (winAxisLeft.TitleFontCustomSelected) axisLeftFontTitleCustomRadioButton.Checked = true;
			else axisLeftFontTitleAutoRadioButton.Checked = true;
			if (winAxisLeft.NumberFontCustomSelected) axisLeftFontTickLabelCustomRadioButton.Checked = true;
			else axisLeftFontTickLabelAutoRadioButton.Checked = true;
			// The dialogs are seeded with the stored custom fonts, so opening either one starts
			// from the current choice.
			axisTitleFontDialog.Font = winAxisLeft.TitleCustomFont;
			axisTickLabelFontDialog.Font = winAxisLeft.NumberCustomFont;
			axisLeftNumberSeparatorCheckBox.Checked = winAxisLeft.NumUseCommaSep;
			// Same range rule as the other NumericUpDown assignments: NumDecimalPlaces must fit
			// the control's limits.
			axisLeftNumberDecimalsNumericUpDown.Value = winAxisLeft.NumDecimalPlaces;
			// check for results
			UpdateAxisLeftNumberSample();
			UpdateAxisLeftTitleFontSample();
			UpdateAxisLeftNumberFontSample();
			UpdateAxisLeftTitlePreview();
		}
		#endregion
		#region AssignAxisTop functions
		/// <summary> Assigns axis top info </summary>
		private void AssignAxisTopGui()
		{
			// IsInitialized stays false until every step below finishes. Reversed is computed
			// first, before the scale tab is built and then adjusted against the bottom scale, so
			// those steps see the final direction.
			winAxisTop.IsInitialized = false;
			winAxisTop.Reversed = IsBottomOrTopReversed();
			AssignAxisTopScaleTab();
			AdjustAxisTopScaleForBottomScale();
			AssignAxisTopPatternsGui();
			AssignAxisTopTitleFontNumberGui();
			winAxisTop.IsInitialized = true;
		}
		#endregion
	}
}
