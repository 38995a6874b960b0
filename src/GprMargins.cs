using System;
using System.Drawing;

namespace GprViewer
{
    /// <summary>
    /// Image margins around the data, in export pixels: the active sizes (overwritten with the
    /// computed sizes in auto mode), the remembered custom sizes and the margin colour. The mode
    /// is held in flags: auto = DrawMargins and IsAutoSized, custom = DrawMargins and IsCustom,
    /// none = !DrawMargins. All fields are value types, so copies share nothing.
    /// </summary>
    public class GprMargins : ICloneable
    {
        private bool isInitialized;
        private bool drawMargins;
        private bool isAutoSized;
        private bool isCustom;
        // active margins
        private int left;
        private int right;
        private int top;
        private int bottom;
        // remembered custom margins
        private int leftCustom;
        private int rightCustom;
        private int topCustom;
        private int bottomCustom;
        // margin fill color
        private Color color;

        public bool IsInitialized
        {
            get { return isInitialized; }
            set { isInitialized = value; }
        }
        public bool DrawMargins
        {
            get { return drawMargins; }
            set { drawMargins = value; }
        }
        public bool IsAutoSized
        {
            get { return isAutoSized; }
            set { isAutoSized = value; }
        }
        public bool IsCustom
        {
            get { return isCustom; }
            set { isCustom = value; }
        }

        public int Left
        {
            get { return left; }
            set { left = value; }
        }
        public int Right
        {
            get { return right; }
            set { right = value; }
        }
        public int Top
        {
            get { return top; }
            set { top = value; }
        }
        public int Bottom
        {
            get { return bottom; }
            set { bottom = value; }
        }

        public int LeftCustom
        {
            get { return leftCustom; }
            set { leftCustom = value; }
        }
        public int RightCustom
        {
            get { return rightCustom; }
            set { rightCustom = value; }
        }
        public int TopCustom
        {
            get { return topCustom; }
            set { topCustom = value; }
        }
        public int BottomCustom
        {
            get { return bottomCustom; }
            set { bottomCustom = value; }
        }

        public Color Color
        {
            get { return color; }
            set { color = value; }
        }


        /// <summary>
        /// Auto-sized margins, drawn, with the BORDER_*MARGINSIZE_DEFAULT sizes as both the active
        /// and the custom values, filled with BORDER_COLOR_DEFAULT.
        /// </summary>
        public GprMargins()
        {
            isInitialized = false;
            drawMargins = true;
            isAutoSized = true;
            isCustom = false;
            left = leftCustom = GprConstants.BORDER_LMARGINSIZE_DEFAULT;
            right = rightCustom = GprConstants.BORDER_RMARGINSIZE_DEFAULT;
            top = topCustom = GprConstants.BORDER_TMARGINSIZE_DEFAULT;
            bottom = bottomCustom = GprConstants.BORDER_BMARGINSIZE_DEFAULT;
            color = GprConstants.BORDER_COLOR_DEFAULT;
            return;
        }
        public GprMargins(GprMargins m)
        {
            isInitialized = m.isInitialized;
            drawMargins = m.drawMargins;
            isAutoSized = m.isAutoSized;
            isCustom = m.isCustom;
            left = m.left;
            right = m.right;
            top = m.top;
            bottom = m.bottom;
            leftCustom = m.leftCustom;
            rightCustom = m.rightCustom;
            topCustom = m.topCustom;
            bottomCustom = m.bottomCustom;
            color = m.color;
            return;
        }


        public override string ToString()
        {
            string str = "Class GprMargins: DrawMargins = " + drawMargins + ", IsAutoSized = " + isAutoSized + ", IsCustom = " + isCustom + ", IsInitialized = " + isInitialized;
            str = str + "\n                Left = " + left + ", Right = " + right + ", Top = " + top + ", Bottom = " + bottom + ", Color = " + color;
            str = str + "\n                LeftCustom = " + leftCustom + ", RightCustom = " + rightCustom + ", TopCustom = " + topCustom + ", BottomCustom = " + bottomCustom;
            return str;
        } // ToString()

        public object Clone()
        {
            return new GprMargins(this);
        } // Clone()

    } // class GprMargins
} // namespace GprViewer
