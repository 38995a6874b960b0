/*
 * Processes a grid of samples stored column by column, where column c, row r sits at index
 * numRows*c + r, and returns each result as a new short array. Values are clamped to the 16-bit
 * range and rounded. The methods can apply a per-row gain given in decibels, subtract or add back
 * a per-row mean across all columns, and average groups of adjacent columns. RemoveGlobalBckgrnd
 * fills the caller's bgWavelet array, which RestoreGlobalBckgrnd can later add back. Both of those
 * methods overwrite the processed rows of doubleData. Rows above firstProcSamp are copied
 * unchanged by every method. The ref counts are only read, never written back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace GprViewer.GprProcess
{	
	/// <summary>
	/// One shared instance is reached through Instance; the private constructor stops callers from
	/// creating others.
	/// </summary>
	public sealed class GprProcMethods {
		#region F I E L D S
		/// <summary>
		/// Created lazily on the first read of Instance; it stays null until then.
		/// </summary>
		private static GprProcMethods instance = null;
		private static object lockingObject = new object();
		#endregion

		#region S I N G L E T O N  I M P L E M E N T A T I O N
		public static GprProcMethods Instance {
			get {
				// Double-checked locking: the outer test skips the lock once the instance exists,
				// and the inner test stops two threads that both saw null from creating two
				// instances.
				if (instance == null) {
					lock (lockingObject) {
						if (instance == null) {
							instance = new GprProcMethods();
						}					
					}
				}
				return instance;
			}
		}
		private GprProcMethods() {	
		}
		#endregion
    
        /// <summary>
        /// rgVals holds gain control points in dB, spread evenly from the top row to the bottom
        /// row. storedResults, if given, must be exactly numCols*numRows long. It receives the
        /// clamped, unrounded values of the processed rows.
        /// </summary>
        public short[] ApplyRangeGain(double[] inDoubleData, ref int numCols, ref int numRows,
            ref int firstProcSamp, double[] rgVals, double[] storedResults)
        {
            int num_cols = numCols;
            int num_rows = numRows;
            int first_proc_samp = firstProcSamp;

            if (inDoubleData == null || num_cols == 0 || num_rows == 0 || rgVals == null) {
                return null;
            }

            // A wrong-sized buffer is reported to the user, and no data is produced.
            if (storedResults != null && storedResults.Length != num_cols * num_rows)
            {
                MsgBox.Show("Programmer's error:\n   storedResults != null && storedResults.Length != num_cols*num_rows");
                return null;
            }
            
            if (first_proc_samp < 0) {
                first_proc_samp = 0;
            }
            
            if (first_proc_samp >= num_rows) {
                return null;
            }
            
            int numPoints = rgVals.Length;

            // create the value for each row, ie, for all columns in that row:
            double[] amplificationFacrs = new double[num_rows];
            // Decibels of amplitude become a factor as 10^(dB/20); for example, 20 dB gives 10 and
            // 6 dB gives about 2.
            double aveRgVals = Math.Pow(10.0, rgVals[numPoints - 1]/20.0);
            // set all locations to the last gain value: 
            for (int i = 0; i < num_rows; i++) {
                // Rows not reached by the interpolation below, such as the bottom row when the
                // spacing rounds down, keep the last gain.
                amplificationFacrs[i] = aveRgVals;
            }
            
            // And fill it in between points:
            int numRowsPerGainVal = (int)Math.Round((num_rows - 1.0)/(numPoints - 1.0));
            double y0 = 0.0;
            double delY = 0.0;
            for (int iPt = 0; iPt < numPoints - 1; iPt++) {
                int nextPt = iPt + 1;
                // Example with 101 rows and 5 points: the spacing is round(100/4) = 25, so segment
                // 0 covers rows 0 to 24 and segment 3 covers rows 75 to 99. The gain moves
                // linearly in dB from one point to the next, and each row's value is converted to
                // a factor.
                int firstRow = iPt * numRowsPerGainVal;
                int lastRow = nextPt * numRowsPerGainVal;
                y0 = rgVals[iPt];
                delY = rgVals[nextPt] - y0;
                delY /= numRowsPerGainVal;
                for (int iY = firstRow; iY < lastRow && iY < num_rows; iY++) {
                    amplificationFacrs[iY] = y0 + delY*(iY - firstRow);
                    // convert amplitude dB to factor:
                    amplificationFacrs[iY] = Math.Pow(10.0, amplificationFacrs[iY]/20.0);
                }
            }
            // The first and last rows are pinned to the exact end values, whatever rounding the
            // spacing had.
            amplificationFacrs[0] = Math.Pow(10.0, rgVals[0]/20.0);            
            amplificationFacrs[num_rows - 1] = Math.Pow(10.0, rgVals[numPoints - 1]/20.0);
            
            // Now amplify each trace:
            short[] shortData = new short[num_cols * num_rows];
            
            int iO;
            double amp_facr;
            int iRw = 0;
            for ( ; iRw < num_rows; iRw++) {
                amp_facr = amplificationFacrs[iRw];
                // for each column in this row:
                for (int iCol = 0; iCol < num_cols; iCol++) {
                    iO = num_rows*iCol + iRw;
                    // unamplified if before the first sample (time) selected to process...
                    if (iRw < first_proc_samp) {
                        // Unprocessed rows are truncated toward zero rather than rounded, and they
                        // are not written to storedResults.
                        shortData[iO] = (short)inDoubleData[iO];
                    }
                    else {
                        y0 = inDoubleData[iO];
                        y0 *= amp_facr;
                        // Clamping before the cast keeps large gains from wrapping around in the
                        // short conversion.
                        if (y0 < short.MinValue) {
                            y0 = short.MinValue;
                        }
                        if (y0 > short.MaxValue) {
                            y0 = short.MaxValue;
                        }
                        if (storedResults != null) {
                            storedResults[iO] = y0;
                        }
                        shortData[iO] = (short)Math.Round(y0);
                    }
                } 
            }
            
            return shortData;
        }        

        /// <summary>
        /// bgWavelet must hold at least numRows entries. It is overwritten with the mean of each
        /// row, and with zero for rows above firstProcSamp, so it can be passed to
        /// RestoreGlobalBckgrnd.
        /// </summary>
        public short[] RemoveGlobalBckgrnd(double[] doubleData, 
            ref int numCols, ref int numRows, ref int firstProcSamp, double[] bgWavelet) {
            
            int num_cols = numCols;
            int num_rows = numRows;
            int first_proc_samp = firstProcSamp;
            
            if (doubleData == null || num_cols == 0 || num_rows == 0 || bgWavelet == null) {
                return null;
            }
            
            if (first_proc_samp < 0) {
                first_proc_samp = 0;
            }
            
            if (first_proc_samp >= num_rows || bgWavelet.Length < numRows) {
                return null;
            }

            int iO;
            for (int i = 0; i < first_proc_samp; i++) {
                bgWavelet[i] = 0.0;
            }
      
            // create the average for each row, ie, for all columns in that row:
            double aveVal = 0.0;
            for (int iR = first_proc_samp; iR < num_rows; iR++) {
                aveVal = 0.0;
                for (int iCol = 0; iCol < num_cols; iCol++) {
                    iO = num_rows*iCol + iR;
                    aveVal += doubleData[iO];
                }
                // Example: a row holding 10, 20 and 30 across three columns has mean 20, so after
                // subtraction it becomes -10, 0 and 10.
                aveVal /= (double)num_cols;
                bgWavelet[iR] = aveVal;
            }
            
            // Now subtract each trace...
            short[] shortData = new short[num_cols * num_rows];           
            double ds;
            int iRw = 0;
            for ( ; iRw < num_rows; iRw++) {
                aveVal = bgWavelet[iRw];
                // for each column in this row:
                for (int iCol = 0; iCol < num_cols; iCol++) {
                    iO = num_rows*iCol + iRw;
                    if (iRw < first_proc_samp) {
                        shortData[iO] = (short)doubleData[iO];
                    }
                    else {
                        ds = (double)(doubleData[iO] - aveVal);
                        if (ds < short.MinValue) {
                            ds = short.MinValue;
                        }
                        if (ds > short.MaxValue) {
                            ds = short.MaxValue;
                        }
                        // The clamped difference is written back into doubleData, so a later call
                        // works on the background-free values.
                        doubleData[iO] = ds;
                        shortData[iO] = (short)Math.Round(ds);
                    }
                } 
            }
            
            return shortData;
        }

        /// <summary>
        /// Adds bgWavelet back to every processed row, writing the sums into doubleData. If the
        /// clamp cut values during removal, this does not exactly undo RemoveGlobalBckgrnd.
        /// </summary>
        public short[] RestoreGlobalBckgrnd(double[] doubleData, 
            ref int numCols, ref int numRows, ref int firstProcSamp, double[] bgWavelet) {
            
            int num_cols = numCols;
            int num_rows = numRows;
            int first_proc_samp = firstProcSamp;

            if (doubleData == null || num_cols == 0 || num_rows == 0 || bgWavelet == null) {
                return null;
            }
            
            if (first_proc_samp < 0) {
                first_proc_samp = 0;
            }
            
            if (first_proc_samp >= num_rows || bgWavelet.Length < numRows) {
                return null;
            }

            short[] shortData = new short[num_cols * num_rows]; 

            // Now add the background back to each trace...
            double ds;
            int iO;
            double aveVal;
            for (int iRw = 0; iRw < num_rows; iRw++) {
                aveVal = bgWavelet[iRw];
                // for each column in this row:
                for (int iCol = 0; iCol < num_cols; iCol++) {
                    iO = num_rows*iCol + iRw;
                    if (iRw < first_proc_samp) {
                        shortData[iO] = (short)doubleData[iO];
                    }
                    else {
                        // Continuing the example, -10, 0 and 10 plus the stored 20 give back 10,
                        // 20 and 30.
                        ds = doubleData[iO] + aveVal;
                        if (ds < short.MinValue) {
                            ds = short.MinValue;
                        }
                        if (ds > short.MaxValue) {
                            ds = short.MaxValue;
                        }
                        doubleData[iO] = ds;
                        shortData[iO] = (short)Math.Round(ds);
                    }
                } 
            }
            
            return shortData;
        }
      
		/// <summary>
		/// Returns the number of traces StackTraces produces, which is a ceiling division. For
		/// example, 10 traces with 3 stacks gives 3 full groups plus one for the remainder, so 4.
		/// </summary>
		public int GetNewNumTracesAfterStack(int numTraces, int numStacks) {
			if (numTraces < 1)  {
				return 0;
			}
			if (numStacks < 2)  {
				return numTraces;
			}
			if (numStacks > numTraces) {
				numStacks = numTraces;
			}
			// take remainders into account:
			int retNumTraces = numTraces / numStacks;
			double div_res = (double)numTraces / (double)numStacks;
			// A nonzero fractional part means some traces are left over and need one more output
			// trace.
			if (div_res - Math.Truncate(div_res) > 0) {
				retNumTraces++;
			}
			return retNumTraces;
		}
		
		// Stack traces in inDoubleData[iTr], iTr = 0, 1,. . . Each stacked as: Result = (Sum_i=0^N-1 inDoubleData[iTr + iStk])/N.
		// The last group is shifted back so that it does not pass the last trace.
		// If first_proc_samp > 0, do not stack samples at the top.
		// Returns the short[] for stacked data for saving to disk,
		// also returned newNumTraces after stacking.
		// The stacked double values are also stored in storedResults, if given, for further processing.
		public short[] StackTraces(double[] inDoubleData, 
                    ref int numTraces, ref int numSamples, 
                    ref int firstProcSamp, ref int numStacks, 
                    out int newNumTraces, double[] storedResults) {
			
			// Traces here are the columns; trace t, sample s sits at index t*numSamples + s.
			int num_traces = numTraces;
			int num_samples = numSamples;
			int first_proc_samp = firstProcSamp;
			int num_stacks = numStacks;

			newNumTraces = 0;

			if (inDoubleData == null || num_traces == 0 || num_samples == 0)  {
				return null;
			}
			
			if (first_proc_samp < 0) {
				first_proc_samp = 0;
			}
			
			// The check uses the caller's numStacks before any clamping, so fewer than 2 stacks
			// always yields null with newNumTraces left at 0.
			if (first_proc_samp >= num_samples || numStacks < 2) {
				return null;
			}

			if (num_stacks > num_traces) {
				num_stacks = num_traces;
			}
			
			// take remainders into account:
			int num_tracesOld = num_traces / num_stacks;
			double div_res = (double)num_traces / (double)num_stacks;
			if (div_res - Math.Truncate(div_res) > 0) {
				num_tracesOld++;
			}

			// Sized by the same ceiling division as GetNewNumTracesAfterStack. storedResults, if
			// given, is not size-checked and needs at least this many entries.
			short[]     allShortData = new short[num_tracesOld*num_samples];
			
			int iO = 0;
			int iN = 0;
			int maxStacksTrc = 0;
			int n_stacksPerTrc = 1;
			newNumTraces = 0;
			for (int iTrc_Old = 0; iTrc_Old < num_traces; ) 	{
				iO = iTrc_Old * num_samples;
				iN = newNumTraces * num_samples;
				// Save any samples before the first processed sample without stacking:
				for (int iS = 0; iS < first_proc_samp; iS++) {
					// The unstacked top samples come from the group's starting trace as it was
					// before any shift below.
					allShortData[iN + iS] = (short)Math.Round(inDoubleData[iO + iS]);
				}
				// Stack if values are processed:
				for (int iS = first_proc_samp; iS < num_samples; iS++) {
					maxStacksTrc = iTrc_Old+num_stacks;
					// don't pass the last trace:
					if (maxStacksTrc > num_traces)	{
						maxStacksTrc = num_traces;
						iTrc_Old = maxStacksTrc-num_stacks;
						iO = iTrc_Old * num_samples;
					}					
					
					div_res = inDoubleData[iO + iS];
					n_stacksPerTrc = 1;
					// Averaging over the number of traces actually summed keeps the divisor
					// correct even if fewer than num_stacks traces remain.
					for (int iTrc = iTrc_Old+1, m_iTrc = 1; iTrc < maxStacksTrc && iTrc < num_traces; iTrc++, m_iTrc++)	{
						div_res += inDoubleData[iO + iS+num_samples*m_iTrc];
						n_stacksPerTrc++;
					}
					div_res /= n_stacksPerTrc;		
					if (storedResults != null) {
                        storedResults[iN+iS] = div_res;
                    }
					allShortData[iN+iS] = (short)Math.Round(div_res);
				}
				// Moving ahead by a full group after the shifted last group puts iTrc_Old at
				// num_traces or beyond, which ends the loop.
				iTrc_Old += num_stacks;
				newNumTraces++;
			}
			return allShortData;
		}		
    }
}
