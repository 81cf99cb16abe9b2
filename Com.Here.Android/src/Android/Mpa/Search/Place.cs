/*
 * Exposes a Java Place object's getters to C# through JNI. Each property looks up a Java method ID
 * against the shared class reference the first time it runs and caches it. It then calls the Java
 * getter on the wrapped handle and turns the returned local reference into a string, a collection
 * wrapper or a peer object. When the instance is a managed subclass, the getter calls Place's Java
 * method nonvirtually so the Java body runs rather than an override. In the other direction, each
 * virtual property has a cached delegate and an n_ callback that the runtime can register, so Java
 * calls to that getter reach a C# override.
 */
using System;
using Android.Runtime;

namespace Com.Here.Android.Mpa.Search {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='Place']"
	[global::Android.Runtime.Register ("com/here/android/mpa/search/Place", DoNotGenerateAcw=true)]
	public unsafe class Place : global::Java.Lang.Object {
		/// <summary>
		/// JNI class reference for the Java Place class. It stays IntPtr.Zero until FindClass fills
		/// it in through the ref argument on the first class_ref read, and it is reused after that.
		/// The `new` modifier hides the member of the same name inherited from Java.Lang.Object.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in this class goes through this property. The first read resolves
		/// "com/here/android/mpa/search/Place", and later reads return the handle already stored in
		/// java_class_handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/here/android/mpa/search/Place", ref java_class_handle);
			}
		}

		/// <summary>
		/// Getters pass this class to CallNonvirtualObjectMethod when the instance is a subclass.
		/// Java dispatch then stops at Place's own method instead of searching the subclass's Java
		/// peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each getter compares this with GetType(). Equality means the object is exactly a Place,
		/// so an ordinary virtual Java call with the cached method ID is correct.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Place); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer argument tells the base class
		/// whether the wrapper takes ownership of javaReference and releases it later, or leaves it
		/// with the caller. This protected constructor is the only one, so code outside subclasses
		/// gets Place instances by wrapping handles that Java returns.
		/// </summary>
		protected Place (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Delegate for Java-to-managed calls of getAlternativeNames. The handler below builds it
		/// on first request and keeps it for all later registrations.
		/// </summary>
		static Delegate cb_getAlternativeNames;
		/// <summary>
		/// Method ID for getAlternativeNames. It is IntPtr.Zero until the AlternativeNames getter
		/// first runs.
		/// </summary>
		static IntPtr id_getAlternativeNames;

		/// <summary>
		/// The Register attribute on AlternativeNames names this method. The runtime calls it when
		/// it binds a managed subclass's Java peer, to get the delegate that becomes the native
		/// implementation of getAlternativeNames. JNINativeWrapper wraps n_GetAlternativeNames so a
		/// managed exception is not thrown straight into native code.
		/// </summary>
		static Delegate GetGetAlternativeNamesHandler ()
		{
			if (cb_getAlternativeNames == null)
				cb_getAlternativeNames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlternativeNames);
			return cb_getAlternativeNames;
		}

		/// <summary>
		/// Runs when Java calls getAlternativeNames on a managed subclass's peer. It finds the
		/// managed object for native__this with DoNotTransfer, because Java still owns that
		/// reference. It reads the virtual property so any override runs, then converts the
		/// dictionary into a new local reference that Java receives as the return value.
		/// </summary>
		static IntPtr n_GetAlternativeNames (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Search.Place __this = Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.Place> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle (__this.AlternativeNames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='Place']/method[@name='getAlternativeNames' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> AlternativeNames {
			// Returns a map whose keys are strings and whose values are string lists.
			// FromJniHandle with TransferLocalRef takes over the local reference that the Java
			// call returns, so the getter does not delete it itself.
			[global::Android.Runtime.Register ("getAlternativeNames", "()Ljava/util/Map;", "GetGetAlternativeNamesHandler")]
			get {
				// The ID is resolved on class_ref rather than on the object's runtime class, so it
				// identifies Place's own declaration. This is what lets the same ID serve every
				// instance.
				if (id_getAlternativeNames == IntPtr.Zero)
					id_getAlternativeNames = JNIEnv.GetMethodID (class_ref, "getAlternativeNames", "()Ljava/util/Map;");
				try {

					// Example: for a plain wrapper around a Java Place, GetType() is
					// typeof(Place), so the first branch makes a virtual call with the cached ID.
					// For a C# class deriving from Place, the else branch looks up the ID on
					// ThresholdClass again on every call and invokes it nonvirtually. An override
					// that calls base.AlternativeNames then reaches Java's implementation instead
					// of coming back into itself.
					if (GetType () == ThresholdType)
						return JavaDictionary<string, global::System.Collections.Generic.IList<string>>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAlternativeNames), JniHandleOwnership.TransferLocalRef);
					else
						return JavaDictionary<string, global::System.Collections.Generic.IList<string>>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlternativeNames", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Delegate and method ID for getAttributionText. Like the AlternativeNames pair, both are
		/// filled in lazily and kept in statics shared by all instances.
		/// </summary>
		static Delegate cb_getAttributionText;
		static IntPtr id_getAttributionText;

		/// <summary>
		/// Supplies the callback named in AttributionText's Register attribute, creating the
		/// wrapped delegate only on the first request.
		/// </summary>
		static Delegate GetGetAttributionTextHandler ()
		{
			if (cb_getAttributionText == null)
				cb_getAttributionText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAttributionText);
			return cb_getAttributionText;
		}

		/// <summary>
		/// NewString builds a fresh local Java string from whatever the managed property returns.
		/// That local reference becomes Java's return value for getAttributionText.
		/// </summary>
		static IntPtr n_GetAttributionText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Search.Place __this = Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.Place> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AttributionText);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='Place']/method[@name='getAttributionText' and count(parameter)=0]"
		public virtual unsafe string AttributionText {
			// Follows the same lookup and dispatch steps as AlternativeNames. The result is a Java
			// string, which GetString converts to a C# string; with TransferLocalRef, the returned
			// local reference is deleted after conversion.
			[global::Android.Runtime.Register ("getAttributionText", "()Ljava/lang/String;", "GetGetAttributionTextHandler")]
			get {
				if (id_getAttributionText == IntPtr.Zero)
					id_getAttributionText = JNIEnv.GetMethodID (class_ref, "getAttributionText", "()Ljava/lang/String;");
				try {

					// The exact-type check picks the cached-ID virtual call. Subclasses take the
					// nonvirtual path so Place's Java getter body runs.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAttributionText), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAttributionText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Static cache pair for getCategories, shared by every Place instance and filled in on
		/// first use.
		/// </summary>
		static Delegate cb_getCategories;
		static IntPtr id_getCategories;

		/// <summary>
		/// The runtime asks for this handler when a subclass overriding Categories is registered
		/// with Java.
		/// </summary>
		static Delegate GetGetCategoriesHandler ()
		{
			if (cb_getCategories == null)
				cb_getCategories = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCategories);
			return cb_getCategories;
		}

		/// <summary>
		/// Gets the managed peer without taking Java's reference. It then wraps the property's list
		/// as a Java list and returns a new local reference to it.
		/// </summary>
		static IntPtr n_GetCategories (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Search.Place __this = Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.Place> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Here.Android.Mpa.Search.Category>.ToLocalJniHandle (__this.Categories);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='Place']/method[@name='getCategories' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Here.Android.Mpa.Search.Category> Categories {
			// Returns the Java list as an IList of Category peers. Ownership of the list reference
			// passes to the JavaList wrapper through TransferLocalRef.
			[global::Android.Runtime.Register ("getCategories", "()Ljava/util/List;", "GetGetCategoriesHandler")]
			get {
				// The ID lookup happens only while the static is still IntPtr.Zero, so later calls
				// skip the JNI method search.
				if (id_getCategories == IntPtr.Zero)
					id_getCategories = JNIEnv.GetMethodID (class_ref, "getCategories", "()Ljava/util/List;");
				try {

					// Same exact-type test as the other getters. Only the else branch repeats the
					// GetMethodID lookup on each call.
					if (GetType () == ThresholdType)
						return JavaList<global::Com.Here.Android.Mpa.Search.Category>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getCategories), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::Com.Here.Android.Mpa.Search.Category>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategories", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache pair for getContacts, used the same way as the Categories pair.
		/// </summary>
		static Delegate cb_getContacts;
		static IntPtr id_getContacts;

		static Delegate GetGetContactsHandler ()
		{
			if (cb_getContacts == null)
				cb_getContacts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContacts);
			return cb_getContacts;
		}

		/// <summary>
		/// Called from Java for a subclass's peer. It returns Contacts as a new local list
		/// reference built from the managed property's value.
		/// </summary>
		static IntPtr n_GetContacts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Search.Place __this = Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.Place> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Here.Android.Mpa.Search.ContactDetail>.ToLocalJniHandle (__this.Contacts);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='Place']/method[@name='getContacts' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Here.Android.Mpa.Search.ContactDetail> Contacts {
			// Wraps the Java list of ContactDetail objects. Each element is reached through its
			// managed peer type.
			[global::Android.Runtime.Register ("getContacts", "()Ljava/util/List;", "GetGetContactsHandler")]
			get {
				if (id_getContacts == IntPtr.Zero)
					id_getContacts = JNIEnv.GetMethodID (class_ref, "getContacts", "()Ljava/util/List;");
				try {

					// Dispatch choice: a virtual call for an exact Place, a nonvirtual call
					// through ThresholdClass for subclasses.
					if (GetType () == ThresholdType)
						return JavaList<global::Com.Here.Android.Mpa.Search.ContactDetail>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getContacts), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::Com.Here.Android.Mpa.Search.ContactDetail>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContacts", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache pair for getEditorials. The getter's return type is a single object rather than a
		/// collection.
		/// </summary>
		static Delegate cb_getEditorials;
		static IntPtr id_getEditorials;

		static Delegate GetGetEditorialsHandler ()
		{
			if (cb_getEditorials == null)
				cb_getEditorials = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEditorials);
			return cb_getEditorials;
		}

		/// <summary>
		/// JNIEnv.ToLocalJniHandle gives Java a new local reference to the Java object behind the
		/// managed MediaCollectionPage returned by the property.
		/// </summary>
		static IntPtr n_GetEditorials (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Search.Place __this = Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.Place> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Editorials);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='Place']/method[@name='getEditorials' and count(parameter)=0]"
		public virtual unsafe global::Com.Here.Android.Mpa.Search.MediaCollectionPage Editorials {
			// GetObject with TransferLocalRef returns the managed peer for the Java
			// MediaCollectionPage the getter returned, and takes over that local reference.
			[global::Android.Runtime.Register ("getEditorials", "()Lcom/here/android/mpa/search/MediaCollectionPage;", "GetGetEditorialsHandler")]
			get {
				if (id_getEditorials == IntPtr.Zero)
					id_getEditorials = JNIEnv.GetMethodID (class_ref, "getEditorials", "()Lcom/here/android/mpa/search/MediaCollectionPage;");
				try {

					// Editorials and Ratings share the MediaCollectionPage return type but use
					// separate Java methods and separately cached IDs.
					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.MediaCollectionPage> (JNIEnv.CallObjectMethod (Handle, id_getEditorials), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.MediaCollectionPage> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEditorials", "()Lcom/here/android/mpa/search/MediaCollectionPage;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache pair for getExtendedAttributes.
		/// </summary>
		static Delegate cb_getExtendedAttributes;
		static IntPtr id_getExtendedAttributes;

		static Delegate GetGetExtendedAttributesHandler ()
		{
			if (cb_getExtendedAttributes == null)
				cb_getExtendedAttributes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtendedAttributes);
			return cb_getExtendedAttributes;
		}

		/// <summary>
		/// Java-facing callback. It converts the managed list of ExtendedAttribute peers into a
		/// local Java list handle.
		/// </summary>
		static IntPtr n_GetExtendedAttributes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Search.Place __this = Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.Place> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Here.Android.Mpa.Search.ExtendedAttribute>.ToLocalJniHandle (__this.ExtendedAttributes);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='Place']/method[@name='getExtendedAttributes' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Here.Android.Mpa.Search.ExtendedAttribute> ExtendedAttributes {
			// Same wrapping as Categories, with ExtendedAttribute as the element type.
			[global::Android.Runtime.Register ("getExtendedAttributes", "()Ljava/util/List;", "GetGetExtendedAttributesHandler")]
			get {
				if (id_getExtendedAttributes == IntPtr.Zero)
					id_getExtendedAttributes = JNIEnv.GetMethodID (class_ref, "getExtendedAttributes", "()Ljava/util/List;");
				try {

					if (GetType () == ThresholdType)
						return JavaList<global::Com.Here.Android.Mpa.Search.ExtendedAttribute>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getExtendedAttributes), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::Com.Here.Android.Mpa.Search.ExtendedAttribute>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtendedAttributes", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache pair for getIconUrl, which returns a Java string.
		/// </summary>
		static Delegate cb_getIconUrl;
		static IntPtr id_getIconUrl;

		static Delegate GetGetIconUrlHandler ()
		{
			if (cb_getIconUrl == null)
				cb_getIconUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIconUrl);
			return cb_getIconUrl;
		}

		/// <summary>
		/// Returns a fresh local Java string holding the managed IconUrl value, for Java callers of
		/// a subclass's peer.
		/// </summary>
		static IntPtr n_GetIconUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Search.Place __this = Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.Place> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IconUrl);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='Place']/method[@name='getIconUrl' and count(parameter)=0]"
		public virtual unsafe string IconUrl {
			// The string comes back through GetString, which frees the returned local reference
			// because TransferLocalRef is passed.
			[global::Android.Runtime.Register ("getIconUrl", "()Ljava/lang/String;", "GetGetIconUrlHandler")]
			get {
				if (id_getIconUrl == IntPtr.Zero)
					id_getIconUrl = JNIEnv.GetMethodID (class_ref, "getIconUrl", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getIconUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIconUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache pair for getId.
		/// </summary>
		static Delegate cb_getId;
		static IntPtr id_getId;

		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// The managed Id value is copied into a new Java string; the local reference returned here
		/// is what Java receives.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Search.Place __this = Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.Place> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='Place']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe string Id {
			// Same string pattern as IconUrl and AttributionText, each string getter using its own
			// method ID field.
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache pair for getLocation. Its Java return type is the search package's Location class.
		/// </summary>
		static Delegate cb_getLocation;
		static IntPtr id_getLocation;

		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocation);
			return cb_getLocation;
		}

		/// <summary>
		/// Hands Java a new local reference to the Java object behind the managed Location.
		/// </summary>
		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Search.Place __this = Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.Place> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='Place']/method[@name='getLocation' and count(parameter)=0]"
		public virtual unsafe global::Com.Here.Android.Mpa.Search.Location Location {
			// Wraps the returned Java Location in its managed peer type through GetObject.
			[global::Android.Runtime.Register ("getLocation", "()Lcom/here/android/mpa/search/Location;", "GetGetLocationHandler")]
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Lcom/here/android/mpa/search/Location;");
				try {

					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.Location> (JNIEnv.CallObjectMethod (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.Location> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocation", "()Lcom/here/android/mpa/search/Location;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache pair for getName.
		/// </summary>
		static Delegate cb_getName;
		static IntPtr id_getName;

		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Converts the managed Name into a new local Java string for the Java caller.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Search.Place __this = Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.Place> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='Place']/method[@name='getName' and count(parameter)=0]"
		public virtual unsafe string Name {
			// Same string-returning steps as Id; the result is released after conversion by
			// TransferLocalRef.
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache pair for getRatings, which returns a MediaCollectionPage just as Editorials and
		/// Reviews do.
		/// </summary>
		static Delegate cb_getRatings;
		static IntPtr id_getRatings;

		static Delegate GetGetRatingsHandler ()
		{
			if (cb_getRatings == null)
				cb_getRatings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRatings);
			return cb_getRatings;
		}

		/// <summary>
		/// Returns a local handle to the Java object behind the managed Ratings page.
		/// </summary>
		static IntPtr n_GetRatings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Search.Place __this = Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.Place> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Ratings);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='Place']/method[@name='getRatings' and count(parameter)=0]"
		public virtual unsafe global::Com.Here.Android.Mpa.Search.MediaCollectionPage Ratings {
			// The Java return type here is MediaCollectionPage; the separate Ratings class is what
			// UserRatings returns.
			[global::Android.Runtime.Register ("getRatings", "()Lcom/here/android/mpa/search/MediaCollectionPage;", "GetGetRatingsHandler")]
			get {
				if (id_getRatings == IntPtr.Zero)
					id_getRatings = JNIEnv.GetMethodID (class_ref, "getRatings", "()Lcom/here/android/mpa/search/MediaCollectionPage;");
				try {

					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.MediaCollectionPage> (JNIEnv.CallObjectMethod (Handle, id_getRatings), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.MediaCollectionPage> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRatings", "()Lcom/here/android/mpa/search/MediaCollectionPage;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache pair for getRelated, which returns a map keyed by strings.
		/// </summary>
		static Delegate cb_getRelated;
		static IntPtr id_getRelated;

		static Delegate GetGetRelatedHandler ()
		{
			if (cb_getRelated == null)
				cb_getRelated = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRelated);
			return cb_getRelated;
		}

		/// <summary>
		/// Converts the managed dictionary of DiscoveryLink values into a local Java map handle.
		/// </summary>
		static IntPtr n_GetRelated (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Search.Place __this = Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.Place> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, global::Com.Here.Android.Mpa.Search.DiscoveryLink>.ToLocalJniHandle (__this.Related);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='Place']/method[@name='getRelated' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Here.Android.Mpa.Search.DiscoveryLink> Related {
			// Wraps the Java map as an IDictionary from string keys to DiscoveryLink peers, taking
			// over the returned local reference.
			[global::Android.Runtime.Register ("getRelated", "()Ljava/util/Map;", "GetGetRelatedHandler")]
			get {
				if (id_getRelated == IntPtr.Zero)
					id_getRelated = JNIEnv.GetMethodID (class_ref, "getRelated", "()Ljava/util/Map;");
				try {

					// Same type-based branch as the other map getter, AlternativeNames.
					if (GetType () == ThresholdType)
						return JavaDictionary<string, global::Com.Here.Android.Mpa.Search.DiscoveryLink>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRelated), JniHandleOwnership.TransferLocalRef);
					else
						return JavaDictionary<string, global::Com.Here.Android.Mpa.Search.DiscoveryLink>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRelated", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID for getReportingLink. This getter has no cached delegate or n_ callback in
		/// this class.
		/// </summary>
		static IntPtr id_getReportingLink;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='Place']/method[@name='getReportingLink' and count(parameter)=0]"
		public unsafe global::Com.Here.Android.Mpa.Search.ReportingLink ReportingLink {
			// Unlike the other getters, this property is not virtual and has no exact-type check.
			// It always makes a virtual Java call with the ID looked up on class_ref.
			[global::Android.Runtime.Register ("getReportingLink", "()Lcom/here/android/mpa/search/ReportingLink;", "GetGetReportingLinkHandler")]
			get {
				if (id_getReportingLink == IntPtr.Zero)
					id_getReportingLink = JNIEnv.GetMethodID (class_ref, "getReportingLink", "()Lcom/here/android/mpa/search/ReportingLink;");
				try {
					// GetObject takes over the returned local reference and yields the
					// ReportingLink peer.
					return Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.ReportingLink> (JNIEnv.CallObjectMethod (Handle, id_getReportingLink), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='Place']/field[@name='PUBLIC_TRANSPORT_RELATED_LINK_NAME']"
		[Register ("PUBLIC_TRANSPORT_RELATED_LINK_NAME")]
		public const string PublicTransportRelatedLinkName = (string) "public-transport";

		/// <summary>
		/// Cache pair for getReviews.
		/// </summary>
		static Delegate cb_getReviews;
		static IntPtr id_getReviews;

		static Delegate GetGetReviewsHandler ()
		{
			if (cb_getReviews == null)
				cb_getReviews = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReviews);
			return cb_getReviews;
		}

		/// <summary>
		/// Returns a local handle to the Java object behind the managed Reviews page.
		/// </summary>
		static IntPtr n_GetReviews (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Search.Place __this = Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.Place> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Reviews);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='Place']/method[@name='getReviews' and count(parameter)=0]"
		public virtual unsafe global::Com.Here.Android.Mpa.Search.MediaCollectionPage Reviews {
			// Third MediaCollectionPage getter; it shares no ID with Editorials or Ratings, since
			// each Java method has its own.
			[global::Android.Runtime.Register ("getReviews", "()Lcom/here/android/mpa/search/MediaCollectionPage;", "GetGetReviewsHandler")]
			get {
				if (id_getReviews == IntPtr.Zero)
					id_getReviews = JNIEnv.GetMethodID (class_ref, "getReviews", "()Lcom/here/android/mpa/search/MediaCollectionPage;");
				try {

					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.MediaCollectionPage> (JNIEnv.CallObjectMethod (Handle, id_getReviews), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.MediaCollectionPage> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReviews", "()Lcom/here/android/mpa/search/MediaCollectionPage;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='Place']/field[@name='RECOMMENDED_RELATED_LINK_NAME']"
		[Register ("RECOMMENDED_RELATED_LINK_NAME")]
		public const string RecommendedRelatedLinkName = (string) "recommended";

		/// <summary>
		/// Cache pair for getSupplier, which returns a SupplierLink.
		/// </summary>
		static Delegate cb_getSupplier;
		static IntPtr id_getSupplier;

		static Delegate GetGetSupplierHandler ()
		{
			if (cb_getSupplier == null)
				cb_getSupplier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupplier);
			return cb_getSupplier;
		}

		/// <summary>
		/// Gives Java a new local reference to the Java object behind the managed SupplierLink.
		/// </summary>
		static IntPtr n_GetSupplier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Search.Place __this = Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.Place> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Supplier);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='Place']/method[@name='getSupplier' and count(parameter)=0]"
		public virtual unsafe global::Com.Here.Android.Mpa.Search.SupplierLink Supplier {
			// Wraps the returned Java SupplierLink in its peer type.
			[global::Android.Runtime.Register ("getSupplier", "()Lcom/here/android/mpa/search/SupplierLink;", "GetGetSupplierHandler")]
			get {
				if (id_getSupplier == IntPtr.Zero)
					id_getSupplier = JNIEnv.GetMethodID (class_ref, "getSupplier", "()Lcom/here/android/mpa/search/SupplierLink;");
				try {

					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.SupplierLink> (JNIEnv.CallObjectMethod (Handle, id_getSupplier), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.SupplierLink> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSupplier", "()Lcom/here/android/mpa/search/SupplierLink;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache pair for getUserRatings.
		/// </summary>
		static Delegate cb_getUserRatings;
		static IntPtr id_getUserRatings;

		static Delegate GetGetUserRatingsHandler ()
		{
			if (cb_getUserRatings == null)
				cb_getUserRatings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserRatings);
			return cb_getUserRatings;
		}

		/// <summary>
		/// Returns a local handle to the Java object behind the managed Ratings value.
		/// </summary>
		static IntPtr n_GetUserRatings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Search.Place __this = Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.Place> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UserRatings);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='Place']/method[@name='getUserRatings' and count(parameter)=0]"
		public virtual unsafe global::Com.Here.Android.Mpa.Search.Ratings UserRatings {
			// Returns the Ratings type, distinct from the MediaCollectionPage that the Ratings
			// property returns.
			[global::Android.Runtime.Register ("getUserRatings", "()Lcom/here/android/mpa/search/Ratings;", "GetGetUserRatingsHandler")]
			get {
				if (id_getUserRatings == IntPtr.Zero)
					id_getUserRatings = JNIEnv.GetMethodID (class_ref, "getUserRatings", "()Lcom/here/android/mpa/search/Ratings;");
				try {

					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.Ratings> (JNIEnv.CallObjectMethod (Handle, id_getUserRatings), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Search.Ratings> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserRatings", "()Lcom/here/android/mpa/search/Ratings;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache pair for getViewUri, the last of the string-returning getters.
		/// </summary>
		static Delegate cb_getViewUri;
		static IntPtr id_getViewUri;

		static Delegate GetGetViewUriHandler ()
		{
			if (cb_getViewUri == null)
				cb_getViewUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewUri);
			return cb_getViewUri;
		}

		/// <summary>
		/// Wraps the managed ViewUri in a new local Java string for Java callers.
		/// </summary>
		static IntPtr n_GetViewUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Search.Place __this = Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.Place> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ViewUri);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='Place']/method[@name='getViewUri' and count(parameter)=0]"
		public virtual unsafe string ViewUri {
			// Converts the Java string result and releases its local reference, the same way as
			// Name and Id.
			[global::Android.Runtime.Register ("getViewUri", "()Ljava/lang/String;", "GetGetViewUriHandler")]
			get {
				if (id_getViewUri == IntPtr.Zero)
					id_getViewUri = JNIEnv.GetMethodID (class_ref, "getViewUri", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getViewUri), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewUri", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID for the one-argument getAlternativeReferenceIds. The JNI signature in the
		/// lookup must match the Java parameter list exactly, or GetMethodID will not find it.
		/// </summary>
		static IntPtr id_getAlternativeReferenceIds_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='Place']/method[@name='getAlternativeReferenceIds' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAlternativeReferenceIds", "(Ljava/lang/String;)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string> GetAlternativeReferenceIds (string p0)
		{
			// The ID is cached on first call. The method is not virtual and always calls through
			// this ID, so C# subclasses cannot override it.
			if (id_getAlternativeReferenceIds_Ljava_lang_String_ == IntPtr.Zero)
				id_getAlternativeReferenceIds_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAlternativeReferenceIds", "(Ljava/lang/String;)Ljava/util/List;");
			// Creates a local Java string for p0. The finally block deletes it, so it does not
			// outlive this call even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Single-slot argument array on the stack, matching the one String parameter in
				// the JNI signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned Java list is wrapped as an IList of strings. TransferLocalRef gives
				// the wrapper ownership of that list reference, while native_p0 stays this
				// method's to free.
				global::System.Collections.Generic.IList<string>  __ret = JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAlternativeReferenceIds_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deleting the argument reference here is needed because no wrapper took it over.
				// Without this, each call would leave another local reference in the current JNI
				// frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID for getReference, which maps one string argument to a string result.
		/// </summary>
		static IntPtr id_getReference_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='Place']/method[@name='getReference' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getReference", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string GetReference (string p0)
		{
			// Looked up once on class_ref and reused. Like GetAlternativeReferenceIds, this method
			// is not virtual and has no nonvirtual branch.
			if (id_getReference_Ljava_lang_String_ == IntPtr.Zero)
				id_getReference_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getReference", "(Ljava/lang/String;)Ljava/lang/String;");
			// Local Java copy of p0, released in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue carries the string argument for CallObjectMethod.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetString converts the Java result and frees its local reference. The argument
				// reference is left for the finally block.
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getReference_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs whether or not the call succeeds, so the argument string's local reference
				// is always removed.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
