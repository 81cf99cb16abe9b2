/*
 * Wraps a Java enum class so .NET code can read its constants, look one up by name and list them
 * all, with every access going through JNI. Each constant property keeps its JNI field ID in a
 * static IntPtr cache, filled on the first read. After that, every read fetches the Java field
 * again and turns the returned local reference into an ErrorCode peer with TransferLocalRef.
 * ValueOf and Values cache their JNI method IDs the same way. Every member reaches the Java class
 * through class_ref, whose handle is kept in java_class_handle. The only constructor is internal
 * and wraps an existing Java handle.
 */
using Android.Runtime;
using System;
using Java.Lang;
using Java.Interop;

namespace Com.Here.Android.Mpa.Search
{
    /// <summary>
    /// Maps this type to the Java class by its JNI name; DoNotGenerateAcw stops the build from
    /// emitting an Android callable wrapper, because the Java class already exists on the Java
    /// side.
    /// </summary>
    [global::Android.Runtime.Register ("com/here/android/mpa/search/ErrorCode", DoNotGenerateAcw=true)]
    public sealed class ErrorCode : global::Java.Lang.Enum {
		/// <summary>
		/// Cached JNI field ID for ACCEPTED, where IntPtr.Zero means not yet resolved. It is never
		/// reset, so after one successful lookup every later read skips the by-name search; that
		/// stays valid while the Java class remains loaded.
		/// </summary>
		static IntPtr ACCEPTED_jfieldId;

