/*
 * Binds a Java dialog fragment that shows the media-route chooser, so C# code can create it, read
 * or replace its route selector, and override the hook that builds the chooser dialog. Calls from
 * C# go to the Java object behind Handle through method IDs that are looked up once and cached.
 * Calls from Java into a C# subclass come back through the static n_ methods. Their delegates are
 * built once by the Get...Handler methods named in each Register attribute. Each accessor and the
 * hook compare the runtime type with ThresholdType to choose between a virtual Java call and a
 * non-virtual one.
 */
using System;
using Android.Runtime;
using Android.OS;
using Android.Content;
using Android.App;
using Android.Views;
using Android.Support.V7.Media;

namespace Android.Support.V7.App {
	/// <summary>
	/// Ties this type to the existing Java class by name; DoNotGenerateAcw means no Java wrapper
	/// class is emitted for this type itself.
	/// </summary>
	[Register ("android/support/v7/app/MediaRouteChooserDialogFragment", DoNotGenerateAcw=true)]
	public class MediaRouteChooserDialogFragment : global::Android.Support.V4.App.DialogFragment {

		/// <summary>
		/// Filled on the first read of class_ref, because FindClass stores the class reference
		/// through the ref argument; later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/support/v7/app/MediaRouteChooserDialogFragment", ref java_class_handle); }
		}

