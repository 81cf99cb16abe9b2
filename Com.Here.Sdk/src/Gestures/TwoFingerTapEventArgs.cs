/*
 * Hands one Point2D, given at construction, to event handlers through a read-only getter, and
 * nothing replaces it afterwards.
 */
namespace Com.Here.Sdk.Gestures {

	using System;
	using Com.Here.Sdk.Core;

	public class TwoFingerTapEventArgs : System.EventArgs {
		
		private 
		Com.Here.Sdk.Core.Point2D p0;
		
		
		public TwoFingerTapEventArgs (Com.Here.Sdk.Core.Point2D p0)
		{
			
			this.p0 = p0;
		}
		
		
		public Com.Here.Sdk.Core.Point2D P0 {
				get { 
					return p0;
				}
		}

	}
}
