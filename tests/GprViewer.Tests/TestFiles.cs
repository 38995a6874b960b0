using System;
using System.IO;

namespace GprViewer.Tests
{
    /// <summary>
    /// Small data files that tests write to their own temp folders.
    /// </summary>
    internal static class TestFiles
    {
        /// <summary>
        /// A new empty folder under the temp path.
        /// </summary>
        internal static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "gprtest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// The signed sample value WriteSmallDzt stores at sample s of trace t: all distinct,
        /// alternating in sign.
        /// </summary>
        internal static short DztValue(int t, int s, int samples)
        {
            int v = (t * samples + s + 1) * 3;
            return (short)((s % 2 == 0) ? v : -v);
        }

        /// <summary>
        /// Writes dir/small.dzt: one 1024-byte SIR-10 header (1 channel, 16-bit samples, 50 ns
        /// window), then the traces as unsigned 16-bit samples (value + 32768). Returns its path.
        /// </summary>
        internal static string WriteSmallDzt(string dir, int traces, int samples)
        {
            return WriteSmallDzt(dir, traces, samples, 1);
        }

        /// <summary>
        /// The same with several channels: one header per channel, traces interleaved by
        /// channel, and channel c holding DztValue + 1000 * c.
        /// </summary>
        internal static string WriteSmallDzt(string dir, int traces, int samples, int channels)
        {
            string path = Path.Combine(dir, "small.dzt");
            byte[] hdr = new byte[1024];
            BitConverter.GetBytes((ushort)(0x00FF + ((channels - 1) << 8))).CopyTo(hdr, 0);  // tag
            BitConverter.GetBytes((ushort)(1024 * channels)).CopyTo(hdr, 2);  // rh_data
            BitConverter.GetBytes((ushort)samples).CopyTo(hdr, 4);     // rh_nsamp
            BitConverter.GetBytes((ushort)16).CopyTo(hdr, 6);          // rh_bits
            BitConverter.GetBytes(50.0f).CopyTo(hdr, 26);              // rh_range, ns
            BitConverter.GetBytes((ushort)channels).CopyTo(hdr, 52);   // rh_nchan
            using (BinaryWriter bw = new BinaryWriter(File.Create(path)))
            {
                for (int c = 0; c < channels; c++)
                    bw.Write(hdr);
                for (int t = 0; t < traces; t++)
                    for (int c = 0; c < channels; c++)
                        for (int s = 0; s < samples; s++)
                            bw.Write((ushort)(DztValue(t, s, samples) + 1000 * c + 32768));
            }
            return path;
        }
    }
}
