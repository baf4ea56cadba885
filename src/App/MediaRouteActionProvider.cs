/*
 * Wraps a Java media route action provider so managed code can create it, read and set its route
 * selector and dialog factory, and get or create its route button, with each call forwarded over
 * JNI. Each instance member follows the same path. It looks up a JNI method ID against class_ref
 * once and caches it in a static field. It then calls the Java method virtually when the object is
 * exactly this type, or non-virtually on ThresholdClass when it is a managed subclass. Paired
 * static n_ methods, reached through the handler methods named in the Register attributes, let
 * Java call back into managed code, including subclass overrides. The nested callback class
 * repeats the construction pattern for its own Java class.
 */
using System;
using Android.Runtime;

namespace Android.Support.V7.App
{
	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteActionProvider']"
	[global::Android.Runtime.Register ("android/support/v7/app/MediaRouteActionProvider", DoNotGenerateAcw=true)]
	public class MediaRouteActionProvider : global::Android.Support.V4.View.ActionProvider {
		/// <summary>
		/// Binds this wrapper to an existing Java object; transfer says whether the wrapper takes
		/// over the JNI reference it is given or leaves it with the caller.
		/// </summary>
		protected MediaRouteActionProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteActionProvider']/constructor[@name='MediaRouteActionProvider' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public MediaRouteActionProvider (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means this wrapper is already bound to a Java object, so the
			// constructor returns without creating another instance.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the subclass's own Java
			// type rather than class_ref, so Java-side calls on that object can reach the
			// subclass's overrides.
			if (GetType () != typeof(MediaRouteActionProvider)) {
				// Creation is split in two: the object is allocated and bound to this wrapper by
				// SetHandle first, and the Java constructor runs in FinishCreateInstance, so the
				// wrapper already holds the handle while that constructor runs.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (context)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (context));
				return;
			}

			// The constructor's method ID is looked up at most once and kept in a static field,
			// where zero means it has not been looked up yet.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (context)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (context));
		}
		static IntPtr id_ctor_Landroid_content_Context_;
		/// <summary>
		/// Resolves the Java class by name, caching the result in java_class_handle so later reads
		/// skip the lookup; the new modifier hides the base class's class_ref so this type's
		/// members resolve methods on its own class.
		/// </summary>
		internal new static IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/support/v7/app/MediaRouteActionProvider", ref java_class_handle); }
		}

		/// <summary>
		/// Members compare GetType() with ThresholdType to choose virtual or non-virtual dispatch,
		/// and ThresholdClass is the class used for the non-virtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaRouteActionProvider); }
		}

		/// <summary>
		/// Reads and writes the dialog factory on the Java object; both accessors use the same
		/// two-way dispatch on the object's runtime type.
		/// </summary>
		public virtual unsafe global::Android.Support.V7.App.MediaRouteDialogFactory DialogFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteActionProvider']/method[@name='getDialogFactory' and count(parameter)=0]"
			[Register ("getDialogFactory", "()Landroid/support/v7/app/MediaRouteDialogFactory;", "GetGetDialogFactoryHandler")]
			get {
				if (id_getDialogFactory == IntPtr.Zero)
					id_getDialogFactory = JNIEnv.GetMethodID (class_ref, "getDialogFactory", "()Landroid/support/v7/app/MediaRouteDialogFactory;");
				// For a subclass such as MyProvider that overrides DialogFactory and reads
				// base.DialogFactory, a virtual Java call could reach the subclass's Java
				// override, which calls n_GetDialogFactory, which reads the managed override
				// again, looping; the non-virtual branch avoids this.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteDialogFactory> (JNIEnv.CallObjectMethod  (Handle, id_getDialogFactory), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteDialogFactory> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDialogFactory", "()Landroid/support/v7/app/MediaRouteDialogFactory;")), JniHandleOwnership.TransferLocalRef);
			}
			// Passes the factory to Java wrapped in a JValue; the same virtual or non-virtual
			// choice as the getter applies.
			[Register ("setDialogFactory", "(Landroid/support/v7/app/MediaRouteDialogFactory;)V", "GetSetDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_Handler")]
			set {
				if (id_setDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_ == IntPtr.Zero)
					id_setDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_ = JNIEnv.GetMethodID (class_ref, "setDialogFactory", "(Landroid/support/v7/app/MediaRouteDialogFactory;)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDialogFactory", "(Landroid/support/v7/app/MediaRouteDialogFactory;)V"), new JValue (value));
			}
		}
		/// <summary>
		/// Holds the getter's callback delegate so it is built once and reused for every later
		/// request.
		/// </summary>
		static Delegate cb_getDialogFactory;
