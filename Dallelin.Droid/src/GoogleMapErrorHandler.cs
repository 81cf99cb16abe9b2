using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.OS;

namespace Dallelin.Droid
{
    public class GoogleMapErrorHandler
    {
        // Provide a static instance of this class that can be used throughout the application
        private static GoogleMapErrorHandler _instance;

        // Define a constant that will be used as the request code for resolving errors
        public const int RequestResolveError = 1001;

        // Private dialog status control
        private TaskCompletionSource<bool> dialogEnding;

        // Constant dialog name
        private const string dialogError = "dialog_error";

        public GoogleMapErrorHandler()
        {

        }

        // Static implementation
        public static GoogleMapErrorHandler Instance
        {
            get
            {
                return _instance ?? (_instance = new GoogleMapErrorHandler());
            }
        }

        public void HandleGoogleMapError(ConnectionResult result)
        {
            //Method for handling error from mapview; mapview activity shows the dialog to the user
            result.StartResolutionForResult(MainActivity.MainDallelinActivity, RequestResolveError);
        }

        public async Task<bool> HandleGoogleMapError(Activity activity, int errorCode)
        {
            // A new source for each call, so the completion from an earlier dialog never answers
            // this one.
            dialogEnding = new TaskCompletionSource<bool>();
            // Show the error dialog to the user in a new window
            var dialog = new ErrorDialogFragment(errorCode, activity, dialogEnding);
            dialog.Show(activity.FragmentManager, "errordialog");
            // Completes only when the dialog is dismissed or OnErrorResolved is called.
            return await dialogEnding.Task;
        }

        /// <summary>
        /// Call only after the awaiting overload has created dialogEnding, because it is null
        /// before the first call.
        /// </summary>
        public void OnErrorResolved(Android.App.Result resultCode)
        {
            // Report whether the user corrected the error and it was resolved
            dialogEnding.TrySetResult(resultCode == Result.Ok);
        }

        private class ErrorDialogFragment : DialogFragment
        {
            private readonly Activity myActivity;
            private readonly int errorCode;
            private readonly TaskCompletionSource<bool> dialogEnding;

            public ErrorDialogFragment(int errCode, Activity act, TaskCompletionSource<bool> dialogEnd)
            {
                myActivity = act;
                errorCode = errCode;
                dialogEnding = dialogEnd;
            }

            public override Dialog OnCreateDialog(Bundle savedInstanceState)
            {
                // Create the google map error dialog and return the resulting dialog object.
                return GooglePlayServicesUtil.GetErrorDialog(errorCode, myActivity,
                    GoogleMapErrorHandler.RequestResolveError);
            }

            // Implement the onDismiss method
            public override void OnDismiss(IDialogInterface dialog)
            {
                // TrySetResult lets whichever of dismissal or OnErrorResolved runs first decide
                // the result, and the later call is ignored.
                dialogEnding.TrySetResult(false);
            }
        }
    }
}
