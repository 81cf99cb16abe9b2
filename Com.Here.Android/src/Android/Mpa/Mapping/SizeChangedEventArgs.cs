/*
 * Event data holding two integers that are fixed at construction and exposed read-only through P0
 * and P1.
 */
using System;

namespace Com.Here.Android.Mpa.Mapping
{
    public class SizeChangedEventArgs : EventArgs
    {
        private int p0;
        private int p1;

        /// <summary>
        /// Neither value is checked, so zero or negative numbers pass through unchanged.
        /// </summary>
        public SizeChangedEventArgs(int p0, int p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        public int P0
        {
            get { return p0; }
        }

        public int P1
        {
            get { return p1; }
        }
    }
}