		/// <summary>
		/// The Register name must equal the string passed to GetStaticFieldID below; both name the
		/// Java static field, not the C# property.
		/// </summary>
		[Register ("ACCEPTED")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode Accepted 
		{
			get { 
				// Resolve the field ID on the first read only. If GetStaticFieldID throws because
				// the name or type descriptor does not match the Java class, the cache stays Zero
				// and the next read tries again. The getter takes no lock, so two threads may both
				// look up on first use; each stores an ID for the same field, so either stored
				// value works.
				if (ACCEPTED_jfieldId == IntPtr.Zero)
					ACCEPTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACCEPTED", "Lcom/here/android/mpa/search/ErrorCode;");
				// The field value itself is not cached: each read makes a fresh JNI call that
				// returns a new local reference to the Java constant object.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ACCEPTED_jfieldId);
				// TransferLocalRef hands that local reference to GetObject, which releases it
				// after finding or creating the managed peer, so the getter must not delete __ret
				// itself. A zero handle would come back as null rather than as an exception.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy cache as ACCEPTED_jfieldId, with one slot per constant; if two properties
		/// shared a slot, both would return whichever field was resolved first.
		/// </summary>
		static IntPtr BAD_LOCATION_jfieldId;
		[Register ("BAD_LOCATION")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode BadLocation 
		{
			get { 
				// The descriptor string passed with the name is the JNI form of an object field
				// whose type is this enum itself; if it named another type, the lookup would fail
				// even with a correct field name.
				if (BAD_LOCATION_jfieldId == IntPtr.Zero)
					BAD_LOCATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BAD_LOCATION", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BAD_LOCATION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Register name, the lookup name and this cache field all spell BAD_REQUEST; copying
		/// this block for another constant means changing all three together.
		/// </summary>
		static IntPtr BAD_REQUEST_jfieldId;
		[Register ("BAD_REQUEST")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode BadRequest 
		{
			get { 
				if (BAD_REQUEST_jfieldId == IntPtr.Zero)
					BAD_REQUEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BAD_REQUEST", "Lcom/here/android/mpa/search/ErrorCode;");
				// After the first read, only GetStaticObjectField and the peer lookup cross into
				// Java; the by-name field search no longer runs.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BAD_REQUEST_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr BUSY_jfieldId;
		[Register ("BUSY")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode Busy 
		{
			get { 
				if (BUSY_jfieldId == IntPtr.Zero)
					BUSY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BUSY", "Lcom/here/android/mpa/search/ErrorCode;");
				// Code that tests Busy many times in a loop pays for one JNI field read and one
				// peer lookup per test; holding the returned value in a local variable avoids the
				// repeats.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BUSY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CANCEL and CANCELLED below are two distinct Java fields with separate caches. Their
		/// names differ only by a suffix, so adding or dropping that suffix in one lookup string
		/// would bind that property to the other constant without any error.
		/// </summary>
		static IntPtr CANCEL_jfieldId;
		[Register ("CANCEL")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode Cancel 
		{
			get { 
				if (CANCEL_jfieldId == IntPtr.Zero)
					CANCEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCEL", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CANCEL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CANCELLED_jfieldId;
		[Register ("CANCELLED")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode Cancelled 
		{
			get { 
				if (CANCELLED_jfieldId == IntPtr.Zero)
					CANCELLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCELLED", "Lcom/here/android/mpa/search/ErrorCode;");
				// Reads the CANCELLED field, never CANCEL, because the cached ID above came from
				// the CANCELLED name.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CANCELLED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CREATED_jfieldId;
		[Register ("CREATED")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode Created 
		{
			get { 
				if (CREATED_jfieldId == IntPtr.Zero)
					CREATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATED", "Lcom/here/android/mpa/search/ErrorCode;");
				// Unlike the Java string in ValueOf, the reference read here is not deleted in a
				// finally block, because ownership passes to GetObject on the next line.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FORBIDDEN_jfieldId;
		[Register ("FORBIDDEN")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode Forbidden 
		{
			// The getter is static and uses no instance state, so Forbidden can be read before any
			// ErrorCode object exists; the first read also triggers class_ref's class lookup.
			get { 
				if (FORBIDDEN_jfieldId == IntPtr.Zero)
					FORBIDDEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FORBIDDEN", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FORBIDDEN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GENERAL_jfieldId;
		[Register ("GENERAL")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode General 
		{
			get { 
				if (GENERAL_jfieldId == IntPtr.Zero)
					GENERAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GENERAL", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GENERAL_jfieldId);
				// GetObject is generic over ErrorCode, so the peer comes back already typed and
				// needs no cast.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Declared just before its property and used by no other member; the C# name Http is a
		/// re-cased form of the Java field HTTP, and only HTTP reaches JNI.
		/// </summary>
		static IntPtr HTTP_jfieldId;
		[Register ("HTTP")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode Http 
		{
			get { 
				if (HTTP_jfieldId == IntPtr.Zero)
					HTTP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HTTP", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HTTP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INCOMPLETE_jfieldId;
		[Register ("INCOMPLETE")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode Incomplete 
		{
			get { 
				if (INCOMPLETE_jfieldId == IntPtr.Zero)
					INCOMPLETE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INCOMPLETE", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INCOMPLETE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INDEX_FAILURE_jfieldId;
		/// <summary>
		/// Callers see IndexFailure, but JNI only ever sees INDEX_FAILURE; renaming the C# property
		/// leaves the binding intact, while changing either string breaks it.
		/// </summary>
		[Register ("INDEX_FAILURE")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode IndexFailure 
		{
			get { 
				if (INDEX_FAILURE_jfieldId == IntPtr.Zero)
					INDEX_FAILURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INDEX_FAILURE", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INDEX_FAILURE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INVALID_CREDENTIALS_jfieldId;
		[Register ("INVALID_CREDENTIALS")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode InvalidCredentials 
		{
			get { 
				if (INVALID_CREDENTIALS_jfieldId == IntPtr.Zero)
					INVALID_CREDENTIALS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_CREDENTIALS", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_CREDENTIALS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INVALID_OPERATION_jfieldId;
		/// <summary>
		/// INVALID_OPERATION, INVALID_PARAMETER and INVALID_STATE share a prefix and nothing else;
		/// each binds to its own field through its own cache.
		/// </summary>
		[Register ("INVALID_OPERATION")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode InvalidOperation 
		{
			get { 
				if (INVALID_OPERATION_jfieldId == IntPtr.Zero)
					INVALID_OPERATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_OPERATION", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_OPERATION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INVALID_PARAMETER_jfieldId;
		[Register ("INVALID_PARAMETER")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode InvalidParameter 
		{
			get { 
				if (INVALID_PARAMETER_jfieldId == IntPtr.Zero)
					INVALID_PARAMETER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_PARAMETER", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_PARAMETER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INVALID_STATE_jfieldId;
		[Register ("INVALID_STATE")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode InvalidState 
		{
			get { 
				if (INVALID_STATE_jfieldId == IntPtr.Zero)
					INVALID_STATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_STATE", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_STATE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MOVED_PERMANENTLY_jfieldId;
		[Register ("MOVED_PERMANENTLY")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode MovedPermanently 
		{
			get { 
				if (MOVED_PERMANENTLY_jfieldId == IntPtr.Zero)
					MOVED_PERMANENTLY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MOVED_PERMANENTLY", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MOVED_PERMANENTLY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The NETWORK_ constants that follow use the same pattern. Nothing in this class groups
		/// them, so code that treats them as one family must list each constant itself.
		/// </summary>
		static IntPtr NETWORK_BAD_URI_jfieldId;
		[Register ("NETWORK_BAD_URI")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode NetworkBadUri 
		{
			get { 
				if (NETWORK_BAD_URI_jfieldId == IntPtr.Zero)
					NETWORK_BAD_URI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_BAD_URI", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETWORK_BAD_URI_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NETWORK_COMMUNICATION_jfieldId;
		[Register ("NETWORK_COMMUNICATION")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode NetworkCommunication 
		{
			get { 
				if (NETWORK_COMMUNICATION_jfieldId == IntPtr.Zero)
					NETWORK_COMMUNICATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_COMMUNICATION", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETWORK_COMMUNICATION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NETWORK_EMPTY_INPUT_jfieldId;
		[Register ("NETWORK_EMPTY_INPUT")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode NetworkEmptyInput 
		{
			get { 
				if (NETWORK_EMPTY_INPUT_jfieldId == IntPtr.Zero)
					NETWORK_EMPTY_INPUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_EMPTY_INPUT", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETWORK_EMPTY_INPUT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NETWORK_REQUEST_CONTENT_jfieldId;
		[Register ("NETWORK_REQUEST_CONTENT")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode NetworkRequestContent 
		{
			get { 
				if (NETWORK_REQUEST_CONTENT_jfieldId == IntPtr.Zero)
					NETWORK_REQUEST_CONTENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_REQUEST_CONTENT", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETWORK_REQUEST_CONTENT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NETWORK_REQUIRED_jfieldId;
		[Register ("NETWORK_REQUIRED")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode NetworkRequired 
		{
			get { 
				if (NETWORK_REQUIRED_jfieldId == IntPtr.Zero)
					NETWORK_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_REQUIRED", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETWORK_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NETWORK_SERVER_jfieldId;
		[Register ("NETWORK_SERVER")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode NetworkServer 
		{
			get { 
				if (NETWORK_SERVER_jfieldId == IntPtr.Zero)
					NETWORK_SERVER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_SERVER", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETWORK_SERVER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NETWORK_UNKNOWN_jfieldId;
		[Register ("NETWORK_UNKNOWN")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode NetworkUnknown 
		{
			get { 
				if (NETWORK_UNKNOWN_jfieldId == IntPtr.Zero)
					NETWORK_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_UNKNOWN", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETWORK_UNKNOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// None is an ordinary constant fetched from the Java field NONE, not a null value; a null
		/// ErrorCode variable is a different thing from this constant.
		/// </summary>
		static IntPtr NONE_jfieldId;
		[Register ("NONE")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode None 
		{
			get { 
				if (NONE_jfieldId == IntPtr.Zero)
					NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NOT_ACCEPTABLE_jfieldId;
		[Register ("NOT_ACCEPTABLE")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode NotAcceptable 
		{
			get { 
				if (NOT_ACCEPTABLE_jfieldId == IntPtr.Zero)
					NOT_ACCEPTABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_ACCEPTABLE", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOT_ACCEPTABLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NOT_FOUND_jfieldId;
		[Register ("NOT_FOUND")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode NotFound 
		{
			get { 
				if (NOT_FOUND_jfieldId == IntPtr.Zero)
					NOT_FOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_FOUND", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOT_FOUND_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The properties are sorted by Java name in ASCII order (NOT_INITIALIZED comes before
		/// NO_CONTENT because 'T' sorts before '_'). That order need not match the ordinals; Values
		/// returns Java's declaration order.
		/// </summary>
		static IntPtr NOT_INITIALIZED_jfieldId;
		[Register ("NOT_INITIALIZED")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode NotInitialized 
		{
			get { 
				if (NOT_INITIALIZED_jfieldId == IntPtr.Zero)
					NOT_INITIALIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_INITIALIZED", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOT_INITIALIZED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NO_CONTENT_jfieldId;
		[Register ("NO_CONTENT")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode NoContent 
		{
			get { 
				if (NO_CONTENT_jfieldId == IntPtr.Zero)
					NO_CONTENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_CONTENT", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_CONTENT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr OPERATION_NOT_ALLOWED_jfieldId;
		[Register ("OPERATION_NOT_ALLOWED")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode OperationNotAllowed 
		{
			get { 
				if (OPERATION_NOT_ALLOWED_jfieldId == IntPtr.Zero)
					OPERATION_NOT_ALLOWED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPERATION_NOT_ALLOWED", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OPERATION_NOT_ALLOWED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Despite its name, this is just another enum constant read from a field; reading it
		/// raises no exception of its own.
		/// </summary>
		static IntPtr OUT_OF_MEMORY_jfieldId;
		[Register ("OUT_OF_MEMORY")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode OutOfMemory 
		{
			get { 
				if (OUT_OF_MEMORY_jfieldId == IntPtr.Zero)
					OUT_OF_MEMORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OUT_OF_MEMORY", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OUT_OF_MEMORY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The QUERY_ constants continue the same pattern. Each getter is independent, so adding or
		/// removing one touches only its own field, attribute and getter.
		/// </summary>
		static IntPtr QUERY_ADDRESS_MISSING_jfieldId;
		[Register ("QUERY_ADDRESS_MISSING")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode QueryAddressMissing 
		{
			get { 
				if (QUERY_ADDRESS_MISSING_jfieldId == IntPtr.Zero)
					QUERY_ADDRESS_MISSING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QUERY_ADDRESS_MISSING", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QUERY_ADDRESS_MISSING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr QUERY_LOCATION_CONTEXT_INVALID_jfieldId;
		[Register ("QUERY_LOCATION_CONTEXT_INVALID")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode QueryLocationContextInvalid 
		{
			get { 
				if (QUERY_LOCATION_CONTEXT_INVALID_jfieldId == IntPtr.Zero)
					QUERY_LOCATION_CONTEXT_INVALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QUERY_LOCATION_CONTEXT_INVALID", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QUERY_LOCATION_CONTEXT_INVALID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr QUERY_LOCATION_CONTEXT_MISSING_jfieldId;
		[Register ("QUERY_LOCATION_CONTEXT_MISSING")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode QueryLocationContextMissing 
		{
			get { 
				if (QUERY_LOCATION_CONTEXT_MISSING_jfieldId == IntPtr.Zero)
					QUERY_LOCATION_CONTEXT_MISSING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QUERY_LOCATION_CONTEXT_MISSING", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QUERY_LOCATION_CONTEXT_MISSING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr QUERY_NO_NEXT_PAGE_jfieldId;
		[Register ("QUERY_NO_NEXT_PAGE")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode QueryNoNextPage 
		{
			get { 
				if (QUERY_NO_NEXT_PAGE_jfieldId == IntPtr.Zero)
					QUERY_NO_NEXT_PAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QUERY_NO_NEXT_PAGE", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QUERY_NO_NEXT_PAGE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr QUERY_TEXT_MISSING_jfieldId;
		[Register ("QUERY_TEXT_MISSING")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode QueryTextMissing 
		{
			get { 
				if (QUERY_TEXT_MISSING_jfieldId == IntPtr.Zero)
					QUERY_TEXT_MISSING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QUERY_TEXT_MISSING", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QUERY_TEXT_MISSING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr QUERY_URI_MISSING_jfieldId;
		[Register ("QUERY_URI_MISSING")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode QueryUriMissing 
		{
			get { 
				if (QUERY_URI_MISSING_jfieldId == IntPtr.Zero)
					QUERY_URI_MISSING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QUERY_URI_MISSING", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QUERY_URI_MISSING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr RESOURCE_GONE_jfieldId;
		[Register ("RESOURCE_GONE")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode ResourceGone 
		{
			get { 
				if (RESOURCE_GONE_jfieldId == IntPtr.Zero)
					RESOURCE_GONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESOURCE_GONE", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RESOURCE_GONE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The longest re-cased name here: SearchResultItemMissing on the .NET side,
		/// SEARCH_RESULT_ITEM_MISSING in both JNI strings.
		/// </summary>
		static IntPtr SEARCH_RESULT_ITEM_MISSING_jfieldId;
		[Register ("SEARCH_RESULT_ITEM_MISSING")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode SearchResultItemMissing 
		{
			get { 
				if (SEARCH_RESULT_ITEM_MISSING_jfieldId == IntPtr.Zero)
					SEARCH_RESULT_ITEM_MISSING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEARCH_RESULT_ITEM_MISSING", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SEARCH_RESULT_ITEM_MISSING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SERVER_CONNECTION_jfieldId;
		[Register ("SERVER_CONNECTION")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode ServerConnection 
		{
			get { 
				if (SERVER_CONNECTION_jfieldId == IntPtr.Zero)
					SERVER_CONNECTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVER_CONNECTION", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SERVER_CONNECTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SERVER_INTERNAL_jfieldId;
		[Register ("SERVER_INTERNAL")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode ServerInternal 
		{
			get { 
				if (SERVER_INTERNAL_jfieldId == IntPtr.Zero)
					SERVER_INTERNAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVER_INTERNAL", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SERVER_INTERNAL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SERVICE_UNAVAILABLE_jfieldId;
		[Register ("SERVICE_UNAVAILABLE")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode ServiceUnavailable 
		{
			get { 
				if (SERVICE_UNAVAILABLE_jfieldId == IntPtr.Zero)
					SERVICE_UNAVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVICE_UNAVAILABLE", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SERVICE_UNAVAILABLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UNAUTHORIZED_jfieldId;
		[Register ("UNAUTHORIZED")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode Unauthorized 
		{
			get { 
				if (UNAUTHORIZED_jfieldId == IntPtr.Zero)
					UNAUTHORIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNAUTHORIZED", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNAUTHORIZED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The last constant in this class; Unknown is a real constant value and is distinct from
		/// the null that GetObject returns for a zero handle.
		/// </summary>
		static IntPtr UNKNOWN_jfieldId;
		[Register ("UNKNOWN")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode Unknown 
		{
			get { 
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/here/android/mpa/search/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Global class reference cache, passed by ref to FindClass, which fills it on the first
		/// call and returns it afterwards. The new modifier hides the base Enum's member of the
		/// same name, so this class keeps its own handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every JNI call in this class starts from this property, so a failure to find the Java
		/// class surfaces on whichever member is touched first.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/here/android/mpa/search/ErrorCode", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base peer type which Java class and .NET type
		/// this binding covers; because ErrorCode is sealed, an instance's runtime type always
		/// equals ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ErrorCode); }
		}

		/// <summary>
		/// The only constructor; it is internal and takes an existing Java handle and its ownership
		/// mode. No Java constant can be created from .NET, and GetObject uses this signature when
		/// it needs a new peer.
		/// </summary>
		internal ErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID for the static valueOf(String), resolved once in the same way as
		/// the field IDs above.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/android/mpa/search/ErrorCode;", "")]
		public unsafe static global::Com.Here.Android.Mpa.Search.ErrorCode ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/here/android/mpa/search/ErrorCode;");
			// Converts p0 into a new Java string local reference. The finally block below releases
			// it whether the call returns or throws, so repeated lookups do not pile up local
			// references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue slot on the stack holds the single argument, which is why the method
				// is unsafe; the stack memory is freed on return and needs no release.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's valueOf matches the exact Java constant name and is case-sensitive.
				// ValueOf("BUSY") yields the same constant as Busy, while ValueOf("Busy") has no
				// match, and the Java exception comes back through JNI as a managed exception. A
				// null p0 likewise fails inside Java.
				global::Com.Here.Android.Mpa.Search.ErrorCode __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached JNI method ID for the static values(), which takes no arguments and so needs no
		/// JValue buffer.
		/// </summary>
		static IntPtr id_values;
		[Register ("values", "()[Lcom/here/android/mpa/search/ErrorCode;", "")]
		public static global::Com.Here.Android.Mpa.Search.ErrorCode[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/here/android/mpa/search/ErrorCode;");
			try {
				// values() returns a local reference to a Java array. GetArray with
				// TransferLocalRef converts each element into an ErrorCode peer in a new .NET
				// array and takes over the array reference. The order is Java's declaration order,
				// so index i holds the constant with ordinal i, and changing the returned array
				// affects nothing else.
				return (global::Com.Here.Android.Mpa.Search.ErrorCode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Android.Mpa.Search.ErrorCode));
			} finally {
			}
		}
	}
}
