/*
 * Holds the float argument of a tilt event, fixed at construction, beside a Handled flag that
 * handlers can overwrite after construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Android.Mpa.Mapping
{
		public class TiltEventEventArgs : EventArgs
		{
				bool handled;
				/// <summary>
				/// A plain float, unlike the PointF stored by the other gesture args.
				/// </summary>
				float p0;

				public TiltEventEventArgs (bool handled, float p0)
				{
						this.handled = handled;
						this.p0 = p0;
				}

				public bool Handled {
						get { return handled; }
						set { handled = value; }
				}

				public float P0 {
						get { return p0; }
				}
		}
}
