using System;

namespace GprViewer.GprIo
{
	/// <summary>
	/// Helpers shared by the format readers.
	/// </summary>
	internal static class GprUtils
	{
		/// <summary>
		/// Fills gprInfo.traceHdrs, one GprTraceHdr per trace, from the marks and their xyz
		/// locations: marks[k] is a trace index and xyzs[k] its {x, y, z}. X, Y and Z are
		/// interpolated linearly between marked traces, and extrapolated from the first or last
		/// pair of marks beyond them. TravDist starts at the first trace's X and adds the
		/// horizontal distance from trace to trace, so for evenly spaced traces along x it equals
		/// X. Seconds counts from the first trace when the trace rate is known.
		/// </summary>
		internal static void calcTraceHdr(GprInfo gprInfo)
		{
			int numTraces = gprInfo.in_traces_per_channel;
			// ReadMrkFile and ReadXyzFile never check the two counts against each other.
			int nm = Math.Min(gprInfo.num_marks, gprInfo.num_xyzs);
			gprInfo.traceHdrs = new GprTraceHdr[numTraces];
			int k = 0;
			for (int t = 0; t < numTraces; t++)
			{
				GprTraceHdr th = new GprTraceHdr();
				// segment k runs from marks[k] to marks[k+1]; the ends use the outer segments
				while (k < nm - 2 && t > gprInfo.marks[k + 1])
					k++;
				double[] p;
				if (nm == 1 || gprInfo.marks[k + 1] == gprInfo.marks[k])
					p = gprInfo.xyzs[k];
				else
				{
					double f = (double)(t - gprInfo.marks[k]) / (gprInfo.marks[k + 1] - gprInfo.marks[k]);
					p = new double[3];
					for (int i = 0; i < 3; i++)
						p[i] = gprInfo.xyzs[k][i] + f * (gprInfo.xyzs[k + 1][i] - gprInfo.xyzs[k][i]);
				}
				th.X = (float)p[0];
				th.Y = (float)p[1];
				th.Z = (float)p[2];
				if (t == 0)
					th.TravDist = th.X;
				else
				{
					GprTraceHdr prev = gprInfo.traceHdrs[t - 1];
					th.TravDist = prev.TravDist + (float)Math.Sqrt((th.X - prev.X) * (th.X - prev.X)
						+ (th.Y - prev.Y) * (th.Y - prev.Y));
				}
				if (gprInfo.in_traces_per_sec > 0)
					th.Seconds = (int)(t / gprInfo.in_traces_per_sec);
				gprInfo.traceHdrs[t] = th;
			}
		}
	}
}
