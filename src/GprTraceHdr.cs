/*
 * Stores one trace's header values: distance, X/Y/Z position, relative elevation, seconds, t0
 * sample and a dead flag. The properties are virtual, so a subclass can override them. The static
 * GetMin and GetMax scan an array of headers for the range of Z.
 */
using System;

namespace GprViewer
{
    public class GprTraceHdr
    {
        private float travDist;
        private float x;
        private float y;
        private float z;
        private float relElev;
        private Int32 seconds;
        private Int32 t0samp; // 0 if no delays
        private bool dead;

        public virtual float TravDist
        {
            get { return travDist; }
            set { travDist = value; }
        }

        public virtual float X
        {
            get { return x; }
            set { x = value; }
        }

        public virtual float Y
        {
            get { return y; }
            set { y = value; }
        }

        public virtual float Z
        {
            get { return z; }
            set { z = value; }
        }

        public virtual float RelElev
        {
            get { return relElev; }
            set { relElev = value; }
        }
        public virtual Int32 Seconds
        {
            get { return seconds; }
            set { seconds = value; }
        }

        public virtual Int32 T0samp
        {
            get { return t0samp; }
            set { t0samp = value; }
        }

        public virtual bool Dead
        {
            get { return dead; }
            set { dead = value; }
        }

        public GprTraceHdr()
        {
            travDist = 0.0f;
            x = 0.0f;
            y = 0.0f;
            z = 0.0f;
            relElev = 0.0f;
            seconds = 0;
            t0samp = 0;
            dead = false;
            return;
        }

        /// <summary>
        /// Zeroes every value like the default constructor but sets the dead flag from b.
        /// </summary>
        public GprTraceHdr(bool b)
        {
            travDist = 0.0f;
            x = 0.0f;
            y = 0.0f;
            z = 0.0f;
            relElev = 0.0f;
            seconds = 0;
            t0samp = 0;
            dead = b;
            return;
        }

        /// <summary>
        /// A null array returns -9999.0. An empty array returns 1e20 because the loop never runs.
        /// For Z values 3, -1 and 5 it returns -1. A null element throws NullReferenceException.
        /// </summary>
        public static double GetMin(GprTraceHdr[] hdrs)
        {
            if (hdrs == null) { return -9999.0; }

            double min = 1e20;
            for (int j = 0; j < hdrs.Length; j++)
            {
                if (hdrs[j].Z < min) { min = hdrs[j].Z; }
            }
            return min;
        }
        /// <summary>
        /// Mirrors GetMin: a null array returns -9999.0 and an empty array returns -1e20. For Z
        /// values 3, -1 and 5 it returns 5.
        /// </summary>
        public static double GetMax(GprTraceHdr[] hdrs)
        {
            if (hdrs == null) { return -9999.0; }

            double max = -1e20;
            for (int j = 0; j < hdrs.Length; j++)
            {
                if (hdrs[j].Z > max) { max = hdrs[j].Z; }
            }
            return max;
        }


    } // class GprTraceHdr
} // namespace GprViewer
