using System.Net.Http;
using Nito.AsyncEx;
using Xamarin.Essentials;
using Xamarin.Forms;
#if __IOS__
using ImageCircle.Forms.Plugin.iOS;
#endif

namespace Dallelin
{
    public class LocalUser
	{
		public int LocalUserID = -1;
		public string LocalUserName;
		public string LocalUserToken;
		public string UserWebLoginUID;
        public string FacebookID;
        public string FacebookToken;
        public string AppleSignInId;

        public LocalUser ()
		{
		}
	}
}
