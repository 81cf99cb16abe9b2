/*
 * Reports tracking as accepted for both the status check and the prompt. Both return already
 * completed tasks and show nothing.
 */
using Android.OS;
using Android.Runtime;

using System.Threading.Tasks;


[assembly: Xamarin.Forms.Dependency(typeof(Dallelin.Droid.AppTrackingTransparencyProvider))]
namespace Dallelin.Droid
{
	public class AppTrackingTransparencyProvider : IAppTrackingTransparency
	{
		public Task<TrackingStatus> CheckStatusAsync()
		{
			return Task.FromResult(TrackingStatus.Accepted);
		}

		public Task<TrackingStatus> ShowTrackingPrompt()
		{
			return Task.FromResult(TrackingStatus.Accepted);
		}
	}
}
