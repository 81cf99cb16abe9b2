/*
 * Plain field containers: Apple sign-in result data and a stored user name with password.
 */
namespace Zen.Auth.Apple
{
	public class AppleSignInData
	{
		public string UserIdentifier;
		public string GivenName;
		public string FamilyName;
		public string NickName;
		public string Email;
		public string IdentityToken;
		public string AuthorizationCode;
	}

	public class AppleStoredCredentialData
	{
		public string UserName;
		public string Password;
	}
}
