using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Core {
	/// <summary>Custom metadata value interface.</summary>
	/// <remarks>
	/// <para>Custom metadata value interface.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/here/sdk/core/CustomMetadataValue", "", "Com.Here.Sdk.Core.ICustomMetadataValueInvoker")]
	public interface ICustomMetadataValue : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>Returns a tag of a given MetadataValue.</para>
		/// </summary>
		/// <returns>
		/// <para>String.</para>
		/// </returns>
		string? Tag {
			// getTag returns a Java String surfaced as a nullable string. A Java null arrives here
			// as null, so check it before using the tag.
			[global::Android.Runtime.Register ("getTag", "()Ljava/lang/String;", "GetGetTagHandler:Com.Here.Sdk.Core.ICustomMetadataValueInvoker, Here4AndroidBinding")]
			get;
		}
	}
}
