/*
 * These tests run the viewer's processing steps on a small .dzt file in a shown main window: range
 * gain, background removal and restore, trace stacking, and saving in each format. WithWindow
 * builds the window and checks that processing starts at sample 2, so the tests can also check
 * that earlier samples stay as they were. Expected values are worked out again from
 * TestFiles.DztValue. Sample s of trace t is read at index t * samples + s of the flat processed
 * array.
 */
using System;
using System.Windows.Forms;
using GprViewer.AppForms;
using Xunit;

namespace GprViewer.Tests
{
    public class ProcessTests
    {
        // Opens a small .dzt (first processed sample 2) in a shown main window and runs the test.
        static void WithWindow(int traces, int samples, Action<MDIParent, GprWindow> test)
        {
            // The using block disposes the main form even when an assertion inside the test
            // throws.
            using (MDIParent main = new MDIParent(false))
            {
                main.Show();
                GprWindow win = main.OpenGprFile(TestFiles.WriteSmallDzt(TestFiles.NewDir(), traces, samples));
                Application.DoEvents();
                // Samples 0 and 1 lie before processing starts, and every test below relies on
                // this index.
                Assert.Equal(2, win.WinGprInfo.in_first_proc_samp);
                test(main, win);
            }
        }

        [Fact]
        public void RangeGainAmplifiesFromTheFirstProcessedSample()
        {
            WithWindow(3, 11, (main, win) => {
                Assert.True(main.ApplyRangeGain(win, "0 6 12 20"));
                for (int t = 0; t < 3; t++) {
                    short v(int s) => TestFiles.DztValue(t, s, 11);
                    // Sample 1 comes before the first processed sample, so the gain leaves it as
                    // it was.
                    Assert.Equal(v(1), win.WinGprProcInt16Data[t * 11 + 1]);
                    // The test expects 12 dB at sample 6, so trace 0 goes from 21 to 21 * 10^0.6 ≈
                    // 83.6, which rounds to 84.
                    Assert.Equal(Math.Round(v(6) * Math.Pow(10, 12 / 20.0)), win.WinGprProcInt16Data[t * 11 + 6]);
                    // 20 dB is a factor of exactly 10, so trace 0 goes from 33 to 330 at sample
                    // 10.
                    Assert.Equal(v(10) * 10, win.WinGprProcInt16Data[t * 11 + 10]);
                }
            });
        }

        [Fact]
        public void BackgroundRemoveTakesOutTheRowMeansAndRestorePutsThemBack()
        {
            WithWindow(3, 11, (main, win) => {
                Assert.False(win.HasRemovedBackground);
                // Restoring fails while there is no removed background to put back.
                Assert.False(win.RestoreBackground());
                Assert.True(win.RemoveBackground());
                // the mean of each row is its middle trace's value, so trace t keeps (t-1)*33
                for (int t = 0; t < 3; t++) {
                    // Sample 0 comes before processing starts, so it keeps its stored value.
                    Assert.Equal(TestFiles.DztValue(t, 0, 11), win.WinGprProcInt16Data[t * 11]);
                    // At any sample, each trace is 11 * 3 = 33 further from zero than the trace
                    // before it, so trace 1 is the mean. The sign flips on odd samples, so sample
                    // 5 gets the negated difference.
                    Assert.Equal((t - 1) * 33, win.WinGprProcInt16Data[t * 11 + 4]);
                    Assert.Equal(-(t - 1) * 33, win.WinGprProcInt16Data[t * 11 + 5]);
                }
                Assert.True(win.HasRemovedBackground);
                // Restoring must return every sample exactly, including samples 0 and 1.
                Assert.True(win.RestoreBackground());
                for (int t = 0; t < 3; t++)
                    for (int s = 0; s < 11; s++)
                        Assert.Equal(TestFiles.DztValue(t, s, 11), win.WinGprProcInt16Data[t * 11 + s]);
                Assert.False(win.HasRemovedBackground);
            });
        }

        [Fact]
        public void StackingAveragesGroupsAndShrinksTheWindowAndItsHeader()
        {
            WithWindow(5, 4, (main, win) => {
                win.WinGprInfo.in_traces_per_meter = win.WinGprInfo.out_traces_per_meter = 10;
                // The default scales are refreshed after the spacing is set, so that the distance
                // captured next reflects 10 traces per meter.
                win.WinAxisTop.UpdateDefaultScales();
                double distance = win.WinAxisTop.TraceDistMaxDefault;
                Assert.True(main.StackTraces(win, "2"));
                // Five traces in groups of two give three output traces, and the trace spacing
                // halves to 5 per meter.
                Assert.Equal(3, win.WinGprInfo.out_traces_per_channel);
                Assert.Equal(5, win.WinGprInfo.out_traces_per_meter);
                // The length of the line on the top axis must stay the same to six decimals.
                Assert.Equal(distance, win.WinAxisTop.TraceDistMaxDefault, 6);
                Assert.Equal(3, win.NumTraces);
                Assert.Equal(3, win.DataBitmap8bpp.Width);
                Assert.Equal(12, win.WinGprProcInt16Data.Length);
                // groups {0,1}, {2,3} and the last one shifted back to {3,4}; samples 0 and 1
                // come from each group's unshifted first trace
                int[] first = { 0, 2, 3 };
                for (int k = 0; k < 3; k++) {
                    // Sample 1 is taken from trace 2k, so the last group takes it from trace 4
                    // even though its average uses traces 3 and 4.
                    Assert.Equal(TestFiles.DztValue(2 * k, 1, 4), win.WinGprProcInt16Data[k * 4 + 1]);
                    for (int s = 2; s < 4; s++)
                        Assert.Equal((TestFiles.DztValue(first[k], s, 4) + TestFiles.DztValue(first[k] + 1, s, 4)) / 2,
                            win.WinGprProcInt16Data[k * 4 + s]);
                }
            });
        }

        [Fact]
        public void AStackedWindowSavesInEachFormat()
        {
            WithWindow(5, 4, (main, win) => {
                Assert.True(main.StackTraces(win, "2"));
                short[] stacked = win.WinGprProcInt16Data;
                string dir = TestFiles.NewDir();
                foreach (string ext in new[] { ".dzt", ".dt1", ".rd3", ".sgy", ".su" }) {
                    string path = System.IO.Path.Combine(dir, "stacked" + ext);
                    // SaveGprFile is given no window, so each pass needs win to be the active
                    // window again.
                    Assert.True(main.SaveGprFile(path), ext);
                    GprWindow again = main.OpenGprFile(path);
                    Assert.Equal(3, again.NumTraces);
                    // Index 11 is the last sample of the last stacked trace.
                    Assert.Equal(stacked[2 * 4 + 3], again.WinGprProcInt16Data[2 * 4 + 3]);
                    again.Close();
                    Assert.Same(win, main.ActiveGprWindow);
                }
            });
        }

        [Fact]
        public void AnEmptyOrNonNumericEntryChangesNothing()
        {
            WithWindow(3, 11, (main, win) => {
                short[] data = win.WinGprProcInt16Data;
                Assert.False(main.ApplyRangeGain(win, ""));
                Assert.False(main.ApplyRangeGain(win, "0 6 x"));
                Assert.False(main.StackTraces(win, ""));
                Assert.False(main.StackTraces(win, "two"));
                // A rejected entry must not replace the processed array or change the trace count.
                Assert.Same(data, win.WinGprProcInt16Data);
                Assert.Equal(3, win.NumTraces);
            });
        }
    }
}
