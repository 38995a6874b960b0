using System;
using System.Drawing;

namespace GprViewer
{
    /// <summary>
    /// Figure title drawn centred above the data. The auto title is the file's short name; a
    /// custom title and a custom font can be chosen instead.
    /// </summary>
    public class GprTitle : ICloneable
    {
        private GprWindow gprWin = null;                   // link to the parent
        private GprConstants.GprTitleType type;
        private bool drawTitle;
        // the drawn title, the auto title (file short name) and the remembered custom title
        private string titleString;
        private string autoTitleString;
        private string titleCustomString;
        // export pixels; H moves right, V moves up
        private int titleAdjustH;
        private int titleAdjustV;
        // the drawn font and color, and the remembered custom ones
        private Font titleFont;
        private Color fontColor;
        private bool titleFontCustomSelected;
        private Font titleCustomFont;
        private Color customFontColor;

        public GprWindow GprWin
        {
            get { return gprWin; }
        }
        public GprConstants.GprTitleType Type
        {
            get { return type; }
            set { type = value; }
        }
        public bool DrawTitle
        {
            get { return drawTitle; }
            set { drawTitle = value; }
        }
        public string TitleString
        {
            get { return titleString; }
            set { titleString = value; }
        }
        public string AutoTitleString
        {
            get { return autoTitleString; }
            set { autoTitleString = value; }
        }
        public string TitleCustomString
        {
            get { return titleCustomString; }
            set { titleCustomString = value; }
        }
        public int TitleAdjustH
        {
            get { return titleAdjustH; }
            set { titleAdjustH = value; }
        }
        public int TitleAdjustV
        {
            get { return titleAdjustV; }
            set { titleAdjustV = value; }
        }
        public Font TitleFont
        {
            get { return titleFont; }
            set { titleFont = value; }
        }
        public Color FontColor
        {
            get { return fontColor; }
            set { fontColor = value; }
        }
        public bool TitleFontCustomSelected
        {
            get { return titleFontCustomSelected; }
            set { titleFontCustomSelected = value; }
        }
        public Font TitleCustomFont
        {
            get { return titleCustomFont; }
            set { titleCustomFont = value; }
        }
        public Color CustomFontColor
        {
            get { return customFontColor; }
            set { customFontColor = value; }
        }


        /// <summary>
        /// An auto title with an empty string, DEFAULT_TITLEFONT and DEFAULT_FONTCOLOR.
        /// </summary>
        public GprTitle()
        {
            gprWin = null;
            type = GprConstants.GprTitleType.auto;
            drawTitle = true;
            titleString = string.Empty;
            autoTitleString = string.Empty;
            titleCustomString = string.Empty;
            titleAdjustH = 0;
            titleAdjustV = 0;
            titleFont = GprConstants.DEFAULT_TITLEFONT;
            fontColor = GprConstants.DEFAULT_FONTCOLOR;
            titleFontCustomSelected = false;
            titleCustomFont = GprConstants.DEFAULT_TITLEFONT;
            customFontColor = GprConstants.DEFAULT_FONTCOLOR;
            return;
        }
        /// <summary>
        /// The auto title is the window's file short name.
        /// </summary>
        public GprTitle(GprWindow _gprWin) : this()
        {
            gprWin = _gprWin;
            if (gprWin != null && gprWin.WinGprInfo != null && gprWin.WinGprInfo.in_datashortname != null)
                autoTitleString = gprWin.WinGprInfo.in_datashortname;
            titleString = autoTitleString;
            return;
        }
        /// <summary>
        /// Fonts other than the shared GprConstants defaults are cloned, so the copy shares no
        /// disposable object with t.
        /// </summary>
        public GprTitle(GprTitle t)
        {
            gprWin = t.gprWin;
            type = t.type;
            drawTitle = t.drawTitle;
            titleString = t.titleString;
            autoTitleString = t.autoTitleString;
            titleCustomString = t.titleCustomString;
            titleAdjustH = t.titleAdjustH;
            titleAdjustV = t.titleAdjustV;
            titleFont = GprAxis.CopyFont(t.titleFont);
            fontColor = t.fontColor;
            titleFontCustomSelected = t.titleFontCustomSelected;
            titleCustomFont = GprAxis.CopyFont(t.titleCustomFont);
            customFontColor = t.customFontColor;
            return;
        }


        public override string ToString()
        {
            string str = "Class GprTitle: Type = " + GprConstants.GPR_TITLE_TYPE_STR[(int)type] + ", DrawTitle = " + drawTitle + ", TitleString = " + titleString;
            str = str + "\n                TitleAdjustH = " + titleAdjustH + ", TitleAdjustV = " + titleAdjustV + ", TitleFont = " + titleFont + ", FontColor = " + fontColor;
            str = str + "\n                TitleCustomString = " + titleCustomString + ", TitleFontCustomSelected = " + titleFontCustomSelected + ", TitleCustomFont = " + titleCustomFont + ", CustomFontColor = " + customFontColor;
            return str;
        } // ToString()

        public object Clone()
        {
            return new GprTitle(this);
        } // Clone()

    } // class GprTitle
} // namespace GprViewer
