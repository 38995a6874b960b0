using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GprViewer
{
    class JLUtils
    {
        // Read a struct definition from a byte array.
        public static object ByteArrayToStructure(byte[] buffer, Type _oType)
        {
            try
            {
                object oStruct = null; GCHandle pinnedObject;
                // The buffer is pinned so the GC cannot move it while it is read through a raw
                // pointer. The buffer must be at least Marshal.SizeOf of the type.
                pinnedObject = GCHandle.Alloc(buffer, GCHandleType.Pinned);
                oStruct = Marshal.PtrToStructure(pinnedObject.AddrOfPinnedObject(), _oType); pinnedObject.Free();
                return oStruct;
            }
            catch (Exception ex)
            {
                string strMsg = ("Error: " + ex.Message);
                MsgBox.Show(strMsg, "JLUtils.ByteArrayToStructure(): Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw ex;
            } // try / catch

        } // ByteArrayToStructure()

        // Write a struct definition into a byte array.
        public static byte[] StructToByteArray(byte[] buffer, object _oStruct)
        {
            try
            {
                // The passed buffer is replaced. The caller always gets a new array sized exactly
                // to the structure.
                buffer = new byte[Marshal.SizeOf(_oStruct)];
                GCHandle pinnedObject;
                pinnedObject = GCHandle.Alloc(buffer, GCHandleType.Pinned);
                // false means no old contents are freed first, which fits because the buffer is
                // freshly zeroed.
                Marshal.StructureToPtr(_oStruct, pinnedObject.AddrOfPinnedObject(), false);
                pinnedObject.Free();
                return buffer;
            }
            catch (Exception ex)
            {
                string strMsg = ("Error: " + ex.Message);
                MsgBox.Show(strMsg, "JLUtils.StructToByteArray(): Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw ex;
            } // try / catch

        } // StructToByteArray()

        // Removes all leading and trailing characters of [chr] less than '!' (0x21) and greater than '~' (0x7E).
        // If [chr].Length = 0, always returns [null].
        // If [chr] after removal of leading/trailing chars is zero length, returns [null].
        // If [chr] is null at beginning of this method, return [null].
        public static string TrimStr(string str)
        {
            // A null string throws here, before reaching the null check of the char overload.
            return TrimStr(str.ToCharArray());
        } // TrimStr(string str)

        // Removes all leading and trailing characters of [chr] less than '!' (0x21) and greater than '~' (0x7E).
        // If [chr].Length = 0, always returns [null].
        // If [chr] after removal of leading/trailing chars is zero length, returns [null].
        // If [chr] is null at beginning of this method, return [null].
        public static string TrimStr(char[] chr)
        {
            if (chr == null || chr.Length == 0) { return null; }

            // trim starting from the END of the [chr] array
            int j, k;
            int nchars = j = chr.Length;
            // trimmedcount ends as the index of the last kept char. Example: " ab " (length 4)
            // gives numremoved 1, trimmedcount 2, nchars 3, then startpos 1, and the result is
            // "ab".
            int trimmedcount = k = j - 1;
            // remove trailing blanks from [chr] starting at the END of the string
            int numremoved = 0;
            while (--j >= 0 &&
                  (chr[j] < (char)33 || chr[j] > (char)126))
            {
                numremoved++;
            }

            trimmedcount = trimmedcount - numremoved;
            nchars = nchars - numremoved; // reduce remaining chars in [chr] by number deleted


            // trim starting from the BEGINNING of the [chr] array
            int startpos = 0;
            while (startpos < nchars && (chr[startpos] < (char)33 || chr[startpos] > (char)126))
            {
                startpos++;
            }

            // if characters at the start of the [chr] buffer were removed, shift all remaining
            // non-blank characters to the BEGINNING  of the buffer.
            // "startpos" gives the number of characters to shift.
            int m;
            if (startpos > 0)
            {
                for (m = startpos; m <= trimmedcount; m++)
                {
                    // shift [chr]
                    chr[m - startpos] = chr[m];
                } // for (k=startpos; k<nchars; k++)

                nchars = nchars - startpos; // reduce remaining chars in buf by number deleted
            } // if (startpos>0)

            // are there any characters left in the record?
            if (nchars <= 0) return null;

            // created the trimmed [chr]
            char[] trimchr = new char[nchars];
            for (int j1 = 0; j1 < nchars; j1++) { trimchr[j1] = chr[j1]; }

            // create a string from the char array and return the string
            return new string(trimchr);

        } // TrimStr(char[] chr)

        // Removes all characters of [chr] that are leading and trailing spaces or are
        // less than '0' (0x30) and greater than '9' (0x39) //, except first occurence
        // of characters '-' (0x2d) or '+' (0x2b), and '.' .
        // If [chr].Length = 0, always returns [null].
        // if [numAllowed] && !numDecimal && !numNegSign && !numPosSign, return [null].
        // If [chr] after removal of leading/trailing chars is zero length, returns [null].
        // If [chr] is null at beginning of this method, returns [null]/
        // If remaining characters in [chr] contains no digits, returns [null].
        public static string TrimStrToFirstNumber(string str, bool keepPlusSign)
        {
            return TrimStrToFirstNumber(str.ToCharArray(), keepPlusSign);
        } // TrimStrToFirstNumber(string str, bool, keepPlusSign)

        // Removes all characters of [chr] that are leading and trailing spaces or are
        // less than '0' (0x30) and greater than '9' (0x39) //, except first occurence
        // of characters '-' (0x2d) or '+' (0x2b), and '.' .
        // If [chr].Length = 0, always returns [null].
        // if [numAllowed] && !numDecimal && !numNegSign && !numPosSign, return [null].
        // If [chr] after removal of leading/trailing chars is zero length, returns [null].
        // If [chr] is null at beginning of this method, returns [null]/
        // If remaining characters in [chr] contains no digits, returns [null].
        public static string TrimStrToFirstNumber(char[] chr, bool keepPlusSign)
        {
            bool numNegSign = false;
            bool numPosSign = false;
            bool numDecimal = false;
            bool numNumbers = false;
            bool numAllowed = false;

            char[] chrnum = new char[64];
            int nchars = chr.Length;
            int n = 0, m = 0;

            // trim leading chars from the character array [chr] to have first number
            while (n < nchars && m < chrnum.Length)
            {
                // Example: "abc 12V" starts at the '1'.
                if ((keepPlusSign && chr[n] == '+') || chr[n] == '-' || chr[n] == '.' || (chr[n] >= '0' && chr[n] <= '9'))
                {
                    if (chr[n] == '-' || chr[n] == '+') numNegSign = true;
                    else if (chr[n] == '.') numDecimal = true;
                    else if (chr[n] >= '0' && chr[n] <= '9') { numNumbers = true; }
                    if (!keepPlusSign && chr[n] == '+') break;

                    chrnum[m++] = chr[n];

                    break;
                }
                ++n;
            } // while (n<nchars && m<chrnum.Length)
            // if there are no more chars in [chr] or the storage string lacks any room, return null.
            if (n >= nchars || m >= chrnum.Length || !numNegSign && !numPosSign && !numDecimal && !numNumbers)
            {
                chrnum = null;
                return null;
            } // if (n>=nchars || m>=chrnum.length() || (!numNegSign && !numPosSign && !numDecimal && !numNumbers))

            ++n; // advance n pass number found
            // A candidate as the very last char is returned alone; "abc-" gives "-".
            if (n >= nchars)
            {
                char[] chrWorking = new char[m];
                for (int j = 0; j < m; j++) { chrWorking[j] = chrnum[j]; }
                return new string(chrWorking); ;
            } // if (n>=nchars)

            // continue with additional characters in [chr] after first number found, including identifing delimiters like engineering units and names.
            if (numDecimal)
            {
                while (n < nchars && m < chrnum.Length)
                {
                    if (chr[n] >= '0' && chr[n] <= '9')
                    {
                        numNumbers = true;
                        chrnum[m++] = chr[n];
                        ++n;
                        continue;
                    }
                    else
                    {
                        if (!numNumbers) { // there is a problem ! there as a decimal in loop before to get here, but no numbers ?
                            chrnum = null;
                            return null;
                        }
                        else if (numNumbers)
                        {
                            // we have exited the loop post " while (n<nchars && m<chrnum.length() && ch[n]>='0' && ch[n]<='9' && numNumbers)"
                            // indicating the end of a (1) negative number, (2) positive or (3) zero number(see while condition above.
                            numAllowed = true;
                            break; // leave the current loop (already outside this loop) as a successful exit
                        }
                    }
                    break;
                } // while (n<nchars && m<chrnum.length() && numAllowed)
                if (!(n <= nchars && m < chrnum.Length) && !numAllowed) { chrnum = null; return null; }
                if (numAllowed || (n >= nchars && numNumbers))
                {
                    char[] chrWorking = new char[m];
                    for (int j = 0; j < m; j++) { chrWorking[j] = chrnum[j]; }
                    return new string(chrWorking);
                }
                return null;
            } // if (numDecimal)

            // gather remaining numbers and decimal points to the ends of the buf or chrnum
            while (n < nchars && m < chrnum.Length)
            {
                if (chr[n] == '.')
                {
                    // Two dots before any digit, as in "-..5", give null.
                    if (numDecimal && !numNumbers) { chrnum = null; return null; }
                    numDecimal = true;
                    chrnum[m++] = chr[n];
                }
                else if (chr[n] >= '0' && chr[n] <= '9')
                {
                    numNumbers = true;
                    chrnum[m++] = chr[n];
                }
                else
                {
                    if (!numNumbers) { // should have numbers
                        chrnum = null;
                        return null;
                    }
                    else if (numNumbers)
                    {
                        // we have exited the loop post " while (n<nchars && m<chrnum.length() && ch[n]>='0' && ch[n]<='9' && numNumbers)"
                        // indicating the end of a (1) negative number, (2) positive or (3) zero number(see while condition above.
                        numAllowed = true;
                        break; // leave the current loop (already outside this loop) as a successful exit
                    }
                }
                ++n;
            } // while (n<nchars && m<chrnum.length())

            // allow discontinuities in characters after the number to allow identifying unit: Amps, Volts, V, A, %/V, seconds and terms
            if (n >= nchars)
            {
                // process any leftover number characters that were in the middle of the or end of the buffer or "number" chr[] buffer
                if (numNumbers)
                {
                    char[] chrWorking = new char[m];
                    for (int j = 0; j < m; j++) { chrWorking[j] = chrnum[j]; }
                    return new string(chrWorking);
                } // if (numNumbers)
            }  // if (n>=nchars)

            // is there any space to store a number and has a number has already or just been set?
            if (!((n <= nchars && m < chrnum.Length) || numAllowed))
            {
                chrnum = null;
                return null;
            }

            // allow discontinuities in characters after the number to allow identifying unit: Amps, Volts, V, A, %/V, seconds and terms
            if (numAllowed)
            {
                char[] chrWorking = new char[m];
                for (int j = 0; j < m; j++) { chrWorking[j] = chrnum[j]; }
                return new string(chrWorking);
            }
            return null;
        } // TrimStrToFirstNumber(char[] chr, bool keepPlusSign)

        public static string ConvertLFtoCRLFinString(string str)
        {
            StringBuilder sb = new StringBuilder(str);
            // An existing "\r\n" becomes "\r\r\n". Only bare LF input converts cleanly.
            sb.Replace("\n", "\r\n");
            return sb.ToString();
        } // ConvertLFtoCRLFinString()

        /// <summary>
        /// Each UTF-16 char keeps only its low-order byte. For example, 'A' (0x0041) gives 0x41 and
        /// U+0141 gives 0x41. A maxBytes of zero or less means no limit. An empty or null string
        /// gives null.
        /// </summary>
        public static byte[] ConvertStringToByteArray(string str, int maxBytes)
        {
            if (string.IsNullOrEmpty(str)) { return null; }

            char[] chars = str.ToCharArray();
            int bArrayLength = chars.Length;

            if (maxBytes <= 0) { maxBytes = int.MaxValue; }
            if (bArrayLength > maxBytes) { bArrayLength = maxBytes; }

            byte[] bArray = new byte[bArrayLength];

            byte[] tmpbytes = new byte[2];
            bool little_endian = BitConverter.IsLittleEndian;
            int index = 0;
            // The index picks the low-order byte whichever way BitConverter orders bytes.
            if (!little_endian) { index = 1; }

            for (int j = 0; j < bArrayLength; j++)
            {
                tmpbytes = BitConverter.GetBytes(chars[j]);
                bArray[j] = tmpbytes[index];
            } // for (int j=0; j<bArrayLength; j++)

            return bArray;
        } // ConvertStringToByteArray()

        public static string ConvertByteArrayToString(byte[] bArray, int maxBytes)
        {
            if (bArray == null || bArray.Length == 0) { return null; }

            int bArrayLength = bArray.Length;
            if (maxBytes <= 0) { maxBytes = int.MaxValue; }
            if (bArrayLength > maxBytes) { bArrayLength = maxBytes; }

            char[] chars = new char[bArrayLength];
            int j;
            for (j = 0; j < bArrayLength; j++)
            {
                // Each byte maps to char 0..255 with no decoding.
                chars[j] = (char)bArray[j];
            }
            string str = new string(chars);
            // Trimming removes NUL padding and other blanks at both ends. A buffer that is all
            // padding returns null.
            str = TrimStr(str.ToCharArray());

            return str;
        } // ConvertByteArrayToString()

        // If the string [str] is longer than the [length] parameter, its chars will be broken.
        public static string TruncateStringToLength(string str, int length)
        {
            if (string.IsNullOrEmpty(str)) { return null; }
            if (str.Length < length) { return str; }

            // Keeps the first length-1 chars: "abcdef" with length 4 gives "abc". A length of zero
            // or less with a non-empty string throws.
            return str.Remove(length - 1);
        } // TruncateStringToLength()

    } // class JLUtils

} // namespace GprViewer
