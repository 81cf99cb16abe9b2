/*
 * Carries a GestureState, two Point2D values and a double from whoever raises the event to its
 * handlers, exposing them only through read-only getters.
 */
namespace Com.Here.Sdk.Gestures {

	using System;
	using Com.Here.Sdk.Core;

	public class TwoFingerPanEventArgs : System.EventArgs {
		
		private 
		GestureState p0;
		private 
		Com.Here.Sdk.Core.Point2D p1;
		private 
		Com.Here.Sdk.Core.Point2D p2;
		private 
		double p3;
		
		
		/// <summary>
		/// Stores each argument in the field of the same position without checking it, and nothing
		/// reassigns these fields afterwards.
		/// </summary>
		public TwoFingerPanEventArgs (GestureState p0, Com.Here.Sdk.Core.Point2D p1, Com.Here.Sdk.Core.Point2D p2, double p3)
		{
			
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}
		
		
		public GestureState P0 {
				get { 
					return p0;
				}
		}
	
		public Com.Here.Sdk.Core.Point2D P1 {
				get { 
					return p1;
				}
		}
	
		public Com.Here.Sdk.Core.Point2D P2 {
				get { 
					return p2;
				}
		}
	
		public double P3 {
				get { 
					return p3;
				}
		}

	}
}
