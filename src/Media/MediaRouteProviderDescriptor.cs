/*
 * Wraps the Java MediaRouteProviderDescriptor class and its nested Builder for .NET callers by
 * forwarding each member to Java through JNI. Each class resolves its Java class through class_ref
 * on first use. Each member looks up its Java method ID once, keeps it in a static field, then
 * invokes it on Handle, or on class_ref for the static call. Returned Java references are wrapped
 * with TransferLocalRef, so the .NET wrapper takes over the call's local reference. A descriptor
 * comes either from a Bundle through FromBundle or from a Builder after adding routes and calling
 * Build, and AsBundle turns one back into a Bundle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Support.V7.Media {

	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProviderDescriptor']"
	[global::Android.Runtime.Register ("android/support/v7/media/MediaRouteProviderDescriptor", DoNotGenerateAcw=true)]
	public sealed class MediaRouteProviderDescriptor : global::Java.Lang.Object {

		/// <summary>
		/// Cached class reference that JNIEnv.FindClass fills in through the ref argument, so the
		/// lookup by name runs only while this is still zero.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v7/media/MediaRouteProviderDescriptor", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and .NET type this binding is tied
		/// to, for use by the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaRouteProviderDescriptor); }
		}

		/// <summary>
		/// Used to wrap an existing Java object; transfer says whether this wrapper takes over the
		/// passed reference.
		/// </summary>
		internal MediaRouteProviderDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID for isValid, zero until the first read of IsValid looks it up.
		/// </summary>
		static IntPtr id_isValid;
		public bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProviderDescriptor']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				// Once the ID is nonzero the lookup is skipped, so later reads cost only the JNI
				// call.
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isValid);
			}
		}

		static IntPtr id_getRoutes;
		public global::System.Collections.Generic.IList<global::Android.Support.V7.Media.MediaRouteDescriptor> Routes {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProviderDescriptor']/method[@name='getRoutes' and count(parameter)=0]"
			[Register ("getRoutes", "()Ljava/util/List;", "GetGetRoutesHandler")]
			get {
				if (id_getRoutes == IntPtr.Zero)
					id_getRoutes = JNIEnv.GetMethodID (class_ref, "getRoutes", "()Ljava/util/List;");
				// The returned java.util.List is wrapped as a JavaList over the Java object, and
				// TransferLocalRef hands the call's local reference to that wrapper.
				return global::Android.Runtime.JavaList<global::Android.Support.V7.Media.MediaRouteDescriptor>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRoutes), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_asBundle;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProviderDescriptor']/method[@name='asBundle' and count(parameter)=0]"
		[Register ("asBundle", "()Landroid/os/Bundle;", "")]
		public global::Android.OS.Bundle AsBundle ()
		{
			if (id_asBundle == IntPtr.Zero)
				id_asBundle = JNIEnv.GetMethodID (class_ref, "asBundle", "()Landroid/os/Bundle;");
			// GetObject gives back a .NET wrapper for the returned Bundle and takes ownership of
			// the local reference.
			return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (Handle, id_asBundle), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_fromBundle_Landroid_os_Bundle_;

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProviderDescriptor']/method[@name='fromBundle' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("fromBundle", "(Landroid/os/Bundle;)Landroid/support/v7/media/MediaRouteProviderDescriptor;", "")]
		public static global::Android.Support.V7.Media.MediaRouteProviderDescriptor FromBundle (global::Android.OS.Bundle bundle)
		{
			// fromBundle is static on the Java side, so its ID comes from GetStaticMethodID and
			// the call goes to class_ref instead of an instance Handle.
			if (id_fromBundle_Landroid_os_Bundle_ == IntPtr.Zero)
				id_fromBundle_Landroid_os_Bundle_ = JNIEnv.GetStaticMethodID (class_ref, "fromBundle", "(Landroid/os/Bundle;)Landroid/support/v7/media/MediaRouteProviderDescriptor;");
			// The bundle reaches Java as a JValue holding its handle.
			return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteProviderDescriptor> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromBundle_Landroid_os_Bundle_, new JValue (bundle)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProviderDescriptor$Builder']"
		[global::Android.Runtime.Register ("android/support/v7/media/MediaRouteProviderDescriptor$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Builder keeps its own class handle, apart from the outer class's field of the same
			/// name, because it maps the nested Java class MediaRouteProviderDescriptor$Builder.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v7/media/MediaRouteProviderDescriptor$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProviderDescriptor.Builder']/constructor[@name='MediaRouteProviderDescriptor.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means a Java object is already attached before this body runs,
				// so no second one is created.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (Builder)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				// For the Builder type itself, StartCreateInstance allocates the Java object with
				// the cached no-argument constructor ID, SetHandle stores it, and
				// FinishCreateInstance then runs that constructor on it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			}

			/// <summary>
			/// Constructor ID for the Java Builder constructor that takes a
			/// MediaRouteProviderDescriptor, looked up on first use.
			/// </summary>
			static IntPtr id_ctor_Landroid_support_v7_media_MediaRouteProviderDescriptor_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProviderDescriptor.Builder']/constructor[@name='MediaRouteProviderDescriptor.Builder' and count(parameter)=1 and parameter[1][@type='android.support.v7.media.MediaRouteProviderDescriptor']]"
			[Register (".ctor", "(Landroid/support/v7/media/MediaRouteProviderDescriptor;)V", "")]
			public Builder (global::Android.Support.V7.Media.MediaRouteProviderDescriptor descriptor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (Builder)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/support/v7/media/MediaRouteProviderDescriptor;)V", new JValue (descriptor)),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/support/v7/media/MediaRouteProviderDescriptor;)V", new JValue (descriptor));
					return;
				}

				// Same allocate, store, then construct order as the no-argument constructor, with
				// the descriptor passed as the single argument to both JNI steps.
				if (id_ctor_Landroid_support_v7_media_MediaRouteProviderDescriptor_ == IntPtr.Zero)
					id_ctor_Landroid_support_v7_media_MediaRouteProviderDescriptor_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/support/v7/media/MediaRouteProviderDescriptor;)V");
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v7_media_MediaRouteProviderDescriptor_, new JValue (descriptor)),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_media_MediaRouteProviderDescriptor_, new JValue (descriptor));
			}

			static IntPtr id_addRoute_Landroid_support_v7_media_MediaRouteDescriptor_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProviderDescriptor.Builder']/method[@name='addRoute' and count(parameter)=1 and parameter[1][@type='android.support.v7.media.MediaRouteDescriptor']]"
			[Register ("addRoute", "(Landroid/support/v7/media/MediaRouteDescriptor;)Landroid/support/v7/media/MediaRouteProviderDescriptor$Builder;", "")]
			public global::Android.Support.V7.Media.MediaRouteProviderDescriptor.Builder AddRoute (global::Android.Support.V7.Media.MediaRouteDescriptor route)
			{
				if (id_addRoute_Landroid_support_v7_media_MediaRouteDescriptor_ == IntPtr.Zero)
					id_addRoute_Landroid_support_v7_media_MediaRouteDescriptor_ = JNIEnv.GetMethodID (class_ref, "addRoute", "(Landroid/support/v7/media/MediaRouteDescriptor;)Landroid/support/v7/media/MediaRouteProviderDescriptor$Builder;");
				// Java's addRoute returns a Builder, which is wrapped and returned so calls can be
				// chained.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteProviderDescriptor.Builder> (JNIEnv.CallObjectMethod (Handle, id_addRoute_Landroid_support_v7_media_MediaRouteDescriptor_, new JValue (route)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_addRoutes_Ljava_util_Collection_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProviderDescriptor.Builder']/method[@name='addRoutes' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
			[Register ("addRoutes", "(Ljava/util/Collection;)Landroid/support/v7/media/MediaRouteProviderDescriptor$Builder;", "")]
			public global::Android.Support.V7.Media.MediaRouteProviderDescriptor.Builder AddRoutes (global::System.Collections.Generic.ICollection<global::Android.Support.V7.Media.MediaRouteDescriptor> routes)
			{
				if (id_addRoutes_Ljava_util_Collection_ == IntPtr.Zero)
					id_addRoutes_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "addRoutes", "(Ljava/util/Collection;)Landroid/support/v7/media/MediaRouteProviderDescriptor$Builder;");
				// The .NET collection is converted into a local reference to a Java collection for
				// the call.
				IntPtr native_routes = global::Android.Runtime.JavaCollection<global::Android.Support.V7.Media.MediaRouteDescriptor>.ToLocalJniHandle (routes);
				global::Android.Support.V7.Media.MediaRouteProviderDescriptor.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteProviderDescriptor.Builder> (JNIEnv.CallObjectMethod (Handle, id_addRoutes_Ljava_util_Collection_, new JValue (native_routes)), JniHandleOwnership.TransferLocalRef);
				// The collection reference is deleted only after CallObjectMethod returns, because
				// Java reads it during the call.
				JNIEnv.DeleteLocalRef (native_routes);
				return __ret;
			}

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProviderDescriptor.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Landroid/support/v7/media/MediaRouteProviderDescriptor;", "")]
			public global::Android.Support.V7.Media.MediaRouteProviderDescriptor Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Landroid/support/v7/media/MediaRouteProviderDescriptor;");
				// Wraps the descriptor that Java's build returns and takes over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteProviderDescriptor> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
