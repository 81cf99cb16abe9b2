// Stand-in for Xamarin.Auth's AccountStore and Account: the accounts are kept in a file in the app's files folder
// (<files>/Xamarin.Auth.Accounts.json), one per user name and service, as Xamarin.Auth keeps them.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Android.Content;

namespace Xamarin.Auth {

	public class Account {
		public Account ()
		{
		}

		public string Username { get; set; }
		public Dictionary<string, string> Properties { get; set; } = new Dictionary<string, string> ();
	}

	public abstract class AccountStore {
		public static AccountStore Create (Context context) => new FileAccountStore (Path.Combine (context.FilesDir.Path, "Xamarin.Auth.Accounts.json"));

		public abstract IEnumerable<Account> FindAccountsForService (string serviceId);
		public abstract void Save (Account account, string serviceId);
		public abstract void Delete (Account account, string serviceId);

		sealed class FileAccountStore : AccountStore {
			static readonly object gate = new object ();
			readonly string file;

			public FileAccountStore (string file)
			{
				this.file = file;
			}

			// Stored by alias "<user name>-<service>", as Xamarin.Auth does.
			Dictionary<string, Account> Load () => File.Exists (file)
				? JsonSerializer.Deserialize<Dictionary<string, Account>> (File.ReadAllText (file))
				: new Dictionary<string, Account> ();

			static string Alias (Account account, string serviceId) => account.Username + "-" + serviceId;

			public override IEnumerable<Account> FindAccountsForService (string serviceId)
			{
				lock (gate)
					return Load ().Where (a => a.Key == Alias (a.Value, serviceId)).Select (a => a.Value).ToList ();
			}

			public override void Save (Account account, string serviceId)
			{
				lock (gate) {
					var accounts = Load ();
					accounts [Alias (account, serviceId)] = account;
					// Saved as plain JSON text, unlike Xamarin.Auth on Android, which keeps the
					// accounts in a password-protected Java KeyStore file.
					File.WriteAllText (file, JsonSerializer.Serialize (accounts));
				}
			}

			public override void Delete (Account account, string serviceId)
			{
				lock (gate) {
					var accounts = Load ();
					if (accounts.Remove (Alias (account, serviceId)))
						File.WriteAllText (file, JsonSerializer.Serialize (accounts));
				}
			}
		}
	}
}
