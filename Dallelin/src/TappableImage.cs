using System;
using Xamarin.Forms;

namespace Dallelin
{
    /// <summary>
    /// Egy sima Image, ami koppintásra Clicked eseményt vált ki.
    /// </summary>
    public class TappableImage: Image
    {
        public event EventHandler Clicked;

        public TappableImage()
        {
            // The null-conditional call lets a tap with no Clicked subscribers pass silently, and
            // the sender is always this image.
            Command JustCallsTheEvent = new Command(() => Clicked?.Invoke(this, EventArgs.Empty));
            this.GestureRecognizers.Add(new TapGestureRecognizer() { Command = JustCallsTheEvent });
        }
    }
}
