// Stand-in for Java.Lang.JavaSystem, Java.Lang.Class and Java.Lang.NullPointerException.
// JavaSystem.Exit ends the app, not the process hosting it: it records the status and throws ExitException (stand-in
// only), so that, as after System.exit, no later code of the caller runs; the host stops on it.
using System;

namespace Java.Lang {

	public sealed class JavaSystem : Java.Lang.Object {
		// Stand-in hook: the status the app exited with, or null while it runs.
		public static int? ExitStatus { get; private set; }

		public static void Exit (int status)
		{
			ExitStatus = status;
			throw new ExitException (status);
		}

		public sealed class ExitException : System.Exception {
			public ExitException (int status) : base ("The app called System.exit(" + status + ")")
			{
				Status = status;
			}

			public int Status { get; }
		}
	}

	public sealed class Class : Java.Lang.Object {
		Class (Type type)
		{
			Type = type;
		}

		internal Type Type { get; }

		public static Class FromType (Type type) => new Class (type);
	}

	public class NullPointerException : Java.Lang.Exception {
		public NullPointerException ()
		{
		}
	}
}
