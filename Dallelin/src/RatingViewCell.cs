/*
 * A list cell whose ResetSize method raises RatingExpanded with empty event args to its
 * subscribers.
 */
using System;
using Xamarin.Forms;

namespace Dallelin
{
    public class RatingViewCell : ViewCell
    {
        public RatingViewCell()
        {
        }

        public event EventHandler RatingExpanded;

        public void ResetSize()
        {
            RatingExpanded.Invoke(this, EventArgs.Empty);
        }
    }
}
