/*
 * Event arguments carrying a single new integer value.
 */
using System;

namespace SegmentedControl.FormsPlugin.Abstractions
{
	public class ValueChangedEventArgs : EventArgs
	{
		public int NewValue { get; set; }
	}
}
