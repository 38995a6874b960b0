using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GprViewer
{
    class JlGuiUtils
    {
        /// <summary>
        /// Checks only the typed key, not the whole field. Signs and dots are accepted anywhere and
        /// any number of times, so "1-.-2" can still be typed.
        /// </summary>
        public static bool IsEntryNumeric(KeyPressEventArgs e)
        {
            return (char.IsDigit(e.KeyChar) ||
                    e.KeyChar == (char)Keys.Back ||
                    e.KeyChar == '+' ||
                    e.KeyChar == '-' ||
                    e.KeyChar == '.');
        } // IsEntryNumeric()

        public static bool IsEntryNonNegInteger(KeyPressEventArgs e)
        {
            return (char.IsDigit(e.KeyChar) ||
                    e.KeyChar == (char)Keys.Back);
        } // IsEntryNonNegInteger()

        /// <summary>
        /// The first letter is the horizontal anchor (Left, Center, Right). The second is the
        /// vertical anchor (Upper, Center, Lower). The anchor says which point of the text box the
        /// passed location refers to.
        /// </summary>
        public enum TextRectRefLoc : int
        {
            LU = 0, CU = 1, RU = 2,
            LC = 3, CC = 4, RC = 5,
            LL = 6, CL = 7, RL = 8,
        }

        // structure to hold measured and created text rectangle parameters.
        // This structure created so that:
        //      - iText.removeLeading = true removes the LEADING height from the top of the text rectangle.
        //      - if iText.removeDescent = true removes the DESCENT of the .pdf fonts from the bottom of the text rectangle.
        //        iText.removeDescent = false don't remove the DESCENT of the .pdf fonts from the bottom of the text rectangle.
        //        NOTE: "descent" is the standard term used by the measured FontFamily class.
        //              For example, "descent" fill add 2 pixels(for a .pdf font) to the bottom of the measured text rectangle returned by MeasureString().
        //      - iText.ascent is the ascent of the measured font
        //
        public struct TextRectangleF : ICloneable
        {
            private RectangleF rectF;    // adjusted rectangle [left, right, top, bottom) aka [left, top, width, height)
            private float bottom;        // bottom of the adjusted text rectangle
            private float top;           // top of the adjusted text rectangle
            private float left;          // left of the adjusted text rectangle
            private float right;         // right of the adjusted text rectangle
            //
            private float x;             // the passed X-location of the rectangle
            private float y;             // the passed Y-location of the rectangle
            //
            private float adjustedX;     // adjusted X-location of the rectangle
            private float adjustedY;     // adjusted Y-location of the rectangle
            private float width;         // adjusted width of the rectangle
            private float height;        // adjusted height of the rectangle
            private PointF location;     // top-left corner of the measured text rectangle
            private PointF newlocation;  // top-left corner of the adjusted text rectangle
            private SizeF sizeF;         // dimensions of the text rectangle As Measured and not adjusted
            private bool isEmpty;
            //
            private bool removeLeading;  // false don't remove the LEADING in the text rectangle.
                                         // true = remove leading from the TextFlow rectangle.
            private bool removeDescent;  // false don't remove the DESCENT of the .pdf fonts from the bottom of the text rectangle.
                                         // true remove the DESCENT of the .pdf fonts from the bottom of the text rectangle.
                                         // NOTE: "descent" is the standard term used by the measured FontFamily class.
                                         // For example, "descent" fill add 2 pixels(for a .pdf font) to the bottom of the measured text rectangle returned by MeasureString().
            private string text;         // text from the measured rectangle.
            private Font font;
            private FontStyle style;
            private FontFamily fontFamily;
            private StringFormat format;
            private float fontSizePixelsF;  // font size of the font object passed;
            //                              // will be converted to PIXELS when Font is constructed.

            private int emHeight;           // unscaled design em size in design units in fontFamily.
            private float convFactor;
            private float lineSpacing;      // SCALED line spacing of the passed fontFamily
            private float ascent;           // SCALED ascent of the passed fontFamily
            private float descent;          // SCALED descent of the passed fontFamily
            private float leading;          // SCALED leeding of the passed font
            private float baseline;
            //
            private TextRectRefLoc refloc;  // Reference location for passed location of rectangle.
            private Graphics g;

            public RectangleF RectF { get { return rectF; } }
            public float X { get { return adjustedX; } }
            public float Y { get { return adjustedY; } }
            public float Width { get { return width; } }
            public float Height { get { return height; } }
            public float Bottom { get { return bottom; } }
            public float Top { get { return top; } }
            public float Left { get { return left; } }
            public float Right { get { return right; } }
            public float Leading { get { return leading; } }
            public float Descent { get { return descent; } }
            public SizeF Size { get { return sizeF; } }
            public PointF Location { get { return location; } }
            public bool IsEmpty { get { return isEmpty; } }
            public string Text { get { return text; } }

            // RectangleF.Contains(PointF p) and RectangleF.Contains(float x, float y) are  [l, r)  [b, t)
            public bool Contains(PointF p)
            {
                // Rebuilds rectF from the adjusted fields on every call, so the test always
                // matches X, Y, Width and Height.
                rectF = new RectangleF(adjustedX, adjustedY, width, height);
                return rectF.Contains(p);
            } // Contains(PointF p)

            // RectangleF.Contains(PointF p) and RectangleF.Contains(float x, float y) are  [l, r)  [b, t)
            public bool Contains(float _x, float _y)
            {
                rectF = new RectangleF(adjustedX, adjustedY, width, height);
                return rectF.Contains(_x, _y);
            } // Contains(float _x, float _y)

            /// <summary>
            /// Measures the text once, here. Later changes to the font or text are not picked up,
            /// so make a new instance or call Clone to re-measure. The Graphics is kept and used
            /// again by DrawString and Clone, so it must stay alive that long.
            /// </summary>
            public TextRectangleF(string _text, Font _font, PointF _location, TextRectRefLoc _refloc, bool _removeLeading, bool _removeDescent, Graphics _g)
            {
                text = _text;
                font = _font;
                location = _location;
                x = location.X;
                y = location.Y;
                adjustedX = x;
                adjustedY = y;
                refloc = _refloc;
                removeLeading = _removeLeading;
                removeDescent = _removeDescent;
                g = _g;

                // create a generic format for 'Generic Typographic' text
                format = new StringFormat(StringFormat.GenericTypographic);

                style = font.Style;
                fontFamily = font.FontFamily;
                fontSizePixelsF = font.Size;

                // get the SCALED text parameters of the font family font
                emHeight = fontFamily.GetEmHeight(style);
                // Converts design units to font units. For example, size 12 with an em height of
                // 2048 gives 12 / 2048 ≈ 0.00586 per design unit.
                convFactor = fontSizePixelsF / (float)emHeight;
                lineSpacing = (float)fontFamily.GetLineSpacing(style) * convFactor;
                // Ascent is taken as the full font size, not the family's cell ascent. The leading
                // estimate below therefore absorbs the difference.
                ascent = fontSizePixelsF;
                // Example: a cell descent of 434 design units at that factor gives about 2.54.
                descent = ((float)fontFamily.GetCellDescent(style)) * convFactor;

                location = new PointF(x, y);
                sizeF = g.MeasureString(text, font, location, format);

                // NOTE that the 'sizeF.Height - (int)sizeF.Height' that is normally added to the
                //      text rectangle height returned by Graphics.MeasureString().
                //      We use it HERE TO COMPUTE A GOOD ESTIMATE OF THE FONT FAMILY 'Leading' PARAMETER
                //      that is NOT PROVIDED in a C# project.
                leading = sizeF.Height - ascent - descent - 1f;
                // Later updates to the .NET Libraries could also modify this 'Leading' measurement.

                baseline = leading + ascent;

                // This shifts the reference point up by the leading and shrinks the height by
                // leading + 1. It must happen before the anchor switch, which uses the reduced
                // height.
                if (removeLeading)
                {
                    y = y - leading;
                    sizeF = new SizeF(sizeF.Width, (sizeF.Height - leading - 1.0f));
                }

                // subtract one from bottom of text rectangle to to make it the same as in .pdf files.
                if (removeDescent) { sizeF = new SizeF(sizeF.Width, (sizeF.Height - descent - 1.0f)); }

                // Example for CC: a 40 x 10 box anchored at (100, 50) gets its top-left at (80,
                // 45).
                switch (refloc)
                {
                    case TextRectRefLoc.LC:
                        adjustedX = x;
                        adjustedY = y - sizeF.Height / 2f;
                        break;
                    case TextRectRefLoc.LL:
                        adjustedX = x;
                        adjustedY = y - sizeF.Height;
                        break;
                    case TextRectRefLoc.CU:
                        adjustedX = x - sizeF.Width / 2f;
                        adjustedY = y;
                        break;
                    case TextRectRefLoc.CC:
                        adjustedX = x - sizeF.Width / 2f;
                        adjustedY = y - sizeF.Height / 2f;
                        break;
                    case TextRectRefLoc.CL:
                        adjustedX = x - sizeF.Width / 2f;
                        adjustedY = y - sizeF.Height;
                        break;
                    case TextRectRefLoc.RU:
                        adjustedX = x - sizeF.Width;
                        adjustedY = y;
                        break;
                    case TextRectRefLoc.RC:
                        adjustedX = x - sizeF.Width;
                        adjustedY = y - sizeF.Height / 2f;
                        break;
                    case TextRectRefLoc.RL:
                        adjustedX = x - sizeF.Width;
                        adjustedY = y - sizeF.Height;
                        break;
                    // LU and any unknown value leave the passed point as the top-left corner.
                    default:
                        adjustedX = x;
                        adjustedY = y;
                        break;
                }

                left = adjustedX;
                // Right and Bottom are inclusive pixel edges, one less than left + width and top +
                // height.
                right = adjustedX + sizeF.Width - 1.0f;
                top = adjustedY;
                bottom = adjustedY + sizeF.Height - 1.0f;
                newlocation = new PointF(adjustedX, adjustedY);
                width = sizeF.Width;
                height = sizeF.Height;

                // if the text is empty, the width and height returned by g.MeasureString(...) is 0.0f.
                isEmpty = false;
                // Needs both dimensions to be zero. A string of only spaces can measure nonzero
                // and is not reported as empty.
                if (sizeF.Width == 0.0f && sizeF.Height == 0.0f) { isEmpty = true; }

                // initialize the adjusted rectangleF
                rectF = new RectangleF(newlocation, sizeF);
            } // TextRectangleF constructor

            public void DrawString(Brush brush)
            {
                g.DrawString(text, font, brush, newlocation, format);
                return;
            } // DrawString(Brush brush)

            /// <summary>
            /// Rotation is applied around the passed point (x, y), not the anchored corner. Only
            /// ±90 and 270 get the anchor correction.
            /// </summary>
            public void DrawString(Brush brush, float rotate)
            {
                float newx = x;
                float newy = y;

                if (rotate != 0.0f)
                {
                    // Any transform the caller set on the Graphics is discarded here and again
                    // after drawing.
                    g.ResetTransform();
                    if (rotate == -90.0f || rotate == 270.0f)
                    {
                        // At -90 or 270, the text runs upward from the point. Lower anchors shift
                        // left by the text height, and all anchors shift down by half the width to
                        // centre the text.
                        if (refloc == TextRectRefLoc.CL || refloc == TextRectRefLoc.LL || refloc == TextRectRefLoc.RL) { newx = newx - sizeF.Height; }
                        newy = newy + sizeF.Width / 2.0f;
                    }
                    else if (rotate == 90.0f)
                    {
                        // At 90, the text runs downward. Upper anchors shift right by the text
                        // height, and all anchors shift up by half the width.
                        if (refloc == TextRectRefLoc.CU || refloc == TextRectRefLoc.LU || refloc == TextRectRefLoc.RU) { newx = newx + sizeF.Height; }
                        newy = newy - sizeF.Width / 2.0f;
                    }
                    g.TranslateTransform(newx, newy);
                    g.RotateTransform(rotate);
                    g.DrawString(text, font, brush, new PointF(0.0f, 0.0f), format); // NOTE start reference point is 0.0f;0.0f
                    g.ResetTransform();
                }
                else
                {
                    g.DrawString(text, font, brush, newlocation, format);
                }
                return;
            } // DrawString(Brush brush, float rotate)

            public override string ToString()
            {
                string s = "\nTextRectangleF structure:";
                s = s + "\ntext=" + text;
                s = s + "\nfont=" + font.ToString();
                s = s + "\nlocation=(" + location.X + "," + location.Y + ")  sizeF=" + sizeF.ToString();
                s = s + "\nremoveLeading=" + removeLeading;
                s = s + "\nleading=" + leading + "  ascent=" + ascent + "  descent=" + descent;
                return s;
            } // ToString()

            public object Clone()
            {
                // Re-measures through the stored Graphics instead of copying the fields, so the
                // clone reflects the current rendering state.
                return new TextRectangleF(text, font, location, refloc, removeLeading, removeDescent, g);
            } // Clone()
        } // TextRectangleF structure

        // structure to simplify drawing lines and setting line parameters.
        // x-graph-dimension is horizontal: x(n) > x(n-1) extends to the right of the graph relative to (n-1));
        // y-graph-dimension is vertical: y(n) > y(n-1) extends to the above of the graph relative to (n-1));
        public struct GraphLineF : ICloneable
        {
            private PointF p1;  // points of endpoints of the line
            private PointF p2;
            private DashStyle dashStyle;  // options are Dash, DashDot, DashDotDot, Dot, Solid, defined in class DashStyle.
            private Color color;  // a pen to draw the line
            private Graphics g; // graphics context
            private int lineWidth;

            // accessor methods
            public PointF P1 { get { return p1; } set { p1 = value; } }
            public DashStyle DashStyle { get { return dashStyle; } set { dashStyle = value; } }
            public Color Color { get { return color; } set { color = value; } }
            public int LineWidth
            {
                get { return lineWidth; }
                // Zero or negative widths are ignored by the setter. The six-argument constructor
                // does not check the width.
                set { if (value > 0) lineWidth = value; }
            }

            public GraphLineF(PointF _p1, PointF _p2, Graphics _g)
            {
                p1 = _p1;
                p2 = _p2;
                dashStyle = DashStyle.Solid;
                color = Color.Black;
                g = _g;
                lineWidth = 1;
            }

            public GraphLineF(PointF _p1, PointF _p2, DashStyle _dashStyle, Color _color, Graphics _g, int _lineWidth)
            {
                p1 = _p1;
                p2 = _p2;
                dashStyle = _dashStyle;
                color = _color;
                g = _g;
                lineWidth = _lineWidth;
            }

            public void Draw()
            {
                // Drawing is a no-op on a default-constructed struct, whose Graphics is null.
                if (g != null)
                {
                    Pen newpen = new Pen(color, (float)lineWidth);
                    newpen.DashStyle = dashStyle;
                    // Flat caps make the stroke end exactly at P1 and P2, with no extension by
                    // half the pen width.
                    newpen.DashCap = DashCap.Flat;
                    newpen.StartCap = LineCap.Flat;
                    newpen.EndCap = LineCap.Flat;
                    g.DrawLine(newpen, p1, p2);
                }
                return;
            } // Draw()

            public object Clone()
            {
                return new GraphLineF(p1, p2, dashStyle, color, g, lineWidth);
            } // Clone()

            public override string ToString()
            {
                string s = "\nGraphLineF structure:";
                s = s + "\nP1=" + p1.ToString() + "  P2=" + p2.ToString();
                s = s + "\nDashStyle=" + dashStyle.ToString();
                s = s + "\nColor=" + color.ToString();
                s = s + "\nLineWidth=" + lineWidth;
                return s;
            } // ToString()

        } // GraphLineF structure

    } // class JlGuiUtils
} // namespace GprViewer
