// Stand-in for Xamarin.Essentials.Permissions as the Android build runs it (Android 10, the stand-in's SdkInt): a request
// for a permission not yet granted shows Android's permission dialog (Allow / Deny, through the Dialog stand-in, so the
// host shows it and the person answers); the answers are kept in the phone's data folder (file "permissions"), as
// Android keeps them, and CheckStatusAsync reads them. After two denials Android no longer asks and the request is denied.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.OS;

namespace Xamarin.Essentials
{
	public enum PermissionStatus
	{
		Unknown = 0,
		Denied = 1,
		Disabled = 2,
		Granted = 3,
		Restricted = 4
	}

	public static class Permissions
	{
		public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new() =>
			new TPermission().CheckStatusAsync();

		public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new() =>
			new TPermission().RequestAsync();

		public static bool ShouldShowRationale<TPermission>() where TPermission : BasePermission, new() =>
			new TPermission().ShouldShowRationale();

		public abstract class BasePermission
		{
			public abstract Task<PermissionStatus> CheckStatusAsync();

			public abstract Task<PermissionStatus> RequestAsync();

			public abstract void EnsureDeclared();

			public abstract bool ShouldShowRationale();
		}

		/// <summary>
		/// A permission as Android groups it: the groups it needs, each with the question Android's dialog asks.
		/// </summary>
		public class BasePlatformPermission : BasePermission
		{
			static readonly object gate = new object();
			readonly (string Group, string Question)[] groups;

			protected BasePlatformPermission(params (string Group, string Question)[] groups)
			{
				this.groups = groups;
			}

			static string FilePath
			{
				get
				{
					var folder = System.Environment.GetEnvironmentVariable("DALLELIN_DATA");
					if (string.IsNullOrEmpty(folder))
						folder = Path.Combine(Path.GetTempPath(), "dallelin-data");
					Directory.CreateDirectory(folder);
					return Path.Combine(folder, "permissions");
				}
			}

			// Each line: group=granted, or group=denied N (N denials so far).
			static Dictionary<string, string> Load()
			{
				lock (gate)
					return File.Exists(FilePath)
						? File.ReadAllLines(FilePath).Select(l => l.Split(new[] { '=' }, 2)).Where(p => p.Length == 2).ToDictionary(p => p[0], p => p[1])
						: new Dictionary<string, string>();
			}

			static void Save(string group, string answer)
			{
				lock (gate)
				{
					var answers = Load();
					answers[group] = answer;
					File.WriteAllLines(FilePath, answers.Select(a => a.Key + "=" + a.Value));
				}
			}

			static int Denials(Dictionary<string, string> answers, string group) =>
				answers.TryGetValue(group, out var a) && a.StartsWith("denied ") ? int.Parse(a.Substring(7)) : 0;

			public override Task<PermissionStatus> CheckStatusAsync()
			{
				var answers = Load();
				bool granted = groups.All(g => answers.TryGetValue(g.Group, out var a) && a == "granted");
				return Task.FromResult(granted ? PermissionStatus.Granted : PermissionStatus.Denied);
			}

			public override async Task<PermissionStatus> RequestAsync()
			{
				foreach (var g in groups)
				{
					var answers = Load();
					if (answers.TryGetValue(g.Group, out var a) && a == "granted")
						continue;
					int denials = Denials(answers, g.Group);
					if (denials >= 2 || !await Ask(g.Question))
					{
						Save(g.Group, "denied " + Math.Min(denials + 1, 2));
						return PermissionStatus.Denied;
					}
					Save(g.Group, "granted");
				}
				return PermissionStatus.Granted;
			}

			static Task<bool> Ask(string question)
			{
				var answer = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
				new Handler(Looper.MainLooper).Post(() =>
				{
					var context = Application.Context;
					var app = context.Resources.GetString(context.Resources.GetIdentifier("app_display_name", "string", context.PackageName));
					var dialog = new AlertDialog.Builder(context).SetMessage(string.Format(question, app)).SetCancelable(false).Create();
					dialog.SetButton("Allow", (s, e) => answer.TrySetResult(true));
					dialog.SetButton2("Deny", (s, e) => answer.TrySetResult(false));
					dialog.Show();
				});
				return answer.Task;
			}

			public override void EnsureDeclared()
			{
			}

			// Android asks the app to explain itself after the person denied once and may still be asked.
			public override bool ShouldShowRationale()
			{
				var answers = Load();
				return groups.Any(g => Denials(answers, g.Group) == 1);
			}
		}

		const string LocationQuestion = "Allow {0} to access this device's location?";

		public class LocationWhenInUse : BasePlatformPermission
		{
			public LocationWhenInUse()
				: base(("location", LocationQuestion))
			{
			}
		}

		public class LocationAlways : BasePlatformPermission
		{
			public LocationAlways()
				: base(("location", LocationQuestion), ("background_location", "Allow {0} to access this device's location all the time, also in the background?"))
			{
			}
		}

		public class CalendarRead : BasePlatformPermission
		{
			public CalendarRead()
				: base(("calendar", "Allow {0} to access your calendar?"))
			{
			}
		}

		public class CalendarWrite : BasePlatformPermission
		{
			public CalendarWrite()
				: base(("calendar", "Allow {0} to access your calendar?"))
			{
			}
		}

		public class StorageWrite : BasePlatformPermission
		{
			public StorageWrite()
				: base(("storage", "Allow {0} to access photos, media, and files on your device?"))
			{
			}
		}
	}
}
