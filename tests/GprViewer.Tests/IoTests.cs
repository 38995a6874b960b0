/*
 * Tests reading and writing GPR files through the main window across DZT, DT1, RD3, SEG-Y (data
 * codes 2, 3 and 5) and SU. WriteFile builds a 3-trace, 4-sample file in each format by hand,
 * including its headers and side files. The tests open these files with OpenGprFile and check the
 * header info, the sample values and the 8-bit grey image. They also cover saving to other formats
 * and reopening, DZT channels, header text, dates, gains, mark and xyz side files, toolbar
 * buttons, and error messages. WithMain supplies a fresh directory and a shown main window that is
 * disposed after each test. CloseBoxes runs an action while a timer closes any message boxes and
 * collects their text, so tests that raise messages do not block.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GprViewer.AppForms;
using GprViewer.GprIo;
using Xunit;

namespace GprViewer.Tests
{
    public class IoTests
    {
        const int Traces = 3, Samples = 4;

        // Sample s of trace t as written by the test files; float formats add a fraction.
        static double Value(string fmt, int t, int s)
        {
            // The 0.25 fraction in the float formats (SEG-Y code 5 and SU) shows that float
            // samples are read as floats rather than truncated.
            return TestFiles.DztValue(t, s, Samples) + ((fmt == "sgy5" || fmt == "su") ? 0.25 : 0.0);
        }

        static byte[] BE(int v, int n)
        {
            // Reverses BitConverter's byte order. For example, BE(4, 2) gives 00 04 on a
            // little-endian machine. With n == 2, the cast to short keeps only two bytes.
            byte[] b = n == 2 ? BitConverter.GetBytes((short)v) : BitConverter.GetBytes(v);
            Array.Reverse(b);
            return b;
        }

        /// <summary>
        /// Writes dir/small.{ext} (and its .hd or .rad) holding Traces x Samples of Value(fmt),
        /// 0.1 m apart where the format keeps positions. fmt is dzt, dt1, rd3, sgy2, sgy3, sgy5
        /// or su. Returns the path.
        /// </summary>
        static string WriteFile(string dir, string fmt)
        {
            if (fmt == "dzt")
                return TestFiles.WriteSmallDzt(dir, Traces, Samples);
            // All three SEG-Y variants share the .sgy extension and differ only in the data format
            // code.
            string ext = fmt.StartsWith("sgy") ? "sgy" : fmt;
            string path = Path.Combine(dir, "small." + ext);
            using (BinaryWriter bw = new BinaryWriter(File.Create(path)))
            {
                if (fmt == "dt1")
                    File.WriteAllText(Path.Combine(dir, "small.hd"), "1234\r\nTest line\r\n12/05/2020\r\n"
                        + "NUMBER OF TRACES = 3\r\nNUMBER OF PTS/TRC = 4\r\nTIMEZERO AT POINT = 1\r\n"
                        + "TOTAL TIME WINDOW = 30\r\nSTARTING POSITION = 0\r\nFINAL POSITION = 0.2\r\n"
                        + "STEP SIZE USED = 0.1\r\nPOSITION UNITS = m\r\nNOMINAL FREQUENCY = 500\r\n"
                        + "SURVEY MODE = Reflection\r\nSTACKING TYPE = F1\r\n");
                if (fmt == "rd3")
                    File.WriteAllText(Path.Combine(dir, "small.rad"), "SAMPLES:4\r\nFREQUENCY:100.0\r\n"
                        + "DISTANCE INTERVAL:0.1\r\nANTENNAS:500 MHz\r\nLAST TRACE:3\r\n");
                // For SU this code is unused, because the SU branches below are tested first.
                int code = fmt == "sgy2" ? 2 : fmt == "sgy3" ? 3 : 5;
                if (ext == "sgy")
                {
                    // The 3600-byte SEG-Y file header is 3200 bytes of text followed by the binary
                    // header. Offsets 3216, 3220 and 3224 hold the sample interval, the samples
                    // per trace and the data format code. By the interval comment, 4 samples 10 ns
                    // apart span the 30 ns window the theory expects.
                    byte[] fh = new byte[3600];
                    BE(10000, 2).CopyTo(fh, 3216);     // sample interval, ps
                    BE(Samples, 2).CopyTo(fh, 3220);
                    BE(code, 2).CopyTo(fh, 3224);
                    bw.Write(fh);
                }
                for (int t = 0; t < Traces; t++)
                {
                    if (fmt == "dt1")
                    {
                        byte[] th = new byte[128];
                        // A DT1 trace header is 128 bytes, with the position as a float at offset
                        // 4: 0, 0.1 and 0.2 for the three traces.
                        BitConverter.GetBytes(0.1f * t).CopyTo(th, 4);
                        bw.Write(th);
                    }
                    else if (fmt != "rd3")
                    {
                        byte[] th = new byte[240];
                        // SEG-Y trace headers are written big-endian and SU trace headers
                        // little-endian. RD3 has no trace headers.
                        bool be = ext == "sgy";
                        Action<int, int, int> put = (off, v, n) =>
                            (be ? BE(v, n) : (n == 2 ? BitConverter.GetBytes((short)v) : BitConverter.GetBytes(v))).CopyTo(th, off);
                        // A negative scalar divides the coordinate, so group x values of 0, 100
                        // and 200 become 0, 0.1 and 0.2 m.
                        put(70, -1000, 2);          // coordinate scalar
                        put(80, 100 * t, 4);        // group x, mm
                        put(114, Samples, 2);
                        put(116, 10000, 2);         // ps
                        bw.Write(th);
                    }
                    for (int s = 0; s < Samples; s++)
                    {
                        double v = Value(fmt, t, s);
                        // Sample encodings: 16-bit little-endian for DT1 and RD3, little-endian
                        // float for SU, big-endian 16-bit for code 3, big-endian 32-bit for code
                        // 2, and big-endian IEEE float bits for code 5. The integer casts lose
                        // nothing because those formats carry no fraction.
                        if (fmt == "dt1" || fmt == "rd3")
                            bw.Write((short)v);
                        else if (fmt == "su")
                            bw.Write((float)v);
                        else if (code == 3)
                            bw.Write(BE((int)v, 2));
                        else if (code == 2)
                            bw.Write(BE((int)v, 4));
                        else
                            bw.Write(BE(BitConverter.ToInt32(BitConverter.GetBytes((float)v), 0), 4));
                    }
                }
            }
            return path;
        }

        static void WithMain(Action<MDIParent, string> test)
        {
            string dir = TestFiles.NewDir();
            using (MDIParent main = new MDIParent(false))
            {
                main.Show();
                Application.DoEvents();
                test(main, dir);
            }
        }

        static void AssertData(string fmt, GprWindow win)
        {
            Assert.Equal(Traces, win.NumTraces);
            Assert.Equal(Samples, win.NumSamples);
            for (int t = 0; t < Traces; t++)
                for (int s = 0; s < Samples; s++)
                    Assert.Equal(Value(fmt, t, s), win.WinGprProcFloatData[t * Samples + s], 3);
        }

        [Theory]
        [InlineData("dzt", GprConstants.StorageFormat.DZTSIR10, 50.0, false)]
        [InlineData("dt1", GprConstants.StorageFormat.DT1, 30.0, true)]
        [InlineData("rd3", GprConstants.StorageFormat.RD3, 30.0, true)]
        [InlineData("sgy2", GprConstants.StorageFormat.SGY, 30.0, true)]
        [InlineData("sgy3", GprConstants.StorageFormat.SGY, 30.0, true)]
        [InlineData("sgy5", GprConstants.StorageFormat.SGY, 30.0, true)]
        [InlineData("su", GprConstants.StorageFormat.SU, 30.0, true)]
        public void FileOpenShowsEachFormatInAWindow(string fmt, GprConstants.StorageFormat format,
            double window, bool positions)
        {
            WithMain((main, dir) =>
            {
                string path = WriteFile(dir, fmt);
                GprWindow win = main.OpenGprFile(path);
                Assert.NotNull(win);
                Assert.Same(main, win.MdiParent);
                // The window is an MDI child captioned with the file name, and the header printout
                // in the message panel mentions that name.
                Assert.Equal(Path.GetFileName(path), win.Text);
                Assert.Contains(Path.GetFileName(path), main.MessagePanelText);   // header printed
                GprInfo info = win.WinGprInfo;
                Assert.Equal(format, info.in_storage_format);
                Assert.Equal(window, info.in_time_window_ns, 3);
                AssertData(fmt, win);
                Assert.Equal(positions, info.have_xyzs);
                if (positions)
                    Assert.Equal(0.2, info.traceHdrs[2].TravDist, 4);

                // The grey image: one column per trace, zero at 128, the largest |value| at 1 or 255.
                Bitmap bmp = win.DataBitmap8bpp;
                Assert.Equal(PixelFormat.Format8bppIndexed, bmp.PixelFormat);
                Assert.Equal(new Size(Traces, Samples), bmp.Size);
                // The palette is a grey ramp, so index 100 maps to (100, 100, 100) and a pixel's
                // red channel equals its index.
                Assert.Equal(Color.FromArgb(100, 100, 100).ToArgb(), win.GetPaletteColor(100).ToArgb());
                double max = Enumerable.Range(0, Traces * Samples).Max(i => Math.Abs(Value(fmt, i / Samples, i % Samples)));
                for (int t = 0; t < Traces; t++)
                    for (int s = 0; s < Samples; s++)
                        Assert.Equal((int)Math.Round(128 + Value(fmt, t, s) / max * 127), bmp.GetPixel(t, s).R);
            });
        }

        [Theory]
        [InlineData("dzt", "dzt")]
        [InlineData("dzt", "dt1")]
        [InlineData("dzt", "rd3")]
        [InlineData("dzt", "sgy")]
        [InlineData("dzt", "su")]
        [InlineData("su", "dzt")]
        [InlineData("sgy2", "sgy")]
        [InlineData("sgy5", "rd3")]
        public void SaveAsWritesFilesThatOpenAgain(string from, string to)
        {
            WithMain((main, dir) =>
            {
                GprWindow src = main.OpenGprFile(WriteFile(dir, from));
                string outPath = Path.Combine(dir, "saved." + to);
                // The save acts on src, the window just opened.
                Assert.True(main.SaveGprFile(outPath));
                GprWindow win = main.OpenGprFile(outPath);
                Assert.NotNull(win);
                // Float values are rounded when written as 16-bit integers.
                AssertData("dzt", win);
                // The time window must survive to two decimal places.
                Assert.Equal(src.WinGprInfo.in_time_window_ns, win.WinGprInfo.in_time_window_ns, 2);
                if (from == "sgy2")
                    Assert.Equal(GprConstants.DataType.INT32, win.WinGprInfo.in_data_type);
            });
        }

        [Fact]
        public void SavingAWindowTwiceLeavesItsInfoAlone()
        {
            // The DZT writer pads 5 samples to 8 and used to store that in the window's info.
            WithMain((main, dir) =>
            {
                // 2 traces of 5 samples each; the DZT writer pads each trace to 8 samples.
                string path = TestFiles.WriteSmallDzt(dir, 2, 5);
                GprWindow win = main.OpenGprFile(path);
                Assert.True(main.SaveGprFile(Path.Combine(dir, "a.dzt")));
                Assert.True(main.SaveGprFile(Path.Combine(dir, "b.dzt")));
                // The source window's info still says 5 samples after two saves.
                Assert.Equal(5, win.WinGprInfo.out_samps_per_trace);
                GprWindow b = main.OpenGprFile(Path.Combine(dir, "b.dzt"));
                Assert.Equal(8, b.NumSamples);
                // Saved traces are 8 samples long, so trace 1 starts at index 8. Its last real
                // sample is at 8 + 4, and the padding after it is zero.
                Assert.Equal(TestFiles.DztValue(1, 4, 5), b.WinGprProcInt16Data[8 + 4]);
                Assert.Equal(0, b.WinGprProcInt16Data[8 + 5]);
            });
        }

        [Fact]
        public void DztChannelPicksTheSameChannelForHeaderAndData()
        {
            // Channel 1 is the second channel in both readers.
            string path = TestFiles.WriteSmallDzt(TestFiles.NewDir(), 2, 4, 2);
            // Channel 1 is passed to both the header read and the data read. The int and float
            // grids returned alongside the shorts are not used here.
            GprInfo info = GprIO.GetGprInfo(path, 1, false);
            int[] i32;
            float[] f;
            short[] data = GprIO.GetDataAsInt16Grid(path, 1, info, out i32, out f);
            Assert.Equal(1, info.in_selected_channel);
            Assert.Equal(2, info.in_traces_per_channel);
            // Channel 1's samples equal channel 0's plus 1000.
            Assert.Equal(TestFiles.DztValue(1, 3, 4) + 1000, data[4 + 3]);
            Assert.Equal(TestFiles.DztValue(1, 1, 4), data[4 + 1]);   // samples 0-1 come from channel 0
        }

        [Theory]
        [InlineData("2/05/2020", 2020, 2, 5)]           // a one-digit month, as SaveHdFile writes it
        [InlineData("Surveyed 2/05/2020", 1, 1, 1)]     // no plain month: no date, but the file opens
        public void Dt1HeaderDateIsReadFromTheThirdLine(string date, int year, int month, int day)
        {
            WithMain((main, dir) =>
            {
                string path = WriteFile(dir, "dt1");
                string hd = Path.Combine(dir, "small.hd");
                File.WriteAllText(hd, File.ReadAllText(hd).Replace("12/05/2020", date));
                GprWindow win = main.OpenGprFile(path);
                Assert.NotNull(win);
                // DateTime(1, 1, 1) is DateTime.MinValue, which stands for no date being read.
                Assert.Equal(new DateTime(year, month, day), win.WinGprInfo.inDateTimeCreated);
                // the line after SURVEY MODE is printed on a line of its own
                Assert.Contains("Reflection\nSTACKING TYPE = F1", main.MessagePanelText);
            });
        }

        [Fact]
        public void Dt1WithFewerTracesThanItsHdOpensAndSavesThoseItHolds()
        {
            WithMain((main, dir) =>
            {
                string path = WriteFile(dir, "dt1");
                string hd = Path.Combine(dir, "small.hd");
                // The .hd now claims 5 traces while the data file holds only 3.
                File.WriteAllText(hd, File.ReadAllText(hd).Replace("NUMBER OF TRACES = 3", "NUMBER OF TRACES = 5"));
                GprWindow win = null;
                string shown = CloseBoxes(main, () => win = main.OpenGprFile(path));
                // The window warns about the reduced count and keeps the 3 traces that exist.
                Assert.Contains("Number of traces has been reduced to 3", shown);
                AssertData("dt1", win);
                Assert.True(main.SaveGprFile(Path.Combine(dir, "saved.dt1")));
                // The saved .hd states the actual trace count.
                Assert.Contains("NUMBER OF TRACES = 3", File.ReadAllText(Path.Combine(dir, "saved.hd")));
                AssertData("dt1", main.OpenGprFile(Path.Combine(dir, "saved.dt1")));
            });
        }

        [Theory]
        [InlineData(0x00FF, "start=1.5 stop=9.5 step=.05", "", 1.5, 9.5, 0.05, 0)]  // SIR-10: read from the text
        [InlineData(0x0700, "start=1.5 stop=9.5 step=.05", "", 0, 0, 0.0, 0)]       // SIR-3000: the text is not decoded
        [InlineData(0x00FF, "Legend: clay, line 4 start and end, step unknown", "Subecho 150 MH", 0, 0, 0.0, 150)]  // words without numbers; "MHz" cut to 14 characters
        public void DztHeaderTextAndAntennaNameAreRead(int tag, string text, string antenna,
            double start, double stop, double step, int frequency)
        {
            WithMain((main, dir) =>
            {
                string path = TestFiles.WriteSmallDzt(dir, Traces, Samples);
                byte[] bytes = File.ReadAllBytes(path);
                // The first two bytes hold the tag. Offset 44 points the header text at byte 512,
                // and offset 46 gives its length.
                BitConverter.GetBytes((ushort)tag).CopyTo(bytes, 0);
                BitConverter.GetBytes((ushort)512).CopyTo(bytes, 44);                 // rh_text
                BitConverter.GetBytes((ushort)(text.Length + 1)).CopyTo(bytes, 46);   // rh_ntext, with the ending '\0'
                System.Text.Encoding.ASCII.GetBytes(text).CopyTo(bytes, 512);
                // In the third case the 14-character antenna name yields a 150 nominal frequency,
                // while the text holds no numbers and leaves the positions at 0.
                System.Text.Encoding.ASCII.GetBytes(antenna).CopyTo(bytes, 98);       // rh_antname
                File.WriteAllBytes(path, bytes);
                GprWindow win = null;
                // Opening must raise no message boxes.
                Assert.Equal("", CloseBoxes(main, () => win = main.OpenGprFile(path)));
                GprInfo info = win.WinGprInfo;
                Assert.Equal(new[] { start, stop, step }, new[] { info.in_start_position, info.in_stop_position, info.in_position_step_size });
                Assert.Equal(frequency, info.nominal_frequency);
            });
        }

        [Fact]
        public void Sir3000GainsAndDateSurviveSaveAsDzt()
        {
            WithMain((main, dir) =>
            {
                dir = Directory.CreateDirectory(Path.Combine(dir, "dt1_lines")).FullName;   // not a DT1 source
                string path = TestFiles.WriteSmallDzt(dir, Traces, Samples);
                byte[] bytes = File.ReadAllBytes(path);
                BitConverter.GetBytes((ushort)0x0700).CopyTo(bytes, 0);
                // The packed date reads back with 44 seconds for the 45 passed in, as the
                // assertions below show.
                BitConverter.GetBytes(GprDztHdr.setDztDateTime(45, 30, 12, 7, 3, 2024)).CopyTo(bytes, 32);   // rh_create
                bytes[129] = 3;                                                        // gain count, then the gains from 134
                float[] gains = { -20, 10, 40 };
                // Three gains are written as big-endian floats at 134, 138 and 142.
                for (int i = 0; i < gains.Length; i++)
                {
                    byte[] g = BitConverter.GetBytes(gains[i]);
                    Array.Reverse(g);
                    g.CopyTo(bytes, 134 + 4 * i);
                }
                File.WriteAllBytes(path, bytes);
                GprWindow win = main.OpenGprFile(path);
                Assert.Contains("rh_create    = Mar 7, 2024 (12:30:44)", main.MessagePanelText);
                Assert.Equal(new DateTime(2024, 3, 7, 12, 30, 44), win.WinGprInfo.inDateTimeCreated);
                // The save must raise no message boxes.
                Assert.Equal("", CloseBoxes(main, () => Assert.True(main.SaveGprFile(Path.Combine(dir, "saved.dzt")))));
                Assert.Equal(new double[] { -20, 10, 40 }, main.OpenGprFile(Path.Combine(dir, "saved.dzt")).WinGprInfo.out_gain_pts);
            });
        }

        [Fact]
        public void DztMarksAndXyzSideFilesGiveTraceHeaders()
        {
            WithMain((main, dir) =>
            {
                string path = TestFiles.WriteSmallDzt(dir, 3, 4);
                File.WriteAllText(Path.Combine(dir, "small.mrk"), "2 marks\n  0\n  2\n");
                // The .xyz lists one point per mark: (1, 2, 3) for trace 0 and (5, 2, 7) for trace
                // 2.
                File.WriteAllText(Path.Combine(dir, "small.xyz"), "2 xyz\n   1.000   2.000   3.000\n   5.000   2.000   7.000\n");
                GprInfo info = main.OpenGprFile(path).WinGprInfo;
                Assert.Equal(new[] { 0, 2 }, info.marks);
                Assert.Equal(7.0, info.xyzs[1][2]);
                // trace 1 lies halfway between the marked traces
                Assert.Equal(3.0f, info.traceHdrs[1].X);
                Assert.Equal(5.0f, info.traceHdrs[1].Z);
                Assert.Equal(3.0f, info.traceHdrs[1].TravDist);
                Assert.Equal(5.0f, info.traceHdrs[2].TravDist);

                Assert.True(main.SaveGprFile(Path.Combine(dir, "out.dzt")));
                Assert.Equal(new[] { 0, 2 }, main.OpenGprFile(Path.Combine(dir, "out.dzt")).WinGprInfo.marks);
                // The saved .xyz starts with its point count, 2.
                Assert.StartsWith("2 ", File.ReadAllLines(Path.Combine(dir, "out.xyz"))[0]);
            });
        }

        [Fact]
        public void DztSaveKeepsMarksWithoutXyz()
        {
            WithMain((main, dir) =>
            {
                string path = TestFiles.WriteSmallDzt(dir, 3, 4);
                File.WriteAllText(Path.Combine(dir, "small.mrk"), "3 marks\n  0\n  1\n  2\n");
                main.OpenGprFile(path);
                Assert.True(main.SaveGprFile(Path.Combine(dir, "copy.dzt")));
                Assert.Equal(new[] { 0, 1, 2 }, main.OpenGprFile(Path.Combine(dir, "copy.dzt")).WinGprInfo.marks);
                // With marks but no positions, no .xyz is written.
                Assert.False(File.Exists(Path.Combine(dir, "copy.xyz")));
            });
        }

        [Fact]
        public void ToolbarButtonsSwitchWindowsAndGoWithThem()
        {
            WithMain((main, dir) =>
            {
                GprWindow w1 = main.OpenGprFile(WriteFile(dir, "dzt"));
                GprWindow w2 = main.OpenGprFile(WriteFile(dir, "dt1"));
                // Windows are numbered in the order they open, starting at 1.
                Assert.Equal(new[] { 1, 2 }, new[] { w1.WinID, w2.WinID });
                // MenuStrip derives from ToolStrip, so it is excluded to find the toolbar.
                ToolStrip bar = main.Controls.OfType<ToolStrip>().First(c => !(c is MenuStrip));
                GprWindowToolStripButton[] buttons = bar.Items.OfType<GprWindowToolStripButton>().ToArray();
                Assert.Equal(new[] { "small.dzt", "small.dt1" }, buttons.Select(b => b.Text));
                // The window opened last is active, and clicking the first button activates its
                // window.
                Assert.Same(w2, main.ActiveGprWindow);
                buttons[0].PerformClick();
                Application.DoEvents();
                Assert.Same(w1, main.ActiveGprWindow);
                w1.Close();
                Application.DoEvents();
                // Closing a window removes its button, leaving only window 2's.
                Assert.Equal(new[] { 2 }, bar.Items.OfType<GprWindowToolStripButton>().Select(b => b.ButtonID));
            });
        }

        [Fact]
        public void UnknownExtensionShowsAMessageAndOpensNothing()
        {
            WithMain((main, dir) =>
            {
                string path = Path.Combine(dir, "small.abc");
                File.WriteAllText(path, "x");
                GprWindow win = null;
                string shown = CloseBoxes(main, () => win = main.OpenGprFile(path));
                Assert.Null(win);
                Assert.Contains("Invalid file type", shown);
                // No child window is opened.
                Assert.Empty(main.MdiChildren);
            });
        }

        // Runs act while a timer closes every message box it shows; returns their texts.
        static string CloseBoxes(MDIParent main, Action act)
        {
            string shown = "";
            // A Windows Forms timer ticks on the UI thread. It keeps firing while act is blocked
            // inside a modal message box, so it can close that box. Each tick closes at most one
            // open form that is neither the main window nor a GprWindow.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != main && !(f is GprWindow));
                if (box == null) return;
                shown += MessageText(box);
                box.Close();
            };
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); }
            return shown;
        }

        // Mono's message box draws its text and keeps it in the field msgbox_text; elsewhere it
        // is in a child control.
        static string MessageText(Control c)
        {
            System.Reflection.FieldInfo fi = c.GetType().GetField("msgbox_text",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // Joins the control's Text, the private field's value when the field exists, and the
            // text of every child control, found recursively.
            string s = c.Text + "\n" + (fi == null ? "" : fi.GetValue(c));
            foreach (Control child in c.Controls)
                s += "\n" + MessageText(child);
            return s;
        }
    }
}
