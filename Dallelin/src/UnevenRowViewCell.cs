/*
 * Cell that, on iOS, sizes itself from its bound item's content and drops context actions for
 * reservations that are not in the future. Any exception is logged and reported as a crash instead
 * of being thrown.
 */
using System;
using Xamarin.Forms;

namespace Dallelin
{
    public class UnevenRowViewCell : Xamarin.Forms.ViewCell
    {
        protected override void OnBindingContextChanged()
        {
            try
            {
                base.OnBindingContextChanged();

                // This cast throws if the context does not implement IContentText; the catch below
                // handles it.
                var item = (IContentText)BindingContext;
                // An explicit height is set only on iOS.
                if (App.IsIos)
                {
                    Height = GUIHelperTools.CalculateViewCellHeight(item);
                }

                if (BindingContext is Reservation && !(BindingContext as Reservation).IsFutureReservation)
                {
                    ContextActions.Clear();
                }
            }
            catch (Exception ex)
            {
                Logger.Log(LogLevel.Error, "Random exception in OnBindingContextChanged: " + ex);
                CrashTracking.HandleCrashWithReport(ex);
            }
        }
    }
}