#pragma warning disable 0169
		/// <summary>
		/// The runtime locates this method through the name given in the getter's Register
		/// attribute, so that name and this method name must stay in step for Java calls to reach
		/// managed code.
		/// </summary>
		static Delegate GetGetDialogFactoryHandler ()
		{
			if (cb_getDialogFactory == null)
				cb_getDialogFactory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDialogFactory);
			return cb_getDialogFactory;
		}

		/// <summary>
		/// Runs when Java calls getDialogFactory on an object backed by a managed type: it finds
		/// the managed wrapper for the Java object and reads the property, which runs any managed
		/// override.
		/// </summary>
		static IntPtr n_GetDialogFactory (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference with the calling JNI frame instead of giving it
			// to the wrapper.
			global::Android.Support.V7.App.MediaRouteActionProvider __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteActionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference, because the Java caller needs a handle it can use
			// after this method returns.
			return JNIEnv.ToLocalJniHandle (__this.DialogFactory);
		}
#pragma warning restore 0169

		static Delegate cb_setDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_;
#pragma warning disable 0169
		static Delegate GetSetDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_Handler ()
		{
			if (cb_setDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_ == null)
				cb_setDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_);
			return cb_setDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_;
		}

		/// <summary>
		/// Java-to-managed entry point for setDialogFactory; both incoming handles are borrowed
		/// from the caller, so neither wrapper takes ownership.
		/// </summary>
		static void n_SetDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_factory)
		{
			global::Android.Support.V7.App.MediaRouteActionProvider __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteActionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V7.App.MediaRouteDialogFactory factory = global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteDialogFactory> (native_factory, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property runs any managed override of the setter.
			__this.DialogFactory = factory;
		}
#pragma warning restore 0169

		static IntPtr id_getDialogFactory;
		static IntPtr id_setDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_;
		/// <summary>
		/// Read-only; it returns whatever button the Java object currently holds, with no setter on
		/// the managed side.
		/// </summary>
		public virtual unsafe global::Android.Support.V7.App.MediaRouteButton MediaRouteButton {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteActionProvider']/method[@name='getMediaRouteButton' and count(parameter)=0]"
			[Register ("getMediaRouteButton", "()Landroid/support/v7/app/MediaRouteButton;", "GetGetMediaRouteButtonHandler")]
			get {
				if (id_getMediaRouteButton == IntPtr.Zero)
					id_getMediaRouteButton = JNIEnv.GetMethodID (class_ref, "getMediaRouteButton", "()Landroid/support/v7/app/MediaRouteButton;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteButton> (JNIEnv.CallObjectMethod  (Handle, id_getMediaRouteButton), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteButton> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaRouteButton", "()Landroid/support/v7/app/MediaRouteButton;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate cb_getMediaRouteButton;
#pragma warning disable 0169
		static Delegate GetGetMediaRouteButtonHandler ()
		{
			if (cb_getMediaRouteButton == null)
				cb_getMediaRouteButton = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaRouteButton);
			return cb_getMediaRouteButton;
		}

		/// <summary>
		/// Java-to-managed entry point for getMediaRouteButton, routed through the property so a
		/// subclass override decides the result.
		/// </summary>
		static IntPtr n_GetMediaRouteButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V7.App.MediaRouteActionProvider __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteActionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MediaRouteButton);
		}
#pragma warning restore 0169

		static IntPtr id_getMediaRouteButton;
		/// <summary>
		/// Reads and writes the route selector that decides which destinations are offered, using
		/// the same dispatch and caching as DialogFactory.
		/// </summary>
		public virtual unsafe global::Android.Support.V7.Media.MediaRouteSelector RouteSelector {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteActionProvider']/method[@name='getRouteSelector' and count(parameter)=0]"
			[Register ("getRouteSelector", "()Landroid/support/v7/media/MediaRouteSelector;", "GetGetRouteSelectorHandler")]
			get {
				// The getter and the setter keep separate cached method IDs, since they resolve
				// different Java methods.
				if (id_getRouteSelector == IntPtr.Zero)
					id_getRouteSelector = JNIEnv.GetMethodID (class_ref, "getRouteSelector", "()Landroid/support/v7/media/MediaRouteSelector;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteSelector> (JNIEnv.CallObjectMethod  (Handle, id_getRouteSelector), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteSelector> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRouteSelector", "()Landroid/support/v7/media/MediaRouteSelector;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRouteSelector", "(Landroid/support/v7/media/MediaRouteSelector;)V", "GetSetRouteSelector_Landroid_support_v7_media_MediaRouteSelector_Handler")]
			set {
				if (id_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_ == IntPtr.Zero)
					id_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_ = JNIEnv.GetMethodID (class_ref, "setRouteSelector", "(Landroid/support/v7/media/MediaRouteSelector;)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRouteSelector", "(Landroid/support/v7/media/MediaRouteSelector;)V"), new JValue (value));
			}
		}
		static Delegate cb_getRouteSelector;
