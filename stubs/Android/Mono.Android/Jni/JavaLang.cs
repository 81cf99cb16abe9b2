// Stand-in for Mono.Android's Java.Lang.Enum, String, ICharSequence, the boxed numbers, IComparable, IRunnable and
// Java.Lang.Ref.WeakReference, over the stand-in Java VM (JavaVM.cs).
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object, IComparable {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public string Name () => JavaVM.ToJavaString (Handle);

		/// <summary>
		/// Java's Enum.compareTo orders constants by declaration ordinal and throws on null. This
		/// stub orders by name through string.CompareOrdinal, so a null or non-Enum argument sorts
		/// before every constant.
		/// </summary>
		public int CompareTo (Object o) => string.CompareOrdinal (Name (), (o as Enum)?.Name ());
	}

	[Register ("java/lang/Comparable", "", "")]
	public interface IComparable : IJavaObject {
		int CompareTo (Object o);
	}

	[Register ("java/lang/Runnable", "", "")]
	public interface IRunnable : IJavaObject {
		void Run ();
	}

	[Register ("java/lang/CharSequence", "", "")]
	public interface ICharSequence : IJavaObject {
		int Length ();
		char CharAt (int index);
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence {
		public String (string value) : base (JavaVM.NewString (value ?? ""), JniHandleOwnership.TransferLocalRef)
		{
		}

		internal String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public int Length () => ToString ().Length;

		public char CharAt (int index) => ToString () [index];
	}

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract class Number : Object {
		protected Number (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed class Double : Number {
		internal Double (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed class Float : Number {
		internal Float (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Number {
		internal Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Number {
		internal Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/lang/Short", DoNotGenerateAcw = true)]
	public sealed class Short : Number {
		internal Short (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Java.Lang.Ref {

	[Register ("java/lang/ref/WeakReference", DoNotGenerateAcw = true)]
	public class WeakReference : Java.Lang.Object {
		protected WeakReference (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
