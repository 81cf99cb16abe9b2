/*
 * Exposes a Java duration value to managed code. The static OfX factories call static Java methods
 * that build a Duration from a count in one unit, and the instance methods read values back as
 * totals (ToX, Seconds) or through the ToXPart methods and Nano. Each call packs its arguments
 * into a stack-allocated JniArgumentValue array and invokes the Java method named by a
 * "name.signature" string through the shared _members table; any returned object reference is
 * turned into a managed wrapper. The managed object holds no value of its own beyond its Java
 * reference, so every read is a fresh JNI call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

using Android.Runtime;
using Java.Interop;

namespace Com.Here.Time {
	[global::Android.Runtime.Register ("com/here/time/Duration", DoNotGenerateAcw=true)]
	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	public sealed partial class Duration : global::Java.Lang.Object, global::Java.Lang.IComparable {

		/// <summary>
		/// JNI handle of the Java Duration class, as held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.time']/class[@name='Duration']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("compareTo", "(Ljava/lang/Object;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object? p0)
		{
			// This overload calls compareTo with the Object-typed signature, so Java checks that p0
			// is a Duration. Null goes across as a null Java reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Abstract call form dispatches virtually on the Java object. The int result
				// is returned unchanged, so its sign is whatever the Java compareTo produces.
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("compareTo.(Ljava/lang/Object;)I", this, __args);
				return __rm;
			} finally {
				// Keeps p0 alive until the call returns, because only its raw handle sits in
				// __args.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType both point at Duration itself; the class is sealed,
			// so no subclass shares this lookup table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this peer takes that reference
		/// over.
		/// </summary>
		internal Duration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.time']/class[@name='Duration']/method[@name='getNano' and count(parameter)=0]"
		public unsafe int Nano {
			// Bound to Java getNano with signature ()I, so the value comes back as a 32-bit int.
			// No arguments are passed, hence the null argument pointer.
			[global::Android.Runtime.Register ("getNano", "()I", "")]
			get {
				try {

			const string __id = "getNano.()I";
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
	}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.time']/class[@name='Duration']/method[@name='getSeconds' and count(parameter)=0]"
		public unsafe long Seconds {
			// Signature ()J returns a 64-bit long; like Nano, the value is read from Java on every
			// access rather than cached.
			[global::Android.Runtime.Register ("getSeconds", "()J", "")]
			get {
				try {

			const string __id = "getSeconds.()J";
			long __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			return __rm;
		} finally {
		}
	}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.time']/class[@name='Duration']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='com.here.time.Duration']]"
		[global::Android.Runtime.Register ("compareTo", "(Lcom/here/time/Duration;)I", "")]
		public unsafe int CompareTo (global::Com.Here.Time.Duration? duration)
		{
			// C# overload resolution picks this overload for a Duration argument and for a null
			// literal, since Duration is more specific than Java.Lang.Object. The Object overload
			// is chosen when the argument's static type is Java.Lang.Object or another
			// non-Duration subclass.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (duration is null ? IntPtr.Zero : ((global::Java.Lang.Object) duration).Handle);
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("compareTo.(Lcom/here/time/Duration;)I", this, __args);
				return __rm;
			} finally {
				// Same lifetime guard as in the Object overload.
				global::System.GC.KeepAlive (duration);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.time']/class[@name='Duration']/method[@name='ofDays' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("ofDays", "(J)Lcom/here/time/Duration;", "")]
		public static unsafe global::Com.Here.Time.Duration? OfDays (long days)
		{
			// The long passes straight through as a JNI long; no range check is done on this side.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (days);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofDays.(J)Lcom/here/time/Duration;", __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted here. The declared nullable return leaves room for null.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.time']/class[@name='Duration']/method[@name='ofHours' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("ofHours", "(J)Lcom/here/time/Duration;", "")]
		public static unsafe global::Com.Here.Time.Duration? OfHours (long hours)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (hours);
				// Same path as OfDays, using static ofHours with signature
				// (J)Lcom/here/time/Duration;, meaning one long in and a Duration reference out.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofHours.(J)Lcom/here/time/Duration;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.time']/class[@name='Duration']/method[@name='ofMillis' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("ofMillis", "(J)Lcom/here/time/Duration;", "")]
		public static unsafe global::Com.Here.Time.Duration? OfMillis (long milliseconds)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (milliseconds);
				// Static call: no instance is involved, and the target is the Java class held by
				// _members.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofMillis.(J)Lcom/here/time/Duration;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.time']/class[@name='Duration']/method[@name='ofMinutes' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("ofMinutes", "(J)Lcom/here/time/Duration;", "")]
		public static unsafe global::Com.Here.Time.Duration? OfMinutes (long minutes)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (minutes);
				// The minutes count crosses unchanged as a JNI long.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofMinutes.(J)Lcom/here/time/Duration;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.time']/class[@name='Duration']/method[@name='ofNanos' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("ofNanos", "(J)Lcom/here/time/Duration;", "")]
		public static unsafe global::Com.Here.Time.Duration? OfNanos (long nanoseconds)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (nanoseconds);
				// The nanosecond count crosses unchanged; like the other single-unit factories,
				// this one returns a nullable wrapper.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofNanos.(J)Lcom/here/time/Duration;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.time']/class[@name='Duration']/method[@name='ofSeconds' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("ofSeconds", "(J)Lcom/here/time/Duration;", "")]
		public static unsafe global::Com.Here.Time.Duration? OfSeconds (long seconds)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (seconds);
				// Single-argument form, resolved by its (J) signature so it does not clash with
				// the two-argument ofSeconds below.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofSeconds.(J)Lcom/here/time/Duration;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.time']/class[@name='Duration']/method[@name='ofSeconds' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("ofSeconds", "(JJ)Lcom/here/time/Duration;", "")]
		public static unsafe global::Com.Here.Time.Duration OfSeconds (long seconds, long nanoAdjustment)
		{
			try {
				// Two longs fill a two-slot array in parameter order: slot 0 holds seconds and
				// slot 1 holds nanoAdjustment, matching the (JJ) signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (seconds);
				__args [1] = new JniArgumentValue (nanoAdjustment);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofSeconds.(JJ)Lcom/here/time/Duration;", __args);
				// Unlike the single-argument factories, this one is declared non-null; the ! only
				// silences the nullable warning and adds no runtime check.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.time']/class[@name='Duration']/method[@name='toDays' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toDays", "()J", "")]
		public unsafe long ToDays ()
		{
			try {

			// Whole-unit totals use signature ()J and return long. A wrong signature in __id makes
			// the method lookup fail when the call is made.
			const string __id = "toDays.()J";
			long __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.time']/class[@name='Duration']/method[@name='toDaysPart' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toDaysPart", "()J", "")]
		public unsafe long ToDaysPart ()
		{
			try {

			const string __id = "toDaysPart.()J";
			long __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.time']/class[@name='Duration']/method[@name='toHours' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toHours", "()J", "")]
		public unsafe long ToHours ()
		{
			try {

			const string __id = "toHours.()J";
			// Total read via ()J; the long is passed back unchanged.
			long __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.time']/class[@name='Duration']/method[@name='toHoursPart' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toHoursPart", "()I", "")]
		public unsafe int ToHoursPart ()
		{
			try {

			const string __id = "toHoursPart.()I";
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.time']/class[@name='Duration']/method[@name='toMillis' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toMillis", "()J", "")]
		public unsafe long ToMillis ()
		{
			try {

			const string __id = "toMillis.()J";
			// ()J total, read afresh on each call.
			long __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.time']/class[@name='Duration']/method[@name='toMillisPart' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toMillisPart", "()I", "")]
		public unsafe int ToMillisPart ()
		{
			try {

			const string __id = "toMillisPart.()I";
			// Part read with signature ()I, so the result is a 32-bit int.
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.time']/class[@name='Duration']/method[@name='toMinutes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toMinutes", "()J", "")]
		public unsafe long ToMinutes ()
		{
			try {

			const string __id = "toMinutes.()J";
			// ()J total; a null argument pointer, because the Java method takes no parameters.
			long __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.time']/class[@name='Duration']/method[@name='toMinutesPart' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toMinutesPart", "()I", "")]
		public unsafe int ToMinutesPart ()
		{
			try {

			const string __id = "toMinutesPart.()I";
			// ()I Part read; the value is returned as Java computes it.
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.time']/class[@name='Duration']/method[@name='toNanos' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toNanos", "()J", "")]
		public unsafe long ToNanos ()
		{
			try {

			const string __id = "toNanos.()J";
			// ()J total. The long result is not converted or range-checked here.
			long __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.time']/class[@name='Duration']/method[@name='toNanosPart' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toNanosPart", "()I", "")]
		public unsafe int ToNanosPart ()
		{
			try {

			const string __id = "toNanosPart.()I";
			// ()I Part read, distinct from the Nano property, which calls getNano.
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.time']/class[@name='Duration']/method[@name='toSeconds' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toSeconds", "()J", "")]
		public unsafe long ToSeconds ()
		{
			try {

			const string __id = "toSeconds.()J";
			// ()J total, which is a separate Java call from the Seconds property's getSeconds.
			long __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.time']/class[@name='Duration']/method[@name='toSecondsPart' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toSecondsPart", "()I", "")]
		public unsafe int ToSecondsPart ()
		{
			try {

			const string __id = "toSecondsPart.()I";
			// ()I Part read; the int is returned unchanged.
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

		/// <summary>
		/// Built once per type from the Java class name and the managed type. Every factory and
		/// getter above resolves its Java class and method IDs through this table using the
		/// name.signature keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/time/Duration", typeof (Duration));
	}
}
