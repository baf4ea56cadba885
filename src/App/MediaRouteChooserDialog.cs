/*
 * Lets C# code drive a Java media route chooser dialog through JNI and lets Java call back into C#
 * overrides. Each managed member looks up its Java method ID once, caches it in a static field,
 * and calls it on the peer object held in Handle. Calls from Java come in through static n_
 * methods. These find the managed peer and invoke the virtual member, so a C# subclass override
 * runs when Java calls that method. Every call checks ThresholdType to choose between a virtual
 * and a non-virtual Java call. Nested wrappers expose the dialog's callback, route adapter and
 * route comparator the same way.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.Views;
using Android.Widget;

namespace Android.Support.V7.App {
	/// <summary>
	/// DoNotGenerateAcw=true maps this wrapper onto the existing Java class of the given name
	/// instead of producing a new Java type for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("android/support/v7/app/MediaRouteChooserDialog", DoNotGenerateAcw=true)]
	public class MediaRouteChooserDialog : global::Android.App.Dialog {
		/// <summary>
		/// Global class reference, zero until class_ref first fills it through JNIEnv.FindClass.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// the wrapper takes over the incoming reference.
		/// </summary>
		protected MediaRouteChooserDialog (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{}

		/// <summary>
		/// Cached JNI method ID of the (Context) constructor, looked up on the first direct
		/// construction of this exact type.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MediaRouteChooserDialog (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, for example when Java
			// created the object and the runtime is activating its managed peer, so no second Java
			// object may be made.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass the Java object must be an instance of the subclass's own Java
			// type. Creation is therefore keyed by GetType() and the constructor signature rather
			// than by class_ref, and the early return keeps the base-class path from running as
			// well.
			if (GetType () != typeof (MediaRouteChooserDialog)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (context)),
				           JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (context));
				return;
			}

			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// Allocation and constructor run are split so that SetHandle registers the managed
			// peer before the Java constructor executes; a callback made by the constructor can
			// then find this object.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (context)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (context));
		}

		/// <summary>
		/// Cached method ID for the (Context, int) constructor; its flow matches the one-argument
		/// constructor, with theme passed as the second JValue.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_I;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;I)V", "")]
		public unsafe MediaRouteChooserDialog (global::Android.Content.Context context, int theme)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Subclass path, as in the other constructor; both JValues must match the signature
			// string, or no constructor is found.
			if (GetType () != typeof (MediaRouteChooserDialog)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;I)V", new JValue (context), new JValue (theme)),
				           JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;I)V", new JValue (context), new JValue (theme));
				return;
			}

			if (id_ctor_Landroid_content_Context_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;I)V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_I, new JValue (context), new JValue (theme)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_I, new JValue (context), new JValue (theme));
		}

		/// <summary>
		/// Passing java_class_handle by ref lets FindClass store the class reference on the first
		/// read and return the cached value afterwards. Every member below depends on this.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v7/app/MediaRouteChooserDialog", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are compared against GetType() in each member to decide
		/// how the Java method is invoked.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaRouteChooserDialog); }
		}

		/// <summary>
		/// Delegate cached so the marshalling wrapper around n_GetRouteSelector is built only once.
		/// </summary>
		static Delegate cb_getRouteSelector;
	#pragma warning disable 0169
		/// <summary>
		/// Not called from C# code; the getter's Register attribute names this method, and the
		/// runtime uses it when a Java subclass peer binds getRouteSelector to managed code.
		/// </summary>
		static Delegate GetGetRouteSelectorHandler ()
		{
			if (cb_getRouteSelector == null)
				cb_getRouteSelector = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRouteSelector);
			return cb_getRouteSelector;
		}

		/// <summary>
		/// Java-to-managed entry: wraps native__this without taking ownership, reads RouteSelector
		/// so any C# override runs, and returns a fresh local reference for Java to use.
		/// </summary>
		static IntPtr n_GetRouteSelector (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V7.App.MediaRouteChooserDialog __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteChooserDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// The selector argument is wrapped with DoNotTransfer because the JNI caller still owns
		/// that local reference.
		/// </summary>
		static void n_SetRouteSelector_Landroid_support_v7_media_MediaRouteSelector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selector)
		{
			global::Android.Support.V7.App.MediaRouteChooserDialog __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteChooserDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V7.Media.MediaRouteSelector selector = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteSelector> (native_selector, JniHandleOwnership.DoNotTransfer);
			__this.RouteSelector = selector;
		}
	#pragma warning restore 0169

		/// <summary>
		/// One cached method ID per accessor; the non-virtual branches below look their IDs up on
		/// every call instead.
		/// </summary>
		static IntPtr id_getRouteSelector;
		static IntPtr id_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_;
		public virtual unsafe global::Android.Support.V7.Media.MediaRouteSelector RouteSelector {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteChooserDialog']/method[@name='getRouteSelector' and count(parameter)=0]"
			[Register ("getRouteSelector", "()Landroid/support/v7/media/MediaRouteSelector;", "GetGetRouteSelectorHandler")]
			get {
				if (id_getRouteSelector == IntPtr.Zero)
					id_getRouteSelector = JNIEnv.GetMethodID (class_ref, "getRouteSelector", "()Landroid/support/v7/media/MediaRouteSelector;");
				// For the exact wrapper type a normal virtual call is made. For a subclass, the
				// call is non-virtual against ThresholdClass, so base.RouteSelector inside an
				// override reaches the Java implementation instead of dispatching back into the
				// override and looping. TransferLocalRef hands the returned local reference to the
				// wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteSelector> (JNIEnv.CallObjectMethod (Handle, id_getRouteSelector), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteSelector> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRouteSelector", "()Landroid/support/v7/media/MediaRouteSelector;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteChooserDialog']/method[@name='setRouteSelector' and count(parameter)=1 and parameter[1][@type='android.support.v7.media.MediaRouteSelector']]"
			[Register ("setRouteSelector", "(Landroid/support/v7/media/MediaRouteSelector;)V", "GetSetRouteSelector_Landroid_support_v7_media_MediaRouteSelector_Handler")]
			set {
				if (id_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_ == IntPtr.Zero)
					id_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_ = JNIEnv.GetMethodID (class_ref, "setRouteSelector", "(Landroid/support/v7/media/MediaRouteSelector;)V");
				// Same virtual or non-virtual choice as the getter, for the same reason.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRouteSelector", "(Landroid/support/v7/media/MediaRouteSelector;)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Cached delegate for the Java onFilterRoute callback into managed code.
		/// </summary>
		static Delegate cb_onFilterRoute_Landroid_support_v7_media_MediaRouter_RouteInfo_;
	#pragma warning disable 0169
		static Delegate GetOnFilterRoute_Landroid_support_v7_media_MediaRouter_RouteInfo_Handler ()
		{
			if (cb_onFilterRoute_Landroid_support_v7_media_MediaRouter_RouteInfo_ == null)
				cb_onFilterRoute_Landroid_support_v7_media_MediaRouter_RouteInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnFilterRoute_Landroid_support_v7_media_MediaRouter_RouteInfo_);
			return cb_onFilterRoute_Landroid_support_v7_media_MediaRouter_RouteInfo_;
		}

		/// <summary>
		/// Wraps the Java route argument without ownership and returns the managed result straight
		/// to Java as its boolean.
		/// </summary>
		static bool n_OnFilterRoute_Landroid_support_v7_media_MediaRouter_RouteInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_route)
		{
			global::Android.Support.V7.App.MediaRouteChooserDialog __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteChooserDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V7.Media.MediaRouter.RouteInfo route = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.RouteInfo> (native_route, JniHandleOwnership.DoNotTransfer);
			return __this.OnFilterRoute (route);
		}
	#pragma warning restore 0169

		static IntPtr id_onFilterRoute_Landroid_support_v7_media_MediaRouter_RouteInfo_;
		/// <summary>
		/// Default behaviour calls the Java implementation and returns its result unchanged. A
		/// subclass can override this to return its own value for each route.
		/// </summary>
		[Register ("onFilterRoute", "(Landroid/support/v7/media/MediaRouter$RouteInfo;)Z", "GetOnFilterRoute_Landroid_support_v7_media_MediaRouter_RouteInfo_Handler")]
		public virtual unsafe bool OnFilterRoute (global::Android.Support.V7.Media.MediaRouter.RouteInfo route)
		{
			if (id_onFilterRoute_Landroid_support_v7_media_MediaRouter_RouteInfo_ == IntPtr.Zero)
				id_onFilterRoute_Landroid_support_v7_media_MediaRouter_RouteInfo_ = JNIEnv.GetMethodID (class_ref, "onFilterRoute", "(Landroid/support/v7/media/MediaRouter$RouteInfo;)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_onFilterRoute_Landroid_support_v7_media_MediaRouter_RouteInfo_, new JValue (route));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFilterRoute", "(Landroid/support/v7/media/MediaRouter$RouteInfo;)Z"), new JValue (route));
		}

		static Delegate cb_onFilterRoutes_Ljava_util_List_;
	#pragma warning disable 0169
		static Delegate GetOnFilterRoutes_Ljava_util_List_Handler ()
		{
			if (cb_onFilterRoutes_Ljava_util_List_ == null)
				cb_onFilterRoutes_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFilterRoutes_Ljava_util_List_);
			return cb_onFilterRoutes_Ljava_util_List_;
		}

		/// <summary>
		/// The Java list is wrapped in place with DoNotTransfer; the caller's reference stays owned
		/// by Java.
		/// </summary>
		static void n_OnFilterRoutes_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_routes)
		{
			global::Android.Support.V7.App.MediaRouteChooserDialog __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteChooserDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Android.Support.V7.Media.MediaRouter.RouteInfo> routes = global::Android.Runtime.JavaList<global::Android.Support.V7.Media.MediaRouter.RouteInfo>.FromJniHandle (native_routes, JniHandleOwnership.DoNotTransfer);
			__this.OnFilterRoutes (routes);
		}
	#pragma warning restore 0169

		static IntPtr id_onFilterRoutes_Ljava_util_List_;
		[Register ("onFilterRoutes", "(Ljava/util/List;)V", "GetOnFilterRoutes_Ljava_util_List_Handler")]
		public virtual unsafe void OnFilterRoutes (global::System.Collections.Generic.IList<global::Android.Support.V7.Media.MediaRouter.RouteInfo> routes)
		{
			if (id_onFilterRoutes_Ljava_util_List_ == IntPtr.Zero)
				id_onFilterRoutes_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onFilterRoutes", "(Ljava/util/List;)V");
			// The managed list is turned into a local Java reference first, since the JNI call
			// needs a Java object rather than an IList.
			IntPtr native_routes = global::Android.Runtime.JavaList<global::Android.Support.V7.Media.MediaRouter.RouteInfo>.ToLocalJniHandle (routes);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onFilterRoutes_Ljava_util_List_, new JValue (native_routes));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFilterRoutes", "(Ljava/util/List;)V"), new JValue (native_routes));
			// The local reference is deleted after either branch; repeated calls would otherwise
			// fill the thread's local reference table.
			JNIEnv.DeleteLocalRef (native_routes);
		}

		static Delegate cb_refreshRoutes;
	#pragma warning disable 0169
		static Delegate GetRefreshRoutesHandler ()
		{
			if (cb_refreshRoutes == null)
				cb_refreshRoutes = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshRoutes);
			return cb_refreshRoutes;
		}

		/// <summary>
		/// Entry used when Java calls refreshRoutes on a peer whose managed type overrides
		/// RefreshRoutes.
		/// </summary>
		static void n_RefreshRoutes (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V7.App.MediaRouteChooserDialog __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteChooserDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RefreshRoutes ();
		}
	#pragma warning restore 0169

		static IntPtr id_refreshRoutes;
		[Register ("refreshRoutes", "()V", "GetRefreshRoutesHandler")]
		public virtual unsafe void RefreshRoutes ()
		{
			if (id_refreshRoutes == IntPtr.Zero)
				id_refreshRoutes = JNIEnv.GetMethodID (class_ref, "refreshRoutes", "()V");
			// Exact type calls virtually; a subclass calling base.RefreshRoutes() gets a
			// non-virtual call, which avoids re-entering its own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_refreshRoutes);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "refreshRoutes", "()V"));
		}
		
		/// <summary>
		/// Has only an internal wrapping constructor, so instances come only from Java objects
		/// handed to C#; all behaviour is inherited from MediaRouter.Callback.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("android/support/v7/app/MediaRouteChooserDialog$MediaRouterCallback", DoNotGenerateAcw=true)]
		public sealed class MediaRouterCallback : global::Android.Support.V7.Media.MediaRouter.Callback {

			internal MediaRouterCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}
		}
		
		/// <summary>
		/// Sealed wrapper over the Java nested adapter class, which is both an ArrayAdapter and an
		/// item click listener.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("android/support/v7/app/MediaRouteChooserDialog$RouteAdapter", DoNotGenerateAcw=true)]
		public sealed class RouteAdapter : global::Android.Widget.ArrayAdapter, global::Android.Widget.AdapterView.IOnItemClickListener {
			/// <summary>
			/// Class handle for the adapter's Java class, separate from the dialog's
			/// java_class_handle.
			/// </summary>
			internal static IntPtr java_class_handle;

			internal RouteAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			static IntPtr id_ctor_Landroid_support_v7_app_MediaRouteChooserDialog_Landroid_content_Context_Ljava_util_List_;
			/// <summary>
			/// Java nested-class constructors take the enclosing instance first, so __self is the
			/// owning dialog, followed by the context and the route list.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/support/v7/app/MediaRouteChooserDialog;Landroid/content/Context;Ljava/util/List;)V", "")]
			public unsafe RouteAdapter (global::Android.Support.V7.App.MediaRouteChooserDialog __self, global::Android.Content.Context p0, global::System.Collections.Generic.IList<global::Android.Support.V7.Media.MediaRouter.RouteInfo> p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Converted before the branch so both creation paths can pass it, and deleted on
				// each path before returning.
				IntPtr native_p1 = global::Android.Runtime.JavaList<global::Android.Support.V7.Media.MediaRouter.RouteInfo>.ToLocalJniHandle (p1);
				if (GetType () != typeof (RouteAdapter)) {
					// For a subclass, the first parameter type comes from the declaring type's JNI
					// name. A subclass nested in a type whose JNI name is a/B gets
					// "(La/B;Landroid/content/Context;Ljava/util/List;)V".
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/content/Context;Ljava/util/List;)V", new JValue (__self), new JValue (p0), new JValue (native_p1)),
					           JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/content/Context;Ljava/util/List;)V", new JValue (__self), new JValue (p0), new JValue (native_p1));
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					return;
				}

				// Only the exact RouteAdapter type reaches this point, so the cached ID of the
				// fixed signature is valid here.
				if (id_ctor_Landroid_support_v7_app_MediaRouteChooserDialog_Landroid_content_Context_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Landroid_support_v7_app_MediaRouteChooserDialog_Landroid_content_Context_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/support/v7/app/MediaRouteChooserDialog;Landroid/content/Context;Ljava/util/List;)V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v7_app_MediaRouteChooserDialog_Landroid_content_Context_Ljava_util_List_, new JValue (__self), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_app_MediaRouteChooserDialog_Landroid_content_Context_Ljava_util_List_, new JValue (__self), new JValue (p0), new JValue (native_p1));
				JNIEnv.DeleteLocalRef (native_p1);
			}

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v7/app/MediaRouteChooserDialog$RouteAdapter", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RouteAdapter); }
			}

			/// <summary>
			/// Cached ID for the click handler of the listener interface.
			/// </summary>
			static IntPtr id_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ;
			[global::Android.Runtime.RegisterAttribute ("onItemClick", "(Landroid/widget/AdapterView;Landroid/view/View;IJ)V", "")]
			public unsafe void OnItemClick (global::Android.Widget.AdapterView p0, global::Android.Views.View p1, int p2, long p3)
			{
				if (id_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ == IntPtr.Zero)
					id_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ = JNIEnv.GetMethodID (class_ref, "onItemClick", "(Landroid/widget/AdapterView;Landroid/view/View;IJ)V");

				JNIEnv.CallVoidMethod (Handle, id_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			}
		}
		
		/// <summary>
		/// Sealed wrapper over the Java comparator used to order RouteInfo objects.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("android/support/v7/app/MediaRouteChooserDialog$RouteComparator", DoNotGenerateAcw=true)]
		public sealed class RouteComparator : global::Java.Lang.Object, global::Java.Util.IComparator {
			internal static IntPtr java_class_handle;

			internal RouteComparator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			/// <summary>
			/// Field ID of the Java static sInstance, looked up on the first get or set.
			/// </summary>
			static IntPtr sInstance_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("sInstance")]
			public static unsafe global::Android.Support.V7.App.MediaRouteChooserDialog.RouteComparator SInstance {
				get {
					if (sInstance_jfieldId == IntPtr.Zero)
						sInstance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sInstance", "Landroid/support/v7/app/MediaRouteChooserDialog$RouteComparator;");
					// Each get reads the Java field again, and the returned local reference is
					// owned by the wrapper through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteChooserDialog.RouteComparator> (JNIEnv.GetStaticObjectField (class_ref, sInstance_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (sInstance_jfieldId == IntPtr.Zero)
						sInstance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sInstance", "Landroid/support/v7/app/MediaRouteChooserDialog$RouteComparator;");
					// The setter makes a temporary local reference, stores it in the field, and
					// deletes the local reference; the field holds its own reference.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, sInstance_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Separate class handle for the comparator's Java class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v7/app/MediaRouteChooserDialog$RouteComparator", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RouteComparator); }
			}

			/// <summary>
			/// Typed overload that calls the RouteInfo-specific Java compare method directly.
			/// </summary>
			static IntPtr id_compare_Landroid_support_v7_media_MediaRouter_RouteInfo_Landroid_support_v7_media_MediaRouter_RouteInfo_;
			[global::Android.Runtime.RegisterAttribute ("compare", "(Landroid/support/v7/media/MediaRouter$RouteInfo;Landroid/support/v7/media/MediaRouter$RouteInfo;)I", "")]
			public unsafe int Compare (global::Android.Support.V7.Media.MediaRouter.RouteInfo p0, global::Android.Support.V7.Media.MediaRouter.RouteInfo p1)
			{
				if (id_compare_Landroid_support_v7_media_MediaRouter_RouteInfo_Landroid_support_v7_media_MediaRouter_RouteInfo_ == IntPtr.Zero)
					id_compare_Landroid_support_v7_media_MediaRouter_RouteInfo_Landroid_support_v7_media_MediaRouter_RouteInfo_ = JNIEnv.GetMethodID (class_ref, "compare", "(Landroid/support/v7/media/MediaRouter$RouteInfo;Landroid/support/v7/media/MediaRouter$RouteInfo;)I");

				return JNIEnv.CallIntMethod (Handle, id_compare_Landroid_support_v7_media_MediaRouter_RouteInfo_Landroid_support_v7_media_MediaRouter_RouteInfo_, new JValue (p0), new JValue (p1));
			}

			/// <summary>
			/// Object-typed overload that calls the erased compare(Object, Object) that Java
			/// generics give the Comparator interface. It satisfies IComparator and reaches the
			/// same ordering through Java's own dispatch.
			/// </summary>
			static IntPtr id_compare_Ljava_lang_Object_Ljava_lang_Object_;
			[global::Android.Runtime.RegisterAttribute ("compare", "(Ljava/lang/Object;Ljava/lang/Object;)I", "")]
			public unsafe int Compare (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
			{
				if (id_compare_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
					id_compare_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "compare", "(Ljava/lang/Object;Ljava/lang/Object;)I");

				// The integer result is returned unchanged; its sign gives the order of p0
				// relative to p1, as with any Java Comparator.
				return JNIEnv.CallIntMethod (Handle, id_compare_Ljava_lang_Object_Ljava_lang_Object_, new JValue (p0), new JValue (p1));
			}
		}
	}
}
