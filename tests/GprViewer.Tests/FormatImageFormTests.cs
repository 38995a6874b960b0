/*
 * Tests of the Format Image dialog, driven through the real forms. Each test opens small DZT files
 * in an MDIParent, runs the dialog on the active window with timers that act once it is showing,
 * and then checks the windows' margins, title, axes and viewport. Private handlers and fields of
 * GprFormatImageForm are reached by reflection, so their names must match the dialog. WithDialog
 * instead shows the dialog modeless on one window, so its own working copies can be checked while
 * it stays open.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GprViewer.AppForms;
using Xunit;

namespace GprViewer.Tests
{
    public class FormatImageFormTests
    {
        // A data window on a new small.dzt; tracesPerMeter > 0 is written as the header's rh_spm,
        // dielectric as its rh_epsr.
        static GprWindow Open(MDIParent main, int traces, float tracesPerMeter = 0, float dielectric = 0)
        {
            string path = TestFiles.WriteSmallDzt(TestFiles.NewDir(), traces, 32);
            // File.OpenWrite does not truncate, so only the two 4-byte floats are overwritten in
            // place. A value of 0 is still written, which clears the field in the header that
            // WriteSmallDzt made.
            using (FileStream fs = File.OpenWrite(path))
            {
                fs.Position = 14;
                fs.Write(BitConverter.GetBytes(tracesPerMeter), 0, 4);
                fs.Position = 54;
                fs.Write(BitConverter.GetBytes(dielectric), 0, 4);
            }
            GprWindow win = main.OpenGprFile(path);
            // Lets the new child window handle its pending messages before the test reads or draws
            // it.
            Application.DoEvents();
            return win;
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too and takes the first match; a missing name throws rather
            // than returning null.
            return (T)form.Controls.Find(name, true)[0];
        }

        // Types text into a box of the dialog and presses Enter, through the box's KeyPress handler.
        static void Enter(GprFormatImageForm dlg, string box, string text)
        {
            TextBox textBox = Find<TextBox>(dlg, box);
            textBox.Text = text;
            // The handler is found by the name box + "_KeyPress", so each box used here needs a
            // private handler of exactly that name; '\r' is the Enter key it reacts to.
            typeof(GprFormatImageForm).GetMethod(box + "_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dlg, new object[] { textBox, new KeyPressEventArgs('\r') });
        }

        // Runs Format > Format Image... on the active window: once the dialog shows, edit runs on
        // it and the button is clicked.
        static void FormatImage(MDIParent main, Action<GprFormatImageForm> edit, string button)
        {
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                // The edit has to come from timer ticks, which keep running while main.FormatImage
                // waits on the dialog. Ticks before the dialog is visible do nothing.
                timer.Tick += delegate
                {
                    GprFormatImageForm dlg = Application.OpenForms.OfType<GprFormatImageForm>().FirstOrDefault();
                    if (dlg == null || !dlg.Visible) return;
                    // Stopped before the edit so that a message box or colour dialog opened by the
                    // edit cannot run it a second time.
                    timer.Stop();
                    edit(dlg);
                    Find<Button>(dlg, button).PerformClick();
                };
                timer.Start();
                main.FormatImage();
            }
        }

        // Brings a button's tabs to the front, where it can be clicked, and clicks it; the dialog
        // shows each tab control through one of the buttons button1 to button10.
        static void Click(GprFormatImageForm dlg, string name)
        {
            Button button = Find<Button>(dlg, name);
            // Walks from the button up to the form. Each TabPage on the way is selected in its
            // TabControl, and a hidden TabControl is shown by clicking whichever of button1 to
            // button10 has it as its Tag. If none has, First throws.
            for (Control c = button; c != null; c = c.Parent)
                if (c is TabPage)
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
                else if (c is TabControl && !c.Visible)
                    Enumerable.Range(1, 10).Select(i => Find<Button>(dlg, "button" + i)).First(b => b.Tag == c).PerformClick();
            button.PerformClick();
        }

        // Presses a Select Color button of the dialog and answers the colour dialog it shows with
        // OK on color.
        static void PickColor(GprFormatImageForm dlg, string button, Color color)
        {
            // Presetting the private ColorDialog's colour means that pressing OK returns exactly
            // this colour.
            ColorDialog colors = (ColorDialog)typeof(GprFormatImageForm).GetField("colorDialog1",
                BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
            colors.Color = color;
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    // Any other visible form that is not the main window or a data window is taken
                    // to be the colour dialog.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(
                        f => f != dlg && f.Visible && !(f is MDIParent) && !(f is GprWindow));
                    if (box == null) return;
                    timer.Stop();
                    box.Controls.Cast<Control>().OfType<Button>().First(b => b.Text == "OK").PerformClick();
                };
                timer.Start();
                // Opens the colour dialog; the timer answers it while this call waits.
                Click(dlg, button);
            }
        }

        // A custom title and a bottom axis range of 0 to 20.
        static void EditTitleAndAxis(GprFormatImageForm dlg)
        {
            Find<RadioButton>(dlg, "titleCustomRadioButton").Checked = true;
            Find<TextBox>(dlg, "titleCustomTextBox").Text = "Line 7";
            // Goes through the KeyPress handler, as typing would, so the dialog treats 20 as a new
            // bottom maximum.
            Enter(dlg, "axisBottomScaleMaximumTextBox", "20");
        }

        static Bitmap Image(GprWindow win)
        {
            // Draws into an off-screen bitmap of the client size, so the result does not depend on
            // the window being visible on screen.
            Bitmap bitmap = new Bitmap(win.ClientSize.Width, win.ClientSize.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
                win.DrawFormattedImage(g, win.ClientSize);
            return bitmap;
        }

        static bool SameImage(Bitmap a, Bitmap b)
        {
            // Expects both bitmaps to be the same size; they come from the same window's client
            // size.
            for (int x = 0; x < a.Width; x++)
                for (int y = 0; y < a.Height; y++)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y)) return false;
            return true;
        }

        /// <summary>
        /// Apply should write the custom margins, title and bottom range into the window, and the
        /// drawn image should change as a result.
        /// </summary>
        [Fact]
        public void OkGivesTheWindowTheEditedMarginsTitleAndAxisAndRedrawsIt()
        {
            using (MDIParent main = new MDIParent(false))
            {
                main.Show();
                GprWindow win = Open(main, 40);
                Bitmap before = Image(win);
                FormatImage(main, delegate (GprFormatImageForm dlg)
                {
                    Find<RadioButton>(dlg, "marginsCustomRadioButton").Checked = true;
                    Find<NumericUpDown>(dlg, "marginLeftNumericUpDown").Value = 150;
                    EditTitleAndAxis(dlg);
                }, "applyButton");

                Assert.True(win.WinMargins.IsCustom);
                Assert.Equal(150, win.WinMargins.Left);
                Assert.Equal("Line 7", win.WinTitle.TitleString);
                Assert.Equal(20.0, win.WinAxisBottom.TraceIndexMax);
                // With the maximum typed, the stored trace-index maximum and the active scale are
                // both 20.
                Assert.Equal(20.0, win.WinAxisBottom.ScaleMax);
                // without distance data the top axis shows trace numbers, following the bottom
                Assert.Equal(GprConstants.AxisScaleType.traceIndex, win.WinAxisTop.ScaleType);
                Assert.Equal(20.0, win.WinAxisTop.ScaleMax, 6);
                Assert.False(SameImage(before, Image(win)));
            }
        }

        /// <summary>
        /// Applying a second time without edits must keep the custom left axis title, not reset it
        /// to the automatic one.
        /// </summary>
        [Fact]
        public void ACustomAxisTitleSurvivesOpeningTheDialogAgain()
        {
            using (MDIParent main = new MDIParent(false))
            {
                main.Show();
                GprWindow win = Open(main, 40);
                FormatImage(main, dlg => Find<TextBox>(dlg, "axisLeftTitleCustomTextBox").Text = "TWT (ns)", "applyButton");
                FormatImage(main, dlg => { }, "applyButton");

                Assert.True(win.WinAxisLeft.TitleCustomSelected);
                Assert.Equal("TWT (ns)", win.WinAxisLeft.TitleStr);
            }
        }

        /// <summary>
        /// Apply to All gives each window its own new objects. Their GprWin links point back to
        /// their own window, not to the window the dialog was opened on.
        /// </summary>
        [Fact]
        public void ApplyToAllGivesEveryWindowItsOwnCopiesBoundToIt()
        {
            using (MDIParent main = new MDIParent(false))
            {
                main.Show();
                GprWindow other = Open(main, 50);
                GprWindow win = Open(main, 40);
                FormatImage(main, EditTitleAndAxis, "applyToAllButton");

                foreach (GprWindow w in new[] { win, other })
                {
                    Assert.Equal("Line 7", w.WinTitle.TitleString);
                    Assert.Equal(20.0, w.WinAxisBottom.TraceIndexMax);
                    // Both the axis and the viewport must be bound to w, or they would draw with
                    // the other window's data.
                    Assert.Same(w, w.WinAxisBottom.GprWin);
                    Assert.Same(w, w.WinViewport.GprWin);
                }
                Assert.NotSame(win.WinTitle, other.WinTitle);
                Assert.NotSame(win.WinAxisBottom, other.WinAxisBottom);
                // the defaults stay those of each window's own data
                Assert.Equal(49.0, other.WinAxisBottom.TraceIndexMaxDefault);
            }
        }

        /// <summary>
        /// The right axis is in samples and follows the left axis in ns.
        /// </summary>
        [Fact]
        public void TheRightAxisFollowsTheLeftAxis()
        {
            using (MDIParent main = new MDIParent(false))
            {
                main.Show();
                GprWindow win = Open(main, 40);
                string shown = null;
                FormatImage(main, delegate (GprFormatImageForm dlg)
                {
                    Enter(dlg, "axisLeftScaleMaximumTextBox", "30");
                    shown = Find<TextBox>(dlg, "axisRightScaleMaximumTextBox").Text;
                }, "applyButton");

                // 32 samples over 50 ns: 30 ns lie at sample 18.6
                Assert.Equal("19", shown);
                Assert.Equal(30.0, win.WinAxisLeft.ScaleMax);
                Assert.Equal(18.6, win.WinAxisRight.ScaleMax, 6);
            }
        }

        /// <summary>
        /// Only the bottom range in trace numbers is shared. Each top axis converts that range with
        /// its own traces per metre: plain has 0, close 20 and win 5.
        /// </summary>
        [Fact]
        public void ApplyToAllLetsEveryWindowsTopAxisFollowItsOwnData()
        {
            using (MDIParent main = new MDIParent(false))
            {
                main.Show();
                GprWindow plain = Open(main, 50);
                GprWindow close = Open(main, 50, 20);
                GprWindow win = Open(main, 50, 5);
                FormatImage(main, delegate (GprFormatImageForm dlg)
                {
                    Enter(dlg, "axisBottomScaleMinimumTextBox", "10");
                    Enter(dlg, "axisBottomScaleMaximumTextBox", "40");
                }, "applyToAllButton");

                // traces 10 to 40 lie at 2 to 8 m 0.2 m apart, at 0.5 to 2 m 0.05 m apart
                Assert.Equal(2.0, win.WinAxisTop.ScaleMin, 6);
                Assert.Equal(8.0, win.WinAxisTop.ScaleMax, 6);
                Assert.Equal(0.5, close.WinAxisTop.ScaleMin, 6);
                Assert.Equal(2.0, close.WinAxisTop.ScaleMax, 6);
                // without positions the top axis falls back to trace numbers, then follows
                Assert.Equal(GprConstants.AxisScaleType.traceIndex, plain.WinAxisTop.ScaleType);
                // plain keeps the shared range of 40 on its top axis.
                Assert.Equal(40.0, plain.WinAxisTop.ScaleMax, 6);
            }
        }

        /// <summary>
        /// Colours picked in the dialog must reach the viewport and the bottom axis. A second run
        /// checks that the swatch shows the stored colour and that switching Auto and back to
        /// Custom does not lose it.
        /// </summary>
        [Fact]
        public void SelectedColorsReachTheViewportAndStayCustom()
        {
            using (MDIParent main = new MDIParent(false))
            {
                main.Show();
                GprWindow win = Open(main, 40);
                FormatImage(main, delegate (GprFormatImageForm dlg)
                {
                    Find<RadioButton>(dlg, "viewportColorMarginsRadioButton").Checked = true;
                    PickColor(dlg, "marginColorButton", Color.Gray);
                    Find<NumericUpDown>(dlg, "axisBottomPatternsLineWeightNumericUpDown").Value = 3;   // checks Custom
                    PickColor(dlg, "axisBottomPattersLineColorButton", Color.Red);
                }, "applyButton");
                Assert.Equal(Color.Gray.ToArgb(), win.WinViewport.Color.ToArgb());
                Assert.Equal(Color.Red.ToArgb(), win.WinAxisBottom.LineColor.ToArgb());

                Color swatch = Color.Empty;
                FormatImage(main, delegate (GprFormatImageForm dlg)
                {
                    swatch = Find<Panel>(dlg, "axisBottomPatternsLineColorPanel").BackColor;
                    Find<RadioButton>(dlg, "axisBottomPatternsLineAutoRadioButton").Checked = true;
                    // Switching back to Custom should restore red, not a default colour.
                    Find<RadioButton>(dlg, "axisBottomPatternsLineCustomRadioButton").Checked = true;
                }, "applyButton");
                Assert.Equal(Color.Red.ToArgb(), swatch.ToArgb());
                Assert.Equal(Color.Red.ToArgb(), win.WinAxisBottom.LineColor.ToArgb());
            }
        }

        /// <summary>
        /// Selecting Auto after typing 115, and then pressing the quick button, still ends with
        /// custom margins of 115.
        /// </summary>
        [Fact]
        public void AQuickMarginButtonMakesTheMarginsCustom()
        {
            using (MDIParent main = new MDIParent(false))
            {
                main.Show();
                GprWindow win = Open(main, 40);
                FormatImage(main, delegate (GprFormatImageForm dlg)
                {
                    Find<RadioButton>(dlg, "marginsCustomRadioButton").Checked = true;
                    Find<NumericUpDown>(dlg, "marginLeftNumericUpDown").Value = 115;
                    Find<RadioButton>(dlg, "marginsAutoRadioButton").Checked = true;
                    Click(dlg, "overrideLeftTo115Button");
                }, "applyButton");

                Assert.True(win.WinMargins.IsCustom);
                Assert.Equal(115, win.WinMargins.Left);
            }
        }

        [Fact]
        public void AScaleTheFileCannotGiveFallsBackToTheIndex()
        {
            using (MDIParent main = new MDIParent(false))
            {
                main.Show();
                GprWindow plain = Open(main, 50);
                // The second window gets dielectric 9, while plain keeps 0 and no traces per
                // metre.
                Open(main, 50, 0, 9);
                FormatImage(main, dlg => Find<RadioButton>(dlg, "axisLeftScaleSampleDepthRadioButton").Checked = true,
                    "applyToAllButton");

                // main.FormatImage works on the active window, so plain is made active and its
                // activation handled first.
                plain.Activate();
                Application.DoEvents();
                string[] shown = null;
                bool[] numbers = null;
                FormatImage(main, delegate (GprFormatImageForm dlg)
                {
                    shown = new[] { "axisLeftScaleMinimumTextBox", "axisLeftScaleMaximumTextBox", "axisLeftScaleUnitsTextBox" }
                        .Select(box => Find<TextBox>(dlg, box).Text).ToArray();
                    numbers = new[] { "axisLeftScaleSampleNumberRadioButton", "axisTopScaleTraceNumberRadioButton" }
                        .Select(button => Find<RadioButton>(dlg, button).Checked).ToArray();
                }, "applyButton");

                // plain cannot show sample depth, so its left axis falls back to sample numbers 0
                // to 31 with the sample index units. Its top axis likewise shows trace numbers.
                Assert.Equal(new[] { "0", "31", GprConstants.AXIS_UNITS_STR[(int)GprConstants.AxisScaleType.sampleIndex] }, shown);
                Assert.Equal(new[] { true, true }, numbers);
                Assert.Equal(GprConstants.AxisScaleType.sampleIndex, plain.WinAxisLeft.ScaleType);
                Assert.Equal(31.0, plain.WinAxisLeft.ScaleMax);
            }
        }

        /// <summary>
        /// The axes button applies everything but the axes to all windows. Even the window the
        /// dialog ran on keeps its own axis objects and its full range of 39, not the 20 typed.
        /// </summary>
        [Fact]
        public void ExceptForAxesLeavesEveryWindowsAxes()
        {
            using (MDIParent main = new MDIParent(false))
            {
                main.Show();
                GprWindow other = Open(main, 50);
                GprWindow win = Open(main, 40);
                GprAxis otherBottom = other.WinAxisBottom;
                GprAxis otherLeft = other.WinAxisLeft;
                FormatImage(main, EditTitleAndAxis, "applyExceptAxesToAllButton");

                Assert.Equal("Line 7", other.WinTitle.TitleString);
                Assert.Equal("Line 7", win.WinTitle.TitleString);
                Assert.Same(otherBottom, other.WinAxisBottom);
                Assert.Same(otherLeft, other.WinAxisLeft);
                Assert.Equal(49.0, other.WinAxisBottom.TraceIndexMax);
                Assert.Equal(39.0, win.WinAxisBottom.TraceIndexMax);
            }
        }

        /// <summary>
        /// Cancel must leave the very same title and axis objects on the window, unchanged.
        /// </summary>
        [Fact]
        public void CancelChangesNothing()
        {
            using (MDIParent main = new MDIParent(false))
            {
                main.Show();
                GprWindow win = Open(main, 40);
                GprTitle title = win.WinTitle;
                GprAxis bottom = win.WinAxisBottom;
                FormatImage(main, EditTitleAndAxis, "cancelButton");

                Assert.Same(title, win.WinTitle);
                Assert.Same(bottom, win.WinAxisBottom);
                Assert.NotEqual("Line 7", win.WinTitle.TitleString);
                Assert.Equal(39.0, win.WinAxisBottom.TraceIndexMax);
            }
        }

        // Shows the dialog on a new window, modeless, and runs test on it.
        static void WithDialog(int traces, float tracesPerMeter, Action<GprFormatImageForm> test)
        {
            // Used for tests that need the dialog open while they check it. It is disposed before
            // the main window closes.
            using (MDIParent main = new MDIParent(false))
            {
                main.Show();
                GprWindow win = Open(main, traces, tracesPerMeter);
                // The dialog is built directly on win here, not through the menu, so nothing
                // blocks and the test runs on the shown dialog.
                using (GprFormatImageForm dlg = new GprFormatImageForm(win))
                {
                    dlg.Show();
                    Application.DoEvents();
                    test(dlg);
                }
            }
        }

        // Mono's message box draws its text and keeps it in the field msgbox_text; elsewhere it
        // is in a child control.
        static string TextOf(Control control)
        {
            // On Mono the message box has a private msgbox_text field; it is read when present and
            // otherwise skipped.
            FieldInfo field = control.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            string text = control.Text + " " + (field == null ? "" : field.GetValue(control));
            foreach (Control child in control.Controls)
                text += " " + TextOf(child);
            return text;
        }

        [Fact]
        public void AMinimumAboveTheMaximumIsRefusedWithAMessage()
        {
            // With 40 traces the bottom maximum is 39, so a minimum of 50 must be refused.
            WithDialog(40, 0, delegate (GprFormatImageForm dlg)
            {
                string message = null;
                using (Timer timer = new Timer())
                {
                    timer.Interval = 100;
                    timer.Tick += delegate
                    {
                        // Unlike in PickColor, visibility is not checked: any extra form is taken
                        // to be the message box, closed, and its text kept.
                        Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(
                            f => f != dlg && !(f is MDIParent) && !(f is GprWindow));
                        if (box == null) return;
                        timer.Stop();
                        message = TextOf(box);
                        box.Close();
                    };
                    timer.Start();
                    // Enter waits while the message box is open, so the timer is what closes it.
                    Enter(dlg, "axisBottomScaleMinimumTextBox", "50");
                }
                Assert.Contains("Minimum must be less than the maximum", message);
                // After the refusal the minimum stays at its automatic value 0 and Auto Minimum
                // stays checked.
                Assert.Equal(0.0, dlg.WinAxisBottom.TraceIndexMin);
                Assert.True(Find<CheckBox>(dlg, "axisBottomScaleAutoMinimumCheckBox").Checked);
            });
        }

        [Fact]
        public void MetersAndFeetConvert()
        {
            // 41 traces at 10 traces per meter: 0 to 4 m
            WithDialog(41, 10, delegate (GprFormatImageForm dlg)
            {
                Find<RadioButton>(dlg, "axisBottomScaleTraceDistanceRadioButton").Checked = true;
                Assert.Equal(GprConstants.AxisScaleType.traceDistanceM, dlg.WinAxisBottom.ScaleType);
                // The expected text is formatted with F03 in the current culture, as the box shows
                // it.
                Assert.Equal(4.0.ToString("F03"), Find<TextBox>(dlg, "axisBottomScaleMaximumTextBox").Text);

                Find<RadioButton>(dlg, "axisBottomScaleFeetRadioButton").Checked = true;
                Assert.Equal(GprConstants.AxisScaleType.traceDistanceF, dlg.WinAxisBottom.ScaleType);
                // Worked: 4 m / 0.3048 m per foot = 13.123 feet.
                Assert.Equal(13.123.ToString("F03"), Find<TextBox>(dlg, "axisBottomScaleMaximumTextBox").Text);
                Assert.Equal("feet", Find<TextBox>(dlg, "axisBottomScaleUnitsTextBox").Text);

                // 6.5617 feet are stored as 2 m
                Enter(dlg, "axisBottomScaleMaximumTextBox", 6.5617.ToString());
                // Worked: 6.5617 × 0.3048 = 2.0000 m, so the axis still stores metres while the
                // box shows feet.
                Assert.Equal(2.0, dlg.WinAxisBottom.TraceDistMax, 3);
            });
        }

        [Fact]
        public void AutoAndCustomValuesSwitchAndTheTopAxisFollowsTheBottom()
        {
            // 41 traces at 10 traces per meter; the top axis shows the distance, 0 to 4 m
            WithDialog(41, 10, delegate (GprFormatImageForm dlg)
            {
                CheckBox autoMaximum = Find<CheckBox>(dlg, "axisBottomScaleAutoMaximumCheckBox");
                // Typing a maximum clears Auto Maximum both in the check box and on the axis.
                Enter(dlg, "axisBottomScaleMaximumTextBox", "20");
                Assert.False(autoMaximum.Checked);
                Assert.False(dlg.WinAxisBottom.AutoTraceIndexMax);
                Assert.Equal(20.0, dlg.WinAxisBottom.ScaleMax);
                // The top axis follows the bottom axis in metres: 20 traces / 10 per metre = 2 m.
                Assert.Equal(2.0, dlg.WinAxisTop.ScaleMax, 6);

                // Checking Auto again restores the automatic maximum of 40 (41 traces), in the box
                // and on the axis. The top axis follows to 4 m.
                autoMaximum.Checked = true;
                Assert.True(dlg.WinAxisBottom.AutoTraceIndexMax);
                Assert.Equal(40.0, dlg.WinAxisBottom.TraceIndexMax);
                Assert.Equal("40", Find<TextBox>(dlg, "axisBottomScaleMaximumTextBox").Text);
                Assert.Equal(4.0, dlg.WinAxisTop.ScaleMax, 6);
            });
        }
    }
}
