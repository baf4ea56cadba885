/*
 * Binds a Java dialog that controls the selected media route, exposing to C# its route, its custom
 * media control view, the volume-control switch, and the hook that builds that view. Both
 * constructors create the Java dialog from a context, and one also takes a theme resource ID. The
 * wrapper keeps the resulting handle. C# calls reach Java through method IDs that are cached on
 * first use. Java calls on a C# subclass return through static n_ callbacks whose delegates are
 * created once by the Get...Handler methods. A nested sealed class wraps the dialog's Java router
 * callback when one is handed over from Java.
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
	/// Maps to the existing Java dialog class; no Java wrapper class is emitted for this type
	/// itself.
	/// </summary>
	[Register ("android/support/v7/app/MediaRouteControllerDialog", DoNotGenerateAcw=true)]
	public class MediaRouteControllerDialog : global::Android.App.Dialog {

		/// <summary>
		/// Global class reference stored by FindClass on the first read of class_ref and shared
		/// afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/support/v7/app/MediaRouteControllerDialog", ref java_class_handle); }
		}

		/// <summary>
		/// Each member compares GetType() with ThresholdType. Only a C# subclass takes the
		/// non-virtual path through this class, which keeps a base call from an override from
		/// looping back into the override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (MediaRouteControllerDialog); }
		}

		/// <summary>
		/// Used to wrap a Java dialog that already exists; no Java constructor runs.
		/// </summary>
		protected MediaRouteControllerDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		
		public MediaRouteControllerDialog (Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, so the Java dialog is never
			// constructed twice.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass is constructed from its own Java type with the same context argument,
			// so Java calls to overridden members reach the C# code.
			if (GetType () != typeof (MediaRouteControllerDialog)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (context)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (context));
				return;
			}

			// The constructor ID is resolved once and cached in a static field for later
			// instances.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// The handle is stored between allocation and the Java constructor call, so the
			// wrapper is attached before FinishCreateInstance runs the constructor.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (context)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (context));
		}

		static IntPtr id_ctor_Landroid_content_Context_I;
		[Register (".ctor", "(Landroid/content/Context;I)V", "")]
		
		public MediaRouteControllerDialog (Android.Content.Context context, int theme) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same subclass path as the single-argument constructor, with the theme as the second
			// argument on both the start and finish calls.
			if (GetType () != typeof (MediaRouteControllerDialog)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;I)V", new JValue (context), new JValue (theme)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;I)V", new JValue (context), new JValue (theme));
				return;
			}

			// Uses its own cached ID, separate from the one-argument constructor's, because the
			// JNI signature differs.
			if (id_ctor_Landroid_content_Context_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_I, new JValue (context), new JValue (theme)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_I, new JValue (context), new JValue (theme));
		}

		static Delegate cb_getMediaControlView;
		/// <summary>
		/// Creates and caches the delegate that Java's getMediaControlView is bound to; the
		/// Register attribute on the getter names this method.
		/// </summary>
		static Delegate GetGetMediaControlViewHandler ()
		{
			if (cb_getMediaControlView == null)
				cb_getMediaControlView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaControlView);
			return cb_getMediaControlView;
		}

		/// <summary>
		/// Runs for Java calls on a C# subclass: wraps this without ownership, reads the C#
		/// property so an override runs, and returns a new local reference.
		/// </summary>
		static IntPtr n_GetMediaControlView (IntPtr jnienv, IntPtr native__this)
		{
			MediaRouteControllerDialog __this = Java.Lang.Object.GetObject<MediaRouteControllerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MediaControlView);
		}

		static IntPtr id_getMediaControlView;
		public virtual Android.Views.View MediaControlView {
			[Register ("getMediaControlView", "()Landroid/view/View;", "GetGetMediaControlViewHandler")]
			get {
				if (id_getMediaControlView == IntPtr.Zero)
					id_getMediaControlView = JNIEnv.GetMethodID (class_ref, "getMediaControlView", "()Landroid/view/View;");
				// Plain instances call Java virtually. Subclasses call this class's Java method
				// non-virtually, and that path looks up the ID on every call.
				if (GetType () == ThresholdType)
					return Android.Views.View.GetObject<Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getMediaControlView), JniHandleOwnership.TransferLocalRef);
				else
					return Android.Views.View.GetObject<Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaControlView", "()Landroid/view/View;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRoute;
		static Delegate GetGetRouteHandler ()
		{
			if (cb_getRoute == null)
				cb_getRoute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRoute);
			return cb_getRoute;
		}

		/// <summary>
		/// Java's getRoute on a C# subclass lands here and reads the C# Route property.
		/// </summary>
		static IntPtr n_GetRoute (IntPtr jnienv, IntPtr native__this)
		{
			MediaRouteControllerDialog __this = Java.Lang.Object.GetObject<MediaRouteControllerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Route);
		}

		static IntPtr id_getRoute;
		public virtual Android.Support.V7.Media.MediaRouter.RouteInfo Route {
			[Register ("getRoute", "()Landroid/support/v7/media/MediaRouter$RouteInfo;", "GetGetRouteHandler")]
			get {
				if (id_getRoute == IntPtr.Zero)
					id_getRoute = JNIEnv.GetMethodID (class_ref, "getRoute", "()Landroid/support/v7/media/MediaRouter$RouteInfo;");
				// The returned route is a local reference whose ownership passes to the RouteInfo
				// wrapper.
				if (GetType () == ThresholdType)
					return Android.Support.V7.Media.MediaRouter.RouteInfo.GetObject<Android.Support.V7.Media.MediaRouter.RouteInfo> (JNIEnv.CallObjectMethod (Handle, id_getRoute), JniHandleOwnership.TransferLocalRef);
				else
					return Android.Support.V7.Media.MediaRouter.RouteInfo.GetObject<Android.Support.V7.Media.MediaRouter.RouteInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRoute", "()Landroid/support/v7/media/MediaRouter$RouteInfo;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isVolumeControlEnabled;
		static Delegate GetIsVolumeControlEnabledHandler ()
		{
			if (cb_isVolumeControlEnabled == null)
				cb_isVolumeControlEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVolumeControlEnabled);
			return cb_isVolumeControlEnabled;
		}

		/// <summary>
		/// Java's isVolumeControlEnabled on a C# subclass; the bool crosses JNI as a Java boolean.
		/// </summary>
		static bool n_IsVolumeControlEnabled (IntPtr jnienv, IntPtr native__this)
		{
			MediaRouteControllerDialog __this = Java.Lang.Object.GetObject<MediaRouteControllerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VolumeControlEnabled;
		}

		static Delegate cb_setVolumeControlEnabled_Z;
		static Delegate GetSetVolumeControlEnabled_ZHandler ()
		{
			if (cb_setVolumeControlEnabled_Z == null)
				cb_setVolumeControlEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVolumeControlEnabled_Z);
			return cb_setVolumeControlEnabled_Z;
		}

		/// <summary>
		/// Java's setVolumeControlEnabled on a C# subclass assigns the flag through the C# setter,
		/// so an override sees it.
		/// </summary>
		static void n_SetVolumeControlEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			MediaRouteControllerDialog __this = Java.Lang.Object.GetObject<MediaRouteControllerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VolumeControlEnabled = enable;
		}

		static IntPtr id_isVolumeControlEnabled;
		static IntPtr id_setVolumeControlEnabled_Z;
		/// <summary>
		/// Getter and setter keep separate cached IDs, because they are distinct Java methods with
		/// signatures ()Z and (Z)V.
		/// </summary>
		public virtual bool VolumeControlEnabled {
			[Register ("isVolumeControlEnabled", "()Z", "GetIsVolumeControlEnabledHandler")]
			get {
				if (id_isVolumeControlEnabled == IntPtr.Zero)
					id_isVolumeControlEnabled = JNIEnv.GetMethodID (class_ref, "isVolumeControlEnabled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isVolumeControlEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isVolumeControlEnabled", "()Z"));
			}
			[Register ("setVolumeControlEnabled", "(Z)V", "GetSetVolumeControlEnabled_ZHandler")]
			set {
				if (id_setVolumeControlEnabled_Z == IntPtr.Zero)
					id_setVolumeControlEnabled_Z = JNIEnv.GetMethodID (class_ref, "setVolumeControlEnabled", "(Z)V");
				// The flag is wrapped in a JValue as a JNI boolean argument, and the call is
				// virtual or non-virtual as in the getter.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setVolumeControlEnabled_Z, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVolumeControlEnabled", "(Z)V"), new JValue (value));
			}
		}

		static Delegate cb_onCreateMediaControlView_Landroid_os_Bundle_;
		static Delegate GetOnCreateMediaControlView_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreateMediaControlView_Landroid_os_Bundle_ == null)
				cb_onCreateMediaControlView_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCreateMediaControlView_Landroid_os_Bundle_);
			return cb_onCreateMediaControlView_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Runs when Java calls onCreateMediaControlView on a C# subclass: the bundle is wrapped
		/// without ownership, the C# hook builds the view, and the view goes back as a local
		/// reference.
		/// </summary>
		static IntPtr n_OnCreateMediaControlView_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			MediaRouteControllerDialog __this = Java.Lang.Object.GetObject<MediaRouteControllerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle savedInstanceState = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnCreateMediaControlView (savedInstanceState));
		}

		static IntPtr id_onCreateMediaControlView_Landroid_os_Bundle_;
		[Register ("onCreateMediaControlView", "(Landroid/os/Bundle;)Landroid/view/View;", "GetOnCreateMediaControlView_Landroid_os_Bundle_Handler")]
		public virtual Android.Views.View OnCreateMediaControlView (Android.OS.Bundle savedInstanceState)
		{
			try {
				if (id_onCreateMediaControlView_Landroid_os_Bundle_ == IntPtr.Zero)
					id_onCreateMediaControlView_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onCreateMediaControlView", "(Landroid/os/Bundle;)Landroid/view/View;");
				if (GetType () == ThresholdType)
					return Android.Views.View.GetObject<Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_onCreateMediaControlView_Landroid_os_Bundle_, new JValue (savedInstanceState)), JniHandleOwnership.TransferLocalRef);
				else
					return Android.Views.View.GetObject<Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateMediaControlView", "(Landroid/os/Bundle;)Landroid/view/View;"), new JValue (savedInstanceState)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Maps to the Java nested class MediaRouteControllerDialog$MediaRouterCallback and derives
		/// from the router's Callback wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("android/support/v7/app/MediaRouteControllerDialog$MediaRouterCallback", DoNotGenerateAcw=true)]
		public sealed class MediaRouterCallback : global::Android.Support.V7.Media.MediaRouter.Callback {

			/// <summary>
			/// The only constructor is internal and takes a Java reference, so C# code outside this
			/// assembly can only receive instances that wrap existing Java objects.
			/// </summary>
			internal MediaRouterCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
