/*
 * Holds the scale settings and the look of one axis beside a data window's image, and draws that
 * axis. A window-bound axis fills per-family default ranges from the window's GprInfo in
 * UpdateDefaultScales. UpdateActiveScale then picks one family from the window's rotation and the
 * axis side, and copies that family's values into the active fields that Draw reads. FollowScale
 * links a top or right axis to the range of its bottom or left partner. The copy constructors
 * duplicate every array and every font that is not a shared default, so a copy can be edited or
 * moved to another window on its own. The order is defaults first, then the active scale, then any
 * FollowScale, then Draw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GprViewer
{
    /// <summary>
    /// One of the four axes around a window's data image. It knows its side (Location) and holds,
    /// for each scale family (sample index, time, depth, elevation; trace index, time, distance,
    /// X, Y), a user range, major tick interval and minor tick count, each with a default derived
    /// from the window's GprInfo and an Auto flag. The active scale (ScaleType, ScaleMin, ScaleMax,
    /// AutoScaleMin, AutoScaleMax, MajorTickInterval, NumMinorTicks) is what Draw uses. Metre/feet
    /// families store metres; MToFtFactor converts to the displayed unit.
    /// </summary>
    public class GprAxis : ICloneable
    {
        // scale families, the index into the per-family arrays
        private const int SAMPLE_INDEX = 0;
        private const int SAMPLE_TIME = 1;
        private const int SAMPLE_DEPTH = 2;
        private const int SAMPLE_ELEV = 3;
        private const int TRACE_INDEX = 4;
        private const int TRACE_TIME = 5;
        private const int TRACE_DIST = 6;
        private const int TRACE_XCOORD = 7;
        private const int TRACE_YCOORD = 8;
        /// <summary>
        /// Sizes every per-family array. Family maps scale types to indices 0 to 8. The
        /// metre-stored families (2, 3, 6, 7, 8) are listed separately in IsUnitsMetersOrFeet and
        /// in the factor test of UpdateDefaultScales.
        /// </summary>
        private const int NUM_FAMILIES = 9;

        private GprWindow gprWin = null;                   // link to the parent, kept by Clone
        /// <summary>
        /// Fixed by the constructors and never changed afterwards. It decides vertical or
        /// horizontal drawing, the outward direction in Draw, the automatic tick count, and the
        /// title rotation set by the window constructor.
        /// </summary>
        private GprConstants.AxisLocation location;
        /// <summary>
        /// Only stored, copied and printed by this class; no method here reads it to decide
        /// anything.
        /// </summary>
        private bool isInitialized;

        // per-family values: user values, header defaults and "use default" flags
        private double[] scaleMinValues = new double[NUM_FAMILIES];
        private double[] scaleMaxValues = new double[NUM_FAMILIES];
        private double[] majTickIntValues = new double[NUM_FAMILIES];
        private int[] minTickCountValues = new int[NUM_FAMILIES];
        /// <summary>
        /// The four default arrays are rewritten by each UpdateDefaultScales call. The value arrays
        /// above take a default only where the matching Auto flag below is set.
        /// </summary>
        private double[] scaleMinDefaults = new double[NUM_FAMILIES];
        private double[] scaleMaxDefaults = new double[NUM_FAMILIES];
        private double[] majTickIntDefaults = new double[NUM_FAMILIES];
        private int[] minTickCountDefaults = new int[NUM_FAMILIES];
        /// <summary>
        /// All true from the parameterless constructor. FollowScale clears a flag when it moves
        /// that end off its default, so a later UpdateDefaultScales keeps the followed range.
        /// </summary>
        private bool[] autoMins = new bool[NUM_FAMILIES];
        private bool[] autoMaxs = new bool[NUM_FAMILIES];
        private bool[] autoMajTicks = new bool[NUM_FAMILIES];
        private bool[] autoMinTicks = new bool[NUM_FAMILIES];

        // active scale
        private GprConstants.AxisScaleType scaleType;
        /// <summary>
        /// The four stored choices, one for each pairing of samples or traces with left/bottom or
        /// right/top. UpdateActiveScale reads exactly one of them, and a none choice falls back to
        /// the index type.
        /// </summary>
        private GprConstants.AxisScaleType scaleTypeForSamplesLeftOrBottom;
        private GprConstants.AxisScaleType scaleTypeForTracesLeftOrBottom;
        private GprConstants.AxisScaleType scaleTypeForSamplesRightOrTop;
        private GprConstants.AxisScaleType scaleTypeForTracesRightOrTop;
        /// <summary>
        /// Recomputed by each UpdateActiveScale from the window rotation. FollowScale refuses to
        /// link two axes whose values differ.
        /// </summary>
        private GprConstants.AxisScaleSamplesOrTraces samplesOrTraces;
        /// <summary>
        /// The active range that Draw maps onto the image. UpdateActiveScale overwrites it from the
        /// current family's values.
        /// </summary>
        private double scaleMin;
        private double scaleMax;
        /// <summary>
        /// The current family's defaults, copied by UpdateActiveScale. FollowScale reads a
        /// partner's pair as that partner's full extent.
        /// </summary>
        private double autoScaleMin;
        private double autoScaleMax;
        /// <summary>
        /// In stored units, metres for the metre/feet types. Zero makes Draw label only the two
        /// ends.
        /// </summary>
        private double majorTickInterval;
        private int numMinorTicks;
        /// <summary>
        /// Set from AXIS_UNITS_STR whenever UpdateActiveScale or the parameterless constructor
        /// chooses a type.
        /// </summary>
        private string unitsStr;
        /// <summary>
        /// Makes AlongPosition put ScaleMax at the top or left end instead of ScaleMin.
        /// </summary>
        private bool reversed;

        // patterns
        private bool drawAxis;
        private bool drawTickLabel;
        /// <summary>
        /// In Draw only the value none turns the axis line off. With any other pattern the line
        /// uses lineDashStyle, lineColor and lineWidth.
        /// </summary>
        private GprConstants.LinePattern linePattern;
        private DashStyle lineDashStyle;
        private DashStyle lineCustomDashStyle;
        private Color lineColor;
        private Color lineCustomColor;
        private int lineWidth;
        private int lineCustomWidth;
        /// <summary>
        /// Both styles take none, inside, outside or cross. Outside and cross also push the labels
        /// and title further out in Draw.
        /// </summary>
        private GprConstants.AxisTickMarkStyle majorTickStyle;
        private GprConstants.AxisTickMarkStyle minorTickStyle;
        private GprConstants.AxisTickLabelStyle tickLabelStyle;
        /// <summary>
        /// Pixel sizes at multiplier 1. Draw multiplies each by its multiplier before drawing.
        /// </summary>
        private int majorTickLengthPixels;
        private int majorTickWidthPixels;
        private int minorTickLengthPixels;
        private int minorTickWidthPixels;
        private int tickLabelXadj;                         // vertical axes; positive moves right
        private int tickLabelYadj;                         // horizontal axes; positive moves up
        private int axisXadj;                              // vertical axes; positive moves right
        private int axisYadj;                              // horizontal axes; positive moves up

        // title
        private string titleStr;
        private string titleCustomNameStr;
        private bool titleCustomSelected;
        private bool drawTitle;
        /// <summary>
        /// The window constructor sets one of these from the side. Draw applies them only on
        /// vertical axes, and 270 is used when both are set.
        /// </summary>
        private bool titleRot90;
        private bool titleRot270;
        private int titleXadj;
        private int titleYadj;
        /// <summary>
        /// Draw measures and draws with titleFont and titleColor, resized by the multiplier when it
        /// is not 1.
        /// </summary>
        private Font titleFont;
        private Font titleCustomFont;
        private FontStyle titleFontStyle;
        private FontStyle titleCustomFontStyle;
        private float titleFontSize;
        private float titleCustomFontSize;
        private Color titleColor;
        private Color titleCustomColor;
        private bool titleFontCustomSelected;

        // numbers
        private Font numberFont;
        private Font numberCustomFont;
        private FontStyle numberFontStyle;
        private FontStyle numberCustomFontStyle;
        private float numberFontSize;
        private float numberCustomFontSize;
        private Color numberColor;
        private Color numberCustomColor;
        private bool numberFontCustomSelected;
        /// <summary>
        /// Used as the digit count of the "F" or "N" format string in Draw, so 2 prints 12.5 as
        /// "12.50". The window constructor may replace it to suit a small automatic interval.
        /// </summary>
        private int numDecimalPlaces;
        /// <summary>
        /// Selects the "N" format, which adds the current culture's group separators, e.g. 1234.5
        /// as "1,234.50" rather than "1234.50".
        /// </summary>
        private bool numUseCommaSep;

        public GprWindow GprWin
        {
            get { return gprWin; }
        }
        /// <summary>
        /// Read-only, because only the constructors assign it. A copy made for another window
        /// therefore stays on the same side.
        /// </summary>
        public GprConstants.AxisLocation Location
        {
            get { return location; }
        }
        public bool IsInitialized
        {
            get { return isInitialized; }
            set { isInitialized = value; }
        }

        /// <summary>
        /// Changing a stored choice has no effect on drawing until the next UpdateActiveScale.
        /// </summary>
        public GprConstants.AxisScaleType ScaleTypeForSamplesLeftOrBottom
        {
            get { return scaleTypeForSamplesLeftOrBottom; }
            set { scaleTypeForSamplesLeftOrBottom = value; }
        }
        public GprConstants.AxisScaleType ScaleTypeForTracesLeftOrBottom
        {
            get { return scaleTypeForTracesLeftOrBottom; }
            set { scaleTypeForTracesLeftOrBottom = value; }
        }
        public GprConstants.AxisScaleType ScaleTypeForSamplesRightOrTop
        {
            get { return scaleTypeForSamplesRightOrTop; }
            set { scaleTypeForSamplesRightOrTop = value; }
        }
        public GprConstants.AxisScaleType ScaleTypeForTracesRightOrTop
        {
            get { return scaleTypeForTracesRightOrTop; }
            set { scaleTypeForTracesRightOrTop = value; }
        }
        /// <summary>
        /// Overwritten by each UpdateActiveScale from the window's rotation and the axis side.
        /// </summary>
        public GprConstants.AxisScaleSamplesOrTraces SamplesOrTraces
        {
            get { return samplesOrTraces; }
            set { samplesOrTraces = value; }
        }
        /// <summary>
        /// Setting ScaleMin or ScaleMax changes only the active copy. The family array keeps its
        /// value, so the next UpdateActiveScale restores the old range unless the family property
        /// was set too.
        /// </summary>
        public double ScaleMin
        {
            get { return scaleMin; }
            set { scaleMin = value; }
        }
        public double ScaleMax
        {
            get { return scaleMax; }
            set { scaleMax = value; }
        }
        /// <summary>
        /// FollowScale on another axis reads this pair as this axis's full extent, so it should
        /// match the family defaults.
        /// </summary>
        public double AutoScaleMin
        {
            get { return autoScaleMin; }
            set { autoScaleMin = value; }
        }
        public double AutoScaleMax
        {
            get { return autoScaleMax; }
            set { autoScaleMax = value; }
        }
        /// <summary>
        /// Draw stops making ticks above 1000 intervals, and then labels only the two ends of the
        /// range.
        /// </summary>
        public double MajorTickInterval
        {
            get { return majorTickInterval; }
            set { majorTickInterval = value; }
        }
        /// <summary>
        /// Minor ticks split each major interval into NumMinorTicks + 1 steps. With interval 10 and
        /// 4 minors they fall at 2, 4, 6 and 8 past each major.
        /// </summary>
        public int NumMinorTicks
        {
            get { return numMinorTicks; }
            set { numMinorTicks = value; }
        }
        public string UnitsStr
        {
            get { return unitsStr; }
            set { unitsStr = value; }
        }
        public bool Reversed
        {
            get { return reversed; }
            set { reversed = value; }
        }

        /// <summary>
        /// When false, Draw still draws the grid lines and then returns before the line, ticks,
        /// labels and title.
        /// </summary>
        public bool DrawAxis
        {
            get { return drawAxis; }
            set { drawAxis = value; }
        }
        public bool DrawTickLabel
        {
            get { return drawTickLabel; }
            set { drawTickLabel = value; }
        }
        public GprConstants.LinePattern LinePattern
        {
            get { return linePattern; }
            set { linePattern = value; }
        }
        public DashStyle LineDashStyle
        {
            get { return lineDashStyle; }
            set { lineDashStyle = value; }
        }
        public DashStyle LineCustomDashStyle
        {
            get { return lineCustomDashStyle; }
            set { lineCustomDashStyle = value; }
        }
        public Color LineColor
        {
            get { return lineColor; }
            set { lineColor = value; }
        }
        public Color LineCustomColor
        {
            get { return lineCustomColor; }
            set { lineCustomColor = value; }
        }
        /// <summary>
        /// Besides the pen width, this sets how far the axis line is offset from the data when
        /// there is no frame, and the starting outer edge for the labels.
        /// </summary>
        public int LineWidth
        {
            get { return lineWidth; }
            set { lineWidth = value; }
        }
        public int LineCustomWidth
        {
            get { return lineCustomWidth; }
            set { lineCustomWidth = value; }
        }
        public GprConstants.AxisTickMarkStyle MajorTickStyle
        {
            get { return majorTickStyle; }
            set { majorTickStyle = value; }
        }
        public GprConstants.AxisTickMarkStyle MinorTickStyle
        {
            get { return minorTickStyle; }
            set { minorTickStyle = value; }
        }
        public GprConstants.AxisTickLabelStyle TickLabelStyle
        {
            get { return tickLabelStyle; }
            set { tickLabelStyle = value; }
        }
        /// <summary>
        /// The tick length in pixels, scaled by the multiplier. For outside or cross ticks it also
        /// sets how far the labels move out.
        /// </summary>
        public int MajorTickLengthPixels
        {
            get { return majorTickLengthPixels; }
            set { majorTickLengthPixels = value; }
        }
        public int MajorTickWidthPixels
        {
            get { return majorTickWidthPixels; }
            set { majorTickWidthPixels = value; }
        }
        public int MinorTickLengthPixels
        {
            get { return minorTickLengthPixels; }
            set { minorTickLengthPixels = value; }
        }
        public int MinorTickWidthPixels
        {
            get { return minorTickWidthPixels; }
            set { minorTickWidthPixels = value; }
        }
        public int TickLabelXadj
        {
            get { return tickLabelXadj; }
            set { tickLabelXadj = value; }
        }
        public int TickLabelYadj
        {
            get { return tickLabelYadj; }
            set { tickLabelYadj = value; }
        }
        public int AxisXadj
        {
            get { return axisXadj; }
            set { axisXadj = value; }
        }
        public int AxisYadj
        {
            get { return axisYadj; }
            set { axisYadj = value; }
        }

        /// <summary>
        /// Rewritten by the ScaleType setter whenever TitleCustomSelected is false.
        /// </summary>
        public string TitleStr
        {
            get { return titleStr; }
            set { titleStr = value; }
        }
        public string TitleCustomNameStr
        {
            get { return titleCustomNameStr; }
            set { titleCustomNameStr = value; }
        }
        /// <summary>
        /// Only blocks the ScaleType setter from rewriting TitleStr; setting it does not change
        /// TitleStr itself.
        /// </summary>
        public bool TitleCustomSelected
        {
            get { return titleCustomSelected; }
            set { titleCustomSelected = value; }
        }
        public bool DrawTitle
        {
            get { return drawTitle; }
            set { drawTitle = value; }
        }
        public bool TitleRot90
        {
            get { return titleRot90; }
            set { titleRot90 = value; }
        }
        public bool TitleRot270
        {
            get { return titleRot270; }
            set { titleRot270 = value; }
        }
        public int TitleXadj
        {
            get { return titleXadj; }
            set { titleXadj = value; }
        }
        public int TitleYadj
        {
            get { return titleYadj; }
            set { titleYadj = value; }
        }
        /// <summary>
        /// Replacing the reference is all the setter does. The copy constructor clones any font
        /// that is not a shared default.
        /// </summary>
        public Font TitleFont
        {
            get { return titleFont; }
            set { titleFont = value; }
        }
        public Font TitleCustomFont
        {
            get { return titleCustomFont; }
            set { titleCustomFont = value; }
        }
        public FontStyle TitleFontStyle
        {
            get { return titleFontStyle; }
            set { titleFontStyle = value; }
        }
        public FontStyle TitleCustomFontStyle
        {
            get { return titleCustomFontStyle; }
            set { titleCustomFontStyle = value; }
        }
        public float TitleFontSize
        {
            get { return titleFontSize; }
            set { titleFontSize = value; }
        }
        public float TitleCustomFontSize
        {
            get { return titleCustomFontSize; }
            set { titleCustomFontSize = value; }
        }
        public Color TitleColor
        {
            get { return titleColor; }
            set { titleColor = value; }
        }
        public Color TitleCustomColor
        {
            get { return titleCustomColor; }
            set { titleCustomColor = value; }
        }
        public bool TitleFontCustomSelected
        {
            get { return titleFontCustomSelected; }
            set { titleFontCustomSelected = value; }
        }

        /// <summary>
        /// Null suppresses all tick labels in Draw.
        /// </summary>
        public Font NumberFont
        {
            get { return numberFont; }
            set { numberFont = value; }
        }
        public Font NumberCustomFont
        {
            get { return numberCustomFont; }
            set { numberCustomFont = value; }
        }
        public FontStyle NumberFontStyle
        {
            get { return numberFontStyle; }
            set { numberFontStyle = value; }
        }
        public FontStyle NumberCustomFontStyle
        {
            get { return numberCustomFontStyle; }
            set { numberCustomFontStyle = value; }
        }
        public float NumberFontSize
        {
            get { return numberFontSize; }
            set { numberFontSize = value; }
        }
        public float NumberCustomFontSize
        {
            get { return numberCustomFontSize; }
            set { numberCustomFontSize = value; }
        }
        public Color NumberColor
        {
            get { return numberColor; }
            set { numberColor = value; }
        }
        public Color NumberCustomColor
        {
            get { return numberCustomColor; }
            set { numberCustomColor = value; }
        }
        public bool NumberFontCustomSelected
        {
            get { return numberFontCustomSelected; }
            set { numberFontCustomSelected = value; }
        }
        public int NumDecimalPlaces
        {
            get { return numDecimalPlaces; }
            set { numDecimalPlaces = value; }
        }
        public bool NumUseCommaSep
        {
            get { return numUseCommaSep; }
            set { numUseCommaSep = value; }
        }

        // SampleIndex
        public double SampleIndexMin
        {
            // Setting a family's Min or Max leaves its Auto flag alone, so while the flag is set
            // the next UpdateDefaultScales puts the default back. The active ScaleMin/ScaleMax
            // pick up the new value only at the next UpdateActiveScale.
            get { return scaleMinValues[SAMPLE_INDEX]; }
            set { scaleMinValues[SAMPLE_INDEX] = value; }
        }
        public double SampleIndexMax
        {
            get { return scaleMaxValues[SAMPLE_INDEX]; }
            set { scaleMaxValues[SAMPLE_INDEX] = value; }
        }
        public double SampleIndexMajTickInt
        {
            get { return majTickIntValues[SAMPLE_INDEX]; }
            set { majTickIntValues[SAMPLE_INDEX] = value; }
        }
        public int SampleIndexMinTickCount
        {
            get { return minTickCountValues[SAMPLE_INDEX]; }
            set { minTickCountValues[SAMPLE_INDEX] = value; }
        }
        /// <summary>
        /// The Default properties are read-only and are refreshed only by UpdateDefaultScales from
        /// the window's GprInfo.
        /// </summary>
        public double SampleIndexMinDefault
        {
            get { return scaleMinDefaults[SAMPLE_INDEX]; }
        }
        public double SampleIndexMaxDefault
        {
            get { return scaleMaxDefaults[SAMPLE_INDEX]; }
        }
        public double SampleIndexMajTickIntDefault
        {
            get { return majTickIntDefaults[SAMPLE_INDEX]; }
        }
        public int SampleIndexMinTickCountDefault
        {
            get { return minTickCountDefaults[SAMPLE_INDEX]; }
        }
        public bool AutoSampleIndexMin
        {
            get { return autoMins[SAMPLE_INDEX]; }
            set { autoMins[SAMPLE_INDEX] = value; }
        }
        public bool AutoSampleIndexMax
        {
            get { return autoMaxs[SAMPLE_INDEX]; }
            set { autoMaxs[SAMPLE_INDEX] = value; }
        }
        public bool AutoSampleIndexMajTick
        {
            get { return autoMajTicks[SAMPLE_INDEX]; }
            set { autoMajTicks[SAMPLE_INDEX] = value; }
        }
        public bool AutoSampleIndexMinTick
        {
            get { return autoMinTicks[SAMPLE_INDEX]; }
            set { autoMinTicks[SAMPLE_INDEX] = value; }
        }

        // SampleTime
        public double SampleTimeMin
        {
            // In ns. The default runs from minus the time-zero offset, so samples before time zero
            // get negative times.
            get { return scaleMinValues[SAMPLE_TIME]; }
            set { scaleMinValues[SAMPLE_TIME] = value; }
        }
        public double SampleTimeMax
        {
            get { return scaleMaxValues[SAMPLE_TIME]; }
            set { scaleMaxValues[SAMPLE_TIME] = value; }
        }
        public double SampleTimeMajTickInt
        {
            get { return majTickIntValues[SAMPLE_TIME]; }
            set { majTickIntValues[SAMPLE_TIME] = value; }
        }
        public int SampleTimeMinTickCount
        {
            get { return minTickCountValues[SAMPLE_TIME]; }
            set { minTickCountValues[SAMPLE_TIME] = value; }
        }
        public double SampleTimeMinDefault
        {
            get { return scaleMinDefaults[SAMPLE_TIME]; }
        }
        public double SampleTimeMaxDefault
        {
            get { return scaleMaxDefaults[SAMPLE_TIME]; }
        }
        public double SampleTimeMajTickIntDefault
        {
            get { return majTickIntDefaults[SAMPLE_TIME]; }
        }
        public int SampleTimeMinTickCountDefault
        {
            get { return minTickCountDefaults[SAMPLE_TIME]; }
        }
        public bool AutoSampleTimeMin
        {
            get { return autoMins[SAMPLE_TIME]; }
            set { autoMins[SAMPLE_TIME] = value; }
        }
        public bool AutoSampleTimeMax
        {
            get { return autoMaxs[SAMPLE_TIME]; }
            set { autoMaxs[SAMPLE_TIME] = value; }
        }
        public bool AutoSampleTimeMajTick
        {
            get { return autoMajTicks[SAMPLE_TIME]; }
            set { autoMajTicks[SAMPLE_TIME] = value; }
        }
        public bool AutoSampleTimeMinTick
        {
            get { return autoMinTicks[SAMPLE_TIME]; }
            set { autoMinTicks[SAMPLE_TIME] = value; }
        }

        // SampleDepth
        public double SampleDepthMin
        {
            // Stored in metres for both the metre and feet types; Draw multiplies by MToFtFactor
            // only for display.
            get { return scaleMinValues[SAMPLE_DEPTH]; }
            set { scaleMinValues[SAMPLE_DEPTH] = value; }
        }
        public double SampleDepthMax
        {
            get { return scaleMaxValues[SAMPLE_DEPTH]; }
            set { scaleMaxValues[SAMPLE_DEPTH] = value; }
        }
        public double SampleDepthMajTickInt
        {
            get { return majTickIntValues[SAMPLE_DEPTH]; }
            set { majTickIntValues[SAMPLE_DEPTH] = value; }
        }
        public int SampleDepthMinTickCount
        {
            get { return minTickCountValues[SAMPLE_DEPTH]; }
            set { minTickCountValues[SAMPLE_DEPTH] = value; }
        }
        public double SampleDepthMinDefault
        {
            get { return scaleMinDefaults[SAMPLE_DEPTH]; }
        }
        public double SampleDepthMaxDefault
        {
            get { return scaleMaxDefaults[SAMPLE_DEPTH]; }
        }
        public double SampleDepthMajTickIntDefault
        {
            get { return majTickIntDefaults[SAMPLE_DEPTH]; }
        }
        public int SampleDepthMinTickCountDefault
        {
            get { return minTickCountDefaults[SAMPLE_DEPTH]; }
        }
        public bool AutoSampleDepthMin
        {
            get { return autoMins[SAMPLE_DEPTH]; }
            set { autoMins[SAMPLE_DEPTH] = value; }
        }
        public bool AutoSampleDepthMax
        {
            get { return autoMaxs[SAMPLE_DEPTH]; }
            set { autoMaxs[SAMPLE_DEPTH] = value; }
        }
        public bool AutoSampleDepthMajTick
        {
            get { return autoMajTicks[SAMPLE_DEPTH]; }
            set { autoMajTicks[SAMPLE_DEPTH] = value; }
        }
        public bool AutoSampleDepthMinTick
        {
            get { return autoMinTicks[SAMPLE_DEPTH]; }
            set { autoMinTicks[SAMPLE_DEPTH] = value; }
        }

        // SampleElev
        public double SampleElevMin
        {
            // Metres, from the xyz elevations less the depth range. It stays 0 to 0 without xyz
            // records.
            get { return scaleMinValues[SAMPLE_ELEV]; }
            set { scaleMinValues[SAMPLE_ELEV] = value; }
        }
        public double SampleElevMax
        {
            get { return scaleMaxValues[SAMPLE_ELEV]; }
            set { scaleMaxValues[SAMPLE_ELEV] = value; }
        }
        public double SampleElevMajTickInt
        {
            get { return majTickIntValues[SAMPLE_ELEV]; }
            set { majTickIntValues[SAMPLE_ELEV] = value; }
        }
        public int SampleElevMinTickCount
        {
            get { return minTickCountValues[SAMPLE_ELEV]; }
            set { minTickCountValues[SAMPLE_ELEV] = value; }
        }
        public double SampleElevMinDefault
        {
            get { return scaleMinDefaults[SAMPLE_ELEV]; }
        }
        public double SampleElevMaxDefault
        {
            get { return scaleMaxDefaults[SAMPLE_ELEV]; }
        }
        public double SampleElevMajTickIntDefault
        {
            get { return majTickIntDefaults[SAMPLE_ELEV]; }
        }
        public int SampleElevMinTickCountDefault
        {
            get { return minTickCountDefaults[SAMPLE_ELEV]; }
        }
        public bool AutoSampleElevMin
        {
            get { return autoMins[SAMPLE_ELEV]; }
            set { autoMins[SAMPLE_ELEV] = value; }
        }
        public bool AutoSampleElevMax
        {
            get { return autoMaxs[SAMPLE_ELEV]; }
            set { autoMaxs[SAMPLE_ELEV] = value; }
        }
        public bool AutoSampleElevMajTick
        {
            get { return autoMajTicks[SAMPLE_ELEV]; }
            set { autoMajTicks[SAMPLE_ELEV] = value; }
        }
        public bool AutoSampleElevMinTick
        {
            get { return autoMinTicks[SAMPLE_ELEV]; }
            set { autoMinTicks[SAMPLE_ELEV] = value; }
        }

        // TraceIndex
        public double TraceIndexMin
        {
            // Default range 0 to the number of traces minus 1.
            get { return scaleMinValues[TRACE_INDEX]; }
            set { scaleMinValues[TRACE_INDEX] = value; }
        }
        public double TraceIndexMax
        {
            get { return scaleMaxValues[TRACE_INDEX]; }
            set { scaleMaxValues[TRACE_INDEX] = value; }
        }
        public double TraceIndexMajTickInt
        {
            get { return majTickIntValues[TRACE_INDEX]; }
            set { majTickIntValues[TRACE_INDEX] = value; }
        }
        public int TraceIndexMinTickCount
        {
            get { return minTickCountValues[TRACE_INDEX]; }
            set { minTickCountValues[TRACE_INDEX] = value; }
        }
        public double TraceIndexMinDefault
        {
            get { return scaleMinDefaults[TRACE_INDEX]; }
        }
        public double TraceIndexMaxDefault
        {
            get { return scaleMaxDefaults[TRACE_INDEX]; }
        }
        public double TraceIndexMajTickIntDefault
        {
            get { return majTickIntDefaults[TRACE_INDEX]; }
        }
        public int TraceIndexMinTickCountDefault
        {
            get { return minTickCountDefaults[TRACE_INDEX]; }
        }
        public bool AutoTraceIndexMin
        {
            get { return autoMins[TRACE_INDEX]; }
            set { autoMins[TRACE_INDEX] = value; }
        }
        public bool AutoTraceIndexMax
        {
            get { return autoMaxs[TRACE_INDEX]; }
            set { autoMaxs[TRACE_INDEX] = value; }
        }
        public bool AutoTraceIndexMajTick
        {
            get { return autoMajTicks[TRACE_INDEX]; }
            set { autoMajTicks[TRACE_INDEX] = value; }
        }
        public bool AutoTraceIndexMinTick
        {
            get { return autoMinTicks[TRACE_INDEX]; }
            set { autoMinTicks[TRACE_INDEX] = value; }
        }

        // TraceTime
        public double TraceTimeMin
        {
            // Trace index divided by in_traces_per_sec, so 101 traces at 20 per second give 0 to
            // 5.
            get { return scaleMinValues[TRACE_TIME]; }
            set { scaleMinValues[TRACE_TIME] = value; }
        }
        public double TraceTimeMax
        {
            get { return scaleMaxValues[TRACE_TIME]; }
            set { scaleMaxValues[TRACE_TIME] = value; }
        }
        public double TraceTimeMajTickInt
        {
            get { return majTickIntValues[TRACE_TIME]; }
            set { majTickIntValues[TRACE_TIME] = value; }
        }
        public int TraceTimeMinTickCount
        {
            get { return minTickCountValues[TRACE_TIME]; }
            set { minTickCountValues[TRACE_TIME] = value; }
        }
        public double TraceTimeMinDefault
        {
            get { return scaleMinDefaults[TRACE_TIME]; }
        }
        public double TraceTimeMaxDefault
        {
            get { return scaleMaxDefaults[TRACE_TIME]; }
        }
        public double TraceTimeMajTickIntDefault
        {
            get { return majTickIntDefaults[TRACE_TIME]; }
        }
        public int TraceTimeMinTickCountDefault
        {
            get { return minTickCountDefaults[TRACE_TIME]; }
        }
        public bool AutoTraceTimeMin
        {
            get { return autoMins[TRACE_TIME]; }
            set { autoMins[TRACE_TIME] = value; }
        }
        public bool AutoTraceTimeMax
        {
            get { return autoMaxs[TRACE_TIME]; }
            set { autoMaxs[TRACE_TIME] = value; }
        }
        public bool AutoTraceTimeMajTick
        {
            get { return autoMajTicks[TRACE_TIME]; }
            set { autoMajTicks[TRACE_TIME] = value; }
        }
        public bool AutoTraceTimeMinTick
        {
            get { return autoMinTicks[TRACE_TIME]; }
            set { autoMinTicks[TRACE_TIME] = value; }
        }

        // TraceDist
        public double TraceDistMin
        {
            // Metres along the line, from the header positions or, failing those, from the
            // horizontal path through the xyz records.
            get { return scaleMinValues[TRACE_DIST]; }
            set { scaleMinValues[TRACE_DIST] = value; }
        }
        public double TraceDistMax
        {
            get { return scaleMaxValues[TRACE_DIST]; }
            set { scaleMaxValues[TRACE_DIST] = value; }
        }
        public double TraceDistMajTickInt
        {
            get { return majTickIntValues[TRACE_DIST]; }
            set { majTickIntValues[TRACE_DIST] = value; }
        }
        public int TraceDistMinTickCount
        {
            get { return minTickCountValues[TRACE_DIST]; }
            set { minTickCountValues[TRACE_DIST] = value; }
        }
        public double TraceDistMinDefault
        {
            get { return scaleMinDefaults[TRACE_DIST]; }
        }
        public double TraceDistMaxDefault
        {
            get { return scaleMaxDefaults[TRACE_DIST]; }
        }
        public double TraceDistMajTickIntDefault
        {
            get { return majTickIntDefaults[TRACE_DIST]; }
        }
        public int TraceDistMinTickCountDefault
        {
            get { return minTickCountDefaults[TRACE_DIST]; }
        }
        public bool AutoTraceDistMin
        {
            get { return autoMins[TRACE_DIST]; }
            set { autoMins[TRACE_DIST] = value; }
        }
        public bool AutoTraceDistMax
        {
            get { return autoMaxs[TRACE_DIST]; }
            set { autoMaxs[TRACE_DIST] = value; }
        }
        public bool AutoTraceDistMajTick
        {
            get { return autoMajTicks[TRACE_DIST]; }
            set { autoMajTicks[TRACE_DIST] = value; }
        }
        public bool AutoTraceDistMinTick
        {
            get { return autoMinTicks[TRACE_DIST]; }
            set { autoMinTicks[TRACE_DIST] = value; }
        }

        // TraceXCoord
        public double TraceXCoordMin
        {
            // The default runs from the first record's X to the last record's X, not from the
            // smallest to the largest, so it can decrease.
            get { return scaleMinValues[TRACE_XCOORD]; }
            set { scaleMinValues[TRACE_XCOORD] = value; }
        }
        public double TraceXCoordMax
        {
            get { return scaleMaxValues[TRACE_XCOORD]; }
            set { scaleMaxValues[TRACE_XCOORD] = value; }
        }
        public double TraceXCoordMajTickInt
        {
            get { return majTickIntValues[TRACE_XCOORD]; }
            set { majTickIntValues[TRACE_XCOORD] = value; }
        }
        public int TraceXCoordMinTickCount
        {
            get { return minTickCountValues[TRACE_XCOORD]; }
            set { minTickCountValues[TRACE_XCOORD] = value; }
        }
        public double TraceXCoordMinDefault
        {
            get { return scaleMinDefaults[TRACE_XCOORD]; }
        }
        public double TraceXCoordMaxDefault
        {
            get { return scaleMaxDefaults[TRACE_XCOORD]; }
        }
        public double TraceXCoordMajTickIntDefault
        {
            get { return majTickIntDefaults[TRACE_XCOORD]; }
        }
        public int TraceXCoordMinTickCountDefault
        {
            get { return minTickCountDefaults[TRACE_XCOORD]; }
        }
        public bool AutoTraceXCoordMin
        {
            get { return autoMins[TRACE_XCOORD]; }
            set { autoMins[TRACE_XCOORD] = value; }
        }
        public bool AutoTraceXCoordMax
        {
            get { return autoMaxs[TRACE_XCOORD]; }
            set { autoMaxs[TRACE_XCOORD] = value; }
        }
        public bool AutoTraceXCoordMajTick
        {
            get { return autoMajTicks[TRACE_XCOORD]; }
            set { autoMajTicks[TRACE_XCOORD] = value; }
        }
        public bool AutoTraceXCoordMinTick
        {
            get { return autoMinTicks[TRACE_XCOORD]; }
            set { autoMinTicks[TRACE_XCOORD] = value; }
        }

        // TraceYCoord
        public double TraceYCoordMin
        {
            // Like X: from the first record's Y to the last record's Y.
            get { return scaleMinValues[TRACE_YCOORD]; }
            set { scaleMinValues[TRACE_YCOORD] = value; }
        }
        public double TraceYCoordMax
        {
            get { return scaleMaxValues[TRACE_YCOORD]; }
            set { scaleMaxValues[TRACE_YCOORD] = value; }
        }
        public double TraceYCoordMajTickInt
        {
            get { return majTickIntValues[TRACE_YCOORD]; }
            set { majTickIntValues[TRACE_YCOORD] = value; }
        }
        public int TraceYCoordMinTickCount
        {
            get { return minTickCountValues[TRACE_YCOORD]; }
            set { minTickCountValues[TRACE_YCOORD] = value; }
        }
        public double TraceYCoordMinDefault
        {
            get { return scaleMinDefaults[TRACE_YCOORD]; }
        }
        public double TraceYCoordMaxDefault
        {
            get { return scaleMaxDefaults[TRACE_YCOORD]; }
        }
        public double TraceYCoordMajTickIntDefault
        {
            get { return majTickIntDefaults[TRACE_YCOORD]; }
        }
        public int TraceYCoordMinTickCountDefault
        {
            get { return minTickCountDefaults[TRACE_YCOORD]; }
        }
        public bool AutoTraceYCoordMin
        {
            get { return autoMins[TRACE_YCOORD]; }
            set { autoMins[TRACE_YCOORD] = value; }
        }
        public bool AutoTraceYCoordMax
        {
            get { return autoMaxs[TRACE_YCOORD]; }
            set { autoMaxs[TRACE_YCOORD] = value; }
        }
        public bool AutoTraceYCoordMajTick
        {
            get { return autoMajTicks[TRACE_YCOORD]; }
            set { autoMajTicks[TRACE_YCOORD] = value; }
        }
        public bool AutoTraceYCoordMinTick
        {
            get { return autoMinTicks[TRACE_YCOORD]; }
            set { autoMinTicks[TRACE_YCOORD] = value; }
        }

        /// <summary>
        /// Setting the type also sets the drawn title to the type's AXIS_TITLE_STR entry, unless a
        /// custom title is selected.
        /// </summary>
        public GprConstants.AxisScaleType ScaleType
        {
            get { return scaleType; }
            set
            {
                // The setter updates only scaleType and the title. UnitsStr, the active range and
                // the tick interval stay as they were, so UpdateActiveScale and the parameterless
                // constructor set UnitsStr right after it.
                scaleType = value;
                if (!titleCustomSelected)
                    titleStr = GprConstants.AXIS_TITLE_STR[(int)scaleType];
            }
        }
        /// <summary>
        /// Displayed value = stored metres * MToFtFactor: METERSTOFEET for the feet types, else 1.
        /// </summary>
        public double MToFtFactor
        {
            get
            {
                // Only the five feet types convert. Their metre counterparts and every non-metre
                // type give 1, so multiplying by this factor leaves them unchanged.
                if (scaleType == GprConstants.AxisScaleType.sampleDepthF || scaleType == GprConstants.AxisScaleType.sampleElevationF ||
                    scaleType == GprConstants.AxisScaleType.traceDistanceF || scaleType == GprConstants.AxisScaleType.traceXCoordF ||
                    scaleType == GprConstants.AxisScaleType.traceYCoordF)
                    return GprConstants.METERSTOFEET;
                return 1.0;
            }
        }


        /// <summary>
        /// An axis with no window and no side: every range is 0, every Auto flag set, patterns and
        /// fonts from the GprConstants DEFAULT_AXIS* values.
        /// </summary>
        public GprAxis()
        {
            gprWin = null;
            location = GprConstants.AxisLocation.none;
            isInitialized = false;
            for (int i = 0; i < NUM_FAMILIES; i++)
            {
                // With every flag set, the first UpdateDefaultScales copies each family's defaults
                // into its values.
                autoMins[i] = autoMaxs[i] = autoMajTicks[i] = autoMinTicks[i] = true;
                minTickCountValues[i] = minTickCountDefaults[i] = GprConstants.DEFAULT_AXISNUMMINTICKS;
            }
            scaleTypeForSamplesLeftOrBottom = GprConstants.AxisScaleType.none;
            scaleTypeForTracesLeftOrBottom = GprConstants.AxisScaleType.none;
            scaleTypeForSamplesRightOrTop = GprConstants.AxisScaleType.none;
            scaleTypeForTracesRightOrTop = GprConstants.AxisScaleType.none;
            samplesOrTraces = GprConstants.AxisScaleSamplesOrTraces.none;
            // A zero range makes Draw return at once, so an axis built this way draws nothing
            // until a window and scale are set.
            scaleMin = scaleMax = autoScaleMin = autoScaleMax = 0;
            majorTickInterval = 0;
            numMinorTicks = GprConstants.DEFAULT_AXISNUMMINTICKS;
            reversed = false;

            drawAxis = true;
            drawTickLabel = true;
            linePattern = GprConstants.LinePattern.auto;
            lineDashStyle = lineCustomDashStyle = GprConstants.DEFAULT_DASHSTYLE;
            lineColor = lineCustomColor = GprConstants.DEFAULT_LINECOLOR;
            lineWidth = lineCustomWidth = GprConstants.DEFAULT_AXISLINEWIDTH;
            majorTickStyle = GprConstants.DEFAULT_AXISMAJTICKSTYLE;
            minorTickStyle = GprConstants.DEFAULT_AXISMINTICKSTYLE;
            tickLabelStyle = GprConstants.AxisTickLabelStyle.outside;
            majorTickLengthPixels = GprConstants.DEFAULT_AXISMAJTICKLENGTH;
            majorTickWidthPixels = GprConstants.DEFAULT_AXISMAJTICKWIDTH;
            minorTickLengthPixels = GprConstants.DEFAULT_AXISMINTICKLENGTH;
            minorTickWidthPixels = GprConstants.DEFAULT_AXISMINTICKWIDTH;
            tickLabelXadj = tickLabelYadj = 0;
            axisXadj = axisYadj = 0;

            // Cleared before the ScaleType assignment below, so that setter fills titleStr from
            // AXIS_TITLE_STR.
            titleCustomSelected = false;
            titleCustomNameStr = string.Empty;
            drawTitle = true;
            titleRot90 = false;
            titleRot270 = false;
            titleXadj = titleYadj = 0;
            titleFont = titleCustomFont = GprConstants.DEFAULT_AXISTITLEFONT;
            titleFontStyle = titleCustomFontStyle = GprConstants.DEFAULT_AXISTITLEFONTSTYLE;
            titleFontSize = titleCustomFontSize = GprConstants.DEFAULT_AXISTITLEFONTSIZE;
            titleColor = titleCustomColor = GprConstants.DEFAULT_FONTCOLOR;
            titleFontCustomSelected = false;

            numberFont = numberCustomFont = GprConstants.DEFAULT_AXISNUMBERFONT;
            numberFontStyle = numberCustomFontStyle = GprConstants.DEFAULT_AXISNUMBERFONTSTYLE;
            numberFontSize = numberCustomFontSize = GprConstants.DEFAULT_AXISNUMBERFONTSIZE;
            numberColor = numberCustomColor = GprConstants.DEFAULT_FONTCOLOR;
            numberFontCustomSelected = false;
            numDecimalPlaces = GprConstants.DEFAULT_AXISNUMDECPLACES;
            numUseCommaSep = false;

            // Assigned through the property so titleStr is set as well. UnitsStr is indexed by
            // scaleType on the next line, so the two stay in this order.
            ScaleType = GprConstants.AxisScaleType.none;
            unitsStr = GprConstants.AXIS_UNITS_STR[(int)scaleType];
            return;
        }
        /// <summary>
        /// An axis of a window on side _location. _scaleType (a DEFAULT_AXIS_*_TYPE) becomes the
        /// stored choice for samples or for traces on that side; the other choices stay none, which
        /// falls back to the index type. Left and right titles are turned 270 and 90 degrees. The
        /// defaults are read from the window's GprInfo, the active scale is set up and
        /// NumDecimalPlaces is raised from DEFAULT_AXISNUMDECPLACES for an interval below 1.
        /// </summary>
        public GprAxis(GprWindow _gprWin, GprConstants.AxisLocation _location, GprConstants.AxisScaleType _scaleType) : this()
        {
            // this() has already set every default, so only the window, side, stored choice and
            // title rotation differ from a bare axis.
            gprWin = _gprWin;
            location = _location;
            // Relies on the sample types lying between sampleIndex and sampleElevationF in the
            // enum. Any other value, including none, is stored as a traces choice.
            bool samples = (_scaleType >= GprConstants.AxisScaleType.sampleIndex && _scaleType <= GprConstants.AxisScaleType.sampleElevationF);
            if (location == GprConstants.AxisLocation.left || location == GprConstants.AxisLocation.bottom)
            {
                if (samples)
                    scaleTypeForSamplesLeftOrBottom = _scaleType;
                else
                    scaleTypeForTracesLeftOrBottom = _scaleType;
            }
            else
            {
                if (samples)
                    scaleTypeForSamplesRightOrTop = _scaleType;
                else
                    scaleTypeForTracesRightOrTop = _scaleType;
            }
            titleRot270 = (location == GprConstants.AxisLocation.left);
            titleRot90 = (location == GprConstants.AxisLocation.right);
            // Defaults must come first: UpdateActiveScale copies from the family arrays and tests
            // availability against the default range.
            UpdateDefaultScales();
            UpdateActiveScale();
            // Enough decimal places for the auto interval, so labels stay distinct: 0.5 m gives 1.
            double interval = majorTickInterval * (IsUnitsMetersOrFeet() ? MToFtFactor : 1.0);
            if (interval > 0 && interval < 1)
                numDecimalPlaces = (int)Math.Ceiling(-Math.Log10(interval) - 1e-9);
            return;
        }
        /// <summary>
        /// Copies every field into new arrays, so the copy shares no mutable object with a. The
        /// window link is kept; fonts other than the shared GprConstants defaults are cloned.
        /// </summary>
        public GprAxis(GprAxis a) : this(a, a.gprWin)
        {
        }

        /// <summary>
        /// A copy of a that belongs to the window _gprWin.
        /// </summary>
        public GprAxis(GprAxis a, GprWindow _gprWin)
        {
            // Only the window link is replaced. Defaults, values and the active scale still
            // describe a's window until UpdateDefaultScales and UpdateActiveScale run, which
            // CopyAxis does when the window differs.
            gprWin = _gprWin;
            location = a.location;
            isInitialized = a.isInitialized;
            // These arrays hold only value types, so Clone gives fully independent copies and
            // edits to the copy never reach a.
            scaleMinValues = (double[])a.scaleMinValues.Clone();
            scaleMaxValues = (double[])a.scaleMaxValues.Clone();
            majTickIntValues = (double[])a.majTickIntValues.Clone();
            minTickCountValues = (int[])a.minTickCountValues.Clone();
            scaleMinDefaults = (double[])a.scaleMinDefaults.Clone();
            scaleMaxDefaults = (double[])a.scaleMaxDefaults.Clone();
            majTickIntDefaults = (double[])a.majTickIntDefaults.Clone();
            minTickCountDefaults = (int[])a.minTickCountDefaults.Clone();
            autoMins = (bool[])a.autoMins.Clone();
            autoMaxs = (bool[])a.autoMaxs.Clone();
            autoMajTicks = (bool[])a.autoMajTicks.Clone();
            autoMinTicks = (bool[])a.autoMinTicks.Clone();

            // Assigned to the field, not the property, so the copied titleStr below is not
            // replaced by the type's standard title.
            scaleType = a.scaleType;
            scaleTypeForSamplesLeftOrBottom = a.scaleTypeForSamplesLeftOrBottom;
            scaleTypeForTracesLeftOrBottom = a.scaleTypeForTracesLeftOrBottom;
            scaleTypeForSamplesRightOrTop = a.scaleTypeForSamplesRightOrTop;
            scaleTypeForTracesRightOrTop = a.scaleTypeForTracesRightOrTop;
            samplesOrTraces = a.samplesOrTraces;
            scaleMin = a.scaleMin;
            scaleMax = a.scaleMax;
            autoScaleMin = a.autoScaleMin;
            autoScaleMax = a.autoScaleMax;
            majorTickInterval = a.majorTickInterval;
            numMinorTicks = a.numMinorTicks;
            unitsStr = a.unitsStr;
            reversed = a.reversed;

            drawAxis = a.drawAxis;
            drawTickLabel = a.drawTickLabel;
            linePattern = a.linePattern;
            lineDashStyle = a.lineDashStyle;
            lineCustomDashStyle = a.lineCustomDashStyle;
            lineColor = a.lineColor;
            lineCustomColor = a.lineCustomColor;
            lineWidth = a.lineWidth;
            lineCustomWidth = a.lineCustomWidth;
            majorTickStyle = a.majorTickStyle;
            minorTickStyle = a.minorTickStyle;
            tickLabelStyle = a.tickLabelStyle;
            majorTickLengthPixels = a.majorTickLengthPixels;
            majorTickWidthPixels = a.majorTickWidthPixels;
            minorTickLengthPixels = a.minorTickLengthPixels;
            minorTickWidthPixels = a.minorTickWidthPixels;
            tickLabelXadj = a.tickLabelXadj;
            tickLabelYadj = a.tickLabelYadj;
            axisXadj = a.axisXadj;
            axisYadj = a.axisYadj;

            titleStr = a.titleStr;
            titleCustomNameStr = a.titleCustomNameStr;
            titleCustomSelected = a.titleCustomSelected;
            drawTitle = a.drawTitle;
            titleRot90 = a.titleRot90;
            titleRot270 = a.titleRot270;
            titleXadj = a.titleXadj;
            titleYadj = a.titleYadj;
            // CopyFont keeps a shared GprConstants font shared and clones any other, so disposing
            // one axis's custom font leaves the other's intact.
            titleFont = CopyFont(a.titleFont);
            titleCustomFont = CopyFont(a.titleCustomFont);
            titleFontStyle = a.titleFontStyle;
            titleCustomFontStyle = a.titleCustomFontStyle;
            titleFontSize = a.titleFontSize;
            titleCustomFontSize = a.titleCustomFontSize;
            titleColor = a.titleColor;
            titleCustomColor = a.titleCustomColor;
            titleFontCustomSelected = a.titleFontCustomSelected;

            numberFont = CopyFont(a.numberFont);
            numberCustomFont = CopyFont(a.numberCustomFont);
            numberFontStyle = a.numberFontStyle;
            numberCustomFontStyle = a.numberCustomFontStyle;
            numberFontSize = a.numberFontSize;
            numberCustomFontSize = a.numberCustomFontSize;
            numberColor = a.numberColor;
            numberCustomColor = a.numberCustomColor;
            numberFontCustomSelected = a.numberFontCustomSelected;
            numDecimalPlaces = a.numDecimalPlaces;
            numUseCommaSep = a.numUseCommaSep;
            return;
        }

        /// <summary>
        /// The shared GprConstants fonts (and null) are returned as they are; any other font is
        /// cloned, so two owners never share a font one of them may dispose.
        /// </summary>
        internal static Font CopyFont(Font f)
        {
            if (f == null || f == GprConstants.DEFAULT_AXISTITLEFONT || f == GprConstants.DEFAULT_AXISNUMBERFONT || f == GprConstants.DEFAULT_TITLEFONT)
                return f;
            return (Font)f.Clone();
        }

        /// <summary>
        /// Scale family of a scale type, the index into the per-family arrays; -1 for none. The
        /// metre and feet types of a family share its values.
        /// </summary>
        private static int Family(GprConstants.AxisScaleType type)
        {
            // Metre and feet types map to the same index, so switching units keeps the range.
            // Callers test for -1, except UpdateActiveScale, which always has an index type by
            // then.
            switch (type)
            {
                case GprConstants.AxisScaleType.sampleIndex: return SAMPLE_INDEX;
                case GprConstants.AxisScaleType.sampleTime: return SAMPLE_TIME;
                case GprConstants.AxisScaleType.sampleDepthM:
                case GprConstants.AxisScaleType.sampleDepthF: return SAMPLE_DEPTH;
                case GprConstants.AxisScaleType.sampleElevationM:
                case GprConstants.AxisScaleType.sampleElevationF: return SAMPLE_ELEV;
                case GprConstants.AxisScaleType.traceIndex: return TRACE_INDEX;
                case GprConstants.AxisScaleType.traceTime: return TRACE_TIME;
                case GprConstants.AxisScaleType.traceDistanceM:
                case GprConstants.AxisScaleType.traceDistanceF: return TRACE_DIST;
                case GprConstants.AxisScaleType.traceXCoordM:
                case GprConstants.AxisScaleType.traceXCoordF: return TRACE_XCOORD;
                case GprConstants.AxisScaleType.traceYCoordM:
                case GprConstants.AxisScaleType.traceYCoordF: return TRACE_YCOORD;
                default: return -1;
            }
        }

        /// <summary>
        /// True for depth, elevation, distance and X/Y, whose values are stored in metres.
        /// </summary>
        public bool IsUnitsMetersOrFeet()
        {
            // True for both the metre and feet types; the metre ones then get MToFtFactor 1.
            int fam = Family(scaleType);
            return fam == SAMPLE_DEPTH || fam == SAMPLE_ELEV || fam == TRACE_DIST || fam == TRACE_XCOORD || fam == TRACE_YCOORD;
        }

        /// <summary>
        /// Recomputes the current type's major tick interval from its Min..Max range: the range
        /// over DEFAULT_AXISTICKCOUNTLEFTRIGHT (5) or DEFAULT_AXISTICKCOUNTBOTTOMTOP (8) ticks,
        /// rounded up to 1, 2 or 5 times a power of ten in the displayed unit, and at least 1 for
        /// index scales. The interval is also made the active MajorTickInterval. Returns it in
        /// stored units (metres for the metre/feet types).
        /// </summary>
        public double UpdateAutoMajorTickInterval()
        {
            // With no scale type the active interval is returned unchanged.
            int fam = Family(scaleType);
            if (fam < 0)
                return majorTickInterval;
            // Overwrites the family's interval whether or not its Auto flag is set.
            majTickIntValues[fam] = AutoTickInterval(fam, scaleMinValues[fam], scaleMaxValues[fam], IsUnitsMetersOrFeet() ? MToFtFactor : 1.0);
            majorTickInterval = majTickIntValues[fam];
            return majTickIntValues[fam];
        }

        private double AutoTickInterval(int fam, double min, double max, double factor)
        {
            // Horizontal axes aim for DEFAULT_AXISTICKCOUNTBOTTOMTOP intervals, vertical ones for
            // DEFAULT_AXISTICKCOUNTLEFTRIGHT.
            int count = (location == GprConstants.AxisLocation.bottom || location == GprConstants.AxisLocation.top) ?
                GprConstants.DEFAULT_AXISTICKCOUNTBOTTOMTOP : GprConstants.DEFAULT_AXISTICKCOUNTLEFTRIGHT;
            // The factor puts the range into the displayed unit, so a feet axis gets round feet.
            // The final division turns the result back into stored metres.
            double raw = Math.Abs(max - min) * factor / count;
            // An empty or non-finite range gives 0, and Draw then labels only the two ends.
            if (raw <= 0 || double.IsNaN(raw) || double.IsInfinity(raw))
                return 0;
            // Example: range 50 ns over 5 ticks gives 10; range 3.2 m over 8 ticks gives 0.4,
            // rounded up to 0.5.
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double norm = raw / mag;
            // norm lies in [1, 10). E.g. range 250 over 8 ticks gives 31.25: mag 10, norm 3.125,
            // so 5 and an interval of 50; a norm above 5 goes up to the next power of ten.
            double nice = (norm <= 1.0 ? 1.0 : (norm <= 2.0 ? 2.0 : (norm <= 5.0 ? 5.0 : 10.0))) * mag;
            // Index scales never tick between whole samples or traces: 3 samples (0 to 2) over 5
            // ticks give 0.4, rounded to 0.5, then raised to 1.
            if ((fam == SAMPLE_INDEX || fam == TRACE_INDEX) && nice < 1.0)
                nice = 1.0;
            return nice / factor;
        }

        /// <summary>
        /// Sets each family's default range from the window's GprInfo and data size, its default
        /// major tick interval from that range and its default minor tick count
        /// (DEFAULT_AXISNUMMINTICKS). Families whose Auto flags are set take the new defaults.
        /// Sample time is in ns from -in_timezero_offset_ns over in_time_window_ns; depth is time *
        /// GPR_VEL_AIR / sqrt(nominal_RDP) / 2; trace time is index / in_traces_per_sec; distance is
        /// from in_traces_per_meter, the start/stop positions, or the xyz records; elevation and X/Y
        /// from the xyz records.
        /// </summary>
        public void UpdateDefaultScales()
        {
            // Without a window or header nothing changes, so a bare axis keeps its zero defaults.
            if (gprWin == null || gprWin.WinGprInfo == null)
                return;
            GprInfo info = gprWin.WinGprInfo;
            int numSamples = gprWin.NumSamples;
            int numTraces = gprWin.NumTraces;
            // Every default restarts at 0. A family with no source in the header stays 0 to 0,
            // which IsScaleTypeAvailable treats as unavailable.
            for (int i = 0; i < NUM_FAMILIES; i++)
                scaleMinDefaults[i] = scaleMaxDefaults[i] = 0;

            // 512 samples give 0 to 511; the Max guards an empty grid from going to -1.
            scaleMaxDefaults[SAMPLE_INDEX] = Math.Max(numSamples - 1, 0);
            // An offset of 5 ns in a 50 ns window gives -5 to 45 ns.
            scaleMinDefaults[SAMPLE_TIME] = -info.in_timezero_offset_ns;
            scaleMaxDefaults[SAMPLE_TIME] = info.in_time_window_ns - info.in_timezero_offset_ns;
            // With nominal_RDP below 1 the depth defaults stay 0 to 0.
            if (info.nominal_RDP >= 1.0)
            {
                // With nominal_RDP 4 the velocity is GPR_VEL_AIR / 2. Halving for the two-way
                // path, 40 ns becomes 10 * GPR_VEL_AIR metres, and negative times give negative
                // depths.
                double velocity = GprConstants.GPR_VEL_AIR / Math.Sqrt(info.nominal_RDP);
                scaleMinDefaults[SAMPLE_DEPTH] = scaleMinDefaults[SAMPLE_TIME] * velocity / 2;
                scaleMaxDefaults[SAMPLE_DEPTH] = scaleMaxDefaults[SAMPLE_TIME] * velocity / 2;
            }
            scaleMaxDefaults[TRACE_INDEX] = Math.Max(numTraces - 1, 0);
            // Zero or negative in_traces_per_sec leaves trace time at 0 to 0.
            if (info.in_traces_per_sec > 0)
                scaleMaxDefaults[TRACE_TIME] = scaleMaxDefaults[TRACE_INDEX] / info.in_traces_per_sec;
            if (info.in_traces_per_meter > 0)
            {
                scaleMinDefaults[TRACE_DIST] = info.in_start_position;
                // Start 2 m, 101 traces and 10 traces per metre give 2 to 12 m.
                scaleMaxDefaults[TRACE_DIST] = info.in_start_position + scaleMaxDefaults[TRACE_INDEX] / info.in_traces_per_meter;
            }
            else if (info.in_start_position != info.in_stop_position && info.in_position_step_size > 0)
            {
                scaleMinDefaults[TRACE_DIST] = info.in_start_position;
                scaleMaxDefaults[TRACE_DIST] = info.in_stop_position;
            }
            // The xyz records supply X, Y and elevation, and also distance when the header gave no
            // distance range.
            if (info.have_xyzs && info.xyzs != null && info.xyzs.Length > 0)
            {
                int last = info.xyzs.Length - 1;
                // Sums only horizontal steps between successive records; z is tracked just for its
                // lowest and highest values.
                double distance = 0, zMax = info.xyzs[0][2], zMin = info.xyzs[0][2];
                for (int i = 1; i <= last; i++)
                {
                    double dx = info.xyzs[i][0] - info.xyzs[i - 1][0];
                    double dy = info.xyzs[i][1] - info.xyzs[i - 1][1];
                    distance += Math.Sqrt(dx * dx + dy * dy);
                    zMax = Math.Max(zMax, info.xyzs[i][2]);
                    zMin = Math.Min(zMin, info.xyzs[i][2]);
                }
                // The path length is used only when no header source set a non-empty distance
                // range.
                if (scaleMaxDefaults[TRACE_DIST] == scaleMinDefaults[TRACE_DIST])
                {
                    scaleMinDefaults[TRACE_DIST] = 0;
                    scaleMaxDefaults[TRACE_DIST] = distance;
                }
                scaleMinDefaults[TRACE_XCOORD] = info.xyzs[0][0];
                scaleMaxDefaults[TRACE_XCOORD] = info.xyzs[last][0];
                scaleMinDefaults[TRACE_YCOORD] = info.xyzs[0][1];
                scaleMaxDefaults[TRACE_YCOORD] = info.xyzs[last][1];
                // Elevation runs from the lowest surface point less the deepest depth to the
                // highest surface point less the shallowest depth.
                scaleMinDefaults[SAMPLE_ELEV] = zMin - scaleMaxDefaults[SAMPLE_DEPTH];
                // Uses the depth defaults, so with depth at 0 to 0 the elevation range is just the
                // surface z range.
                scaleMaxDefaults[SAMPLE_ELEV] = zMax - scaleMinDefaults[SAMPLE_DEPTH];
            }

            // A second pass, after every default range is known.
            for (int i = 0; i < NUM_FAMILIES; i++)
            {
                // MToFtFactor follows the axis's current scale type, so the metre families round
                // in feet only while a feet type is active.
                double factor = (i == SAMPLE_DEPTH || i == SAMPLE_ELEV || i == TRACE_DIST || i == TRACE_XCOORD || i == TRACE_YCOORD) ? MToFtFactor : 1.0;
                majTickIntDefaults[i] = AutoTickInterval(i, scaleMinDefaults[i], scaleMaxDefaults[i], factor);
                minTickCountDefaults[i] = GprConstants.DEFAULT_AXISNUMMINTICKS;
                if (autoMins[i])
                    scaleMinValues[i] = scaleMinDefaults[i];
                if (autoMaxs[i])
                    scaleMaxValues[i] = scaleMaxDefaults[i];
                // The automatic interval comes from the range actually in use, which may be a user
                // range, not from the default range.
                if (autoMajTicks[i])
                    majTickIntValues[i] = AutoTickInterval(i, scaleMinValues[i], scaleMaxValues[i], factor);
                if (autoMinTicks[i])
                    minTickCountValues[i] = minTickCountDefaults[i];
            }
            return;
        }

        /// <summary>
        /// True when the window's file supports the type, by the same tests the Format Image
        /// dialog uses to enable its scale buttons, and its default range is not empty.
        /// </summary>
        private bool IsScaleTypeAvailable(GprConstants.AxisScaleType type)
        {
            int fam = Family(type);
            if (fam < 0 || gprWin == null || gprWin.WinGprInfo == null)
                return false;
            GprInfo info = gprWin.WinGprInfo;
            // Depth and elevation also require a relative permittivity between 1 and 81.
            if (fam == SAMPLE_DEPTH && (info.nominal_RDP < 1.0 || info.nominal_RDP > 81.0))
                return false;
            if (fam == SAMPLE_ELEV && (!info.have_xyzs || info.nominal_RDP < 1.0 || info.nominal_RDP > 81.0))
                return false;
            // A negative rate passes this test, but its default range stays 0 to 0, so the final
            // test rejects it.
            if (fam == TRACE_TIME && info.in_traces_per_sec == 0)
                return false;
            if ((fam == TRACE_XCOORD || fam == TRACE_YCOORD) && !info.have_xyzs)
                return false;
            // An empty default range also rejects the type. The index fallback in
            // UpdateActiveScale skips this test, so a one-trace file still gets traceIndex at 0 to
            // 0, which Draw skips.
            return scaleMaxDefaults[fam] != scaleMinDefaults[fam];
        }

        /// <summary>
        /// Chooses the active scale as the Format Image dialog does: samples or traces from the
        /// window's rotation and the axis side, then the stored ScaleTypeFor* choice for that, the
        /// index type when the choice is none or the file does not support it. The chosen
        /// family's values become ScaleMin/ScaleMax, MajorTickInterval and NumMinorTicks, its
        /// defaults AutoScaleMin/AutoScaleMax, and UnitsStr follows the type.
        /// </summary>
        public void UpdateActiveScale()
        {
            bool vertical = (location == GprConstants.AxisLocation.left || location == GprConstants.AxisLocation.right);
            bool rotated = false;
            if (gprWin != null)
            {
                GprConstants.RotateFlip rf = gprWin.WinRotFlipStyle;
                // A quarter turn, with or without a flip, swaps which dimension runs along each
                // side.
                rotated = (rf == GprConstants.RotateFlip.ROTATELEFT90 || rf == GprConstants.RotateFlip.ROTATERIGHT90 ||
                    rf == GprConstants.RotateFlip.ROTLEFT90FLIPHORIZ || rf == GprConstants.RotateFlip.ROTLEFT90FLIPVERTIC);
            }
            // Unrotated, left and right label samples and top and bottom label traces. A quarter
            // turn swaps them, hence the inequality.
            samplesOrTraces = (vertical != rotated) ? GprConstants.AxisScaleSamplesOrTraces.samples : GprConstants.AxisScaleSamplesOrTraces.traces;
            bool leftOrBottom = (location == GprConstants.AxisLocation.left || location == GprConstants.AxisLocation.bottom);
            GprConstants.AxisScaleType type;
            if (samplesOrTraces == GprConstants.AxisScaleSamplesOrTraces.samples)
                type = leftOrBottom ? scaleTypeForSamplesLeftOrBottom : scaleTypeForSamplesRightOrTop;
            else
                type = leftOrBottom ? scaleTypeForTracesLeftOrBottom : scaleTypeForTracesRightOrTop;
            if (!IsScaleTypeAvailable(type))
                type = (samplesOrTraces == GprConstants.AxisScaleSamplesOrTraces.samples) ? GprConstants.AxisScaleType.sampleIndex : GprConstants.AxisScaleType.traceIndex;
            // Through the property, so an uncustomised title follows the chosen type.
            ScaleType = type;
            unitsStr = GprConstants.AXIS_UNITS_STR[(int)scaleType];
            // Never -1 here, because the fallback above always leaves an index type when the
            // stored choice is none or unsupported.
            int fam = Family(scaleType);
            autoScaleMin = scaleMinDefaults[fam];
            autoScaleMax = scaleMaxDefaults[fam];
            scaleMin = scaleMinValues[fam];
            scaleMax = scaleMaxValues[fam];
            majorTickInterval = majTickIntValues[fam];
            numMinorTicks = minTickCountValues[fam];
            return;
        }

        /// <summary>
        /// Makes this axis (top or right) span the same part of the data as axis (bottom or
        /// left), which runs along the same side of the image: axis's range is carried over, in
        /// proportion, into this axis's own units; e.g. with traces 0 to 100 over 0 to 5 m, a
        /// bottom range of 20 to 60 gives a top range of 1 to 3 m. The result goes into the
        /// fields of this axis's scale type, whose ends stay automatic only while they are at
        /// their defaults, so UpdateDefaultScales does not undo it; an automatic major tick
        /// interval is recomputed. Nothing changes when the two axes label different dimensions.
        /// </summary>
        public void FollowScale(GprAxis axis)
        {
            int fam = Family(scaleType);
            // Without a type, or when the partner labels the other dimension, this axis keeps its
            // range.
            if (fam < 0 || samplesOrTraces != axis.samplesOrTraces)
                return;
            double minDefault = scaleMinDefaults[fam];
            double maxDefault = scaleMaxDefaults[fam];
            double min = minDefault, max = maxDefault;
            // An axis without extent leaves this one at its full extent.
            double extent = axis.autoScaleMax - axis.autoScaleMin;
            if (extent != 0.0)
            {
                // Converts partner units to this axis's units. A partner over 0 to 100 against
                // defaults 0 to 5 m gives 0.05 m per unit.
                double factor = (maxDefault - minDefault) / extent;
                // An end of axis at its default keeps this end exactly at its default.
                if (axis.scaleMin != axis.autoScaleMin)
                    min = minDefault + (axis.scaleMin - axis.autoScaleMin) * factor;
                // Both ends are measured from the partner's automatic minimum. A partner max of 60
                // therefore gives 0 + 60 * 0.05 = 3 m.
                if (axis.scaleMax != axis.autoScaleMax)
                    max = minDefault + (axis.scaleMax - axis.autoScaleMin) * factor;
            }
            // Written to both the active field and the family array, so a later UpdateActiveScale
            // keeps the followed range.
            scaleMin = scaleMinValues[fam] = min;
            scaleMax = scaleMaxValues[fam] = max;
            // An end back at its default becomes automatic again and follows future default
            // changes.
            autoMins[fam] = (min == minDefault);
            autoMaxs[fam] = (max == maxDefault);
            autoScaleMin = minDefault;
            autoScaleMax = maxDefault;
            // Tick spacing that is still automatic is fitted to the followed range.
            if (autoMajTicks[fam])
                UpdateAutoMajorTickInterval();
        }

        /// <summary>
        /// Draws the axis along one side of the data rectangle p1-p2 (left and right: vertical,
        /// bottom and top: horizontal): the grid lines across the rectangle at the major and minor
        /// ticks when gridLines is given and set to draw, then, when DrawAxis is set, the axis
        /// line on the frame (frameWidth 0: against the data), the major and minor ticks in their
        /// styles, the tick labels (NumDecimalPlaces, NumUseCommaSep, metres shown times
        /// MToFtFactor) and the title outside them, turned 270 or 90 degrees on vertical axes when
        /// TitleRot270 or TitleRot90 is set. Pixel sizes and fonts are scaled by multiplier.
        /// ScaleMin lies at the top or left end unless Reversed. caller names the calling method
        /// and is not used in drawing.
        /// </summary>
        public void Draw(Graphics g, PointF p1, PointF p2, int frameWidth, float multiplier, GprImageGridLines gridLines, string caller)
        {
            // An empty or non-finite range draws nothing at all, grid lines included; this also
            // keeps AlongPosition from dividing by zero.
            double range = scaleMax - scaleMin;
            if (range == 0 || double.IsNaN(range) || double.IsInfinity(range))
                return;
            float m = multiplier;
            bool vertical = (location == GprConstants.AxisLocation.left || location == GprConstants.AxisLocation.right);
            // s is the outward direction across the axis: -1 for left and top, +1 for right and
            // bottom.
            float s = (location == GprConstants.AxisLocation.left || location == GprConstants.AxisLocation.top) ? -1f : 1f;
            // p1 must be the top-left and p2 the bottom-right corner: along0 is the top or left
            // end and alongLength runs towards p2.
            float along0 = vertical ? p1.Y : p1.X;
            float alongLength = vertical ? p2.Y - p1.Y : p2.X - p1.X;

            List<double> majors = new List<double>();
            List<double> minors = new List<double>();
            // Ticks are built between lo and hi, so a range given high-to-low works; AlongPosition
            // still places ScaleMin at along0.
            double lo = Math.Min(scaleMin, scaleMax);
            double hi = Math.Max(scaleMin, scaleMax);
            // More than 1000 intervals, or no interval, falls to the two-end labels below so a
            // tiny interval cannot flood the axis.
            if (majorTickInterval > 0 && Math.Abs(range) / majorTickInterval <= 1000)
            {
                // The tolerance keeps ticks that fall on either end despite rounding in k *
                // interval.
                double eps = majorTickInterval * 1e-9;
                // Starts at the multiple at or below lo. With lo 3, hi 45, interval 10 and 4
                // minors: 0 is skipped as a major but its minors at 4, 6 and 8 are kept, majors
                // run 10 to 40, and the last minors are 42 and 44.
                double first = Math.Floor(lo / majorTickInterval) * majorTickInterval;
                // With no minor ticks the step equals the interval and the inner loop never runs.
                double minorStep = majorTickInterval / (numMinorTicks + 1);
                for (int k = 0; first + k * majorTickInterval <= hi + eps; k++)
                {
                    double v = first + k * majorTickInterval;
                    if (v >= lo - eps)
                        majors.Add(v);
                    for (int j = 1; j <= numMinorTicks; j++)
                    {
                        double vm = v + j * minorStep;
                        if (vm >= lo - eps && vm <= hi + eps)
                            minors.Add(vm);
                    }
                }
            }
            else
            {
                // Ends only, with no minor ticks.
                majors.Add(lo);
                majors.Add(hi);
            }

            // grid lines
            if (gridLines != null && (gridLines.DrawMajor || gridLines.DrawMinor))
            {
                // Minor lines are drawn first so major lines lie on top of them.
                if (gridLines.DrawMinor)
                    DrawGridLines(g, p1, p2, vertical, along0, alongLength, minors, gridLines.LineMinorColor, gridLines.LineMinorDashStyle, gridLines.LineMinorLineWidth, m);
                if (gridLines.DrawMajor)
                    DrawGridLines(g, p1, p2, vertical, along0, alongLength, majors, gridLines.LineMajorColor, gridLines.LineMajorDashStyle, gridLines.LineMajorLineWidth, m);
            }

            if (!drawAxis)
                return;

            // The axis line sits on the frame line (the frame is pushed out by half its width
            // plus half a pixel), or just outside the data when there is no frame.
            float edge = (frameWidth > 0) ? (frameWidth / 2f + 0.5f) * m : (lineWidth / 2f) * m;
            float across;
            // The across offset follows the sign rules of the adjustment fields: X adds, and Y
            // subtracts because screen y grows downwards.
            if (location == GprConstants.AxisLocation.left)
                across = p1.X - edge + axisXadj * m;
            else if (location == GprConstants.AxisLocation.right)
                across = p2.X + edge + axisXadj * m;
            else if (location == GprConstants.AxisLocation.top)
                across = p1.Y - edge - axisYadj * m;
            else
                across = p2.Y + edge - axisYadj * m;

            if (linePattern != GprConstants.LinePattern.none && lineWidth > 0)
            {
                float penWidth = lineWidth;
                // A 1-pixel dashed line is drawn at LINE_DASHSTYLE_WIDTH_FOR_1 instead; the same
                // rule is used for grid lines.
                if (lineWidth == 1 && lineDashStyle != DashStyle.Solid)
                    penWidth = GprConstants.LINE_DASHSTYLE_WIDTH_FOR_1;
                using (Pen pen = new Pen(lineColor, penWidth * m))
                {
                    pen.DashStyle = lineDashStyle;
                    DrawAcross(g, pen, vertical, across, along0, across, along0 + alongLength);
                }
            }

            // ticks; outer is the farthest point outward reached by the line and ticks
            float outer = across + s * (lineWidth / 2f) * m;
            DrawTicks(g, vertical, s, across, along0, alongLength, minors, minorTickStyle, minorTickLengthPixels * m, minorTickWidthPixels * m);
            DrawTicks(g, vertical, s, across, along0, alongLength, majors, majorTickStyle, majorTickLengthPixels * m, majorTickWidthPixels * m);
            // Outward ticks push the outer edge out. The major length wins whenever major ticks
            // point out, even if minor ticks are longer.
            if (majorTickStyle == GprConstants.AxisTickMarkStyle.outside || majorTickStyle == GprConstants.AxisTickMarkStyle.cross)
                outer = across + s * majorTickLengthPixels * m;
            else if (minorTickStyle == GprConstants.AxisTickMarkStyle.outside || minorTickStyle == GprConstants.AxisTickMarkStyle.cross)
                outer = across + s * minorTickLengthPixels * m;

            // Created after the early returns and disposed at the end; typographic format keeps
            // measured sizes tight around the text.
            StringFormat strFormat = new StringFormat(StringFormat.GenericTypographic);
            // tick labels
            if (drawTickLabel && tickLabelStyle != GprConstants.AxisTickLabelStyle.none && numberFont != null)
            {
                // A font made here for a multiplier other than 1 is disposed after the labels; the
                // axis's own font is never disposed here.
                Font font = (m == 1f) ? numberFont : new Font(numberFont.FontFamily, numberFont.Size * m, numberFont.Style);
                string numFormat = (numUseCommaSep ? "N" : "F") + numDecimalPlaces.ToString();
                double factor = IsUnitsMetersOrFeet() ? MToFtFactor : 1.0;
                bool outside = (tickLabelStyle == GprConstants.AxisTickLabelStyle.outside);
                // Inside labels start inward from the axis line.
                float start = outside ? outer + s * (vertical ? GprConstants.DEFAULT_AXISNUMBERSPACERX : GprConstants.DEFAULT_AXISNUMBERSPACERY) * m
                                      : across - s * ((lineWidth / 2f) + (vertical ? GprConstants.DEFAULT_AXISNUMBERSPACERX : GprConstants.DEFAULT_AXISNUMBERSPACERY)) * m;
                // Labels grow away from the start point, outward for outside labels and inward for
                // inside ones.
                float dir = outside ? s : -s;
                float maxExtent = 0;
                using (SolidBrush brush = new SolidBrush(numberColor))
                {
                    foreach (double v in majors)
                    {
                        double value = v * factor;
                        // Snaps values near zero relative to the range, so a value like 1e-15 left
                        // by the floating steps prints as a plain zero.
                        if (Math.Abs(value) < Math.Abs(range) * factor * 1e-9)
                            value = 0;
                        string str = value.ToString(numFormat);
                        SizeF size = g.MeasureString(str, font, new PointF(0, 0), strFormat);
                        float pos = AlongPosition(v, along0, alongLength);
                        float x, y;
                        if (vertical)
                        {
                            // When labels grow leftward they are right-aligned at start, so their
                            // ends line up against the axis.
                            x = (dir < 0 ? start - size.Width : start) + tickLabelXadj * m;
                            y = pos - size.Height / 2;
                            // The widest label on a vertical axis, or the tallest on a horizontal
                            // one, decides where the title goes.
                            maxExtent = Math.Max(maxExtent, size.Width);
                        }
                        else
                        {
                            x = pos - size.Width / 2;
                            y = (dir < 0 ? start - size.Height : start) - tickLabelYadj * m;
                            maxExtent = Math.Max(maxExtent, size.Height);
                        }
                        g.DrawString(str, font, brush, x, y, strFormat);
                    }
                }
                // Only outside labels move the outer edge, so inside labels never push the title
                // out.
                if (outside)
                    outer = start + s * maxExtent;
                if (font != numberFont)
                    font.Dispose();
            }

            // title
            if (drawTitle && !string.IsNullOrEmpty(titleStr) && titleFont != null)
            {
                Font font = (m == 1f) ? titleFont : new Font(titleFont.FontFamily, titleFont.Size * m, titleFont.Style);
                SizeF size = g.MeasureString(titleStr, font, new PointF(0, 0), strFormat);
                float angle = 0;
                if (vertical && titleRot270)
                    angle = 270;
                else if (vertical && titleRot90)
                    angle = 90;
                // An unturned title on a vertical axis takes its width across the axis; a turned
                // one, or any horizontal title, takes its height.
                float acrossSize = (vertical && angle == 0) ? size.Width : size.Height;
                // The title is centred one vertical spacer plus half its own size beyond the outer
                // edge, for both orientations.
                float center = outer + s * (GprConstants.DEFAULT_AXISNUMBERSPACERY * m + acrossSize / 2);
                float middle = along0 + alongLength / 2;
                float cx = vertical ? center + titleXadj * m : middle + titleXadj * m;
                float cy = vertical ? middle - titleYadj * m : center - titleYadj * m;
                // The translate and rotate are undone by Restore, so later drawing on g is
                // unaffected.
                GraphicsState state = g.Save();
                g.TranslateTransform(cx, cy);
                if (angle != 0)
                    g.RotateTransform(angle);
                using (SolidBrush brush = new SolidBrush(titleColor))
                {
                    // Drawn centred on the translated origin, so the rotation turns the title
                    // about its own centre.
                    g.DrawString(titleStr, font, brush, -size.Width / 2, -size.Height / 2, strFormat);
                }
                g.Restore(state);
                if (font != titleFont)
                    font.Dispose();
            }
            strFormat.Dispose();
            return;
        }

        /// <summary>
        /// Position along the axis of scale value v: ScaleMin at along0 (top or left) and ScaleMax
        /// at along0 + alongLength, or the other way round when Reversed.
        /// </summary>
        private float AlongPosition(double v, float along0, float alongLength)
        {
            // With ScaleMin 0, ScaleMax 100, along0 50 and length 200, a value of 25 gives f 0.25
            // and 100 px; Reversed gives f 0.75 and 200 px. Callers must exclude ScaleMin equal to
            // ScaleMax, as Draw does.
            double f = (v - scaleMin) / (scaleMax - scaleMin);
            if (reversed)
                f = 1 - f;
            return along0 + (float)(f * alongLength);
        }

        /// <summary>
        /// Draws a line from (across1, along1) to (across2, along2), swapping the coordinates into
        /// x and y for horizontal axes.
        /// </summary>
        private static void DrawAcross(Graphics g, Pen pen, bool vertical, float across1, float along1, float across2, float along2)
        {
            // For horizontal axes "across" is y and "along" is x, so the two coordinates trade
            // places.
            if (vertical)
                g.DrawLine(pen, across1, along1, across2, along2);
            else
                g.DrawLine(pen, along1, across1, along2, across2);
        }

        private void DrawTicks(Graphics g, bool vertical, float s, float across, float along0, float alongLength, List<double> values,
            GprConstants.AxisTickMarkStyle style, float length, float width)
        {
            // The length and width arrive already scaled by the multiplier; a zero size or the
            // none style draws nothing.
            if (style == GprConstants.AxisTickMarkStyle.none || length <= 0 || width <= 0)
                return;
            // Outside ticks run from the line outward, inside ticks inward to the line, and cross
            // ticks span both sides.
            float from = (style == GprConstants.AxisTickMarkStyle.outside) ? across : across - s * length;
            float to = (style == GprConstants.AxisTickMarkStyle.inside) ? across : across + s * length;
            using (Pen pen = new Pen(lineColor, width))
            {
                foreach (double v in values)
                {
                    float pos = AlongPosition(v, along0, alongLength);
                    DrawAcross(g, pen, vertical, from, pos, to, pos);
                }
            }
        }

        private void DrawGridLines(Graphics g, PointF p1, PointF p2, bool vertical, float along0, float alongLength, List<double> values,
            Color color, DashStyle dashStyle, int width, float m)
        {
            // Zero width turns the grid lines off even when the caller asked for them.
            if (width <= 0)
                return;
            float penWidth = width;
            if (width == 1 && dashStyle != DashStyle.Solid)
                penWidth = GprConstants.LINE_DASHSTYLE_WIDTH_FOR_1;
            using (Pen pen = new Pen(color, penWidth * m))
            {
                pen.DashStyle = dashStyle;
                foreach (double v in values)
                {
                    float pos = AlongPosition(v, along0, alongLength);
                    // Each grid line crosses the whole data rectangle at the tick's position.
                    if (vertical)
                        DrawAcross(g, pen, true, p1.X, pos, p2.X, pos);
                    else
                        DrawAcross(g, pen, false, p1.Y, pos, p2.Y, pos);
                }
            }
        }


        public override string ToString()
        {
            // Indexes the GprConstants string tables by enum value, so those tables must follow
            // the enum order.
            string str = "Class GprAxis: Location = " + GprConstants.AXIS_LOC_STR[(int)location] + ", ScaleType = " + scaleType + " (" + unitsStr + "), IsInitialized = " + isInitialized;
            str = str + "\n                ScaleMin = " + scaleMin + ", ScaleMax = " + scaleMax + ", AutoScaleMin = " + autoScaleMin + ", AutoScaleMax = " + autoScaleMax + ", Reversed = " + reversed;
            str = str + "\n                MajorTickInterval = " + majorTickInterval + ", NumMinorTicks = " + numMinorTicks + ", SamplesOrTraces = " + samplesOrTraces;
            str = str + "\n                DrawAxis = " + drawAxis + ", LineColor = " + lineColor + ", LineWidth = " + lineWidth + ", MajorTickStyle = " + GprConstants.AXIS_TICK_STYLE_STR[(int)majorTickStyle] + ", MinorTickStyle = " + GprConstants.AXIS_TICK_STYLE_STR[(int)minorTickStyle] + ", TickLabelStyle = " + GprConstants.AXIS_TICK_LABEL_STYLE_STR[(int)tickLabelStyle];
            str = str + "\n                DrawTitle = " + drawTitle + ", TitleStr = " + titleStr + ", NumDecimalPlaces = " + numDecimalPlaces + ", NumUseCommaSep = " + numUseCommaSep;
            return str;
        } // ToString()

        public object Clone()
        {
            // Keeps the same window. CopyAxis in MDIParent uses the two-argument constructor
            // instead, to bind the copy to another window.
            return new GprAxis(this);
        } // Clone()

    } // class GprAxis
} // namespace GprViewer
