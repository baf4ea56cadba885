/*
 * Wraps the Java MediaRouteDialogFactory class through JNI: a managed instance either adopts an
 * existing Java object or creates a new one, the static Default property wraps the instance Java
 * supplies, and two virtual factory methods each return a wrapped dialog fragment. Both factory
 * methods are registered with Java by handler name, so when Java calls them the static n_ entry
 * points find the managed peer and run its virtual method, letting a managed subclass supply its
 * own fragments. Class handle, method IDs and callback delegates are looked up lazily and cached
 * in static fields shared by all instances.
 */
using System;
using Android.Runtime;

namespace Android.Support.V7.App {
	/// <java-name>
	/// android/support/v7/app/MediaRouteDialogFactory
	/// </java-name>
	[global::Android.Runtime.Register ("android/support/v7/app/MediaRouteDialogFactory", DoNotGenerateAcw=true)]
	public class MediaRouteDialogFactory : global::Java.Lang.Object {
		/// <summary>
		/// Set by JNIEnv.FindClass the first time class_ref is read; later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v7/app/MediaRouteDialogFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaRouteDialogFactory); }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer decides whether this wrapper owns the
		/// given reference.
		/// </summary>
		protected MediaRouteDialogFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteDialogFactory']/constructor[@name='MediaRouteDialogFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public MediaRouteDialogFactory ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, the constructor stops so no second Java instance
			// is made.
			if (Handle != IntPtr.Zero)
				return;
			// A managed subclass is instantiated through its own type so Java calls to overridden
			// methods reach managed code; otherwise the Java class itself is constructed with the
			// cached constructor ID.
			if (GetType () != typeof (MediaRouteDialogFactory)) {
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

		static IntPtr id_getDefault;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteDialogFactory']/method[@name='getDefault' and count(parameter)=0]"
		public static unsafe global::Android.Support.V7.App.MediaRouteDialogFactory Default {
			[global::Android.Runtime.Register ("getDefault", "()Landroid/support/v7/app/MediaRouteDialogFactory;", "GetGetDefaultHandler")]
			get {
				// getDefault is static, so it is called on the class reference with no subclass
				// check, and the returned local reference becomes owned by the wrapper.
				if (id_getDefault == IntPtr.Zero)
					id_getDefault = JNIEnv.GetStaticMethodID (class_ref, "getDefault", "()Landroid/support/v7/app/MediaRouteDialogFactory;");
				return global::Java.Lang.Object.GetObject<Android.Support.V7.App.MediaRouteDialogFactory> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDefault), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_onCreateChooserDialogFragment;
		static IntPtr id_onCreateChooserDialogFragment;
		/// <summary>
		/// Creates the callback delegate on the first request and returns that same delegate every
		/// time after.
		/// </summary>
		static Delegate GetOnCreateChooserDialogFragmentHandler ()
		{
			if (cb_onCreateChooserDialogFragment == null)
				cb_onCreateChooserDialogFragment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OnCreateChooserDialogFragment);
			return cb_onCreateChooserDialogFragment;
		}

		/// <summary>
		/// Finds the managed peer of native__this without taking its reference, runs the virtual
		/// OnCreateChooserDialogFragment, and hands the fragment back as a local JNI handle.
		/// </summary>
		static IntPtr n_OnCreateChooserDialogFragment (IntPtr jnienv, IntPtr native__this)
		{
			Android.Support.V7.App.MediaRouteDialogFactory __this = global::Java.Lang.Object.GetObject<Android.Support.V7.App.MediaRouteDialogFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnCreateChooserDialogFragment ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteDialogFactory']/method[@name='onCreateChooserDialogFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCreateChooserDialogFragment", "()Landroid/support/v7/app/MediaRouteChooserDialogFragment;", "GetOnCreateChooserDialogFragmentHandler")]
		public virtual unsafe global::Android.Support.V7.App.MediaRouteChooserDialogFragment OnCreateChooserDialogFragment ()
		{
			if (id_onCreateChooserDialogFragment == IntPtr.Zero)
				id_onCreateChooserDialogFragment = JNIEnv.GetMethodID (class_ref, "onCreateChooserDialogFragment", "()Landroid/support/v7/app/MediaRouteChooserDialogFragment;");

			// Exact type: a virtual call suffices. Subclass: calling the ThresholdClass
			// implementation nonvirtually keeps an override's base call from dispatching back into
			// itself; this path looks the method ID up on each call.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Android.Support.V7.App.MediaRouteChooserDialogFragment> (JNIEnv.CallObjectMethod (Handle, id_onCreateChooserDialogFragment), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Android.Support.V7.App.MediaRouteChooserDialogFragment> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateChooserDialogFragment", "()Landroid/support/v7/app/MediaRouteChooserDialogFragment;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_onCreateControllerDialogFragment;
		static IntPtr id_onCreateControllerDialogFragment;
		static Delegate GetOnCreateControllerDialogFragmentHandler ()
		{
			if (cb_onCreateControllerDialogFragment == null)
				cb_onCreateControllerDialogFragment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OnCreateControllerDialogFragment);
			return cb_onCreateControllerDialogFragment;
		}

		/// <summary>
		/// Same path as the chooser entry point, returning the controller fragment the managed
		/// method builds.
		/// </summary>
		static IntPtr n_OnCreateControllerDialogFragment (IntPtr jnienv, IntPtr native__this)
		{
			Android.Support.V7.App.MediaRouteDialogFactory __this = global::Java.Lang.Object.GetObject<Android.Support.V7.App.MediaRouteDialogFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnCreateControllerDialogFragment ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteDialogFactory']/method[@name='onCreateControllerDialogFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCreateControllerDialogFragment", "()Landroid/support/v7/app/MediaRouteControllerDialogFragment;", "GetOnCreateControllerDialogFragmentHandler")]
		public virtual unsafe global::Android.Support.V7.App.MediaRouteControllerDialogFragment OnCreateControllerDialogFragment ()
		{
			if (id_onCreateControllerDialogFragment == IntPtr.Zero)
				id_onCreateControllerDialogFragment = JNIEnv.GetMethodID (class_ref, "onCreateControllerDialogFragment", "()Landroid/support/v7/app/MediaRouteControllerDialogFragment;");

			// The same virtual or nonvirtual split as OnCreateChooserDialogFragment, for the
			// controller fragment.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Android.Support.V7.App.MediaRouteControllerDialogFragment> (JNIEnv.CallObjectMethod (Handle, id_onCreateControllerDialogFragment), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Android.Support.V7.App.MediaRouteControllerDialogFragment> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateControllerDialogFragment", "()Landroid/support/v7/app/MediaRouteControllerDialogFragment;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
