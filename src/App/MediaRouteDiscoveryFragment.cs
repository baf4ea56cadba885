/*
 * Wraps the Java MediaRouteDiscoveryFragment through JNI, exposing its router, its route selector
 * and two overridable hooks that supply a callback and its flags. Each Java method is reached two
 * ways: managed callers go through a property or virtual method that calls Java virtually for this
 * exact type and nonvirtually for a managed subclass, while Java's calls arrive at a static n_
 * method whose delegate is registered by handler name and which runs the managed peer's virtual
 * member. Method IDs, delegates and the class handle are cached in static fields on first use and
 * shared by all instances. Because the selector setter is registered too, a managed override of
 * RouteSelector sees selectors set from Java as well as from managed code.
 */
using System;
using Android.Runtime;

namespace Android.Support.V7.App {
	/// <java-name>
	/// android/support/v7/app/MediaRouteDiscoveryFragment
	/// </java-name>
	[global::Android.Runtime.Register ("android/support/v7/app/MediaRouteDiscoveryFragment", DoNotGenerateAcw=true)]
	public class MediaRouteDiscoveryFragment : global::Android.Support.V4.App.Fragment {
		/// <summary>
		/// Holds the Java class reference after the first FindClass call made through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v7/app/MediaRouteDiscoveryFragment", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared with GetType() in every instance member to choose between a virtual and a
		/// nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaRouteDiscoveryFragment); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes
		/// ownership of its reference.
		/// </summary>
		protected MediaRouteDiscoveryFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getMediaRouter;
		static IntPtr id_getMediaRouter;

		/// <summary>
		/// Virtual so a subclass can override it; Java's getMediaRouter also routes here through
		/// GetGetMediaRouterHandler.
		/// </summary>
		public virtual unsafe global::Android.Support.V7.Media.MediaRouter MediaRouter {
			[global::Android.Runtime.Register ("getMediaRouter", "()Landroid/support/v7/media/MediaRouter;", "GetGetMediaRouterHandler")]
			get {
				if (id_getMediaRouter == IntPtr.Zero)
					id_getMediaRouter = JNIEnv.GetMethodID (class_ref, "getMediaRouter", "()Landroid/support/v7/media/MediaRouter;");
				// A subclass calls the ThresholdClass implementation nonvirtually so that an
				// override calling base.MediaRouter does not dispatch back into itself; that
				// method ID is fetched on each call rather than cached.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Android.Support.V7.Media.MediaRouter> (JNIEnv.CallObjectMethod (Handle, id_getMediaRouter), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Android.Support.V7.Media.MediaRouter> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaRouter", "()Landroid/support/v7/media/MediaRouter;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetMediaRouterHandler ()
		{
			if (cb_getMediaRouter == null)
				cb_getMediaRouter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaRouter);
			return cb_getMediaRouter;
		}

		/// <summary>
		/// Java entry point: finds the managed peer without taking its reference and returns the
		/// router as a new local JNI handle.
		/// </summary>
		static IntPtr n_GetMediaRouter (IntPtr jnienv, IntPtr native__this)
		{
			Android.Support.V7.App.MediaRouteDiscoveryFragment __this = global::Java.Lang.Object.GetObject<Android.Support.V7.App.MediaRouteDiscoveryFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MediaRouter);
		}

		static Delegate cb_getRouteSelector;
		static Delegate cb_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_;
		static IntPtr id_getRouteSelector;
		static IntPtr id_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_;

		/// <summary>
		/// Getter and setter each keep their own cached method ID and delegate, so reading and
		/// writing are looked up independently.
		/// </summary>
		public virtual unsafe global::Android.Support.V7.Media.MediaRouteSelector RouteSelector {
			[global::Android.Runtime.Register ("getRouteSelector", "()Landroid/support/v7/media/MediaRouteSelector;", "GetGetRouteSelectorHandler")]
			get {
				if (id_getRouteSelector == IntPtr.Zero)
					id_getRouteSelector = JNIEnv.GetMethodID (class_ref, "getRouteSelector", "()Landroid/support/v7/media/MediaRouteSelector;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Android.Support.V7.Media.MediaRouteSelector> (JNIEnv.CallObjectMethod (Handle, id_getRouteSelector), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Android.Support.V7.Media.MediaRouteSelector> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRouteSelector", "()Landroid/support/v7/media/MediaRouteSelector;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setRouteSelector", "(Landroid/support/v7/media/MediaRouteSelector;)V", "GetSetRouteSelector_Landroid_support_v7_media_MediaRouteSelector_Handler")]
			set {
				if (id_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_ == IntPtr.Zero)
					id_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_ = JNIEnv.GetMethodID (class_ref, "setRouteSelector", "(Landroid/support/v7/media/MediaRouteSelector;)V");
				// The selector is passed to Java as a JNI value; the subclass branch again calls
				// the Java implementation nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRouteSelector", "(Landroid/support/v7/media/MediaRouteSelector;)V"), new JValue (value));
			}
		}

		static Delegate GetGetRouteSelectorHandler ()
		{
			if (cb_getRouteSelector == null)
				cb_getRouteSelector = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRouteSelector);
			return cb_getRouteSelector;
		}

