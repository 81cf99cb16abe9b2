/*
 * Carries the screen point of a long press together with a Handled flag; the point is fixed at
 * construction, while handlers may overwrite Handled.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;

namespace Com.Here.Android.Mpa.Mapping
{
		public class LongPressEventEventArgs : EventArgs
		{
				bool handled;
				PointF p0;

				public LongPressEventEventArgs (bool handled, PointF p0)
				{
						this.handled = handled;
						this.p0 = p0;
				}

				public bool Handled {
						get { return handled; }
						set { handled = value; }
				}

				public PointF P0 {
						get { return p0; }
				}
		}
}
