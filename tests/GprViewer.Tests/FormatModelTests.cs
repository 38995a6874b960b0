/*
 * Tests how a window formats its display for a small DZT file opened through the main window: the
 * axes, title, margins and grid lines drawn around the data, the default axis ranges and tick
 * intervals taken from the header, metre-to-foot scaling, auto versus custom values, and cloning
 * of the format objects. Each test runs inside WithWindow, which writes the file, patches one
 * header field, opens it in an MDIParent and passes the resulting GprWindow to a lambda. The main
 * window is disposed when the lambda returns, so every assertion has to run inside it. Render
 * draws the window's formatted view into a bitmap, and Dark counts darkish pixels in a rectangle,
 * so drawing is checked by region rather than by exact pixel.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GprViewer.AppForms;
using Xunit;

namespace GprViewer.Tests
{
    public class FormatModelTests
    {
        /// <summary>
        /// The expected values below come from these sizes: the bottom axis maximum is Traces - 1 =
        /// 39, and the top axis spans 39 / 20 = 1.95 m.
        /// </summary>
        const int Traces = 40, Samples = 64;

        // Opens a 40 x 64 DZT (50 ns window, 20 traces per metre) through the main window.
        static void WithWindow(Action<GprWindow> test)
        {
            string path = TestFiles.WriteSmallDzt(TestFiles.NewDir(), Traces, Samples);
            using (FileStream fs = new FileStream(path, FileMode.Open))
            {
                // Overwrites the 4-byte float at offset 14 with 20.0. The using block closes the
                // stream before the file is opened below.
                fs.Seek(14, SeekOrigin.Begin);
                fs.Write(BitConverter.GetBytes(20.0f), 0, 4);     // rh_spm
            }
            using (MDIParent main = new MDIParent(false))
            {
                // The main window is shown before the file opens, and DoEvents lets queued window
                // messages run before the test looks at the window.
                main.Show();
                GprWindow win = main.OpenGprFile(path);
                Application.DoEvents();
                test(win);
            }
        }

        static Bitmap Render(GprWindow win)
        {
            // The bitmap matches the client area, so margins measured from WinMargins map straight
            // onto bitmap pixels.
            Bitmap bmp = new Bitmap(win.ClientSize.Width, win.ClientSize.Height);
            using (Graphics g = Graphics.FromImage(bmp))
                win.DrawFormattedImage(g, win.ClientSize);
            return bmp;
        }

        // Dark pixels in the rectangle [x0, x1) x [y0, y1).
        static int Dark(Bitmap bmp, int x0, int y0, int x1, int y1)
        {
            int n = 0;
            // Both ranges are clamped to the bitmap, so callers may pass bands that start below
            // zero or run past the edge, such as l - 12 when the left margin is narrow.
            for (int x = Math.Max(0, x0); x < Math.Min(bmp.Width, x1); x++)
                for (int y = Math.Max(0, y0); y < Math.Min(bmp.Height, y1); y++)
                {
                    Color c = bmp.GetPixel(x, y);
                    // A pixel counts as dark when its R + G + B sum is below 384, an average under
                    // 128. White (765) never counts, while black (0) and pure red (255) both do.
                    if (c.R + c.G + c.B < 384) n++;
                }
            return n;
        }

        [Fact]
        public void OpenedWindowDrawsAxesTitleAndGridLinesAroundItsData()
        {
            WithWindow(win =>
            {
                Bitmap full = Render(win);
                GprMargins m = win.WinMargins;
                // l, r, t and b are the frame edges of the data area. For example, a 50-pixel left
                // margin in a 400-pixel-wide client gives l = 50, and a 30-pixel right margin
                // gives r = 370.
                int w = full.Width, h = full.Height, l = m.Left, r = w - m.Right, t = m.Top, b = h - m.Bottom;
                // ticks (next to the frame) and labels and titles (farther out) in every margin
                Assert.True(Dark(full, l - 9, t, l - 2, b) > 0 && Dark(full, 0, t, l - 12, b) > 50);
                // Each margin gets the same two checks as the left one above: at least one dark
                // pixel in a band 2 to 9 pixels outside the frame, and more than 50 dark pixels
                // from 12 pixels out to the window edge. Each check is measured outward from r, b
                // or t in turn.
                Assert.True(Dark(full, r + 2, t, r + 9, b) > 0 && Dark(full, r + 12, t, w, b) > 50);
                Assert.True(Dark(full, l, b + 2, r, b + 9) > 0 && Dark(full, l, b + 12, r, h) > 50);
                Assert.True(Dark(full, l, t - 9, r, t - 2) > 0 && Dark(full, l, 0, r, t - 12) > 50);

                // the margins alone: nothing outside the frame
                foreach (GprAxis a in new[] { win.WinAxisLeft, win.WinAxisRight, win.WinAxisBottom, win.WinAxisTop })
                    a.DrawAxis = false;
                win.WinTitle.DrawTitle = false;
                // Auto-sizing is switched off so that the frame edges measured from the first
                // render still apply to the second one.
                win.WinMargins.IsAutoSized = false;
                Bitmap bare = Render(win);
                // Each of the four strips stops 2 pixels short of the frame, so the frame line
                // itself is not counted. The sum must be zero.
                Assert.Equal(0, Dark(bare, 0, 0, w, t - 2) + Dark(bare, 0, b + 2, w, h) + Dark(bare, 0, 0, l - 2, h) + Dark(bare, r + 2, 0, w, h));

                // horizontal grid lines change the data area
                win.WinImageGridLinesHor.DrawMajor = true;
                win.WinImageGridLinesHor.LineMajorColor = Color.Red;
                Bitmap grid = Render(win);
                int red = 0;
                // Counts rows of the data area that hold at least one exactly red pixel. The break
                // ensures each row is counted once. On the 0 to 50 ns axis with a 10 ns interval,
                // the lines fall at 0, 10, 20, 30, 40 and 50, giving at least 6 rows.
                for (int y = t; y < b; y++)
                    for (int x = l; x < r; x++)
                        if (grid.GetPixel(x, y).ToArgb() == Color.Red.ToArgb()) { red++; break; }
                Assert.True(red >= 6);                                   // 0, 10, ... 50 ns
            });
        }

        [Fact]
        public void DefaultRangesAndAutoTickIntervalsComeFromTheHeader()
        {
            WithWindow(win =>
            {
                GprAxis left = win.WinAxisLeft, right = win.WinAxisRight, bottom = win.WinAxisBottom, top = win.WinAxisTop;
                Assert.Equal(GprConstants.AxisScaleType.sampleTime, left.ScaleType);
                // The 50 ns window comes from the DZT header written by TestFiles. The axis starts
                // at the negated time-zero offset.
                Assert.Equal(50.0, left.ScaleMax - left.ScaleMin, 6);                    // the time window
                Assert.Equal(-win.WinGprInfo.in_timezero_offset_ns, left.ScaleMin, 6);
                Assert.Equal(10.0, left.MajorTickInterval, 6);                           // 50 / 5 ticks
                Assert.Equal(GprConstants.AxisScaleType.sampleIndex, right.ScaleType);
                // The right axis counts samples from 0 to 63.
                Assert.Equal(Samples - 1, right.ScaleMax, 6);
                Assert.Equal(GprConstants.AxisScaleType.traceIndex, bottom.ScaleType);
                Assert.Equal(Traces - 1, bottom.AutoScaleMax, 6);
                // 39 / 8 = 4.875, which becomes 5.
                Assert.Equal(5.0, bottom.MajorTickInterval, 6);                          // 39 / 8 ticks, rounded up
                Assert.Equal(GprConstants.AxisScaleType.traceDistanceM, top.ScaleType);
                Assert.Equal((Traces - 1) / 20.0, top.ScaleMax - top.ScaleMin, 6);       // traces per metre
                // 1.95 / 8 is about 0.24, and the auto interval rounds it up to 0.5, so labels
                // need one decimal place.
                Assert.Equal(0.5, top.MajorTickInterval, 6);
                Assert.Equal(1, top.NumDecimalPlaces);
                Assert.Equal("Time (ns)", left.TitleStr);
                // The window title is the file name that TestFiles writes.
                Assert.Equal("small.dzt", win.WinTitle.TitleString);
            });
        }

        [Fact]
        public void FeetScalesShareTheMetreValuesAndRoundTicksInFeet()
        {
            WithWindow(win =>
            {
                GprAxis top = win.WinAxisTop;
                Assert.True(top.IsUnitsMetersOrFeet());
                // The factor is 1 while the scale is in metres.
                Assert.Equal(1.0, top.MToFtFactor);
                top.ScaleType = GprConstants.AxisScaleType.traceDistanceF;
                Assert.Equal(GprConstants.METERSTOFEET, top.MToFtFactor);
                // 1.95 m = 6.40 ft over 8 ticks gives 0.8 ft, rounded up to 1 ft
                Assert.Equal(1.0, top.UpdateAutoMajorTickInterval() * top.MToFtFactor, 6);
                // The stored trace-distance interval stays in metres, so 1 ft is kept as 1 /
                // METERSTOFEET.
                Assert.Equal(1.0 / GprConstants.METERSTOFEET, top.TraceDistMajTickInt, 6);
                top.ScaleType = GprConstants.AxisScaleType.traceIndex;
                // An index scale is not a length, so the factor goes back to 1.
                Assert.False(top.IsUnitsMetersOrFeet());
                Assert.Equal(1.0, top.MToFtFactor);
            });
        }

        [Fact]
        public void AutoValuesFollowTheHeaderWhileCustomValuesStay()
        {
            WithWindow(win =>
            {
                GprAxis left = win.WinAxisLeft;
                // With auto off, the custom maximum of 30 should stay active whatever the header
                // says.
                left.AutoSampleTimeMax = false;
                left.SampleTimeMax = 30;
                win.WinGprInfo.in_time_window_ns = 100;
                // The order matters: defaults are recomputed from the changed header first, then
                // the active scale chooses between the auto and custom values.
                left.UpdateDefaultScales();
                left.UpdateActiveScale();
                Assert.Equal(100.0, left.SampleTimeMaxDefault, 6);
                Assert.Equal(100.0, left.AutoScaleMax, 6);
                Assert.Equal(30.0, left.ScaleMax, 6);
                Assert.Equal(10.0, left.MajorTickInterval, 6);     // auto, from 0..30: 6 rounded up
                // an index scale never ticks below 1
                left.ScaleType = GprConstants.AxisScaleType.sampleIndex;
                // On a 0 to 2 index scale, 2 / 5 = 0.4, which is raised to 1.
                left.SampleIndexMax = 2;
                Assert.Equal(1.0, left.UpdateAutoMajorTickInterval(), 6);
            });
        }

        [Fact]
        public void ClonesShareNothingWithTheirSource()
        {
            WithWindow(win =>
            {
                // Custom fonts give these fields objects of their own that are separate from the
                // shared defaults, so the clone has to copy them.
                win.WinAxisLeft.NumberCustomFont = new Font(FontFamily.GenericSansSerif, 9);
                win.WinTitle.TitleCustomFont = new Font(FontFamily.GenericSansSerif, 9);
                foreach (ICloneable src in new ICloneable[] { win.WinAxisLeft, win.WinMargins, win.WinTitle, win.WinImageGridLinesHor })
                {
                    object copy = src.Clone();
                    Assert.IsType(src.GetType(), copy);
                    // Walks the non-public instance fields of each object's type and compares each
                    // reference-typed value with the clone's.
                    foreach (FieldInfo f in src.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                    {
                        object a = f.GetValue(src);
                        // Skipped values: null, value types, immutable strings, the owning window
                        // (checked below to be shared), and the default fonts, which are shared
                        // constants.
                        if (a == null || a is ValueType || a is string || a is GprWindow || a == GprConstants.DEFAULT_AXISTITLEFONT
                            || a == GprConstants.DEFAULT_AXISNUMBERFONT || a == GprConstants.DEFAULT_TITLEFONT)
                            continue;
                        // Every other reference must be a separate object in the copy. The message
                        // names the field that failed.
                        Assert.False(ReferenceEquals(a, f.GetValue(copy)), src.GetType().Name + "." + f.Name);
                    }
                }
                GprAxis clone = (GprAxis)win.WinAxisLeft.Clone();
                // The clone still points at the same window.
                Assert.Same(win, clone.GprWin);
                clone.SampleTimeMax = 999;
                // Changing a value on the clone leaves the source unchanged.
                Assert.NotEqual(999, win.WinAxisLeft.SampleTimeMax);
            });
        }
    }
}