		static IntPtr n_GetRouteSelector (IntPtr jnienv, IntPtr native__this)
		{
			Android.Support.V7.App.MediaRouteDiscoveryFragment __this = global::Java.Lang.Object.GetObject<Android.Support.V7.App.MediaRouteDiscoveryFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RouteSelector);
		}

		static Delegate GetSetRouteSelector_Landroid_support_v7_media_MediaRouteSelector_Handler ()
		{
			if (cb_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_ == null)
				cb_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRouteSelector_Landroid_support_v7_media_MediaRouteSelector_);
			return cb_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_;
		}

		/// <summary>
		/// Java entry point for setRouteSelector: wraps the incoming selector without taking over
		/// Java's reference and assigns it through the property, so a managed override of the
		/// setter runs.
		/// </summary>
		static void n_SetRouteSelector_Landroid_support_v7_media_MediaRouteSelector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selector)
		{
			Android.Support.V7.App.MediaRouteDiscoveryFragment __this = global::Java.Lang.Object.GetObject<Android.Support.V7.App.MediaRouteDiscoveryFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V7.Media.MediaRouteSelector selector = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteSelector> (native_selector, JniHandleOwnership.DoNotTransfer);
			__this.RouteSelector = selector;
		}

		static Delegate cb_onCreateCallback;
		static IntPtr id_onCreateCallback;
		static Delegate cb_onPrepareCallbackFlags;
		static IntPtr id_onPrepareCallbackFlags;
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteDiscoveryFragment']/constructor[@name='MediaRouteDiscoveryFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public MediaRouteDiscoveryFragment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops early when a Java object is already bound, so construction never creates a
			// second one.
			if (Handle != IntPtr.Zero)
				return;
			// Builds the Java object from the managed subclass type so overridden hooks are
			// reachable from Java; the plain type uses the Java class and a constructor ID cached
			// on first use.
			if (GetType () != typeof (MediaRouteDiscoveryFragment)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate GetOnCreateCallbackHandler ()
		{
			if (cb_onCreateCallback == null)
				cb_onCreateCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OnCreateCallback);
			return cb_onCreateCallback;
		}

		/// <summary>
		/// Runs the managed OnCreateCallback, so a subclass's callback is what Java receives,
		/// converted to a local JNI handle.
		/// </summary>
		static IntPtr n_OnCreateCallback (IntPtr jnienv, IntPtr native__this)
		{
			Android.Support.V7.App.MediaRouteDiscoveryFragment __this = global::Java.Lang.Object.GetObject<Android.Support.V7.App.MediaRouteDiscoveryFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnCreateCallback ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteDiscoveryFragment']/method[@name='onCreateCallback' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCreateCallback", "()Landroid/support/v7/media/MediaRouter$Callback;", "GetOnCreateCallbackHandler")]
		public virtual unsafe global::Android.Support.V7.Media.MediaRouter.Callback OnCreateCallback ()
		{
			if (id_onCreateCallback == IntPtr.Zero)
				id_onCreateCallback = JNIEnv.GetMethodID (class_ref, "onCreateCallback", "()Landroid/support/v7/media/MediaRouter$Callback;");

			// Exact type calls Java virtually; a subclass calls the ThresholdClass implementation
			// nonvirtually so an override's base call reaches the Java method instead of
			// recursing.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Android.Support.V7.Media.MediaRouter.Callback> (JNIEnv.CallObjectMethod (Handle, id_onCreateCallback), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Android.Support.V7.Media.MediaRouter.Callback> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateCallback", "()Landroid/support/v7/media/MediaRouter$Callback;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetOnPrepareCallbackFlagsHandler ()
		{
			if (cb_onPrepareCallbackFlags == null)
				cb_onPrepareCallbackFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_OnPrepareCallbackFlags);
			return cb_onPrepareCallbackFlags;
		}

		/// <summary>
		/// The flags are a plain int, so the managed result goes back to Java unchanged with no
		/// handle conversion; an override returning 0 gives Java 0.
		/// </summary>
		static int n_OnPrepareCallbackFlags (IntPtr jnienv, IntPtr native__this)
		{
			Android.Support.V7.App.MediaRouteDiscoveryFragment __this = global::Java.Lang.Object.GetObject<Android.Support.V7.App.MediaRouteDiscoveryFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnPrepareCallbackFlags ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteDiscoveryFragment']/method[@name='onPrepareCallbackFlags' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onPrepareCallbackFlags", "()I", "GetOnPrepareCallbackFlagsHandler")]
		public virtual unsafe int OnPrepareCallbackFlags ()
		{
			if (id_onPrepareCallbackFlags == IntPtr.Zero)
				id_onPrepareCallbackFlags = JNIEnv.GetMethodID (class_ref, "onPrepareCallbackFlags", "()I");

			// Same split as the other members: virtual for the exact type, nonvirtual on
			// ThresholdClass for a subclass, whose method ID is looked up on each call.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_onPrepareCallbackFlags);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPrepareCallbackFlags", "()I"));
		}

	}
}
