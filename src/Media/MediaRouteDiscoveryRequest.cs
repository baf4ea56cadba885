/*
 * Wraps a Java media-route discovery request so managed code can build one from a selector and an
 * active-scan flag, read those values back, check validity, and convert it to and from a Bundle.
 * Each member finds its Java method once by name and JNI signature, caches that ID in a static
 * field, then calls through JNIEnv on the object's Handle. Returned Java references are wrapped as
 * managed objects that take over the local reference.
 */
using Android.Runtime;
using System;

namespace Android.Support.V7.Media
{

	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteDiscoveryRequest']"
	[global::Android.Runtime.Register ("android/support/v7/media/MediaRouteDiscoveryRequest", DoNotGenerateAcw=true)]
	public sealed class MediaRouteDiscoveryRequest : global::Java.Lang.Object {
		/// <summary>
		/// Holds the cached JNI class reference, filled on first use of class_ref and shared by all
		/// instances.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass is given this field by ref, so the class lookup happens once and later
				// calls reuse the stored handle.
				return JNIEnv.FindClass ("android/support/v7/media/MediaRouteDiscoveryRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base Java.Lang.Object which Java class and which managed type this wrapper is
		/// bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaRouteDiscoveryRequest); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		internal MediaRouteDiscoveryRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_support_v7_media_MediaRouteSelector_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteDiscoveryRequest']/constructor[@name='MediaRouteDiscoveryRequest' and count(parameter)=2 and parameter[1][@type='android.support.v7.media.MediaRouteSelector'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Landroid/support/v7/media/MediaRouteSelector;Z)V", "")]
		public MediaRouteDiscoveryRequest (global::Android.Support.V7.Media.MediaRouteSelector selector, bool activeScan) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// When the runtime type is a managed subclass, the Java object is created from that
			// type and the signature, not from the cached constructor ID of this class.
			if (GetType () != typeof (MediaRouteDiscoveryRequest)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/support/v7/media/MediaRouteSelector;Z)V", new JValue (selector), new JValue (activeScan)), 
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
				// constructor with the same arguments, so both calls must pass matching values.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/support/v7/media/MediaRouteSelector;Z)V", new JValue (selector), new JValue (activeScan));
				return;
			}

			// The constructor ID is looked up once and then reused for every later instance of
			// this exact class.
			if (id_ctor_Landroid_support_v7_media_MediaRouteSelector_Z == IntPtr.Zero)
				id_ctor_Landroid_support_v7_media_MediaRouteSelector_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/support/v7/media/MediaRouteSelector;Z)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v7_media_MediaRouteSelector_Z, new JValue (selector), new JValue (activeScan)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_media_MediaRouteSelector_Z, new JValue (selector), new JValue (activeScan));
		}

		/// <summary>
		/// Like the other getters, this property resolves its method ID on first access, so only
		/// the first call pays for the lookup.
		/// </summary>
		static IntPtr id_isActiveScan;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteDiscoveryRequest']/method[@name='isActiveScan' and count(parameter)=0]"
		public bool IsActiveScan {
			[Register ("isActiveScan", "()Z", "GetIsActiveScanHandler")]
			get {
				if (id_isActiveScan == IntPtr.Zero)
					id_isActiveScan = JNIEnv.GetMethodID (class_ref, "isActiveScan", "()Z");
				// Reads the flag from the Java object, so it reflects the value given when the
				// request was built.
				return JNIEnv.CallBooleanMethod  (Handle, id_isActiveScan);
			}
		}

		static IntPtr id_isValid;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteDiscoveryRequest']/method[@name='isValid' and count(parameter)=0]"
		public bool IsValid {
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				// Validity is decided on the Java side; this wrapper only passes the result along.
				return JNIEnv.CallBooleanMethod  (Handle, id_isValid);
			}
		}

		static IntPtr id_getSelector;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteDiscoveryRequest']/method[@name='getSelector' and count(parameter)=0]"
		public global::Android.Support.V7.Media.MediaRouteSelector Selector {
			[Register ("getSelector", "()Landroid/support/v7/media/MediaRouteSelector;", "GetGetSelectorHandler")]
			get {
				if (id_getSelector == IntPtr.Zero)
					id_getSelector = JNIEnv.GetMethodID (class_ref, "getSelector", "()Landroid/support/v7/media/MediaRouteSelector;");
				// A null Java result becomes a null managed reference, and a non-null one is
				// wrapped as a MediaRouteSelector that owns the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteSelector> (JNIEnv.CallObjectMethod  (Handle, id_getSelector), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_asBundle;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteDiscoveryRequest']/method[@name='asBundle' and count(parameter)=0]"
		[Register ("asBundle", "()Landroid/os/Bundle;", "")]
		public unsafe global::Android.OS.Bundle AsBundle ()
		{
			if (id_asBundle == IntPtr.Zero)
				id_asBundle = JNIEnv.GetMethodID (class_ref, "asBundle", "()Landroid/os/Bundle;");
			// The returned Bundle is a managed wrapper around the Java Bundle, and it takes over
			// the local reference.
			return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod  (Handle, id_asBundle), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_fromBundle_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteDiscoveryRequest']/method[@name='fromBundle' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("fromBundle", "(Landroid/os/Bundle;)Landroid/support/v7/media/MediaRouteDiscoveryRequest;", "")]
		public static unsafe global::Android.Support.V7.Media.MediaRouteDiscoveryRequest FromBundle (global::Android.OS.Bundle bundle)
		{
			// fromBundle is static, so its ID comes from GetStaticMethodID and the call is made on
			// class_ref rather than on an instance Handle.
			if (id_fromBundle_Landroid_os_Bundle_ == IntPtr.Zero)
				id_fromBundle_Landroid_os_Bundle_ = JNIEnv.GetStaticMethodID (class_ref, "fromBundle", "(Landroid/os/Bundle;)Landroid/support/v7/media/MediaRouteDiscoveryRequest;");
			// The bundle goes in as a JValue; the Java result is wrapped, or left null when Java
			// returns null.
			return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteDiscoveryRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromBundle_Landroid_os_Bundle_, new JValue (bundle)), JniHandleOwnership.TransferLocalRef);
		}

	}
}
