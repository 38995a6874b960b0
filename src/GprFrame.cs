/*
 * Holds the settings for drawing a frame outline: a frame type, flags for whether to draw and
 * whether to shrink by one pixel, and three parallel sets of dash style, color and line width (an
 * active set plus "auto" and "custom" sets). The constructors seed these sets and the copy
 * constructor duplicates every field. Clone relies on the copy constructor. Nothing in the class
 * copies the auto or custom values into the active ones, so whatever picks between them must
 * assign DashStyle, LineColor and LineWidth itself.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GprViewer
{
    public class GprFrame : ICloneable
    {
        /// <summary>
        /// Changing Type through its setter leaves the active, auto and custom values as they are,
        /// so it does not switch which set is in use.
        /// </summary>
        private GprConstants.GprFrameType type;
        private bool isInitialized;
        private bool drawFrame;
        private bool shrinkFrameBy1Pixel; // NOTE: to make the frame pen represent one pixel as is in .pdf, shrink by 1 pixel
        // style of the lines drawn in Graphics
        private DashStyle dashStyle;
        /// <summary>
        /// The auto and custom values are stored next to the active dashStyle, lineColor and
        /// lineWidth but are only read back through their properties and ToString.
        /// </summary>
        private DashStyle autoDashStyle;
        private DashStyle customDashStyle;
        // line color drawn in Graphics
        private Color lineColor;
        private Color autoLineColor;
        private Color customLineColor;
        // width of drawn lines
        private int lineWidth;
        private int autoLineWidth;
        private int customLineWidth;

        public GprConstants.GprFrameType Type
        {
            get { return type; }
            set { type = value; }
        }
        public bool IsInitialized
        {
            get { return isInitialized; }
            set { isInitialized = value; }
        }

        public bool DrawFrame
        {
            get { return drawFrame; }
            set { drawFrame = value; }
        }
        public bool ShrinkFrameBy1Pixel
        {
            get { return shrinkFrameBy1Pixel; }
            set { shrinkFrameBy1Pixel = value; }
        }

        public DashStyle DashStyle
        {
            get { return dashStyle; }
            set { dashStyle = value; }
        }
        public DashStyle AutoDashStyle
        {
            get { return autoDashStyle; }
            set { autoDashStyle = value; }
        }
        public DashStyle CustomDashStyle
        {
            get { return customDashStyle; }
            set { customDashStyle = value; }
        }


        public Color LineColor
        {
            get { return lineColor; }
            set { lineColor = value; }
        }
        public Color AutoLineColor
        {
            get { return autoLineColor; }
            set { autoLineColor = value; }
        }
        public Color CustomLineColor
        {
            get { return customLineColor; }
            set { customLineColor = value; }
        }

        public int LineWidth
        {
            get { return lineWidth; }
            set { lineWidth = value; }
        }
        public int AutoLineWidth
        {
            get { return autoLineWidth; }
            set { autoLineWidth = value; }
        }
        public int CustomLineWidth
        {
            get { return customLineWidth; }
            set { customLineWidth = value; }
        }


        /// <summary>
        /// Every set starts as solid, black, width 1, with type none and both flags false, so a new
        /// frame is not drawn until DrawFrame is set.
        /// </summary>
        public GprFrame()
        {
            type = GprConstants.GprFrameType.none;
            isInitialized = false;
            drawFrame = false;
            shrinkFrameBy1Pixel = false;
            dashStyle = DashStyle.Solid;
            autoDashStyle = DashStyle.Solid;
            customDashStyle = DashStyle.Solid;
            lineColor = Color.Black;
            autoLineColor = Color.Black;
            customLineColor = Color.Black;
            lineWidth = 1;
            autoLineWidth = 1;
            customLineWidth = 1;
            return;
        }
        /// <summary>
        /// The active and custom sets both take the arguments and the auto set keeps the solid,
        /// black, width-1 defaults. For example, (Dash, Red, 3) gives LineWidth 3, CustomLineWidth
        /// 3 and AutoLineWidth 1. The width is stored unchecked, so zero or a negative value passes
        /// through.
        /// </summary>
        public GprFrame(DashStyle _style, Color _color, int _width)
        {
            type = GprConstants.GprFrameType.custom;
            isInitialized = false;
            drawFrame = false;
            shrinkFrameBy1Pixel = false;
            dashStyle = _style;
            autoDashStyle = DashStyle.Solid;
            customDashStyle = _style;
            lineColor = _color;
            autoLineColor = Color.Black;
            customLineColor = _color;
            lineWidth = _width;
            autoLineWidth = 1;
            customLineWidth = _width;
            return;
        }
        /// <summary>
        /// Every field is an enum, bool, int or Color struct, so the new frame shares no state with
        /// f. A null f throws NullReferenceException.
        /// </summary>
        public GprFrame(GprFrame f)
        {
            type = f.type;
            isInitialized = f.isInitialized;
            drawFrame = f.drawFrame;
            shrinkFrameBy1Pixel = f.shrinkFrameBy1Pixel;
            dashStyle = f.dashStyle;
            autoDashStyle = f.autoDashStyle;
            customDashStyle = f.customDashStyle;
            lineColor = f.lineColor;
            autoLineColor = f.autoLineColor;
            customLineColor = f.customLineColor;
            lineWidth = f.lineWidth;
            autoLineWidth = f.autoLineWidth;
            customLineWidth = f.customLineWidth;
            return;
        }


        /// <summary>
        /// The type name is looked up by the enum's integer value in GPR_FRAME_TYPE_STR, so that
        /// array needs an entry at every index a Type value can take. The lines after the first are
        /// joined with "\n" and indented.
        /// </summary>
        public override string ToString()
        {
            string str = "Class GprFrame: Type = " + GprConstants.GPR_FRAME_TYPE_STR[(int)type] + ", DrawFrame = " + drawFrame + ", IsInitialized = " + isInitialized;
            str = str + "\n                dashStyle = " + dashStyle + ", lineColor = " + lineColor + ", lineWidth = " + lineWidth + ", shrinkFrameBy1Pixel = " + shrinkFrameBy1Pixel;
            str = str + "\n                AutoDashStyle = " + autoDashStyle + ", AutoLineColor = " + AutoLineColor + ", AutoLineWidth = " + AutoLineWidth;
            str = str + "\n                CustomDashStyle = " + customDashStyle + ", CustomLineColor = " + CustomLineColor + ", CustomLineWidth = " + CustomLineWidth;
            return str;
        } // ToString()

        /// <summary>
        /// Returns an independent copy made by the copy constructor; the caller must cast it back
        /// to GprFrame.
        /// </summary>
        public object Clone()
        {
            return new GprFrame(this);
        } // Clone()

    } // class GprFrame
} // namespace GprViewer
