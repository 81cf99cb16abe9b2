namespace Dallelin
{
	using System;

	/// <summary>
	/// Interface for facebook login method, as it is used from more than one place.
	/// </summary>
	public interface IFacebookInterface
	{
		/// <summary>
		/// Login success and failure come back through separate callbacks.
		/// </summary>
		void StartLogin(Action<string, string> callback, Action<string> failCallback);
		void Logout();
        void Share(string message, string urlString);
	}
}
