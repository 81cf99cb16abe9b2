/*
 * Apple sign-in provider for Android that reports the feature as unsupported. Starting sign-in
 * invokes none of its callbacks, and the validity check reports any user id as valid.
 */
using System;
using System.Threading.Tasks;

using Android.OS;
using Android.Util;

using Zen.Auth.Apple;

[assembly: Xamarin.Forms.Dependency(typeof(Dallelin.Droid.ApplesignInProvider))]
namespace Dallelin.Droid
{
	public class ApplesignInProvider : IAppleSignInProvider
	{
		public void StartAppleSignin(Action<AppleSignInData> dataAction, Action<AppleStoredCredentialData> pwdAction, Action<string> errorAction)
		{
			
		}

		public async Task<bool> CheckAppleSigninValidity(string userid)
		{
			return await Task.FromResult(true);
		}


		public bool AppleSignInSupported()
		{
			return false;
		}
	}
}
