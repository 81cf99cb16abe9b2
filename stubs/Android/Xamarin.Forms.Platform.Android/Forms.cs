// Stand-in for Xamarin.Forms.Forms (Android): Init sets up Xamarin.Forms for the app as the Android platform does,
// with platform services over the main thread's queue (Android.OS.Looper; the host runs it), a fixed phone screen,
// and the renderers, services and the system resources and properties store registered.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.Dependency (typeof (ResourcesProvider))]
[assembly: Xamarin.Forms.Dependency (typeof (Deserializer))]

namespace Xamarin.Forms {

	public static class Forms {
		public static bool IsInitialized { get; private set; }

		public static Context Context { get; private set; }

		public static void Init (Context activity, Bundle bundle)
		{
			// The thread that starts Forms is the app's main (UI) thread.
			if (!Looper.MainLooper.IsCurrentThread)
				Looper.PrepareMainLooper ();
			Context = activity;
			Device.PlatformServices = new AndroidPlatformServices (activity);
			Device.Info = new AndroidDeviceInfo ();
			Device.SetIdiom (TargetIdiom.Phone);
			Registrar.RegisterAll (new [] { typeof (ExportRendererAttribute) });
			IsInitialized = true;
		}
	}

	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute {
		public ExportRendererAttribute (Type handler, Type target) : base (handler, target)
		{
		}
	}
}

namespace Xamarin.Forms.Platform.Android {

	sealed class AndroidPlatformServices : IPlatformServices {
		static readonly HttpClient http = new HttpClient ();
		readonly Context context;

		public AndroidPlatformServices (Context context)
		{
			this.context = context;
		}

		public bool IsInvokeRequired => !Looper.MainLooper.IsCurrentThread;

		public string RuntimePlatform => Device.Android;

		public OSAppTheme RequestedTheme => OSAppTheme.Light;

		public void BeginInvokeOnMainThread (Action action) => new Handler (Looper.MainLooper).Post (action);

		public void StartTimer (TimeSpan interval, Func<bool> callback)
		{
			var handler = new Handler (Looper.MainLooper);
			void Tick ()
			{
				if (callback ())
					handler.PostDelayed (Tick, (long) interval.TotalMilliseconds);
			}
			handler.PostDelayed (Tick, (long) interval.TotalMilliseconds);
		}

		public Ticker CreateTicker () => new AndroidTicker ();

		public Assembly[] GetAssemblies () => AppDomain.CurrentDomain.GetAssemblies ();

		public string GetHash (string input) => GetMD5Hash (input);

		public string GetMD5Hash (string input)
		{
			using (var md5 = MD5.Create ()) {
				var hash = new StringBuilder ();
				foreach (var b in md5.ComputeHash (Encoding.UTF8.GetBytes (input)))
					hash.Append (b.ToString ("x2"));
				return hash.ToString ();
			}
		}

		// The Android text sizes, in sp.
		public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes)
		{
			switch (size) {
			case NamedSize.Micro: return 10;
			case NamedSize.Small: return 14;
			case NamedSize.Medium: return 17;
			case NamedSize.Large: return 22;
			case NamedSize.Body: return 16;
			case NamedSize.Caption: return 12;
			case NamedSize.Header: return 96;
			case NamedSize.Subtitle: return 16;
			case NamedSize.Title: return 24;
			default: return 14;
			}
		}

		public Color GetNamedColor (string name) => Color.Default;

		public Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken) => http.GetStreamAsync (uri, cancellationToken);

		public IIsolatedStorageFile GetUserStoreForApplication () => new IsolatedStorageFile (context.FilesDir.Path);

		// As on Android: the address goes to whatever app shows it (see Android.App.Application.StartedActivities).
		public void OpenUriAction (Uri uri) => context.StartActivity (new Intent (Intent.ActionView, global::Android.Net.Uri.Parse (uri.OriginalString)));

		public void QuitApplication () => (context as global::Android.App.Activity)?.Finish ();

		// Native views are not measured here (nothing is drawn).
		public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest (Size.Zero);
	}

	// A phone screen of 1080 x 1920 pixels at density 3 (see Android.Util.DisplayMetrics).
	sealed class AndroidDeviceInfo : DeviceInfo {
		public override Size PixelScreenSize => new Size (1080, 1920);
		public override Size ScaledScreenSize => new Size (360, 640);
		public override double ScalingFactor => 3;
	}

	// Animation frames, every 16 ms through the main thread's queue while animations run.
	sealed class AndroidTicker : Ticker {
		bool enabled;

		protected override void EnableTimer ()
		{
			if (enabled)
				return;
			enabled = true;
			var handler = new Handler (Looper.MainLooper);
			void Frame ()
			{
				if (!enabled)
					return;
				SendSignals ();
				handler.PostDelayed (Frame, 16);
			}
			handler.PostDelayed (Frame, 16);
		}

		protected override void DisableTimer () => enabled = false;
	}

	// Application.Current.Resources' system part; the app uses no Device.Styles, so it is empty.
	public sealed class ResourcesProvider : ISystemResourcesProvider {
		public IResourceDictionary GetSystemResources () => new ResourceDictionary ();
	}

	// Application.Properties, kept for the life of the process.
	public sealed class Deserializer : IDeserializer {
		static IDictionary<string, object> saved = new Dictionary<string, object> ();

		public Task<IDictionary<string, object>> DeserializePropertiesAsync () => Task.FromResult<IDictionary<string, object>> (new Dictionary<string, object> (saved));

		public Task SerializePropertiesAsync (IDictionary<string, object> properties)
		{
			saved = new Dictionary<string, object> (properties);
			return Task.CompletedTask;
		}
	}

	// The app's own storage for Xamarin.Forms (image cache ...): a folder in the app's files folder.
	sealed class IsolatedStorageFile : IIsolatedStorageFile {
		readonly string root;

		public IsolatedStorageFile (string filesDir)
		{
			root = Path.Combine (filesDir, ".xamarin-forms");
		}

		string Full (string path) => Path.Combine (root, path);

		public Task CreateDirectoryAsync (string path)
		{
			Directory.CreateDirectory (Full (path));
			return Task.CompletedTask;
		}

		public Task<bool> GetDirectoryExistsAsync (string path) => Task.FromResult (Directory.Exists (Full (path)));

		public Task<bool> GetFileExistsAsync (string path) => Task.FromResult (File.Exists (Full (path)));

		public Task<DateTimeOffset> GetLastWriteTimeAsync (string path) => Task.FromResult (new DateTimeOffset (File.GetLastWriteTimeUtc (Full (path))));

		public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access) => OpenFileAsync (path, mode, access, FileShare.Read);

		public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access, FileShare share)
		{
			Directory.CreateDirectory (Path.GetDirectoryName (Full (path)));
			return Task.FromResult<Stream> (new FileStream (Full (path), mode, access, share));
		}
	}
}
