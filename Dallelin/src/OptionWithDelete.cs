/*
 * A text row with a trash icon on the right; tapping the icon area, not the whole row, raises
 * DeleteClicked with empty event args.
 */
using System;
using Xamarin.Forms;

namespace Dallelin
{
    public class OptionWithDelete : TextAndRightImageView
    {
        public event EventHandler DeleteClicked;

        public OptionWithDelete()
        {
            Build("icn_trash.png",true);

            var command = new Command(() =>
            {
                DeleteClicked?.Invoke(this, EventArgs.Empty);
            });

            rightLayout.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = command,
             
            });
        }
    }
}