		/// <summary>
		/// Used by the accessors below: a C# subclass gets a non-virtual call aimed at this Java
		/// class, so an override that calls base does not dispatch back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (MediaRouteChooserDialogFragment); }
		}

		/// <summary>
		/// Wraps an already existing Java object without creating a new one; transfer says whether
		/// this wrapper takes over the JNI reference.
		/// </summary>
		protected MediaRouteChooserDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public MediaRouteChooserDialogFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already attached means the Java object exists, so a second one is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass is created from its own Java type, so Java calls to overridden members
			// reach the C# overrides.
			if (GetType () != typeof (MediaRouteChooserDialogFragment)) {
				// The object is allocated and its handle stored before FinishCreateInstance runs
				// the Java constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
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

		static Delegate cb_getRouteSelector;
		/// <summary>
		/// Named in the getter's Register attribute; the delegate bound to Java's getRouteSelector
		/// is created on first request and then reused.
		/// </summary>
		static Delegate GetGetRouteSelectorHandler ()
		{
			if (cb_getRouteSelector == null)
				cb_getRouteSelector = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRouteSelector);
			return cb_getRouteSelector;
		}

		/// <summary>
		/// Runs when Java calls getRouteSelector on a C# subclass. It wraps the Java this without
		/// taking ownership of the reference, reads the C# property so any override runs, and hands
		/// back a new local JNI reference.
		/// </summary>
		static IntPtr n_GetRouteSelector (IntPtr jnienv, IntPtr native__this)
		{
			MediaRouteChooserDialogFragment __this = Java.Lang.Object.GetObject<MediaRouteChooserDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RouteSelector);
		}

		static Delegate cb_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_;
		static Delegate GetSetRouteSelector_Landroid_support_v7_media_MediaRouteSelector_Handler ()
		{
			if (cb_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_ == null)
				cb_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRouteSelector_Landroid_support_v7_media_MediaRouteSelector_);
			return cb_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_;
		}

		/// <summary>
		/// Java's setRouteSelector path: the incoming selector is wrapped without ownership and
		/// assigned through the C# property setter.
		/// </summary>
		static void n_SetRouteSelector_Landroid_support_v7_media_MediaRouteSelector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selector)
		{
			MediaRouteChooserDialogFragment __this = Java.Lang.Object.GetObject<MediaRouteChooserDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			MediaRouteSelector selector = Java.Lang.Object.GetObject<MediaRouteSelector> (native_selector, JniHandleOwnership.DoNotTransfer);
			__this.RouteSelector = selector;
		}

		static IntPtr id_getRouteSelector;
		static IntPtr id_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_;
		public virtual MediaRouteSelector RouteSelector {
			[Register ("getRouteSelector", "()Landroid/support/v7/media/MediaRouteSelector;", "GetGetRouteSelectorHandler")]
			get {
				// The method ID is stored in a static field, so every instance shares it after the
				// first lookup.
				if (id_getRouteSelector == IntPtr.Zero)
					id_getRouteSelector = JNIEnv.GetMethodID (class_ref, "getRouteSelector", "()Landroid/support/v7/media/MediaRouteSelector;");
				// In the subclass branch the method ID is looked up again on every call instead of
				// being cached. TransferLocalRef gives the returned local reference to the
				// wrapper.
				if (GetType () == ThresholdType)
					return MediaRouteSelector.GetObject<MediaRouteSelector> (JNIEnv.CallObjectMethod (Handle, id_getRouteSelector), JniHandleOwnership.TransferLocalRef);
				else
					return MediaRouteSelector.GetObject<MediaRouteSelector> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRouteSelector", "()Landroid/support/v7/media/MediaRouteSelector;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRouteSelector", "(Landroid/support/v7/media/MediaRouteSelector;)V", "GetSetRouteSelector_Landroid_support_v7_media_MediaRouteSelector_Handler")]
			set {
				if (id_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_ == IntPtr.Zero)
					id_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_ = JNIEnv.GetMethodID (class_ref, "setRouteSelector", "(Landroid/support/v7/media/MediaRouteSelector;)V");
				// The selector is passed as a JNI object argument inside a JValue, with the same
				// virtual or non-virtual choice as the getter.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRouteSelector", "(Landroid/support/v7/media/MediaRouteSelector;)V"), new JValue (value));
			}
		}

		static Delegate cb_onCreateChooserDialog_Landroid_content_Context_Landroid_os_Bundle_;
		static Delegate GetOnCreateChooserDialog_Landroid_content_Context_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreateChooserDialog_Landroid_content_Context_Landroid_os_Bundle_ == null)
				cb_onCreateChooserDialog_Landroid_content_Context_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCreateChooserDialog_Landroid_content_Context_Landroid_os_Bundle_);
			return cb_onCreateChooserDialog_Landroid_content_Context_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Runs when Java calls onCreateChooserDialog on a C# subclass: the context and bundle are
		/// wrapped without ownership, the C# hook builds the dialog, and the dialog is returned as
		/// a local reference.
		/// </summary>
		static IntPtr n_OnCreateChooserDialog_Landroid_content_Context_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_savedInstanceState)
		{
			MediaRouteChooserDialogFragment __this = Java.Lang.Object.GetObject<MediaRouteChooserDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Content.Context context = Java.Lang.Object.GetObject<Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle savedInstanceState = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnCreateChooserDialog (context, savedInstanceState));
		}

		static IntPtr id_onCreateChooserDialog_Landroid_content_Context_Landroid_os_Bundle_;
		/// <summary>
		/// An override can build its own dialog. Calling base from an override reaches the Java
		/// implementation through the non-virtual branch.
		/// </summary>
		[Register ("onCreateChooserDialog", "(Landroid/content/Context;Landroid/os/Bundle;)Landroid/support/v7/app/MediaRouteChooserDialog;", "GetOnCreateChooserDialog_Landroid_content_Context_Landroid_os_Bundle_Handler")]
		public virtual Android.Support.V7.App.MediaRouteChooserDialog OnCreateChooserDialog (Android.Content.Context context, Android.OS.Bundle savedInstanceState)
		{
			try {
				if (id_onCreateChooserDialog_Landroid_content_Context_Landroid_os_Bundle_ == IntPtr.Zero)
					id_onCreateChooserDialog_Landroid_content_Context_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onCreateChooserDialog", "(Landroid/content/Context;Landroid/os/Bundle;)Landroid/support/v7/app/MediaRouteChooserDialog;");
				if (GetType () == ThresholdType)
					return Android.Support.V7.App.MediaRouteChooserDialog.GetObject<Android.Support.V7.App.MediaRouteChooserDialog> (JNIEnv.CallObjectMethod (Handle, id_onCreateChooserDialog_Landroid_content_Context_Landroid_os_Bundle_, new JValue (context), new JValue (savedInstanceState)), JniHandleOwnership.TransferLocalRef);
				else
					return Android.Support.V7.App.MediaRouteChooserDialog.GetObject<Android.Support.V7.App.MediaRouteChooserDialog> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateChooserDialog", "(Landroid/content/Context;Landroid/os/Bundle;)Landroid/support/v7/app/MediaRouteChooserDialog;"), new JValue (context), new JValue (savedInstanceState)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
