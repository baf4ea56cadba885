/*
 * Exposes the Java media route descriptor class and its nested Builder to C# through JNI, so
 * managed code can read a route's properties, build new descriptors and convert them to and from a
 * Bundle. Each member follows one pattern: it resolves the Java class through class_ref, looks up
 * a JNI method ID once and keeps it in a static field, calls the Java method on the wrapped
 * Handle, and turns the result into a managed value. Strings and collections passed in are first
 * turned into JNI local references, which are deleted once the call returns. A descriptor is
 * produced either by constructing a Builder, chaining its setters and calling Build, or by
 * FromBundle on a Bundle that AsBundle returned earlier.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Android.Support.V7.Media {

	// Metadata.version=1.0.0.0
	[global::Android.Runtime.Register ("android/support/v7/media/MediaRouteDescriptor", DoNotGenerateAcw=true)]
	public sealed class MediaRouteDescriptor : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class handle that FindClass fills in through the ref parameter; it stays
		/// zero until class_ref is first read, and every method ID lookup in this class depends on
		/// it.
		/// </summary>
		internal	static	IntPtr				java_class_handle;

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer tells the base
		/// class whether this wrapper takes over the reference. The constructor is internal, so
		/// other code gets descriptors from Build, FromBundle or GetObject.
		/// </summary>
		internal	MediaRouteDescriptor (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Passing java_class_handle by ref lets FindClass do the class lookup on the first read
		/// and hand back the stored handle on every later read.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v7/media/MediaRouteDescriptor", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the Java class this wrapper is bound to; ThresholdType
		/// below gives the matching managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaRouteDescriptor); }
		}

		/// <summary>
		/// Cached method ID; zero means it has not been looked up yet. The same lazy cache pattern
		/// is used by every id_ field in this file.
		/// </summary>
		static IntPtr id_getControlFilters;
		public IList<global::Android.Content.IntentFilter> ControlFilters {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteDescriptor']/method[@name='getControlFilters' and count(parameter)=0]"
			[Register ("getControlFilters", "()Ljava/util/List;", "GetGetControlFiltersHandler")]
			get {
				// The lookup runs only on the first call. If two threads make their first call at
				// the same time, both may run GetMethodID, and both store the same ID for the same
				// class and method.
				if (id_getControlFilters == IntPtr.Zero)
					id_getControlFilters = JNIEnv.GetMethodID (class_ref, "getControlFilters", "()Ljava/util/List;");
				// JavaList.FromJniHandle wraps the returned java.util.List as an IList of
				// IntentFilter. TransferLocalRef hands the local reference from CallObjectMethod
				// to the wrapper, so the reference is not left open in the JNI frame.
				return global::Android.Runtime.JavaList<global::Android.Content.IntentFilter>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getControlFilters), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getDescription;
		public string Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteDescriptor']/method[@name='getDescription' and count(parameter)=0]"
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string, and TransferLocalRef
				// releases the local reference that CallObjectMethod returned.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getExtras;
		public global::Android.OS.Bundle Extras {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteDescriptor']/method[@name='getExtras' and count(parameter)=0]"
			[Register ("getExtras", "()Landroid/os/Bundle;", "GetGetExtrasHandler")]
			get {
				if (id_getExtras == IntPtr.Zero)
					id_getExtras = JNIEnv.GetMethodID (class_ref, "getExtras", "()Landroid/os/Bundle;");
				// GetObject gives back a managed Bundle wrapper for the returned reference and
				// takes ownership of that local reference.
				return Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (Handle, id_getExtras), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getId;
		public string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteDescriptor']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// Same string conversion as Description, applied to the route's id.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_isConnecting;
		public bool IsConnecting {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteDescriptor']/method[@name='isConnecting' and count(parameter)=0]"
			[Register ("isConnecting", "()Z", "GetIsConnectingHandler")]
			get {
				if (id_isConnecting == IntPtr.Zero)
					id_isConnecting = JNIEnv.GetMethodID (class_ref, "isConnecting", "()Z");
				// Boolean results come back as a primitive, so no JNI reference is created and
				// nothing needs releasing.
				return JNIEnv.CallBooleanMethod  (Handle, id_isConnecting);
			}
		}

		static IntPtr id_isEnabled;
		public bool IsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteDescriptor']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				// Returns the Java enabled flag unchanged, with no managed check.
				return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
			}
		}

		static IntPtr id_isValid;
		public bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteDescriptor']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				// Validity is decided entirely by the Java method; this getter only passes its
				// answer through.
				return JNIEnv.CallBooleanMethod  (Handle, id_isValid);
			}
		}

		static IntPtr id_getName;
		public string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteDescriptor']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// Converted the same way as Id and Description.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getPlaybackStream;
		public int PlaybackStream {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteDescriptor']/method[@name='getPlaybackStream' and count(parameter)=0]"
			[Register ("getPlaybackStream", "()I", "GetGetPlaybackStreamHandler")]
			get {
				if (id_getPlaybackStream == IntPtr.Zero)
					id_getPlaybackStream = JNIEnv.GetMethodID (class_ref, "getPlaybackStream", "()I");
				// Integer results are returned unchanged, and their meaning is set by constants on
				// the Java side. No range check is done here, so any value the Java object holds
				// comes through.
				return JNIEnv.CallIntMethod (Handle, id_getPlaybackStream);
			}
		}

		static IntPtr id_getPlaybackType;
		public int PlaybackType {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteDescriptor']/method[@name='getPlaybackType' and count(parameter)=0]"
			[Register ("getPlaybackType", "()I", "GetGetPlaybackTypeHandler")]
			get {
				if (id_getPlaybackType == IntPtr.Zero)
					id_getPlaybackType = JNIEnv.GetMethodID (class_ref, "getPlaybackType", "()I");
				// Passed through without checks, like PlaybackStream.
				return JNIEnv.CallIntMethod (Handle, id_getPlaybackType);
			}
		}

		static IntPtr id_getPresentationDisplayId;
		public int PresentationDisplayId {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteDescriptor']/method[@name='getPresentationDisplayId' and count(parameter)=0]"
			[Register ("getPresentationDisplayId", "()I", "GetGetPresentationDisplayIdHandler")]
			get {
				if (id_getPresentationDisplayId == IntPtr.Zero)
					id_getPresentationDisplayId = JNIEnv.GetMethodID (class_ref, "getPresentationDisplayId", "()I");
				// Returns the Java value as is.
				return JNIEnv.CallIntMethod (Handle, id_getPresentationDisplayId);
			}
		}

		static IntPtr id_getVolume;
		public int Volume {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteDescriptor']/method[@name='getVolume' and count(parameter)=0]"
			[Register ("getVolume", "()I", "GetGetVolumeHandler")]
			get {
				if (id_getVolume == IntPtr.Zero)
					id_getVolume = JNIEnv.GetMethodID (class_ref, "getVolume", "()I");
				// Any bounds between Volume and VolumeMax are kept or not kept by the Java side;
				// this getter does not compare them.
				return JNIEnv.CallIntMethod (Handle, id_getVolume);
			}
		}

		static IntPtr id_getVolumeHandling;
		public int VolumeHandling {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteDescriptor']/method[@name='getVolumeHandling' and count(parameter)=0]"
			[Register ("getVolumeHandling", "()I", "GetGetVolumeHandlingHandler")]
			get {
				if (id_getVolumeHandling == IntPtr.Zero)
					id_getVolumeHandling = JNIEnv.GetMethodID (class_ref, "getVolumeHandling", "()I");
				// Returned as is, with no mapping to a managed enum.
				return JNIEnv.CallIntMethod (Handle, id_getVolumeHandling);
			}
		}

		static IntPtr id_getVolumeMax;
		public int VolumeMax {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteDescriptor']/method[@name='getVolumeMax' and count(parameter)=0]"
			[Register ("getVolumeMax", "()I", "GetGetVolumeMaxHandler")]
			get {
				if (id_getVolumeMax == IntPtr.Zero)
					id_getVolumeMax = JNIEnv.GetMethodID (class_ref, "getVolumeMax", "()I");
				// Returned as is.
				return JNIEnv.CallIntMethod (Handle, id_getVolumeMax);
			}
		}

		static IntPtr id_asBundle;
		[Register ("asBundle", "()Landroid/os/Bundle;", "")]
		public global::Android.OS.Bundle AsBundle ()
		{
			// Serializes the descriptor on the Java side. FromBundle reverses this, so the two can
			// move a descriptor through anything that carries a Bundle.
			if (id_asBundle == IntPtr.Zero)
				id_asBundle = JNIEnv.GetMethodID (class_ref, "asBundle", "()Landroid/os/Bundle;");
			return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (Handle, id_asBundle), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_fromBundle_Landroid_os_Bundle_;
		[Register ("fromBundle", "(Landroid/os/Bundle;)Landroid/support/v7/media/MediaRouteDescriptor;", "")]
		public static global::Android.Support.V7.Media.MediaRouteDescriptor FromBundle (global::Android.OS.Bundle bundle)
		{
			// fromBundle is static in Java, so its ID comes from GetStaticMethodID and the call
			// goes through class_ref rather than an instance Handle.
			if (id_fromBundle_Landroid_os_Bundle_ == IntPtr.Zero)
				id_fromBundle_Landroid_os_Bundle_ = JNIEnv.GetStaticMethodID (class_ref, "fromBundle", "(Landroid/os/Bundle;)Landroid/support/v7/media/MediaRouteDescriptor;");
			// The Bundle argument is passed through its existing handle inside a JValue. No new
			// local reference is made for it, so unlike the string-taking methods there is nothing
			// to delete afterward.
			return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteDescriptor> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromBundle_Landroid_os_Bundle_, new JValue (bundle)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Collects route properties through chained setter calls on one Java builder object; Build
		/// then turns them into a MediaRouteDescriptor.
		/// </summary>
		[global::Android.Runtime.Register ("android/support/v7/media/MediaRouteDescriptor$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Separate class handle cache for the nested Java class. It has the same name as the
			/// outer field but is a different field, so the two classes never share a handle.
			/// </summary>
			internal	static	IntPtr				java_class_handle;

			/// <summary>
			/// Wraps an existing Java builder reference. The setters use it through GetObject to
			/// return a Builder for chaining.
			/// </summary>
			internal	Builder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public Builder (string id, string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already set before the body runs, a Java object is already bound
				// to this wrapper, so a second one is not created.
				if (Handle != IntPtr.Zero)
					return;

				// Both strings become Java local references before either path runs, because both
				// the constructor call and FinishCreateInstance need them. Each path deletes them
				// before it returns.
				IntPtr native_id = JNIEnv.NewString (id);
				IntPtr native_name = JNIEnv.NewString (name);
				// When the runtime type is not exactly Builder, the Java class comes from
				// GetType() and the constructor is found by its signature string rather than by
				// the cached method ID.
				if (GetType () != typeof (Builder)) {
					// Object creation is split into two steps. SetHandle runs between
					// StartCreateInstance and FinishCreateInstance, so the wrapper is bound to the
					// new Java object before the Java constructor runs.
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", new JValue (native_id), new JValue (native_name)),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;)V", new JValue (native_id), new JValue (native_name));
					// The string references are deleted only after FinishCreateInstance, because
					// the constructor reads them; deleting them earlier would pass references that
					// are no longer valid.
					JNIEnv.DeleteLocalRef (native_id);
					JNIEnv.DeleteLocalRef (native_name);
					return;
				}
				// This is the usual path: the constructor ID is cached like the method IDs and
				// looked up on the Builder class reference.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, new JValue (native_id), new JValue (native_name)),
					JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, new JValue (native_id), new JValue (native_name));
				// These deletes mirror the ones on the other path, so the local references are
				// released whichever path runs.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_name);
			}

			static IntPtr id_ctor_Landroid_support_v7_media_MediaRouteDescriptor_;
			[Register (".ctor", "(Landroid/support/v7/media/MediaRouteDescriptor;)V", "")]
			public Builder (global::Android.Support.V7.Media.MediaRouteDescriptor descriptor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the two-string constructor, so a peer that already exists is not
				// created again.
				if (Handle != IntPtr.Zero)
					return;

				// Same split by runtime type as the other constructor, with the descriptor as the
				// only argument.
				if (GetType () != typeof (Builder)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/support/v7/media/MediaRouteDescriptor;)V", new JValue (descriptor)),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/support/v7/media/MediaRouteDescriptor;)V", new JValue (descriptor));
					return;
				}
				if (id_ctor_Landroid_support_v7_media_MediaRouteDescriptor_ == IntPtr.Zero)
					id_ctor_Landroid_support_v7_media_MediaRouteDescriptor_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/support/v7/media/MediaRouteDescriptor;)V");
				// Uses the cached copy-constructor ID with the same two-step creation, binding the
				// handle before the Java constructor body runs.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v7_media_MediaRouteDescriptor_, new JValue (descriptor)),
					JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_media_MediaRouteDescriptor_, new JValue (descriptor));
			}

			/// <summary>
			/// Resolves the nested Java class, which has its own name, into the Builder's own
			/// handle field.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v7/media/MediaRouteDescriptor$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the base class the nested Java class, not the outer descriptor class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			static IntPtr id_addControlFilter_Landroid_content_IntentFilter_;
			[Register ("addControlFilter", "(Landroid/content/IntentFilter;)Landroid/support/v7/media/MediaRouteDescriptor$Builder;", "")]
			public global::Android.Support.V7.Media.MediaRouteDescriptor.Builder AddControlFilter (global::Android.Content.IntentFilter filter)
			{
				// Adds one filter on the Java side and returns a Builder wrapper for the reference
				// Java returns, so calls can be chained.
				if (id_addControlFilter_Landroid_content_IntentFilter_ == IntPtr.Zero)
					id_addControlFilter_Landroid_content_IntentFilter_ = JNIEnv.GetMethodID (class_ref, "addControlFilter", "(Landroid/content/IntentFilter;)Landroid/support/v7/media/MediaRouteDescriptor$Builder;");
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteDescriptor.Builder> (JNIEnv.CallObjectMethod (Handle, id_addControlFilter_Landroid_content_IntentFilter_, new JValue (filter)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_addControlFilters_Ljava_util_Collection_;
			[Register ("addControlFilters", "(Ljava/util/Collection;)Landroid/support/v7/media/MediaRouteDescriptor$Builder;", "")]
			public global::Android.Support.V7.Media.MediaRouteDescriptor.Builder AddControlFilters (ICollection<global::Android.Content.IntentFilter> filters)
			{
				if (id_addControlFilters_Ljava_util_Collection_ == IntPtr.Zero)
					id_addControlFilters_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "addControlFilters", "(Ljava/util/Collection;)Landroid/support/v7/media/MediaRouteDescriptor$Builder;");
				// ToLocalJniHandle builds a Java collection from the managed ICollection. That
				// collection is a new local reference, so it is deleted right after the call, once
				// the Java method has used it.
				IntPtr native_filters = global::Android.Runtime.JavaCollection<global::Android.Content.IntentFilter>.ToLocalJniHandle (filters);
				// The result is kept in __ret so the collection reference can be deleted before
				// returning; a direct return would leave it open.
				global::Android.Support.V7.Media.MediaRouteDescriptor.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteDescriptor.Builder> (JNIEnv.CallObjectMethod (Handle, id_addControlFilters_Ljava_util_Collection_, new JValue (native_filters)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_filters);
				return __ret;
			}

			static IntPtr id_build;
			[Register ("build", "()Landroid/support/v7/media/MediaRouteDescriptor;", "")]
			public global::Android.Support.V7.Media.MediaRouteDescriptor Build ()
			{
				// Build takes no arguments and returns a new descriptor wrapper. Any checks on the
				// properties that were set happen inside the Java build method, not here.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Landroid/support/v7/media/MediaRouteDescriptor;");
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteDescriptor> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setConnecting_Z;
			[Register ("setConnecting", "(Z)Landroid/support/v7/media/MediaRouteDescriptor$Builder;", "")]
			public global::Android.Support.V7.Media.MediaRouteDescriptor.Builder SetConnecting (bool connecting)
			{
				if (id_setConnecting_Z == IntPtr.Zero)
					id_setConnecting_Z = JNIEnv.GetMethodID (class_ref, "setConnecting", "(Z)Landroid/support/v7/media/MediaRouteDescriptor$Builder;");
				// A bool fits directly into a JValue, so no JNI reference is created and no
				// cleanup is needed.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteDescriptor.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setConnecting_Z, new JValue (connecting)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setDescription_Ljava_lang_String_;
			[Register ("setDescription", "(Ljava/lang/String;)Landroid/support/v7/media/MediaRouteDescriptor$Builder;", "")]
			public global::Android.Support.V7.Media.MediaRouteDescriptor.Builder SetDescription (string description)
			{
				if (id_setDescription_Ljava_lang_String_ == IntPtr.Zero)
					id_setDescription_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDescription", "(Ljava/lang/String;)Landroid/support/v7/media/MediaRouteDescriptor$Builder;");
				// The managed string becomes a Java local reference that is deleted after the
				// call; for example, SetDescription("Living room") makes one Java string, passes
				// it, then frees it before returning the chained Builder.
				IntPtr native_description = JNIEnv.NewString (description);
				global::Android.Support.V7.Media.MediaRouteDescriptor.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteDescriptor.Builder> (JNIEnv.CallObjectMethod (Handle, id_setDescription_Ljava_lang_String_, new JValue (native_description)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_description);
				return __ret;
			}

			static IntPtr id_setEnabled_Z;
			[Register ("setEnabled", "(Z)Landroid/support/v7/media/MediaRouteDescriptor$Builder;", "")]
			public global::Android.Support.V7.Media.MediaRouteDescriptor.Builder SetEnabled (bool enabled)
			{
				if (id_setEnabled_Z == IntPtr.Zero)
					id_setEnabled_Z = JNIEnv.GetMethodID (class_ref, "setEnabled", "(Z)Landroid/support/v7/media/MediaRouteDescriptor$Builder;");
				// Passes the flag directly, like SetConnecting.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteDescriptor.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setEnabled_Z, new JValue (enabled)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setExtras_Landroid_os_Bundle_;
			[Register ("setExtras", "(Landroid/os/Bundle;)Landroid/support/v7/media/MediaRouteDescriptor$Builder;", "")]
			public global::Android.Support.V7.Media.MediaRouteDescriptor.Builder SetExtras (global::Android.OS.Bundle extras)
			{
				if (id_setExtras_Landroid_os_Bundle_ == IntPtr.Zero)
					id_setExtras_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "setExtras", "(Landroid/os/Bundle;)Landroid/support/v7/media/MediaRouteDescriptor$Builder;");
				// The Bundle goes in through its existing handle, so no reference needs deleting
				// after the call.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteDescriptor.Builder> (JNIEnv.CallObjectMethod (Handle, id_setExtras_Landroid_os_Bundle_, new JValue (extras)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setId_Ljava_lang_String_;
			[Register ("setId", "(Ljava/lang/String;)Landroid/support/v7/media/MediaRouteDescriptor$Builder;", "")]
			public global::Android.Support.V7.Media.MediaRouteDescriptor.Builder SetId (string id)
			{
				if (id_setId_Ljava_lang_String_ == IntPtr.Zero)
					id_setId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setId", "(Ljava/lang/String;)Landroid/support/v7/media/MediaRouteDescriptor$Builder;");
				// Same create, call and delete order as SetDescription, so the id string reference
				// does not outlive the call.
				IntPtr native_id = JNIEnv.NewString (id);
				global::Android.Support.V7.Media.MediaRouteDescriptor.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteDescriptor.Builder> (JNIEnv.CallObjectMethod (Handle, id_setId_Ljava_lang_String_, new JValue (native_id)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_id);
				return __ret;
			}

			static IntPtr id_setName_Ljava_lang_String_;
			[Register ("setName", "(Ljava/lang/String;)Landroid/support/v7/media/MediaRouteDescriptor$Builder;", "")]
			public global::Android.Support.V7.Media.MediaRouteDescriptor.Builder SetName (string name)
			{
				if (id_setName_Ljava_lang_String_ == IntPtr.Zero)
					id_setName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setName", "(Ljava/lang/String;)Landroid/support/v7/media/MediaRouteDescriptor$Builder;");
				// Same string handling as SetId.
				IntPtr native_name = JNIEnv.NewString (name);
				global::Android.Support.V7.Media.MediaRouteDescriptor.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteDescriptor.Builder> (JNIEnv.CallObjectMethod (Handle, id_setName_Ljava_lang_String_, new JValue (native_name)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_name);
				return __ret;
			}

			static IntPtr id_setPlaybackStream_I;
			[Register ("setPlaybackStream", "(I)Landroid/support/v7/media/MediaRouteDescriptor$Builder;", "")]
			public global::Android.Support.V7.Media.MediaRouteDescriptor.Builder SetPlaybackStream (int playbackStream)
			{
				if (id_setPlaybackStream_I == IntPtr.Zero)
					id_setPlaybackStream_I = JNIEnv.GetMethodID (class_ref, "setPlaybackStream", "(I)Landroid/support/v7/media/MediaRouteDescriptor$Builder;");
				// Integer setters pass the value unchanged in a JValue. The Java side decides what
				// values it accepts, since nothing is checked here.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteDescriptor.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setPlaybackStream_I, new JValue (playbackStream)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setPlaybackType_I;
			[Register ("setPlaybackType", "(I)Landroid/support/v7/media/MediaRouteDescriptor$Builder;", "")]
			public global::Android.Support.V7.Media.MediaRouteDescriptor.Builder SetPlaybackType (int playbackType)
			{
				if (id_setPlaybackType_I == IntPtr.Zero)
					id_setPlaybackType_I = JNIEnv.GetMethodID (class_ref, "setPlaybackType", "(I)Landroid/support/v7/media/MediaRouteDescriptor$Builder;");
				// Passed unchanged, like SetPlaybackStream.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteDescriptor.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setPlaybackType_I, new JValue (playbackType)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setPresentationDisplayId_I;
			[Register ("setPresentationDisplayId", "(I)Landroid/support/v7/media/MediaRouteDescriptor$Builder;", "")]
			public global::Android.Support.V7.Media.MediaRouteDescriptor.Builder SetPresentationDisplayId (int presentationDisplayId)
			{
				if (id_setPresentationDisplayId_I == IntPtr.Zero)
					id_setPresentationDisplayId_I = JNIEnv.GetMethodID (class_ref, "setPresentationDisplayId", "(I)Landroid/support/v7/media/MediaRouteDescriptor$Builder;");
				// The display id is sent as a plain int with no managed check.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteDescriptor.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setPresentationDisplayId_I, new JValue (presentationDisplayId)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setVolume_I;
			[Register ("setVolume", "(I)Landroid/support/v7/media/MediaRouteDescriptor$Builder;", "")]
			public global::Android.Support.V7.Media.MediaRouteDescriptor.Builder SetVolume (int volume)
			{
				if (id_setVolume_I == IntPtr.Zero)
					id_setVolume_I = JNIEnv.GetMethodID (class_ref, "setVolume", "(I)Landroid/support/v7/media/MediaRouteDescriptor$Builder;");
				// Volume goes through as is; no managed code here compares it with the maximum set
				// through SetVolumeMax.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteDescriptor.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setVolume_I, new JValue (volume)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setVolumeHandling_I;
			[Register ("setVolumeHandling", "(I)Landroid/support/v7/media/MediaRouteDescriptor$Builder;", "")]
			public global::Android.Support.V7.Media.MediaRouteDescriptor.Builder SetVolumeHandling (int volumeHandling)
			{
				if (id_setVolumeHandling_I == IntPtr.Zero)
					id_setVolumeHandling_I = JNIEnv.GetMethodID (class_ref, "setVolumeHandling", "(I)Landroid/support/v7/media/MediaRouteDescriptor$Builder;");
				// Passed unchanged to Java.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteDescriptor.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setVolumeHandling_I, new JValue (volumeHandling)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setVolumeMax_I;
			[Register ("setVolumeMax", "(I)Landroid/support/v7/media/MediaRouteDescriptor$Builder;", "")]
			public global::Android.Support.V7.Media.MediaRouteDescriptor.Builder SetVolumeMax (int volumeMax)
			{
				if (id_setVolumeMax_I == IntPtr.Zero)
					id_setVolumeMax_I = JNIEnv.GetMethodID (class_ref, "setVolumeMax", "(I)Landroid/support/v7/media/MediaRouteDescriptor$Builder;");
				// Sets the upper volume value on the Java builder and returns the chained Builder,
				// the same way as the other integer setters.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteDescriptor.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setVolumeMax_I, new JValue (volumeMax)), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
