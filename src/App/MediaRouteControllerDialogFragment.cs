/*
 * Wraps the Java MediaRouteControllerDialogFragment class for managed code through JNI, so a
 * managed object either adopts an existing Java instance or creates its own. The class handle,
 * method ID and callback delegate are looked up on first use and cached in static fields shared by
 * all instances. Managed callers reach Java through OnCreateControllerDialog, and Java's calls
 * come back through a static entry point that runs the same virtual method, so a managed override
 * applies from either side.
 */
using System;
using Android.Runtime;

namespace Android.Support.V7.App {
	/// <java-name>
	/// android/support/v7/app/MediaRouteControllerDialogFragment
	/// </java-name>
	[global::Android.Runtime.Register ("android/support/v7/app/MediaRouteControllerDialogFragment", DoNotGenerateAcw=true)]
	public class MediaRouteControllerDialogFragment : global::Android.Support.V4.App.DialogFragment {
		/// <summary>
		/// Filled by JNIEnv.FindClass on the first read of class_ref and reused on every later
		/// read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v7/app/MediaRouteControllerDialogFragment", ref java_class_handle);
			}
		}

		/// <summary>
		/// Methods compare GetType() with ThresholdType to decide whether to call Java virtually or
		/// to call the ThresholdClass implementation directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaRouteControllerDialogFragment); }
		}

		/// <summary>
		/// Used when a Java object already exists; transfer says whether this wrapper takes
		/// ownership of the given JNI reference.
		/// </summary>
		protected MediaRouteControllerDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_onCreateControllerDialog_Landroid_content_Context_Landroid_os_Bundle_;
		static IntPtr id_onCreateControllerDialog_Landroid_content_Context_Landroid_os_Bundle_;
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteControllerDialogFragment']/constructor[@name='MediaRouteControllerDialogFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public MediaRouteControllerDialogFragment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, so nothing
			// more is created.
			if (Handle != IntPtr.Zero)
				return;
			// A managed subclass gets a Java object built from its own type, so Java can dispatch
			// overridden methods back into managed code; the wrapper then owns the returned local
			// reference.
			if (GetType () != typeof (MediaRouteControllerDialogFragment)) {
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

		/// <summary>
		/// Returns the delegate that Java's native binding invokes, creating it once and reusing it
		/// for every call.
		/// </summary>
		static Delegate GetOnCreateControllerDialog_Landroid_content_Context_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreateControllerDialog_Landroid_content_Context_Landroid_os_Bundle_ == null)
				cb_onCreateControllerDialog_Landroid_content_Context_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCreateControllerDialog_Landroid_content_Context_Landroid_os_Bundle_);
			return cb_onCreateControllerDialog_Landroid_content_Context_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps this, context and savedInstanceState without taking over Java's references, runs
		/// the managed virtual method, and returns its result to Java as a new local JNI handle.
		/// </summary>
		static IntPtr n_OnCreateControllerDialog_Landroid_content_Context_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_savedInstanceState)
		{
			Android.Support.V7.App.MediaRouteControllerDialogFragment __this = global::Java.Lang.Object.GetObject<Android.Support.V7.App.MediaRouteControllerDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnCreateControllerDialog (context, savedInstanceState));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteControllerDialogFragment']/method[@name='onCreateControllerDialog' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("onCreateControllerDialog", "(Landroid/content/Context;Landroid/os/Bundle;)Landroid/support/v7/app/MediaRouteControllerDialog;", "GetOnCreateControllerDialog_Landroid_content_Context_Landroid_os_Bundle_Handler")]
		public virtual unsafe global::Android.Support.V7.App.MediaRouteControllerDialog OnCreateControllerDialog (global::Android.Content.Context context, global::Android.OS.Bundle savedInstanceState)
		{
			if (id_onCreateControllerDialog_Landroid_content_Context_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onCreateControllerDialog_Landroid_content_Context_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onCreateControllerDialog", "(Landroid/content/Context;Landroid/os/Bundle;)Landroid/support/v7/app/MediaRouteControllerDialog;");

			// For a managed subclass, a virtual call from an override's base call would dispatch
			// back into that override and recurse, so the else branch calls the ThresholdClass
			// implementation nonvirtually, looking its method ID up on every call.
			if (GetType () == ThresholdType) {
				return global::Java.Lang.Object.GetObject<Android.Support.V7.App.MediaRouteControllerDialog> (JNIEnv.CallObjectMethod (Handle, id_onCreateControllerDialog_Landroid_content_Context_Landroid_os_Bundle_, new JValue (context), new JValue (savedInstanceState)), JniHandleOwnership.TransferLocalRef);
			} else {
				return global::Java.Lang.Object.GetObject<Android.Support.V7.App.MediaRouteControllerDialog> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateControllerDialog", "(Landroid/content/Context;Landroid/os/Bundle;)Landroid/support/v7/app/MediaRouteControllerDialog;"), new JValue (context), new JValue (savedInstanceState)), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
