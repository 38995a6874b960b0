/*
 * Holds the drawing settings for the grid lines over the data image: whether major and minor lines
 * are drawn and, for each kind, a color, dash style and width kept in three parallel sets. These
 * are the active values, the fixed auto presets and the remembered custom values. The constructor
 * fills the presets and starts the other two sets from them. After that the class never copies
 * between the sets; callers change the active and custom values through setters. The copy
 * constructor and Clone duplicate every field, and ToString reports the style, the flags and the
 * active values.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GprViewer
{
    /// <summary>
    /// Grid lines across the data image, major lines at the major ticks and minor lines at the
    /// minor ticks of the axis that draws them (left axis: horizontal lines, bottom axis:
    /// vertical lines). Like GprFrame, each line kind has an auto and a custom set of values plus
    /// the active ones. All fields are value types, so copies share nothing.
    /// </summary>
    public class GprImageGridLines : ICloneable
    {
        /// <summary>
        /// Which axis draws the lines; ToString casts it to int to index GRID_LINES_STYLE_STR, so
        /// every value must have an entry there.
        /// </summary>
        private GprConstants.GridLinesStyle style;
        /// <summary>
        /// Starts false in the style constructor and is only stored, copied and reported here;
        /// nothing in this class sets it true.
        /// </summary>
        private bool isInitialized;
        /// <summary>
        /// The two draw flags are independent: minor lines can be on while major lines are off, and
        /// the reverse.
        /// </summary>
        private bool drawMajor;
        private bool drawMinor;
        /// <summary>
        /// Plain state: setting a custom flag changes no other field, so the active values stay as
        /// they were until their own setters are called.
        /// </summary>
        private bool isMajorCustom;
        private bool isMinorCustom;
        // active values
        private Color lineMajorColor;
        private Color lineMinorColor;
        private DashStyle lineMajorDashStyle;
        private DashStyle lineMinorDashStyle;
        /// <summary>
        /// Widths are plain ints with no range check here; the presets are 1.
        /// </summary>
        private int lineMajorLineWidth;
        private int lineMinorLineWidth;
        // auto presets
        private Color autoMajorColor;
        private Color autoMinorColor;
        private DashStyle autoMajorDashStyle;
        private DashStyle autoMinorDashStyle;
        private int autoMajorLineWidth;
        private int autoMinorLineWidth;
        // remembered custom values
        private Color customMajorColor;
        private Color customMinorColor;
        private DashStyle customMajorDashStyle;
        private DashStyle customMinorDashStyle;
        private int customMajorLineWidth;
        private int customMinorLineWidth;

        public GprConstants.GridLinesStyle Style
        {
            get { return style; }
            set { style = value; }
        }
        public bool IsInitialized
        {
            get { return isInitialized; }
            set { isInitialized = value; }
        }
        public bool DrawMajor
        {
            get { return drawMajor; }
            set { drawMajor = value; }
        }
        public bool DrawMinor
        {
            get { return drawMinor; }
            set { drawMinor = value; }
        }
        public bool IsMajorCustom
        {
            get { return isMajorCustom; }
            set { isMajorCustom = value; }
        }
        public bool IsMinorCustom
        {
            get { return isMinorCustom; }
            set { isMinorCustom = value; }
        }

        public Color LineMajorColor
        {
            get { return lineMajorColor; }
            set { lineMajorColor = value; }
        }
        public Color LineMinorColor
        {
            get { return lineMinorColor; }
            set { lineMinorColor = value; }
        }
        public DashStyle LineMajorDashStyle
        {
            get { return lineMajorDashStyle; }
            set { lineMajorDashStyle = value; }
        }
        public DashStyle LineMinorDashStyle
        {
            get { return lineMinorDashStyle; }
            set { lineMinorDashStyle = value; }
        }
        public int LineMajorLineWidth
        {
            get { return lineMajorLineWidth; }
            set { lineMajorLineWidth = value; }
        }
        public int LineMinorLineWidth
        {
            get { return lineMinorLineWidth; }
            set { lineMinorLineWidth = value; }
        }

        /// <summary>
        /// The auto presets have getters only. After construction they change only by being copied
        /// from another instance in the copy constructor.
        /// </summary>
        public Color AutoMajorColor
        {
            get { return autoMajorColor; }
        }
        public Color AutoMinorColor
        {
            get { return autoMinorColor; }
        }
        public DashStyle AutoMajorDashStyle
        {
            get { return autoMajorDashStyle; }
        }
        public DashStyle AutoMinorDashStyle
        {
            get { return autoMinorDashStyle; }
        }
        public int AutoMajorLineWidth
        {
            get { return autoMajorLineWidth; }
        }
        public int AutoMinorLineWidth
        {
            get { return autoMinorLineWidth; }
        }

        /// <summary>
        /// Kept apart from the active set, so remembered custom values survive while the active
        /// values are set to something else.
        /// </summary>
        public Color CustomMajorColor
        {
            get { return customMajorColor; }
            set { customMajorColor = value; }
        }
        public Color CustomMinorColor
        {
            get { return customMinorColor; }
            set { customMinorColor = value; }
        }
        public DashStyle CustomMajorDashStyle
        {
            get { return customMajorDashStyle; }
            set { customMajorDashStyle = value; }
        }
        public DashStyle CustomMinorDashStyle
        {
            get { return customMinorDashStyle; }
            set { customMinorDashStyle = value; }
        }
        public int CustomMajorLineWidth
        {
            get { return customMajorLineWidth; }
            set { customMajorLineWidth = value; }
        }
        public int CustomMinorLineWidth
        {
            get { return customMinorLineWidth; }
            set { customMinorLineWidth = value; }
        }


        /// <summary>
        /// Auto presets: major lines gray dash, minor lines light gray dot, both width 1. The
        /// active and custom values start at the presets. Nothing is drawn until DrawMajor or
        /// DrawMinor is set.
        /// </summary>
        public GprImageGridLines() : this(GprConstants.GridLinesStyle.horizontal)
        {
        }
        /// <summary>
        /// Every field is set here, with the presets assigned before the active and custom sets
        /// that are copied from them. Reordering those steps would copy default values
        /// (Color.Empty, DashStyle.Solid, 0) instead of the presets.
        /// </summary>
        public GprImageGridLines(GprConstants.GridLinesStyle _style)
        {
            style = _style;
            isInitialized = false;
            drawMajor = false;
            drawMinor = false;
            isMajorCustom = false;
            isMinorCustom = false;
            autoMajorColor = Color.Gray;
            autoMinorColor = Color.LightGray;
            autoMajorDashStyle = DashStyle.Dash;
            autoMinorDashStyle = DashStyle.Dot;
            autoMajorLineWidth = 1;
            autoMinorLineWidth = 1;
            // A chained assignment runs right to left, so the custom value takes the preset first
            // and the active value then takes the custom one. Afterwards lineMajorColor and
            // customMajorColor are both Gray.
            lineMajorColor = customMajorColor = autoMajorColor;
            lineMinorColor = customMinorColor = autoMinorColor;
            lineMajorDashStyle = customMajorDashStyle = autoMajorDashStyle;
            lineMinorDashStyle = customMinorDashStyle = autoMinorDashStyle;
            lineMajorLineWidth = customMajorLineWidth = autoMajorLineWidth;
            lineMinorLineWidth = customMinorLineWidth = autoMinorLineWidth;
            return;
        }
        /// <summary>
        /// Copies all twenty-four fields one by one. g must not be null, or the first read throws
        /// NullReferenceException. A field added to the class must also be added here, or copies
        /// get its default value.
        /// </summary>
        public GprImageGridLines(GprImageGridLines g)
        {
            style = g.style;
            isInitialized = g.isInitialized;
            drawMajor = g.drawMajor;
            drawMinor = g.drawMinor;
            isMajorCustom = g.isMajorCustom;
            isMinorCustom = g.isMinorCustom;
            lineMajorColor = g.lineMajorColor;
            lineMinorColor = g.lineMinorColor;
            lineMajorDashStyle = g.lineMajorDashStyle;
            lineMinorDashStyle = g.lineMinorDashStyle;
            lineMajorLineWidth = g.lineMajorLineWidth;
            lineMinorLineWidth = g.lineMinorLineWidth;
            autoMajorColor = g.autoMajorColor;
            autoMinorColor = g.autoMinorColor;
            autoMajorDashStyle = g.autoMajorDashStyle;
            autoMinorDashStyle = g.autoMinorDashStyle;
            autoMajorLineWidth = g.autoMajorLineWidth;
            autoMinorLineWidth = g.autoMinorLineWidth;
            customMajorColor = g.customMajorColor;
            customMinorColor = g.customMinorColor;
            customMajorDashStyle = g.customMajorDashStyle;
            customMinorDashStyle = g.customMinorDashStyle;
            customMajorLineWidth = g.customMajorLineWidth;
            customMinorLineWidth = g.customMinorLineWidth;
            return;
        }


        /// <summary>
        /// Reports the style name, the four flags and only the active values of each kind; the auto
        /// and custom sets are left out. The newline-and-spaces prefixes indent the Major and Minor
        /// lines under the first line.
        /// </summary>
        public override string ToString()
        {
            string str = "Class GprImageGridLines: " + GprConstants.GRID_LINES_STYLE_STR[(int)style] + ", DrawMajor = " + drawMajor + ", DrawMinor = " + drawMinor + ", IsInitialized = " + isInitialized;
            str = str + "\n                Major: IsCustom = " + isMajorCustom + ", Color = " + lineMajorColor + ", DashStyle = " + lineMajorDashStyle + ", LineWidth = " + lineMajorLineWidth;
            str = str + "\n                Minor: IsCustom = " + isMinorCustom + ", Color = " + lineMinorColor + ", DashStyle = " + lineMinorDashStyle + ", LineWidth = " + lineMinorLineWidth;
            return str;
        } // ToString()

        /// <summary>
        /// Delegates to the copy constructor, so the result is a separate instance with equal
        /// fields. Callers receive object and must cast it back.
        /// </summary>
        public object Clone()
        {
            return new GprImageGridLines(this);
        } // Clone()

    } // class GprImageGridLines
} // namespace GprViewer