#pragma warning disable 0169
		static Delegate GetGetRouteSelectorHandler ()
		{
			if (cb_getRouteSelector == null)
				cb_getRouteSelector = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRouteSelector);
			return cb_getRouteSelector;
		}

		/// <summary>
		/// Java-to-managed entry point for getRouteSelector; it returns the managed property's
		/// value as a new local reference.
		/// </summary>
		static IntPtr n_GetRouteSelector (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V7.App.MediaRouteActionProvider __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteActionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RouteSelector);
		}
#pragma warning restore 0169

		static Delegate cb_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_;
#pragma warning disable 0169
		static Delegate GetSetRouteSelector_Landroid_support_v7_media_MediaRouteSelector_Handler ()
		{
			if (cb_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_ == null)
				cb_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRouteSelector_Landroid_support_v7_media_MediaRouteSelector_);
			return cb_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_;
		}

		/// <summary>
		/// Java-to-managed entry point for setRouteSelector; the selector handle is borrowed, so it
		/// is wrapped with DoNotTransfer before being assigned.
		/// </summary>
		static void n_SetRouteSelector_Landroid_support_v7_media_MediaRouteSelector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selector)
		{
			global::Android.Support.V7.App.MediaRouteActionProvider __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteActionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V7.Media.MediaRouteSelector selector = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteSelector> (native_selector, JniHandleOwnership.DoNotTransfer);
			__this.RouteSelector = selector;
		}
#pragma warning restore 0169

		static IntPtr id_getRouteSelector;
		static IntPtr id_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteActionProvider']/method[@name='onCreateActionView' and count(parameter)=0]"
		[Register ("onCreateActionView", "()Landroid/view/View;", "GetOnCreateActionViewHandler")]
		public override unsafe global::Android.Views.View OnCreateActionView ()
		{
			// Overrides the base action provider's view creation and asks the Java implementation
			// for the view; the method ID is cached on first use.
			if (id_onCreateActionView == IntPtr.Zero)
				id_onCreateActionView = JNIEnv.GetMethodID (class_ref, "onCreateActionView", "()Landroid/view/View;");
			// A managed subclass that calls base.OnCreateActionView takes the non-virtual branch,
			// so the Java code of this class runs rather than the subclass's override.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_onCreateActionView), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateActionView", "()Landroid/view/View;")), JniHandleOwnership.TransferLocalRef);
		}
		static Delegate cb_onCreateActionView;
#pragma warning disable 0169
		static Delegate GetOnCreateActionViewHandler ()
		{
			if (cb_onCreateActionView == null)
				cb_onCreateActionView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OnCreateActionView);
			return cb_onCreateActionView;
		}

		/// <summary>
		/// Java-to-managed entry point for onCreateActionView; it calls the virtual method so a
		/// managed override supplies the view.
		/// </summary>
		static IntPtr n_OnCreateActionView (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V7.App.MediaRouteActionProvider __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteActionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnCreateActionView ());
		}
