// Stand-in for Mono.Android's Java.Util.Date, EnumSet and Locale and Java.Net.InetAddress, over the stand-in Java VM
// (JavaVM.cs): a Date keeps its milliseconds in field "time", an EnumSet its constants as a list.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Runtime;

namespace Java.Util {

	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object {
		public Date () : this (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ())
		{
		}

		public Date (long date) : base (JavaVM.New ("java/util/Date").Handle, JniHandleOwnership.TransferLocalRef)
		{
			JavaVM.Get (Handle).Fields ["time"] = date;
		}

		protected Date (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public long Time => JavaVM.Get (Handle)?.Fields.TryGetValue ("time", out var t) == true ? Convert.ToInt64 (t) : 0;
	}

	[Register ("java/util/EnumSet", DoNotGenerateAcw = true)]
	public class EnumSet : Java.Lang.Object {
		protected EnumSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public static EnumSet Of (Java.Lang.Object e, params Java.Lang.Object[] rest)
		{
			var items = new [] { e }.Concat (rest).Select (x => (object) x.Handle).ToList ();
			return new EnumSet (JavaVM.New ("java/util/EnumSet", items).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed class Locale : Java.Lang.Object {
		static Locale defaultLocale;

		public Locale (string language) : this (language, "")
		{
		}

		public Locale (string language, string country) : base (JavaVM.New ("java/util/Locale").Handle, JniHandleOwnership.TransferLocalRef)
		{
			var fields = JavaVM.Get (Handle).Fields;
			fields ["language"] = JavaVM.NewString ((language ?? "").ToLowerInvariant ());
			fields ["country"] = JavaVM.NewString ((country ?? "").ToUpperInvariant ());
		}

		internal Locale (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// The device's locale: the process culture ("hu-HU" -> hu_HU).
		public static Locale Default {
			get {
				// Cached on first read from the process culture, so a later change of culture is
				// ignored unless Default is set to null; the invariant culture gives en_US and
				// "sr-Latn" gives sr_LATN. Java instead reads the VM's default locale.
				if (defaultLocale == null) {
					var culture = CultureInfo.CurrentCulture;
					var parts = culture.Name.Split ('-');
					defaultLocale = culture.Name.Length == 0 ? new Locale ("en", "US") : new Locale (parts [0], parts.Length > 1 ? parts [parts.Length - 1] : "");
				}
				return defaultLocale;
			}
			set { defaultLocale = value; }
		}

		string Field (string name) => JavaVM.Get (Handle)?.Fields.TryGetValue (name, out var v) == true ? JavaVM.ToJavaString ((IntPtr) v) : "";

		public string Language => Field ("language");

		public string Country => Field ("country");

		public override string ToString () => Country.Length == 0 ? Language : Language + "_" + Country;
	}
}

namespace Java.Net {

	[Register ("java/net/InetAddress", DoNotGenerateAcw = true)]
	public class InetAddress : Java.Lang.Object {
		protected InetAddress (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
