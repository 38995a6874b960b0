using System;
using GprViewer.GprProcess;

namespace GprViewer
{
	/// <summary>
	/// The working copy the Process menu runs on: the processed data as doubles and the
	/// background wavelet that Background: Remove keeps for Background: Restore.
	/// </summary>
	public partial class GprWindow
	{
		// the processed data as doubles, trace after trace like WinGprProcInt16Data; built from
		// WinGprProcInt16Data when first needed
		private double[] procDoubleData;
		// the row means taken out by the last Background: Remove; null when there is nothing to
		// restore
		private double[] bgWavelet;

		/// <summary>
		/// True after Background: Remove, until Background: Restore puts the wavelet back.
		/// </summary>
		public bool HasRemovedBackground
		{
			get { return bgWavelet != null; }
		}

		private double[] ProcDoubleData
		{
			get {
				if (procDoubleData == null && WinGprProcInt16Data != null) {
					procDoubleData = new double[WinGprProcInt16Data.Length];
					for (int i = 0; i < procDoubleData.Length; i++) {
						procDoubleData[i] = WinGprProcInt16Data[i];
					}
				}
				return procDoubleData;
			}
		}

		/// <summary>
		/// Gain: Time Range with the gain points in dB, spread evenly over the samples.
		/// Returns false when the data is not changed.
		/// </summary>
		public bool ApplyRangeGain(double[] gainPts)
		{
			int numCols = NumTraces;
			int numRows = NumSamples;
			int firstProcSamp = WinGprInfo.in_first_proc_samp;
			double[] inData = ProcDoubleData;
			if (inData == null) {
				return false;
			}
			// the samples above firstProcSamp are not written by ApplyRangeGain: keep them
			double[] results = (double[])inData.Clone();
			short[] shortData = GprProcMethods.Instance.ApplyRangeGain(inData, ref numCols, ref numRows,
				ref firstProcSamp, gainPts, results);
			if (shortData == null) {
				return false;
			}
			SetProcessedData(shortData, results);
			return true;
		}

		/// <summary>
		/// Background: Remove. Keeps the removed background wavelet for RestoreBackground.
		/// </summary>
		public bool RemoveBackground()
		{
			int numCols = NumTraces;
			int numRows = NumSamples;
			int firstProcSamp = WinGprInfo.in_first_proc_samp;
			double[] data = ProcDoubleData;
			if (data == null) {
				return false;
			}
			double[] wavelet = new double[numRows];
			// changes data in place
			short[] shortData = GprProcMethods.Instance.RemoveGlobalBckgrnd(data, ref numCols, ref numRows,
				ref firstProcSamp, wavelet);
			if (shortData == null) {
				return false;
			}
			bgWavelet = wavelet;
			SetProcessedData(shortData, data);
			return true;
		}

		/// <summary>
		/// Background: Restore. Adds back the wavelet of the last Background: Remove, once.
		/// </summary>
		public bool RestoreBackground()
		{
			int numCols = NumTraces;
			int numRows = NumSamples;
			int firstProcSamp = WinGprInfo.in_first_proc_samp;
			double[] data = ProcDoubleData;
			if (data == null || bgWavelet == null) {
				return false;
			}
			// changes data in place
			short[] shortData = GprProcMethods.Instance.RestoreGlobalBckgrnd(data, ref numCols, ref numRows,
				ref firstProcSamp, bgWavelet);
			if (shortData == null) {
				return false;
			}
			bgWavelet = null;
			SetProcessedData(shortData, data);
			return true;
		}

		/// <summary>
		/// Stacks numStacks neighbouring traces into one (GprConstants.XFRM_STACK) and sets the
		/// new trace count and trace headers in WinGprInfo. Fewer than 2 stacks change nothing.
		/// </summary>
		public bool StackTraces(int numStacks)
		{
			int numTraces = NumTraces;
			int numSamples = NumSamples;
			int firstProcSamp = WinGprInfo.in_first_proc_samp;
			double[] inData = ProcDoubleData;
			if (inData == null) {
				return false;
			}
			int newNumTraces = GprProcMethods.Instance.GetNewNumTracesAfterStack(numTraces, numStacks);
			double[] results = new double[newNumTraces * numSamples];
			short[] shortData = GprProcMethods.Instance.StackTraces(inData, ref numTraces, ref numSamples,
				ref firstProcSamp, ref numStacks, out newNumTraces, results);
			if (shortData == null) {
				return false;
			}
			// the samples above firstProcSamp are not written to results: take them from shortData
			for (int iTrc = 0; iTrc < newNumTraces; iTrc++) {
				for (int iS = 0; iS < firstProcSamp && iS < numSamples; iS++) {
					results[iTrc * numSamples + iS] = shortData[iTrc * numSamples + iS];
				}
			}
			// each stacked trace keeps the header of the first trace of its group; like
			// StackTraces, the last group is shifted back so it does not pass the last trace
			if (numStacks > numTraces) {
				numStacks = numTraces;
			}
			GprInfo info = WinGprInfo;
			if (info.traceHdrs != null) {
				GprTraceHdr[] hdrs = new GprTraceHdr[newNumTraces];
				for (int iTrc = 0; iTrc < newNumTraces; iTrc++) {
					hdrs[iTrc] = info.traceHdrs[Math.Min(iTrc * numStacks, numTraces - numStacks)];
				}
				info.traceHdrs = hdrs;
			}
			info.out_traces_per_channel = newNumTraces;
			// a stacked trace stands for numStacks traces, so the trace rate and spacing change too
			info.in_traces_per_sec /= numStacks;
			info.out_traces_per_sec /= numStacks;
			info.in_traces_per_meter /= numStacks;
			info.out_traces_per_meter /= numStacks;
			info.in_position_step_size *= numStacks;
			// the axes take their ranges from the new trace count
			foreach (GprAxis axis in new GprAxis[] { WinAxisLeft, WinAxisRight, WinAxisTop, WinAxisBottom }) {
				axis.UpdateDefaultScales();
				axis.UpdateActiveScale();
			}
			WinAxisTop.FollowScale(WinAxisBottom);
			WinAxisRight.FollowScale(WinAxisLeft);
			SetProcessedData(shortData, results);
			return true;
		}

		// Replaces the processed data with a result of the Process menu and redraws. Setting the
		// Int16 data drops the Int32 and float grids; their getters convert the new data, so
		// every writer saves the processed data.
		private void SetProcessedData(short[] shortData, double[] doubleData)
		{
			procDoubleData = doubleData;
			WinGprProcInt16Data = shortData;
			UpdateDataBitmap();
		}
	}
}