#pragma warning restore 0169

		static IntPtr id_onCreateActionView;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteActionProvider']/method[@name='onCreateMediaRouteButton' and count(parameter)=0]"
		[Register ("onCreateMediaRouteButton", "()Landroid/support/v7/app/MediaRouteButton;", "GetOnCreateMediaRouteButtonHandler")]
		public virtual unsafe global::Android.Support.V7.App.MediaRouteButton OnCreateMediaRouteButton ()
		{
			// Builds the route button through Java, with the same lazy ID lookup and two-way
			// dispatch as the other members.
			if (id_onCreateMediaRouteButton == IntPtr.Zero)
				id_onCreateMediaRouteButton = JNIEnv.GetMethodID (class_ref, "onCreateMediaRouteButton", "()Landroid/support/v7/app/MediaRouteButton;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteButton> (JNIEnv.CallObjectMethod  (Handle, id_onCreateMediaRouteButton), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteButton> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateMediaRouteButton", "()Landroid/support/v7/app/MediaRouteButton;")), JniHandleOwnership.TransferLocalRef);
		}
		static Delegate cb_onCreateMediaRouteButton;
#pragma warning disable 0169
		static Delegate GetOnCreateMediaRouteButtonHandler ()
		{
			if (cb_onCreateMediaRouteButton == null)
				cb_onCreateMediaRouteButton = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OnCreateMediaRouteButton);
			return cb_onCreateMediaRouteButton;
		}

		/// <summary>
		/// Java-to-managed entry point for onCreateMediaRouteButton; any managed override's button
		/// is returned to Java as a local reference.
		/// </summary>
		static IntPtr n_OnCreateMediaRouteButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V7.App.MediaRouteActionProvider __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteActionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnCreateMediaRouteButton ());
		}
#pragma warning restore 0169

		static IntPtr id_onCreateMediaRouteButton;

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteActionProvider.MediaRouterCallback']"
		[global::Android.Runtime.Register ("android/support/v7/app/MediaRouteActionProvider$MediaRouterCallback", DoNotGenerateAcw=true)]
		public sealed class MediaRouterCallback : global::Android.Support.V7.Media.MediaRouter.Callback {
			/// <summary>
			/// Wraps an existing Java callback object; it is internal, so outside code creates
			/// callbacks only through the public constructor.
			/// </summary>
			internal MediaRouterCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteActionProvider.MediaRouterCallback']/constructor[@name='MediaRouteActionProvider.MediaRouterCallback' and count(parameter)=1 and parameter[1]/@type='android.support.v7.app.MediaRouteActionProvider']"
			[Register (".ctor", "(Landroid/support/v7/app/MediaRouteActionProvider;)V", "")]
			public MediaRouterCallback (global::Android.Support.V7.App.MediaRouteActionProvider p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle here means the object is already bound, so no new Java instance
				// is made.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass gets a Java instance of its own Java type; here too,
				// allocation and binding come before the Java constructor runs.
				if (GetType () != typeof(MediaRouterCallback)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/support/v7/app/MediaRouteActionProvider;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/support/v7/app/MediaRouteActionProvider;)V", new JValue (p0));
					return;
				}

				// The nested class caches its own constructor ID, separate from the outer class's
				// ID, because the two resolve different Java signatures.
				if (id_ctor_Landroid_support_v7_app_MediaRouteActionProvider_ == IntPtr.Zero)
					id_ctor_Landroid_support_v7_app_MediaRouteActionProvider_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/support/v7/app/MediaRouteActionProvider;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v7_app_MediaRouteActionProvider_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_app_MediaRouteActionProvider_, new JValue (p0));
			}
			static IntPtr id_ctor_Landroid_support_v7_app_MediaRouteActionProvider_;
			/// <summary>
			/// Resolves the nested Java class, whose name joins the outer and inner names with a
			/// dollar sign, and caches it in the nested java_class_handle.
			/// </summary>
			internal new static IntPtr class_ref {
				get { return JNIEnv.FindClass ("android/support/v7/app/MediaRouteActionProvider$MediaRouterCallback", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MediaRouterCallback); }
			}

			/// <summary>
			/// Cache for the nested class lookup; it is zero until class_ref first resolves the
			/// class.
			/// </summary>
			internal static IntPtr java_class_handle;
		}
		/// <summary>
		/// Cache for the outer class lookup, filled by class_ref on first use and reused by every
		/// member that resolves a method ID.
		/// </summary>
		internal static IntPtr java_class_handle;
	}
}
