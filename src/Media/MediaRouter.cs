/*
 * Wraps the Java media routing classes so C# code can drive them through JNI. Each managed object
 * holds a Handle to a Java peer, and each wrapped member looks up its Java method or field ID
 * once, keeps it in a static field and calls through that Handle. MediaRouter.GetInstance is the
 * way in; from the router, callers reach RouteInfo and ProviderInfo, register Callback subclasses
 * and send control requests that are answered through ControlRequestCallback. Events run the other
 * way: Java calls static n_ methods, which wrap the raw handles and call the overridable On
 * methods. GlobalMediaRouter and its nested records wrap further router, provider, volume and
 * session operations in the same style.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Support.V7.Media
{
	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter']"
	[global::Android.Runtime.Register ("android/support/v7/media/MediaRouter", DoNotGenerateAcw=true)]
	public sealed partial class MediaRouter : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter']/field[@name='AVAILABILITY_FLAG_IGNORE_DEFAULT_ROUTE']"
		[global::Android.Runtime.Register ("AVAILABILITY_FLAG_IGNORE_DEFAULT_ROUTE")]
		public const int AvailabilityFlagIgnoreDefaultRoute = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter']/field[@name='AVAILABILITY_FLAG_REQUIRE_MATCH']"
		[global::Android.Runtime.Register ("AVAILABILITY_FLAG_REQUIRE_MATCH")]
		public const int AvailabilityFlagRequireMatch = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter']/field[@name='CALLBACK_FLAG_FORCE_DISCOVERY']"
		[global::Android.Runtime.Register ("CALLBACK_FLAG_FORCE_DISCOVERY")]
		public const int CallbackFlagForceDiscovery = 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter']/field[@name='CALLBACK_FLAG_PERFORM_ACTIVE_SCAN']"
		[global::Android.Runtime.Register ("CALLBACK_FLAG_PERFORM_ACTIVE_SCAN")]
		public const int CallbackFlagPerformActiveScan = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter']/field[@name='CALLBACK_FLAG_REQUEST_DISCOVERY']"
		[global::Android.Runtime.Register ("CALLBACK_FLAG_REQUEST_DISCOVERY")]
		public const int CallbackFlagRequestDiscovery = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter']/field[@name='CALLBACK_FLAG_UNFILTERED_EVENTS']"
		[global::Android.Runtime.Register ("CALLBACK_FLAG_UNFILTERED_EVENTS")]
		public const int CallbackFlagUnfilteredEvents = 2;
		/// <summary>
		/// Starts at IntPtr.Zero and is filled in by JNIEnv.FindClass through its ref argument, so
		/// the lookup of the Java class by name happens on the first use of class_ref only. The new
		/// modifier hides the base type's field of the same name, so this type keeps a class handle
		/// of its own rather than sharing Java.Lang.Object's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves android/support/v7/media/MediaRouter on the first read and returns the kept
		/// handle after that. Every method ID in this class is looked up against it, so if the
		/// class cannot be found, the first call to any member fails at that point rather than at
		/// construction.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v7/media/MediaRouter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the base type the Java class that this wrapper maps onto, so lookups and calls
		/// made for MediaRouter's sake go to the MediaRouter class itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass. Because MediaRouter is sealed, GetType() on any instance
		/// equals this type, so no member here ever needs the nonvirtual dispatch path that the
		/// callback classes below use.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MediaRouter); }
		}

		/// <summary>
		/// Adopts an existing Java object. The transfer argument says whether the wrapper takes
		/// over the reference it is handed or leaves it with the caller. With no public
		/// constructor, code gets routers from GetInstance, which wraps the object that Java
		/// returns.
		/// </summary>
		internal MediaRouter (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID for getDefaultRoute, shared by all MediaRouter instances because method
		/// IDs belong to the class, not to an object. It stays zero until DefaultRoute is first
		/// read.
		/// </summary>
		static IntPtr id_getDefaultRoute;
		/// <summary>
		/// Each read makes a fresh JNI call to getDefaultRoute. Nothing is stored on the managed
		/// side, so the value reflects the Java router at the moment of the read.
		/// </summary>
		public global::Android.Support.V7.Media.MediaRouter.RouteInfo DefaultRoute {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter']/method[@name='getDefaultRoute' and count(parameter)=0]"
			[Register ("getDefaultRoute", "()Landroid/support/v7/media/MediaRouter$RouteInfo;", "GetGetDefaultRouteHandler")]
			get {
				// IntPtr.Zero means the ID has not been looked up yet. GetMethodID needs the exact
				// name and signature, so a mismatch shows up only at run time, on the first read.
				if (id_getDefaultRoute == IntPtr.Zero)
					id_getDefaultRoute = JNIEnv.GetMethodID (class_ref, "getDefaultRoute", "()Landroid/support/v7/media/MediaRouter$RouteInfo;");
				// CallObjectMethod returns a local reference. TransferLocalRef lets GetObject wrap
				// it as a RouteInfo and release the local reference, so repeated reads do not pile
				// up entries in the thread's JNI local reference table. A null Java result comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.RouteInfo> (JNIEnv.CallObjectMethod  (Handle, id_getDefaultRoute), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getProviders, looked up on the first read of Providers and reused
		/// afterwards.
		/// </summary>
		static IntPtr id_getProviders;
		/// <summary>
		/// The Java signature only says java.util.List, with no element type. The generic argument
		/// ProviderInfo is what the wrapper presents the items as, so it has to match what the Java
		/// list holds.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Android.Support.V7.Media.MediaRouter.ProviderInfo> Providers {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter']/method[@name='getProviders' and count(parameter)=0]"
			[Register ("getProviders", "()Ljava/util/List;", "GetGetProvidersHandler")]
			get {
				// Same lazy lookup as the other getters: one GetMethodID call per process, then
				// the static field is reused.
				if (id_getProviders == IntPtr.Zero)
					id_getProviders = JNIEnv.GetMethodID (class_ref, "getProviders", "()Ljava/util/List;");
				// JavaList.FromJniHandle takes ownership of the returned local reference and
				// exposes it as IList<ProviderInfo>. Each read of Providers calls getProviders
				// again.
				return global::Android.Runtime.JavaList<global::Android.Support.V7.Media.MediaRouter.ProviderInfo>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getProviders), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getRoutes, kept apart from ProviderInfo's and GlobalMediaRouter's fields
		/// of the same name, because each is resolved against a different Java class.
		/// </summary>
		static IntPtr id_getRoutes;
		/// <summary>
		/// Returns the router's routes as an IList&lt;RouteInfo&gt;. As with Providers, the element
		/// type comes from this declaration, not from the JNI signature ()Ljava/util/List;.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Android.Support.V7.Media.MediaRouter.RouteInfo> Routes {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter']/method[@name='getRoutes' and count(parameter)=0]"
			[Register ("getRoutes", "()Ljava/util/List;", "GetGetRoutesHandler")]
			get {
				// Resolved once against the MediaRouter class; the ID is not valid for calls on
				// other Java classes.
				if (id_getRoutes == IntPtr.Zero)
					id_getRoutes = JNIEnv.GetMethodID (class_ref, "getRoutes", "()Ljava/util/List;");
				// The list wrapper owns the local reference returned by CallObjectMethod, so the
				// reference is not deleted here.
				return global::Android.Runtime.JavaList<global::Android.Support.V7.Media.MediaRouter.RouteInfo>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRoutes), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getSelectedRoute, filled in on the first read of SelectedRoute.
		/// </summary>
		static IntPtr id_getSelectedRoute;
		/// <summary>
		/// Reads the currently selected route from Java on every access. Calling SelectRoute and
		/// then reading this property shows whatever the Java router reports afterwards; the
		/// wrapper keeps no copy.
		/// </summary>
		public global::Android.Support.V7.Media.MediaRouter.RouteInfo SelectedRoute {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter']/method[@name='getSelectedRoute' and count(parameter)=0]"
			[Register ("getSelectedRoute", "()Landroid/support/v7/media/MediaRouter$RouteInfo;", "GetGetSelectedRouteHandler")]
			get {
				// Lazy lookup; the signature must match getSelectedRoute returning
				// MediaRouter$RouteInfo.
				if (id_getSelectedRoute == IntPtr.Zero)
					id_getSelectedRoute = JNIEnv.GetMethodID (class_ref, "getSelectedRoute", "()Landroid/support/v7/media/MediaRouter$RouteInfo;");
				// The returned local reference is handed to GetObject with TransferLocalRef, which
				// wraps it as RouteInfo and frees it.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.RouteInfo> (JNIEnv.CallObjectMethod  (Handle, id_getSelectedRoute), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ID for the two-argument addCallback. JNI tells overloads apart by signature, so the
		/// three-argument form below needs its own field; sharing one field would call the wrong
		/// overload.
		/// </summary>
		static IntPtr id_addCallback_Landroid_support_v7_media_MediaRouteSelector_Landroid_support_v7_media_MediaRouter_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter']/method[@name='addCallback' and count(parameter)=2 and parameter[1][@type='android.support.v7.media.MediaRouteSelector'] and parameter[2][@type='android.support.v7.media.MediaRouter.Callback']]"
		[Android.Runtime.Register ("addCallback", "(Landroid/support/v7/media/MediaRouteSelector;Landroid/support/v7/media/MediaRouter$Callback;)V", "")]
		public unsafe void AddCallback (global::Android.Support.V7.Media.MediaRouteSelector selector, global::Android.Support.V7.Media.MediaRouter.Callback callback)
		{
			// Resolved against class_ref with the (MediaRouteSelector, MediaRouter$Callback)
			// signature on the first call only.
			if (id_addCallback_Landroid_support_v7_media_MediaRouteSelector_Landroid_support_v7_media_MediaRouter_Callback_ == IntPtr.Zero)
				id_addCallback_Landroid_support_v7_media_MediaRouteSelector_Landroid_support_v7_media_MediaRouter_Callback_ = JNIEnv.GetMethodID (class_ref, "addCallback", "(Landroid/support/v7/media/MediaRouteSelector;Landroid/support/v7/media/MediaRouter$Callback;)V");
			try {

				// Both objects cross as JValue handles to their Java peers. The Java router stores
				// the callback's peer, and events later come back through Callback's n_ methods.
				// Passing the same Callback object to RemoveCallback undoes the registration.
				JNIEnv.CallVoidMethod  (Handle, id_addCallback_Landroid_support_v7_media_MediaRouteSelector_Landroid_support_v7_media_MediaRouter_Callback_, new JValue (selector), new JValue (callback));
			} finally {
			}
		}

		/// <summary>
		/// ID for addCallback with an int flags argument. The CallbackFlag constants are 1, 2, 4
		/// and 8, one bit each, so they combine with |. For example, CallbackFlagPerformActiveScan
		/// | CallbackFlagRequestDiscovery is 1 | 4 = 5.
		/// </summary>
		static IntPtr id_addCallback_Landroid_support_v7_media_MediaRouteSelector_Landroid_support_v7_media_MediaRouter_Callback_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter']/method[@name='addCallback' and count(parameter)=3 and parameter[1][@type='android.support.v7.media.MediaRouteSelector'] and parameter[2][@type='android.support.v7.media.MediaRouter.Callback'] and parameter[3][@type='int']]"
		[Android.Runtime.Register ("addCallback", "(Landroid/support/v7/media/MediaRouteSelector;Landroid/support/v7/media/MediaRouter$Callback;I)V", "")]
		public unsafe void AddCallback (global::Android.Support.V7.Media.MediaRouteSelector selector, global::Android.Support.V7.Media.MediaRouter.Callback callback, int flags)
		{
			if (id_addCallback_Landroid_support_v7_media_MediaRouteSelector_Landroid_support_v7_media_MediaRouter_Callback_I == IntPtr.Zero)
				id_addCallback_Landroid_support_v7_media_MediaRouteSelector_Landroid_support_v7_media_MediaRouter_Callback_I = JNIEnv.GetMethodID (class_ref, "addCallback", "(Landroid/support/v7/media/MediaRouteSelector;Landroid/support/v7/media/MediaRouter$Callback;I)V");
			try {

				// flags is passed unchanged as a JNI int. This wrapper does not check which bits
				// are set; the Java method interprets them.
				JNIEnv.CallVoidMethod  (Handle, id_addCallback_Landroid_support_v7_media_MediaRouteSelector_Landroid_support_v7_media_MediaRouter_Callback_I, new JValue (selector), new JValue (callback), new JValue (flags));
			} finally {
			}
		}

		/// <summary>
		/// Method ID for addProvider, resolved on the first AddProvider call.
		/// </summary>
		static IntPtr id_addProvider_Landroid_support_v7_media_MediaRouteProvider_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter']/method[@name='addProvider' and count(parameter)=1 and parameter[1][@type='android.support.v7.media.MediaRouteProvider']]"
		[Android.Runtime.Register ("addProvider", "(Landroid/support/v7/media/MediaRouteProvider;)V", "")]
		public unsafe void AddProvider (global::Android.Support.V7.Media.MediaRouteProvider providerInstance)
		{
			// First-call lookup of addProvider(MediaRouteProvider).
			if (id_addProvider_Landroid_support_v7_media_MediaRouteProvider_ == IntPtr.Zero)
				id_addProvider_Landroid_support_v7_media_MediaRouteProvider_ = JNIEnv.GetMethodID (class_ref, "addProvider", "(Landroid/support/v7/media/MediaRouteProvider;)V");
			try {

				// Hands the provider's Java peer to the router. Java keeps the peer, so the same
				// managed object should later go to RemoveProvider.
				JNIEnv.CallVoidMethod  (Handle, id_addProvider_Landroid_support_v7_media_MediaRouteProvider_, new JValue (providerInstance));
			} finally {
			}
		}

		/// <summary>
		/// Method ID for addRemoteControlClient, whose Java parameter is plain java.lang.Object.
		/// </summary>
		static IntPtr id_addRemoteControlClient_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter']/method[@name='addRemoteControlClient' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Android.Runtime.Register ("addRemoteControlClient", "(Ljava/lang/Object;)V", "")]
		public unsafe void AddRemoteControlClient (global::Java.Lang.Object remoteControlClient)
		{
			// Resolved with the (Ljava/lang/Object;)V signature on the first call.
			if (id_addRemoteControlClient_Ljava_lang_Object_ == IntPtr.Zero)
				id_addRemoteControlClient_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addRemoteControlClient", "(Ljava/lang/Object;)V");
			try {

				// Because the parameter is typed Java.Lang.Object, the compiler accepts any Java
				// object here. Whether it is the right kind is decided only by the Java method at
				// run time.
				JNIEnv.CallVoidMethod  (Handle, id_addRemoteControlClient_Ljava_lang_Object_, new JValue (remoteControlClient));
			} finally {
			}
		}

		/// <summary>
		/// ID of the static getInstance method. It is resolved with GetStaticMethodID, because
		/// static and instance IDs come from different JNI lookups.
		/// </summary>
		static IntPtr id_getInstance_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Android.Runtime.Register ("getInstance", "(Landroid/content/Context;)Landroid/support/v7/media/MediaRouter;", "")]
		public static unsafe global::Android.Support.V7.Media.MediaRouter GetInstance (global::Android.Content.Context context)
		{
			// Static lookup against class_ref; no instance or Handle exists yet at this point.
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Landroid/support/v7/media/MediaRouter;");
			try {

				// CallStaticObjectMethod targets the class itself rather than a Handle.
				// TransferLocalRef lets GetObject wrap the returned router and release the local
				// reference.
				global::Android.Support.V7.Media.MediaRouter __ret = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_, new JValue (context)), JniHandleOwnership.TransferLocalRef);
				// Returns the wrapped router. If the runtime already has a managed wrapper for
				// that Java object, GetObject can return that existing wrapper.
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// ID for isRouteAvailable(selector, flags). The AvailabilityFlag constants are 1 and 2, so
		/// both together are 1 | 2 = 3.
		/// </summary>
		static IntPtr id_isRouteAvailable_Landroid_support_v7_media_MediaRouteSelector_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter']/method[@name='isRouteAvailable' and count(parameter)=2 and parameter[1][@type='android.support.v7.media.MediaRouteSelector'] and parameter[2][@type='int']]"
		[Android.Runtime.Register ("isRouteAvailable", "(Landroid/support/v7/media/MediaRouteSelector;I)Z", "")]
		public unsafe bool IsRouteAvailable (global::Android.Support.V7.Media.MediaRouteSelector selector, int flags)
		{
			// First-call lookup; the Z at the end of the signature marks the boolean result.
			if (id_isRouteAvailable_Landroid_support_v7_media_MediaRouteSelector_I == IntPtr.Zero)
				id_isRouteAvailable_Landroid_support_v7_media_MediaRouteSelector_I = JNIEnv.GetMethodID (class_ref, "isRouteAvailable", "(Landroid/support/v7/media/MediaRouteSelector;I)Z");
			try {

				// CallBooleanMethod returns the Java boolean directly as a bool, so no reference
				// needs releasing.
				return JNIEnv.CallBooleanMethod (Handle, id_isRouteAvailable_Landroid_support_v7_media_MediaRouteSelector_I, new JValue (selector), new JValue (flags));
			} finally {
			}
		}

		/// <summary>
		/// Method ID for removeCallback, resolved on the first RemoveCallback call.
		/// </summary>
		static IntPtr id_removeCallback_Landroid_support_v7_media_MediaRouter_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter']/method[@name='removeCallback' and count(parameter)=1 and parameter[1][@type='android.support.v7.media.MediaRouter.Callback']]"
		[Android.Runtime.Register ("removeCallback", "(Landroid/support/v7/media/MediaRouter$Callback;)V", "")]
		public unsafe void RemoveCallback (global::Android.Support.V7.Media.MediaRouter.Callback callback)
		{
			// Looked up with the MediaRouter$Callback parameter signature.
			if (id_removeCallback_Landroid_support_v7_media_MediaRouter_Callback_ == IntPtr.Zero)
				id_removeCallback_Landroid_support_v7_media_MediaRouter_Callback_ = JNIEnv.GetMethodID (class_ref, "removeCallback", "(Landroid/support/v7/media/MediaRouter$Callback;)V");
			try {

				// Passes the callback's Java peer. Java matches it against what addCallback
				// stored, so a different Callback object with the same settings would not match.
				JNIEnv.CallVoidMethod  (Handle, id_removeCallback_Landroid_support_v7_media_MediaRouter_Callback_, new JValue (callback));
			} finally {
			}
		}

		/// <summary>
		/// Method ID for removeProvider.
		/// </summary>
		static IntPtr id_removeProvider_Landroid_support_v7_media_MediaRouteProvider_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter']/method[@name='removeProvider' and count(parameter)=1 and parameter[1][@type='android.support.v7.media.MediaRouteProvider']]"
		[Android.Runtime.Register ("removeProvider", "(Landroid/support/v7/media/MediaRouteProvider;)V", "")]
		public unsafe void RemoveProvider (global::Android.Support.V7.Media.MediaRouteProvider providerInstance)
		{
			// Resolved once against class_ref.
			if (id_removeProvider_Landroid_support_v7_media_MediaRouteProvider_ == IntPtr.Zero)
				id_removeProvider_Landroid_support_v7_media_MediaRouteProvider_ = JNIEnv.GetMethodID (class_ref, "removeProvider", "(Landroid/support/v7/media/MediaRouteProvider;)V");
			try {

				// Forwards the provider's Java peer, which should be the same object that was
				// given to AddProvider.
				JNIEnv.CallVoidMethod  (Handle, id_removeProvider_Landroid_support_v7_media_MediaRouteProvider_, new JValue (providerInstance));
			} finally {
			}
		}

		/// <summary>
		/// Method ID for removeRemoteControlClient.
		/// </summary>
		static IntPtr id_removeRemoteControlClient_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter']/method[@name='removeRemoteControlClient' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Android.Runtime.Register ("removeRemoteControlClient", "(Ljava/lang/Object;)V", "")]
		public unsafe void RemoveRemoteControlClient (global::Java.Lang.Object remoteControlClient)
		{
			// Lazy lookup with the java.lang.Object parameter signature.
			if (id_removeRemoteControlClient_Ljava_lang_Object_ == IntPtr.Zero)
				id_removeRemoteControlClient_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "removeRemoteControlClient", "(Ljava/lang/Object;)V");
			try {

				// Passes the object through as given. Like AddRemoteControlClient, it is typed
				// only as Java.Lang.Object here.
				JNIEnv.CallVoidMethod  (Handle, id_removeRemoteControlClient_Ljava_lang_Object_, new JValue (remoteControlClient));
			} finally {
			}
		}

		/// <summary>
		/// Method ID for selectRoute.
		/// </summary>
		static IntPtr id_selectRoute_Landroid_support_v7_media_MediaRouter_RouteInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter']/method[@name='selectRoute' and count(parameter)=1 and parameter[1][@type='android.support.v7.media.MediaRouter.RouteInfo']]"
		[Android.Runtime.Register ("selectRoute", "(Landroid/support/v7/media/MediaRouter$RouteInfo;)V", "")]
		public unsafe void SelectRoute (global::Android.Support.V7.Media.MediaRouter.RouteInfo route)
		{
			// First-call lookup of selectRoute(MediaRouter$RouteInfo).
			if (id_selectRoute_Landroid_support_v7_media_MediaRouter_RouteInfo_ == IntPtr.Zero)
				id_selectRoute_Landroid_support_v7_media_MediaRouter_RouteInfo_ = JNIEnv.GetMethodID (class_ref, "selectRoute", "(Landroid/support/v7/media/MediaRouter$RouteInfo;)V");
			try {

				// Sends the route's Java peer to the router. Any effects, such as callback events
				// or a new SelectedRoute value, come from the Java side.
				JNIEnv.CallVoidMethod  (Handle, id_selectRoute_Landroid_support_v7_media_MediaRouter_RouteInfo_, new JValue (route));
			} finally {
			}
		}

		/// <summary>
		/// Method ID for setMediaSession, which takes a plain java.lang.Object.
		/// </summary>
		static IntPtr id_setMediaSession_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter']/method[@name='setMediaSession' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Android.Runtime.Register ("setMediaSession", "(Ljava/lang/Object;)V", "")]
		public unsafe void SetMediaSession (global::Java.Lang.Object mediaSession)
		{
			// Resolved once with the (Ljava/lang/Object;)V signature.
			if (id_setMediaSession_Ljava_lang_Object_ == IntPtr.Zero)
				id_setMediaSession_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setMediaSession", "(Ljava/lang/Object;)V");
			try {

				// The session is passed as whatever Java object the caller supplies; no type check
				// happens in this wrapper.
				JNIEnv.CallVoidMethod  (Handle, id_setMediaSession_Ljava_lang_Object_, new JValue (mediaSession));
			} finally {
			}
		}

		/// <summary>
		/// Method ID for updateSelectedRoute, which takes a selector and returns a route.
		/// </summary>
		static IntPtr id_updateSelectedRoute_Landroid_support_v7_media_MediaRouteSelector_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter']/method[@name='updateSelectedRoute' and count(parameter)=1 and parameter[1][@type='android.support.v7.media.MediaRouteSelector']]"
		[Android.Runtime.Register ("updateSelectedRoute", "(Landroid/support/v7/media/MediaRouteSelector;)Landroid/support/v7/media/MediaRouter$RouteInfo;", "")]
		public unsafe global::Android.Support.V7.Media.MediaRouter.RouteInfo UpdateSelectedRoute (global::Android.Support.V7.Media.MediaRouteSelector selector)
		{
			// Lookup uses the full signature, including the MediaRouter$RouteInfo return type.
			if (id_updateSelectedRoute_Landroid_support_v7_media_MediaRouteSelector_ == IntPtr.Zero)
				id_updateSelectedRoute_Landroid_support_v7_media_MediaRouteSelector_ = JNIEnv.GetMethodID (class_ref, "updateSelectedRoute", "(Landroid/support/v7/media/MediaRouteSelector;)Landroid/support/v7/media/MediaRouter$RouteInfo;");
			try {

				// The returned local reference is wrapped as RouteInfo with TransferLocalRef; a
				// null Java result becomes null.
				global::Android.Support.V7.Media.MediaRouter.RouteInfo __ret = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.RouteInfo> (JNIEnv.CallObjectMethod  (Handle, id_updateSelectedRoute_Landroid_support_v7_media_MediaRouteSelector_, new JValue (selector)), JniHandleOwnership.TransferLocalRef);
				// Returns the route from Java unchanged; the wrapper does not compare it with
				// SelectedRoute.
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.Callback']"
		[global::Android.Runtime.Register ("android/support/v7/media/MediaRouter$Callback", DoNotGenerateAcw=true)]
		public abstract partial class Callback : global::Java.Lang.Object {
			/// <summary>
			/// Class handle for MediaRouter$Callback, kept apart from the outer MediaRouter's
			/// handle by the new modifier.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Finds android/support/v7/media/MediaRouter$Callback on first use. The $ is JNI's
			/// naming for a nested Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v7/media/MediaRouter$Callback", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used by the On methods below as the target of nonvirtual calls, so base.OnX from a
			/// managed subclass reaches the Java Callback implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared against GetType() in each On method to pick virtual or nonvirtual dispatch.
			/// CallbackInvoker overrides this property to change that choice.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Callback); }
			}

			/// <summary>
			/// Adopts an existing Java Callback handle. It is protected, so only subclasses such as
			/// CallbackInvoker use it, to wrap objects that Java already created.
			/// </summary>
			protected Callback (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			/// <summary>
			/// ID of the Java no-argument constructor, kept for the path that builds a plain
			/// Callback directly.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.Callback']/constructor[@name='MediaRouter.Callback' and count(parameter)=0]"
			[Android.Runtime.Register (".ctor", "()V", "")]
			public Callback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is already set when the runtime builds this instance for a Java object
				// that exists already. Returning here keeps that object instead of creating a
				// second one.
				if (Handle != IntPtr.Zero)
					return;

				try  {
					// Callback is abstract, so an instance is always of a managed subclass. The
					// Java object is therefore created from the Java type registered for
					// GetType(), whose overrides call back into the managed ones.
					if (GetType () != typeof (Callback)) {
						// StartCreateInstance allocates the Java object, SetHandle attaches it to
						// this wrapper, and only then does FinishCreateInstance run the Java
						// constructor. This order means the managed peer is known before
						// constructor code can call an overridden method.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						// Runs the ()V constructor on the object allocated above; the Java type
						// must declare a no-argument constructor.
						JNIEnv.FinishCreateInstance (Handle, "()V");
						// Returning skips the plain-Callback path below, which would otherwise
						// create a second Java object.
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}
			/// <summary>
			/// Delegate for n_OnProviderAdded, created once and kept in this static field so it
			/// stays alive while Java holds the native function pointer made from it.
			/// </summary>
			static Delegate cb_onProviderAdded_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on OnProviderAdded. The runtime calls it by that
			/// name when it registers native methods for a managed subclass, and gets the delegate
			/// back.
			/// </summary>
			static Delegate GetOnProviderAdded_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_Handler ()
			{
				// JNINativeWrapper.CreateDelegate wraps n_OnProviderAdded so that a managed
				// exception is handled by the runtime wrapper rather than crossing into Java. The
				// Action cast has four IntPtr parameters: the JNI environment, this, router and
				// provider.
				if (cb_onProviderAdded_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_ == null)
					cb_onProviderAdded_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnProviderAdded_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_);
				// Returns the cached delegate, so repeated registrations share one instance.
				return cb_onProviderAdded_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_;
			}

			/// <summary>
			/// Called from Java when onProviderAdded runs on a managed subclass's Java peer.
			/// native__this is that peer, and the other two handles are its arguments.
			/// </summary>
			static void n_OnProviderAdded_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_router, IntPtr native_provider)
			{
				// DoNotTransfer is used because these references belong to the JNI call frame,
				// which frees them when it returns. The wrapper must not delete them as well.
				global::Android.Support.V7.Media.MediaRouter.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the router argument. If a managed wrapper already exists for that Java
				// object, GetObject can return that one.
				global::Android.Support.V7.Media.MediaRouter router = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter> (native_router, JniHandleOwnership.DoNotTransfer);
				// Wraps the provider argument the same way, with DoNotTransfer.
				global::Android.Support.V7.Media.MediaRouter.ProviderInfo provider = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.ProviderInfo> (native_provider, JniHandleOwnership.DoNotTransfer);
				// A virtual call, so the subclass override runs. If that override calls
				// base.OnProviderAdded, control reaches the managed method below.
				__this.OnProviderAdded (router, provider);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID used when OnProviderAdded is dispatched virtually through JNI.
			/// </summary>
			static IntPtr id_onProviderAdded_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.Callback']/method[@name='onProviderAdded' and count(parameter)=2 and parameter[1][@type='android.support.v7.media.MediaRouter'] and parameter[2][@type='android.support.v7.media.MediaRouter.ProviderInfo']]"
			[Android.Runtime.Register ("onProviderAdded", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$ProviderInfo;)V", "GetOnProviderAdded_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_Handler")]
			public virtual unsafe void OnProviderAdded (global::Android.Support.V7.Media.MediaRouter router, global::Android.Support.V7.Media.MediaRouter.ProviderInfo provider)
			{
				// First-call lookup against Callback's class_ref.
				if (id_onProviderAdded_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_ == IntPtr.Zero)
					id_onProviderAdded_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_ = JNIEnv.GetMethodID (class_ref, "onProviderAdded", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$ProviderInfo;)V");
				try {

					// For a managed subclass, GetType() differs from ThresholdType, so the
					// nonvirtual call runs the Java Callback method itself. A virtual call would
					// reach the Java peer's override, which calls the managed override again and
					// recurses. CallbackInvoker sets ThresholdType to itself, so its calls go
					// virtual. The nonvirtual branch looks up its method ID on every call.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onProviderAdded_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_, new JValue (router), new JValue (provider));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProviderAdded", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$ProviderInfo;)V"), new JValue (router), new JValue (provider));
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for n_OnProviderChanged, kept alive for as long as Java may call it.
			/// </summary>
			static Delegate cb_onProviderChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_;
#pragma warning disable 0169
			/// <summary>
			/// Returned to the runtime by name, as given in OnProviderChanged's Register attribute,
			/// when it binds the Java method to managed code.
			/// </summary>
			static Delegate GetOnProviderChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_Handler ()
			{
				// Built only when the field is still null, with the same four-IntPtr Action shape
				// as the other two-argument events.
				if (cb_onProviderChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_ == null)
					cb_onProviderChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnProviderChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_);
				return cb_onProviderChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_;
			}

			/// <summary>
			/// Java entry point for onProviderChanged. It turns the peer, router and provider
			/// handles into wrappers before calling the managed method.
			/// </summary>
			static void n_OnProviderChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_router, IntPtr native_provider)
			{
				// The this handle is resolved with jnienv, which GetObject uses to find the
				// existing managed peer of the Java object.
				global::Android.Support.V7.Media.MediaRouter.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V7.Media.MediaRouter router = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter> (native_router, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V7.Media.MediaRouter.ProviderInfo provider = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.ProviderInfo> (native_provider, JniHandleOwnership.DoNotTransfer);
				// Dispatches virtually so that the subclass's override receives the change.
				__this.OnProviderChanged (router, provider);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for the virtual path of OnProviderChanged.
			/// </summary>
			static IntPtr id_onProviderChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.Callback']/method[@name='onProviderChanged' and count(parameter)=2 and parameter[1][@type='android.support.v7.media.MediaRouter'] and parameter[2][@type='android.support.v7.media.MediaRouter.ProviderInfo']]"
			[Android.Runtime.Register ("onProviderChanged", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$ProviderInfo;)V", "GetOnProviderChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_Handler")]
			public virtual unsafe void OnProviderChanged (global::Android.Support.V7.Media.MediaRouter router, global::Android.Support.V7.Media.MediaRouter.ProviderInfo provider)
			{
				// Lazy lookup with the (MediaRouter, MediaRouter$ProviderInfo) signature.
				if (id_onProviderChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_ == IntPtr.Zero)
					id_onProviderChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_ = JNIEnv.GetMethodID (class_ref, "onProviderChanged", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$ProviderInfo;)V");
				try {

					// Chooses the virtual or nonvirtual call by comparing GetType() with
					// ThresholdType, for the reason given at OnProviderAdded.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onProviderChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_, new JValue (router), new JValue (provider));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProviderChanged", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$ProviderInfo;)V"), new JValue (router), new JValue (provider));
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for n_OnProviderRemoved.
			/// </summary>
			static Delegate cb_onProviderRemoved_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_;
#pragma warning disable 0169
			/// <summary>
			/// The runtime calls this handler getter by name when it registers a subclass's native
			/// methods for onProviderRemoved.
			/// </summary>
			static Delegate GetOnProviderRemoved_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_Handler ()
			{
				// Creates the wrapped delegate once; later calls reuse it.
				if (cb_onProviderRemoved_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_ == null)
					cb_onProviderRemoved_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnProviderRemoved_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_);
				return cb_onProviderRemoved_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_;
			}

			/// <summary>
			/// Entry point for onProviderRemoved. The argument handles are borrowed from the JNI
			/// frame and are not owned here.
			/// </summary>
			static void n_OnProviderRemoved_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_router, IntPtr native_provider)
			{
				// Finds the managed peer of the Java object that received the call.
				global::Android.Support.V7.Media.MediaRouter.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V7.Media.MediaRouter router = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter> (native_router, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V7.Media.MediaRouter.ProviderInfo provider = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.ProviderInfo> (native_provider, JniHandleOwnership.DoNotTransfer);
				// Runs the overridable OnProviderRemoved on that peer.
				__this.OnProviderRemoved (router, provider);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for OnProviderRemoved's virtual dispatch.
			/// </summary>
			static IntPtr id_onProviderRemoved_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.Callback']/method[@name='onProviderRemoved' and count(parameter)=2 and parameter[1][@type='android.support.v7.media.MediaRouter'] and parameter[2][@type='android.support.v7.media.MediaRouter.ProviderInfo']]"
			[Android.Runtime.Register ("onProviderRemoved", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$ProviderInfo;)V", "GetOnProviderRemoved_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_Handler")]
			public virtual unsafe void OnProviderRemoved (global::Android.Support.V7.Media.MediaRouter router, global::Android.Support.V7.Media.MediaRouter.ProviderInfo provider)
			{
				// Resolved on the first call of OnProviderRemoved that reaches it.
				if (id_onProviderRemoved_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_ == IntPtr.Zero)
					id_onProviderRemoved_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_ = JNIEnv.GetMethodID (class_ref, "onProviderRemoved", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$ProviderInfo;)V");
				try {

					// Virtual call for wrappers whose type equals ThresholdType; otherwise a
					// nonvirtual call to the Java Callback method, so base calls do not loop.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onProviderRemoved_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_ProviderInfo_, new JValue (router), new JValue (provider));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProviderRemoved", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$ProviderInfo;)V"), new JValue (router), new JValue (provider));
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for n_OnRouteAdded, the first of the route events, which carry a
			/// RouteInfo instead of a ProviderInfo.
			/// </summary>
			static Delegate cb_onRouteAdded_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_;
#pragma warning disable 0169
			/// <summary>
			/// Handler getter named in OnRouteAdded's Register attribute.
			/// </summary>
			static Delegate GetOnRouteAdded_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_Handler ()
			{
				// Same four-IntPtr shape: environment, this, router and route.
				if (cb_onRouteAdded_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ == null)
					cb_onRouteAdded_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRouteAdded_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_);
				return cb_onRouteAdded_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_;
			}

			/// <summary>
			/// Java entry point for onRouteAdded.
			/// </summary>
			static void n_OnRouteAdded_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_router, IntPtr native_route)
			{
				global::Android.Support.V7.Media.MediaRouter.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V7.Media.MediaRouter router = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter> (native_router, JniHandleOwnership.DoNotTransfer);
				// The third handle is wrapped as RouteInfo; it matches the MediaRouter$RouteInfo
				// parameter in the Java signature.
				global::Android.Support.V7.Media.MediaRouter.RouteInfo route = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.RouteInfo> (native_route, JniHandleOwnership.DoNotTransfer);
				// Virtual call into the subclass's OnRouteAdded.
				__this.OnRouteAdded (router, route);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for the virtual path of OnRouteAdded.
			/// </summary>
			static IntPtr id_onRouteAdded_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.Callback']/method[@name='onRouteAdded' and count(parameter)=2 and parameter[1][@type='android.support.v7.media.MediaRouter'] and parameter[2][@type='android.support.v7.media.MediaRouter.RouteInfo']]"
			[Android.Runtime.Register ("onRouteAdded", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$RouteInfo;)V", "GetOnRouteAdded_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_Handler")]
			public virtual unsafe void OnRouteAdded (global::Android.Support.V7.Media.MediaRouter router, global::Android.Support.V7.Media.MediaRouter.RouteInfo route)
			{
				// Looked up with the route signature, which differs from the provider events only
				// in the second parameter type.
				if (id_onRouteAdded_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ == IntPtr.Zero)
					id_onRouteAdded_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ = JNIEnv.GetMethodID (class_ref, "onRouteAdded", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$RouteInfo;)V");
				try {

					// Same dispatch rule as the other events: virtual when the type equals
					// ThresholdType, nonvirtual to the Java base otherwise.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onRouteAdded_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_, new JValue (router), new JValue (route));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRouteAdded", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$RouteInfo;)V"), new JValue (router), new JValue (route));
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for n_OnRouteChanged.
			/// </summary>
			static Delegate cb_onRouteChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_;
#pragma warning disable 0169
			/// <summary>
			/// Returned by name to the runtime when it registers onRouteChanged for a subclass.
			/// </summary>
			static Delegate GetOnRouteChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_Handler ()
			{
				// Built once, then reused.
				if (cb_onRouteChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ == null)
					cb_onRouteChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRouteChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_);
				return cb_onRouteChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_;
			}

			/// <summary>
			/// Java entry point for onRouteChanged; all three handles are borrowed.
			/// </summary>
			static void n_OnRouteChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_router, IntPtr native_route)
			{
				global::Android.Support.V7.Media.MediaRouter.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V7.Media.MediaRouter router = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter> (native_router, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V7.Media.MediaRouter.RouteInfo route = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.RouteInfo> (native_route, JniHandleOwnership.DoNotTransfer);
				// Passes the wrapped router and route to the overridable method.
				__this.OnRouteChanged (router, route);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for OnRouteChanged's virtual path.
			/// </summary>
			static IntPtr id_onRouteChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.Callback']/method[@name='onRouteChanged' and count(parameter)=2 and parameter[1][@type='android.support.v7.media.MediaRouter'] and parameter[2][@type='android.support.v7.media.MediaRouter.RouteInfo']]"
			[Android.Runtime.Register ("onRouteChanged", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$RouteInfo;)V", "GetOnRouteChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_Handler")]
			public virtual unsafe void OnRouteChanged (global::Android.Support.V7.Media.MediaRouter router, global::Android.Support.V7.Media.MediaRouter.RouteInfo route)
			{
				// First-call lookup against Callback's class.
				if (id_onRouteChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ == IntPtr.Zero)
					id_onRouteChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ = JNIEnv.GetMethodID (class_ref, "onRouteChanged", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$RouteInfo;)V");
				try {

					// Dispatch is chosen by type, as for the other events.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onRouteChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_, new JValue (router), new JValue (route));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRouteChanged", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$RouteInfo;)V"), new JValue (router), new JValue (route));
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for n_OnRoutePresentationDisplayChanged.
			/// </summary>
			static Delegate cb_onRoutePresentationDisplayChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_;
#pragma warning disable 0169
			/// <summary>
			/// Handler getter tied to onRoutePresentationDisplayChanged through its Register
			/// attribute.
			/// </summary>
			static Delegate GetOnRoutePresentationDisplayChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_Handler ()
			{
				// Created once with the four-IntPtr Action shape.
				if (cb_onRoutePresentationDisplayChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ == null)
					cb_onRoutePresentationDisplayChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRoutePresentationDisplayChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_);
				return cb_onRoutePresentationDisplayChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_;
			}

			/// <summary>
			/// Java entry point. The route handle is wrapped so the override can read the route's
			/// properties, such as PresentationDisplay.
			/// </summary>
			static void n_OnRoutePresentationDisplayChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_router, IntPtr native_route)
			{
				global::Android.Support.V7.Media.MediaRouter.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V7.Media.MediaRouter router = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter> (native_router, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V7.Media.MediaRouter.RouteInfo route = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.RouteInfo> (native_route, JniHandleOwnership.DoNotTransfer);
				// Virtual call into the subclass's override.
				__this.OnRoutePresentationDisplayChanged (router, route);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for the virtual path of OnRoutePresentationDisplayChanged.
			/// </summary>
			static IntPtr id_onRoutePresentationDisplayChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.Callback']/method[@name='onRoutePresentationDisplayChanged' and count(parameter)=2 and parameter[1][@type='android.support.v7.media.MediaRouter'] and parameter[2][@type='android.support.v7.media.MediaRouter.RouteInfo']]"
			[Android.Runtime.Register ("onRoutePresentationDisplayChanged", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$RouteInfo;)V", "GetOnRoutePresentationDisplayChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_Handler")]
			public virtual unsafe void OnRoutePresentationDisplayChanged (global::Android.Support.V7.Media.MediaRouter router, global::Android.Support.V7.Media.MediaRouter.RouteInfo route)
			{
				// Lazy lookup using the route signature.
				if (id_onRoutePresentationDisplayChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ == IntPtr.Zero)
					id_onRoutePresentationDisplayChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ = JNIEnv.GetMethodID (class_ref, "onRoutePresentationDisplayChanged", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$RouteInfo;)V");
				try {

					// Virtual or nonvirtual dispatch, chosen by comparing GetType() with
					// ThresholdType.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onRoutePresentationDisplayChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_, new JValue (router), new JValue (route));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRoutePresentationDisplayChanged", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$RouteInfo;)V"), new JValue (router), new JValue (route));
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for n_OnRouteRemoved.
			/// </summary>
			static Delegate cb_onRouteRemoved_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_;
#pragma warning disable 0169
			/// <summary>
			/// Returned by name when onRouteRemoved is registered for a subclass.
			/// </summary>
			static Delegate GetOnRouteRemoved_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_Handler ()
			{
				// Created on first request only.
				if (cb_onRouteRemoved_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ == null)
					cb_onRouteRemoved_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRouteRemoved_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_);
				return cb_onRouteRemoved_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_;
			}

			/// <summary>
			/// Java entry point for onRouteRemoved.
			/// </summary>
			static void n_OnRouteRemoved_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_router, IntPtr native_route)
			{
				global::Android.Support.V7.Media.MediaRouter.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V7.Media.MediaRouter router = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter> (native_router, JniHandleOwnership.DoNotTransfer);
				// The route is wrapped with DoNotTransfer; the JNI frame still owns that
				// reference.
				global::Android.Support.V7.Media.MediaRouter.RouteInfo route = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.RouteInfo> (native_route, JniHandleOwnership.DoNotTransfer);
				// Calls the overridable OnRouteRemoved.
				__this.OnRouteRemoved (router, route);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for OnRouteRemoved's virtual path.
			/// </summary>
			static IntPtr id_onRouteRemoved_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.Callback']/method[@name='onRouteRemoved' and count(parameter)=2 and parameter[1][@type='android.support.v7.media.MediaRouter'] and parameter[2][@type='android.support.v7.media.MediaRouter.RouteInfo']]"
			[Android.Runtime.Register ("onRouteRemoved", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$RouteInfo;)V", "GetOnRouteRemoved_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_Handler")]
			public virtual unsafe void OnRouteRemoved (global::Android.Support.V7.Media.MediaRouter router, global::Android.Support.V7.Media.MediaRouter.RouteInfo route)
			{
				// Resolved once against class_ref.
				if (id_onRouteRemoved_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ == IntPtr.Zero)
					id_onRouteRemoved_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ = JNIEnv.GetMethodID (class_ref, "onRouteRemoved", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$RouteInfo;)V");
				try {

					// Same type-based dispatch rule as the other events.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onRouteRemoved_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_, new JValue (router), new JValue (route));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRouteRemoved", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$RouteInfo;)V"), new JValue (router), new JValue (route));
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for n_OnRouteSelected.
			/// </summary>
			static Delegate cb_onRouteSelected_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_;
#pragma warning disable 0169
			/// <summary>
			/// Handler getter named in OnRouteSelected's Register attribute.
			/// </summary>
			static Delegate GetOnRouteSelected_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_Handler ()
			{
				// Built once and kept, so the native pointer Java holds stays valid.
				if (cb_onRouteSelected_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ == null)
					cb_onRouteSelected_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRouteSelected_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_);
				return cb_onRouteSelected_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_;
			}

			/// <summary>
			/// Java entry point for onRouteSelected.
			/// </summary>
			static void n_OnRouteSelected_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_router, IntPtr native_route)
			{
				global::Android.Support.V7.Media.MediaRouter.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V7.Media.MediaRouter router = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter> (native_router, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V7.Media.MediaRouter.RouteInfo route = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.RouteInfo> (native_route, JniHandleOwnership.DoNotTransfer);
				// Virtual call into the subclass's OnRouteSelected.
				__this.OnRouteSelected (router, route);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for OnRouteSelected's virtual path.
			/// </summary>
			static IntPtr id_onRouteSelected_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.Callback']/method[@name='onRouteSelected' and count(parameter)=2 and parameter[1][@type='android.support.v7.media.MediaRouter'] and parameter[2][@type='android.support.v7.media.MediaRouter.RouteInfo']]"
			[Android.Runtime.Register ("onRouteSelected", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$RouteInfo;)V", "GetOnRouteSelected_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_Handler")]
			public virtual unsafe void OnRouteSelected (global::Android.Support.V7.Media.MediaRouter router, global::Android.Support.V7.Media.MediaRouter.RouteInfo route)
			{
				// Looked up on the first call that needs it.
				if (id_onRouteSelected_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ == IntPtr.Zero)
					id_onRouteSelected_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ = JNIEnv.GetMethodID (class_ref, "onRouteSelected", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$RouteInfo;)V");
				try {

					// Virtual call when the type equals ThresholdType; nonvirtual to the Java base
					// otherwise.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onRouteSelected_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_, new JValue (router), new JValue (route));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRouteSelected", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$RouteInfo;)V"), new JValue (router), new JValue (route));
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for n_OnRouteUnselected.
			/// </summary>
			static Delegate cb_onRouteUnselected_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_;
#pragma warning disable 0169
			/// <summary>
			/// Returned by name to the runtime for onRouteUnselected.
			/// </summary>
			static Delegate GetOnRouteUnselected_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_Handler ()
			{
				// Created once with the four-IntPtr shape.
				if (cb_onRouteUnselected_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ == null)
					cb_onRouteUnselected_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRouteUnselected_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_);
				return cb_onRouteUnselected_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_;
			}

			/// <summary>
			/// Java entry point for onRouteUnselected.
			/// </summary>
			static void n_OnRouteUnselected_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_router, IntPtr native_route)
			{
				global::Android.Support.V7.Media.MediaRouter.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V7.Media.MediaRouter router = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter> (native_router, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V7.Media.MediaRouter.RouteInfo route = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.RouteInfo> (native_route, JniHandleOwnership.DoNotTransfer);
				// Calls the managed override with the wrapped router and route.
				__this.OnRouteUnselected (router, route);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for OnRouteUnselected's virtual path.
			/// </summary>
			static IntPtr id_onRouteUnselected_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.Callback']/method[@name='onRouteUnselected' and count(parameter)=2 and parameter[1][@type='android.support.v7.media.MediaRouter'] and parameter[2][@type='android.support.v7.media.MediaRouter.RouteInfo']]"
			[Android.Runtime.Register ("onRouteUnselected", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$RouteInfo;)V", "GetOnRouteUnselected_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_Handler")]
			public virtual unsafe void OnRouteUnselected (global::Android.Support.V7.Media.MediaRouter router, global::Android.Support.V7.Media.MediaRouter.RouteInfo route)
			{
				// First-call lookup with the route signature.
				if (id_onRouteUnselected_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ == IntPtr.Zero)
					id_onRouteUnselected_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ = JNIEnv.GetMethodID (class_ref, "onRouteUnselected", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$RouteInfo;)V");
				try {

					// Type-based choice between virtual and nonvirtual dispatch.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onRouteUnselected_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_, new JValue (router), new JValue (route));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRouteUnselected", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$RouteInfo;)V"), new JValue (router), new JValue (route));
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for n_OnRouteVolumeChanged, the last of the route events.
			/// </summary>
			static Delegate cb_onRouteVolumeChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_;
#pragma warning disable 0169
			/// <summary>
			/// Handler getter tied to onRouteVolumeChanged through its Register attribute.
			/// </summary>
			static Delegate GetOnRouteVolumeChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_Handler ()
			{
				// Created on first request and then reused.
				if (cb_onRouteVolumeChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ == null)
					cb_onRouteVolumeChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRouteVolumeChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_);
				return cb_onRouteVolumeChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_;
			}

			/// <summary>
			/// Java entry point for onRouteVolumeChanged. The override can read the route's Volume
			/// and VolumeMax, each by a separate call.
			/// </summary>
			static void n_OnRouteVolumeChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_router, IntPtr native_route)
			{
				global::Android.Support.V7.Media.MediaRouter.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V7.Media.MediaRouter router = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter> (native_router, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V7.Media.MediaRouter.RouteInfo route = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.RouteInfo> (native_route, JniHandleOwnership.DoNotTransfer);
				// Virtual call into the subclass's OnRouteVolumeChanged.
				__this.OnRouteVolumeChanged (router, route);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for OnRouteVolumeChanged's virtual path.
			/// </summary>
			static IntPtr id_onRouteVolumeChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.Callback']/method[@name='onRouteVolumeChanged' and count(parameter)=2 and parameter[1][@type='android.support.v7.media.MediaRouter'] and parameter[2][@type='android.support.v7.media.MediaRouter.RouteInfo']]"
			[Android.Runtime.Register ("onRouteVolumeChanged", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$RouteInfo;)V", "GetOnRouteVolumeChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_Handler")]
			public virtual unsafe void OnRouteVolumeChanged (global::Android.Support.V7.Media.MediaRouter router, global::Android.Support.V7.Media.MediaRouter.RouteInfo route)
			{
				// Resolved once against class_ref.
				if (id_onRouteVolumeChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ == IntPtr.Zero)
					id_onRouteVolumeChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_ = JNIEnv.GetMethodID (class_ref, "onRouteVolumeChanged", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$RouteInfo;)V");
				try {

					// Same dispatch rule as the other events.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onRouteVolumeChanged_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_RouteInfo_, new JValue (router), new JValue (route));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRouteVolumeChanged", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$RouteInfo;)V"), new JValue (router), new JValue (route));
				} finally {
				}
			}

		}

		/// <summary>
		/// Concrete type for wrapping a Java MediaRouter$Callback object when no managed subclass
		/// exists, since the abstract Callback cannot be instantiated. It registers the same Java
		/// class name and never creates Java objects itself.
		/// </summary>
		[global::Android.Runtime.Register ("android/support/v7/media/MediaRouter$Callback", DoNotGenerateAcw=true)]
		internal class CallbackInvoker : Callback {
			/// <summary>
			/// Only a handle constructor, so an instance always wraps a Java object that already
			/// exists.
			/// </summary>
			public CallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Returning its own type makes GetType() == ThresholdType true in the On methods, so
			/// calls go through virtual JNI dispatch and reach the Java object's own override. With
			/// the inherited typeof(Callback), they would go nonvirtual to the base method and skip
			/// that override.
			/// </summary>
			protected override System.Type ThresholdType {
				get { return typeof (CallbackInvoker); }
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.CallbackRecord']"
		[global::Android.Runtime.Register ("android/support/v7/media/MediaRouter$CallbackRecord", DoNotGenerateAcw=true)]
		public sealed partial class CallbackRecord : global::Java.Lang.Object {
			/// <summary>
			/// Field ID for mCallback, resolved on the first get or set and shared by both
			/// accessors.
			/// </summary>
			private static IntPtr mCallback_jfieldId;
			/// <summary>
			/// Field ID for the int field mFlags; the lookup uses the signature "I".
			/// </summary>
			private static IntPtr mFlags_jfieldId;
			/// <summary>
			/// Field ID for mRouter.
			/// </summary>
			private static IntPtr mRouter_jfieldId;
			/// <summary>
			/// Field ID for mSelector.
			/// </summary>
			private static IntPtr mSelector_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.CallbackRecord']/field[@name='mCallback']"
			[Register ("mCallback")]
			public global::Android.Support.V7.Media.MediaRouter.Callback MCallback {
				// Reads the Java field directly, not through a method, so any logic the Java class
				// applies in its methods is bypassed.
				get {
					if (mCallback_jfieldId == IntPtr.Zero)
						mCallback_jfieldId = JNIEnv.GetFieldID (class_ref, "mCallback", "Landroid/support/v7/media/MediaRouter$Callback;");
					// GetObjectField returns a new local reference to the stored callback, or zero
					// when the field is null.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, mCallback_jfieldId);
					// TransferLocalRef makes GetObject release that local reference after wrapping
					// it as a Callback.
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.Callback> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				// Writes the Java field directly; Java code is not told that the value changed.
				set {
					if (mCallback_jfieldId == IntPtr.Zero)
						mCallback_jfieldId = JNIEnv.GetFieldID (class_ref, "mCallback", "Landroid/support/v7/media/MediaRouter$Callback;");
					// ToLocalJniHandle gives a local reference that SetField can store.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, mCallback_jfieldId, native_value);
					// Deleting the local reference is correct after SetField, because the field
					// now holds the object itself. Without the delete, each set would leave a
					// local reference behind until the thread returns to Java.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.CallbackRecord']/field[@name='mFlags']"
			[Register ("mFlags")]
			public int MFlags {
				// An int field holds no object, so the getter needs no reference handling, unlike
				// the object fields.
				get {
					if (mFlags_jfieldId == IntPtr.Zero)
						mFlags_jfieldId = JNIEnv.GetFieldID (class_ref, "mFlags", "I");
					// GetIntField returns the raw value. It holds whatever bits were stored, such
					// as 5 for CallbackFlagPerformActiveScan | CallbackFlagRequestDiscovery.
					return JNIEnv.GetIntField (Handle, mFlags_jfieldId);
				}
				// Stores value as a Java int unchanged; no range or flag check happens here.
				set {
					if (mFlags_jfieldId == IntPtr.Zero)
						mFlags_jfieldId = JNIEnv.GetFieldID (class_ref, "mFlags", "I");
					JNIEnv.SetField (Handle, mFlags_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.CallbackRecord']/field[@name='mRouter']"
			[Register ("mRouter")]
			public global::Android.Support.V7.Media.MediaRouter MRouter {
				// Reads mRouter the same way as mCallback: a field read, a local reference, then a
				// wrap with TransferLocalRef.
				get {
					if (mRouter_jfieldId == IntPtr.Zero)
						mRouter_jfieldId = JNIEnv.GetFieldID (class_ref, "mRouter", "Landroid/support/v7/media/MediaRouter;");
					// Returns a local reference, or zero for a null field.
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter> (JNIEnv.GetObjectField (Handle, mRouter_jfieldId), JniHandleOwnership.TransferLocalRef);
				} 
				// Setter for mRouter. It follows the make-local, set, delete-local order used by
				// the other object fields.
				set {
					if (mRouter_jfieldId == IntPtr.Zero)
						mRouter_jfieldId = JNIEnv.GetFieldID (class_ref, "mRouter", "Landroid/support/v7/media/MediaRouter;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, mRouter_jfieldId, native_value);
					// Frees the temporary local reference once the field stores the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.CallbackRecord']/field[@name='mSelector']"
			[Register ("mSelector")]
			public global::Android.Support.V7.Media.MediaRouteSelector MSelector {
				// Reads mSelector as a MediaRouteSelector wrapper.
				get {
					if (mSelector_jfieldId == IntPtr.Zero)
						mSelector_jfieldId = JNIEnv.GetFieldID (class_ref, "mSelector", "Landroid/support/v7/media/MediaRouteSelector;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, mSelector_jfieldId);
					// The wrapper takes the local reference and releases it.
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteSelector> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				// Setter for mSelector, with the same reference handling as the other object
				// setters.
				set {
					if (mSelector_jfieldId == IntPtr.Zero)
						mSelector_jfieldId = JNIEnv.GetFieldID (class_ref, "mSelector", "Landroid/support/v7/media/MediaRouteSelector;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, mSelector_jfieldId, native_value);
					// Frees the temporary local reference created for the set.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Class handle for MediaRouter$CallbackRecord.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class on first use. Every field ID above is looked up
			/// against it.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v7/media/MediaRouter$CallbackRecord", ref java_class_handle);
				}
			}

			/// <summary>
			/// Maps this wrapper onto the CallbackRecord Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// CallbackRecord is sealed, so GetType() always equals this type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (CallbackRecord); }
			}

			/// <summary>
			/// Adopts an existing Java CallbackRecord according to transfer.
			/// </summary>
			internal CallbackRecord (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			/// <summary>
			/// ID of the Java constructor that takes a MediaRouter and a Callback.
			/// </summary>
			static IntPtr id_ctor_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_Callback_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.CallbackRecord']/constructor[@name='MediaRouter.CallbackRecord' and count(parameter)=2 and parameter[1][@type='android.support.v7.media.MediaRouter'] and parameter[2][@type='android.support.v7.media.MediaRouter.Callback']]"
			[Android.Runtime.Register (".ctor", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$Callback;)V", "")]
			public unsafe CallbackRecord (global::Android.Support.V7.Media.MediaRouter p0, global::Android.Support.V7.Media.MediaRouter.Callback p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try  {
					if (GetType () != typeof (CallbackRecord)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$Callback;)V", new JValue (p0), new JValue (p1)),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$Callback;)V", new JValue (p0), new JValue (p1));
						return;
					}

					// Resolved on the first construction; the name "<init>" is how JNI names
					// constructors.
					if (id_ctor_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_Callback_ == IntPtr.Zero)
						id_ctor_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_Callback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/support/v7/media/MediaRouter;Landroid/support/v7/media/MediaRouter$Callback;)V");
					// Allocates the Java object and attaches it before running the constructor, so
					// the peer is registered first.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_Callback_, new JValue (p0), new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					// Runs the two-argument constructor with p0 as the router and p1 as the
					// callback, in that order.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_media_MediaRouter_Landroid_support_v7_media_MediaRouter_Callback_, new JValue (p0), new JValue (p1));
				} finally {
				}
			}

			/// <summary>
			/// Method ID for filterRouteEvent, which takes a route and returns a boolean.
			/// </summary>
			static IntPtr id_filterRouteEvent_Landroid_support_v7_media_MediaRouter_RouteInfo_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.CallbackRecord']/method[@name='filterRouteEvent' and count(parameter)=1 and parameter[1][@type='android.support.v7.media.MediaRouter.RouteInfo']]"
			[Android.Runtime.Register ("filterRouteEvent", "(Landroid/support/v7/media/MediaRouter$RouteInfo;)Z", "")]
			public unsafe bool FilterRouteEvent (global::Android.Support.V7.Media.MediaRouter.RouteInfo p0)
			{
				// First-call lookup against CallbackRecord's class.
				if (id_filterRouteEvent_Landroid_support_v7_media_MediaRouter_RouteInfo_ == IntPtr.Zero)
					id_filterRouteEvent_Landroid_support_v7_media_MediaRouter_RouteInfo_ = JNIEnv.GetMethodID (class_ref, "filterRouteEvent", "(Landroid/support/v7/media/MediaRouter$RouteInfo;)Z");
				try {

					// The result comes straight from Java. The wrapper applies none of the
					// record's selector or flags itself.
					return JNIEnv.CallBooleanMethod (Handle, id_filterRouteEvent_Landroid_support_v7_media_MediaRouter_RouteInfo_, new JValue (p0));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.ControlRequestCallback']"
		[global::Android.Runtime.Register ("android/support/v7/media/MediaRouter$ControlRequestCallback", DoNotGenerateAcw=true)]
		public abstract partial class ControlRequestCallback : global::Java.Lang.Object {
			/// <summary>
			/// Class handle for MediaRouter$ControlRequestCallback.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Finds the nested Java class on first use.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v7/media/MediaRouter$ControlRequestCallback", ref java_class_handle);
				}
			}

			/// <summary>
			/// Target class for the nonvirtual calls in OnError and OnResult.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() to choose the dispatch; ControlRequestCallbackInvoker
			/// overrides it.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ControlRequestCallback); }
			}

			/// <summary>
			/// Adopts an existing Java object; it is protected, for subclasses such as the invoker.
			/// </summary>
			protected ControlRequestCallback (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			/// <summary>
			/// ID of the no-argument Java constructor of ControlRequestCallback.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.ControlRequestCallback']/constructor[@name='MediaRouter.ControlRequestCallback' and count(parameter)=0]"
			[Android.Runtime.Register (".ctor", "()V", "")]
			public ControlRequestCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A set Handle means the runtime is building this wrapper for an existing Java
				// object, so no new one is created.
				if (Handle != IntPtr.Zero)
					return;

				try  {
					// The class is abstract, so instances are always of a managed subclass. The
					// Java object is made from the Java type registered for GetType().
					if (GetType () != typeof (ControlRequestCallback)) {
						// Allocates the Java object and attaches it to this wrapper before its
						// constructor runs.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						// Runs the ()V constructor; returning afterwards prevents a second object
						// from being created below.
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}
			/// <summary>
			/// Delegate cache for n_OnError, kept so the native pointer given to Java stays valid.
			/// </summary>
			static Delegate cb_onError_Ljava_lang_String_Landroid_os_Bundle_;
#pragma warning disable 0169
			/// <summary>
			/// Named in OnError's Register attribute and called by the runtime when it binds
			/// onError for a subclass.
			/// </summary>
			static Delegate GetOnError_Ljava_lang_String_Landroid_os_Bundle_Handler ()
			{
				// Four IntPtr parameters: environment, this, the error string and the data bundle.
				if (cb_onError_Ljava_lang_String_Landroid_os_Bundle_ == null)
					cb_onError_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_String_Landroid_os_Bundle_);
				return cb_onError_Ljava_lang_String_Landroid_os_Bundle_;
			}

			/// <summary>
			/// Java entry point for onError. The string and bundle arrive as handles owned by the
			/// JNI frame.
			/// </summary>
			static void n_OnError_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error, IntPtr native_data)
			{
				// Finds the managed peer that received the Java call.
				global::Android.Support.V7.Media.MediaRouter.ControlRequestCallback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.ControlRequestCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetString converts the java.lang.String to a .NET string and leaves the
				// reference alone because of DoNotTransfer. A null Java string becomes null.
				string error = JNIEnv.GetString (native_error, JniHandleOwnership.DoNotTransfer);
				// Wraps the bundle, which may be null.
				global::Android.OS.Bundle data = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_data, JniHandleOwnership.DoNotTransfer);
				// Virtual call, so a subclass's OnError receives the converted values.
				__this.OnError (error, data);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for OnError's virtual path.
			/// </summary>
			static IntPtr id_onError_Ljava_lang_String_Landroid_os_Bundle_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.ControlRequestCallback']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.os.Bundle']]"
			[Android.Runtime.Register ("onError", "(Ljava/lang/String;Landroid/os/Bundle;)V", "GetOnError_Ljava_lang_String_Landroid_os_Bundle_Handler")]
			public virtual unsafe void OnError (string error, global::Android.OS.Bundle data)
			{
				// Resolved with the (String, Bundle) signature on the first call.
				if (id_onError_Ljava_lang_String_Landroid_os_Bundle_ == IntPtr.Zero)
					id_onError_Ljava_lang_String_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/String;Landroid/os/Bundle;)V");
				// The .NET string must become a Java string before the call. The local reference
				// is created before the try and freed in its finally.
				IntPtr native_error = JNIEnv.NewString (error);
				try {

					// Virtual call when GetType() equals ThresholdType, as for the invoker;
					// otherwise a nonvirtual call to the Java base, so base.OnError from a
					// subclass does not recurse.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_String_Landroid_os_Bundle_, new JValue (native_error), new JValue (data));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onError", "(Ljava/lang/String;Landroid/os/Bundle;)V"), new JValue (native_error), new JValue (data));
				} finally {
					// Frees the Java string whether the call returns or throws, so the local
					// reference table does not grow with each OnError.
					JNIEnv.DeleteLocalRef (native_error);
				}
			}

			/// <summary>
			/// Delegate cache for n_OnResult.
			/// </summary>
			static Delegate cb_onResult_Landroid_os_Bundle_;
#pragma warning disable 0169
			/// <summary>
			/// Returned by name to the runtime when it binds onResult for a subclass.
			/// </summary>
			static Delegate GetOnResult_Landroid_os_Bundle_Handler ()
			{
				// Three IntPtr parameters here, not four, because onResult has a single Bundle
				// argument.
				if (cb_onResult_Landroid_os_Bundle_ == null)
					cb_onResult_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResult_Landroid_os_Bundle_);
				return cb_onResult_Landroid_os_Bundle_;
			}

			/// <summary>
			/// Java entry point for onResult.
			/// </summary>
			static void n_OnResult_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
			{
				global::Android.Support.V7.Media.MediaRouter.ControlRequestCallback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.ControlRequestCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the result bundle without taking its reference.
				global::Android.OS.Bundle data = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_data, JniHandleOwnership.DoNotTransfer);
				// Calls the subclass's OnResult.
				__this.OnResult (data);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for OnResult's virtual path.
			/// </summary>
			static IntPtr id_onResult_Landroid_os_Bundle_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.ControlRequestCallback']/method[@name='onResult' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
			[Android.Runtime.Register ("onResult", "(Landroid/os/Bundle;)V", "GetOnResult_Landroid_os_Bundle_Handler")]
			public virtual unsafe void OnResult (global::Android.OS.Bundle data)
			{
				// First-call lookup with the (Bundle) signature.
				if (id_onResult_Landroid_os_Bundle_ == IntPtr.Zero)
					id_onResult_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Landroid/os/Bundle;)V");
				try {

					// Same type-based choice as OnError. The bundle crosses as an object handle,
					// so nothing needs freeing afterwards.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onResult_Landroid_os_Bundle_, new JValue (data));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResult", "(Landroid/os/Bundle;)V"), new JValue (data));
				} finally {
				}
			}

		}

		/// <summary>
		/// Concrete type for wrapping Java ControlRequestCallback objects that have no managed
		/// subclass, since the base class is abstract.
		/// </summary>
		[global::Android.Runtime.Register ("android/support/v7/media/MediaRouter$ControlRequestCallback", DoNotGenerateAcw=true)]
		internal class ControlRequestCallbackInvoker : ControlRequestCallback {
			/// <summary>
			/// Adopts an existing handle; it never creates a Java object.
			/// </summary>
			public ControlRequestCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Returning its own type makes the On methods dispatch virtually, so the Java object's
			/// own onError and onResult run.
			/// </summary>
			protected override System.Type ThresholdType {
				get { return typeof (ControlRequestCallbackInvoker); }
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter']"
		[global::Android.Runtime.Register ("android/support/v7/media/MediaRouter$GlobalMediaRouter", DoNotGenerateAcw=true)]
		public sealed partial class GlobalMediaRouter : global::Java.Lang.Object {
			/// <summary>
			/// Class handle for MediaRouter$GlobalMediaRouter.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class on first use. Each ID in GlobalMediaRouter is looked
			/// up against it, separately from MediaRouter's IDs of the same names.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v7/media/MediaRouter$GlobalMediaRouter", ref java_class_handle);
				}
			}

			/// <summary>
			/// Maps this sealed wrapper onto the GlobalMediaRouter Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Sealed, so GetType() equals this type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (GlobalMediaRouter); }
			}

			/// <summary>
			/// Adopts an existing Java object; there is no public way to create one from C#.
			/// </summary>
			internal GlobalMediaRouter (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Method ID for getContentResolver.
			/// </summary>
			static IntPtr id_getContentResolver;
			/// <summary>
			/// Each read calls Java and wraps the returned ContentResolver.
			/// </summary>
			public global::Android.Content.ContentResolver ContentResolver {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter']/method[@name='getContentResolver' and count(parameter)=0]"
				[Register ("getContentResolver", "()Landroid/content/ContentResolver;", "GetGetContentResolverHandler")]
				get {
					// Resolved once against GlobalMediaRouter's class.
					if (id_getContentResolver == IntPtr.Zero)
						id_getContentResolver = JNIEnv.GetMethodID (class_ref, "getContentResolver", "()Landroid/content/ContentResolver;");
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// releases it.
					return global::Java.Lang.Object.GetObject<global::Android.Content.ContentResolver> (JNIEnv.CallObjectMethod  (Handle, id_getContentResolver), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Method ID for GlobalMediaRouter's getDefaultRoute. It is a different field from
			/// MediaRouter's, because the IDs come from different classes.
			/// </summary>
			static IntPtr id_getDefaultRoute;
			public global::Android.Support.V7.Media.MediaRouter.RouteInfo DefaultRoute {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter']/method[@name='getDefaultRoute' and count(parameter)=0]"
				[Register ("getDefaultRoute", "()Landroid/support/v7/media/MediaRouter$RouteInfo;", "GetGetDefaultRouteHandler")]
				get {
					// First-call lookup.
					if (id_getDefaultRoute == IntPtr.Zero)
						id_getDefaultRoute = JNIEnv.GetMethodID (class_ref, "getDefaultRoute", "()Landroid/support/v7/media/MediaRouter$RouteInfo;");
					// Wraps the returned route and frees its local reference.
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.RouteInfo> (JNIEnv.CallObjectMethod  (Handle, id_getDefaultRoute), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Method ID for getProviders on GlobalMediaRouter.
			/// </summary>
			static IntPtr id_getProviders;
			public global::System.Collections.Generic.IList<global::Android.Support.V7.Media.MediaRouter.ProviderInfo> Providers {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter']/method[@name='getProviders' and count(parameter)=0]"
				[Register ("getProviders", "()Ljava/util/List;", "GetGetProvidersHandler")]
				get {
					if (id_getProviders == IntPtr.Zero)
						id_getProviders = JNIEnv.GetMethodID (class_ref, "getProviders", "()Ljava/util/List;");
					// Wraps the Java list as IList<ProviderInfo>, taking its local reference.
					return global::Android.Runtime.JavaList<global::Android.Support.V7.Media.MediaRouter.ProviderInfo>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getProviders), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Method ID for getRoutes on GlobalMediaRouter.
			/// </summary>
			static IntPtr id_getRoutes;
			public global::System.Collections.Generic.IList<global::Android.Support.V7.Media.MediaRouter.RouteInfo> Routes {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter']/method[@name='getRoutes' and count(parameter)=0]"
				[Register ("getRoutes", "()Ljava/util/List;", "GetGetRoutesHandler")]
				get {
					if (id_getRoutes == IntPtr.Zero)
						id_getRoutes = JNIEnv.GetMethodID (class_ref, "getRoutes", "()Ljava/util/List;");
					// Wraps the returned list as IList<RouteInfo>; the element type again comes
					// from the generic argument.
					return global::Android.Runtime.JavaList<global::Android.Support.V7.Media.MediaRouter.RouteInfo>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRoutes), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Method ID for getSelectedRoute on GlobalMediaRouter.
			/// </summary>
			static IntPtr id_getSelectedRoute;
			public global::Android.Support.V7.Media.MediaRouter.RouteInfo SelectedRoute {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter']/method[@name='getSelectedRoute' and count(parameter)=0]"
				[Register ("getSelectedRoute", "()Landroid/support/v7/media/MediaRouter$RouteInfo;", "GetGetSelectedRouteHandler")]
				get {
					if (id_getSelectedRoute == IntPtr.Zero)
						id_getSelectedRoute = JNIEnv.GetMethodID (class_ref, "getSelectedRoute", "()Landroid/support/v7/media/MediaRouter$RouteInfo;");
					// Each read calls Java again; the route is wrapped and its local reference
					// released.
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.RouteInfo> (JNIEnv.CallObjectMethod  (Handle, id_getSelectedRoute), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Method ID for addProvider. Parameters keep the names p0, p1 and so on throughout
			/// this class.
			/// </summary>
			static IntPtr id_addProvider_Landroid_support_v7_media_MediaRouteProvider_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter']/method[@name='addProvider' and count(parameter)=1 and parameter[1][@type='android.support.v7.media.MediaRouteProvider']]"
			[Android.Runtime.Register ("addProvider", "(Landroid/support/v7/media/MediaRouteProvider;)V", "")]
			public unsafe void AddProvider (global::Android.Support.V7.Media.MediaRouteProvider p0)
			{
				// Resolved on the first AddProvider call.
				if (id_addProvider_Landroid_support_v7_media_MediaRouteProvider_ == IntPtr.Zero)
					id_addProvider_Landroid_support_v7_media_MediaRouteProvider_ = JNIEnv.GetMethodID (class_ref, "addProvider", "(Landroid/support/v7/media/MediaRouteProvider;)V");
				try {

					// Forwards the provider's Java peer.
					JNIEnv.CallVoidMethod  (Handle, id_addProvider_Landroid_support_v7_media_MediaRouteProvider_, new JValue (p0));
				} finally {
				}
			}

			/// <summary>
			/// Method ID for addRemoteControlClient, which takes a plain java.lang.Object.
			/// </summary>
			static IntPtr id_addRemoteControlClient_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter']/method[@name='addRemoteControlClient' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Android.Runtime.Register ("addRemoteControlClient", "(Ljava/lang/Object;)V", "")]
			public unsafe void AddRemoteControlClient (global::Java.Lang.Object p0)
			{
				// First-call lookup.
				if (id_addRemoteControlClient_Ljava_lang_Object_ == IntPtr.Zero)
					id_addRemoteControlClient_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addRemoteControlClient", "(Ljava/lang/Object;)V");
				try {

					// The object is passed as given; its type is checked only by Java.
					JNIEnv.CallVoidMethod  (Handle, id_addRemoteControlClient_Ljava_lang_Object_, new JValue (p0));
				} finally {
				}
			}

			/// <summary>
			/// Method ID for getDisplay(int).
			/// </summary>
			static IntPtr id_getDisplay_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter']/method[@name='getDisplay' and count(parameter)=1 and parameter[1][@type='int']]"
			[Android.Runtime.Register ("getDisplay", "(I)Landroid/view/Display;", "")]
			public unsafe global::Android.Views.Display GetDisplay (int p0)
			{
				// Resolved with the (I)Landroid/view/Display; signature.
				if (id_getDisplay_I == IntPtr.Zero)
					id_getDisplay_I = JNIEnv.GetMethodID (class_ref, "getDisplay", "(I)Landroid/view/Display;");
				try {

					// p0 is passed as a JNI int unchanged. The returned Display, which may be
					// null, is wrapped with TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Android.Views.Display> (JNIEnv.CallObjectMethod  (Handle, id_getDisplay_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Method ID for getProviderContext(String).
			/// </summary>
			static IntPtr id_getProviderContext_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter']/method[@name='getProviderContext' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Android.Runtime.Register ("getProviderContext", "(Ljava/lang/String;)Landroid/content/Context;", "")]
			public unsafe global::Android.Content.Context GetProviderContext (string p0)
			{
				// First-call lookup.
				if (id_getProviderContext_Ljava_lang_String_ == IntPtr.Zero)
					id_getProviderContext_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getProviderContext", "(Ljava/lang/String;)Landroid/content/Context;");
				// Turns p0 into a Java string; the local reference is freed in the finally below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {

					// Wraps the returned Context and takes its local reference.
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod  (Handle, id_getProviderContext_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary Java string even when the call throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Method ID for getRouter(Context).
			/// </summary>
			static IntPtr id_getRouter_Landroid_content_Context_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter']/method[@name='getRouter' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Android.Runtime.Register ("getRouter", "(Landroid/content/Context;)Landroid/support/v7/media/MediaRouter;", "")]
			public unsafe global::Android.Support.V7.Media.MediaRouter GetRouter (global::Android.Content.Context p0)
			{
				// Resolved on first use.
				if (id_getRouter_Landroid_content_Context_ == IntPtr.Zero)
					id_getRouter_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getRouter", "(Landroid/content/Context;)Landroid/support/v7/media/MediaRouter;");
				try {

					// Wraps the returned MediaRouter; an existing managed wrapper for the same
					// Java object can be returned.
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter> (JNIEnv.CallObjectMethod  (Handle, id_getRouter_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Method ID for getSystemRouteByDescriptorId(String).
			/// </summary>
			static IntPtr id_getSystemRouteByDescriptorId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter']/method[@name='getSystemRouteByDescriptorId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Android.Runtime.Register ("getSystemRouteByDescriptorId", "(Ljava/lang/String;)Landroid/support/v7/media/MediaRouter$RouteInfo;", "")]
			public unsafe global::Android.Support.V7.Media.MediaRouter.RouteInfo GetSystemRouteByDescriptorId (string p0)
			{
				// First-call lookup.
				if (id_getSystemRouteByDescriptorId_Ljava_lang_String_ == IntPtr.Zero)
					id_getSystemRouteByDescriptorId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSystemRouteByDescriptorId", "(Ljava/lang/String;)Landroid/support/v7/media/MediaRouter$RouteInfo;");
				// Creates the Java string for the descriptor ID, to be freed in the finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {

					// Wraps the matching route, or returns null when Java returns null.
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.RouteInfo> (JNIEnv.CallObjectMethod  (Handle, id_getSystemRouteByDescriptorId_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the descriptor string on every path out of the call.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Method ID for isRouteAvailable on GlobalMediaRouter. p1 takes the AvailabilityFlag
			/// bits, for example 3 for both.
			/// </summary>
			static IntPtr id_isRouteAvailable_Landroid_support_v7_media_MediaRouteSelector_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter']/method[@name='isRouteAvailable' and count(parameter)=2 and parameter[1][@type='android.support.v7.media.MediaRouteSelector'] and parameter[2][@type='int']]"
			[Android.Runtime.Register ("isRouteAvailable", "(Landroid/support/v7/media/MediaRouteSelector;I)Z", "")]
			public unsafe bool IsRouteAvailable (global::Android.Support.V7.Media.MediaRouteSelector p0, int p1)
			{
				// Resolved once.
				if (id_isRouteAvailable_Landroid_support_v7_media_MediaRouteSelector_I == IntPtr.Zero)
					id_isRouteAvailable_Landroid_support_v7_media_MediaRouteSelector_I = JNIEnv.GetMethodID (class_ref, "isRouteAvailable", "(Landroid/support/v7/media/MediaRouteSelector;I)Z");
				try {

					// Returns Java's boolean unchanged.
					return JNIEnv.CallBooleanMethod (Handle, id_isRouteAvailable_Landroid_support_v7_media_MediaRouteSelector_I, new JValue (p0), new JValue (p1));
				} finally {
				}
			}

			/// <summary>
			/// Method ID for removeProvider.
			/// </summary>
			static IntPtr id_removeProvider_Landroid_support_v7_media_MediaRouteProvider_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter']/method[@name='removeProvider' and count(parameter)=1 and parameter[1][@type='android.support.v7.media.MediaRouteProvider']]"
			[Android.Runtime.Register ("removeProvider", "(Landroid/support/v7/media/MediaRouteProvider;)V", "")]
			public unsafe void RemoveProvider (global::Android.Support.V7.Media.MediaRouteProvider p0)
			{
				// First-call lookup.
				if (id_removeProvider_Landroid_support_v7_media_MediaRouteProvider_ == IntPtr.Zero)
					id_removeProvider_Landroid_support_v7_media_MediaRouteProvider_ = JNIEnv.GetMethodID (class_ref, "removeProvider", "(Landroid/support/v7/media/MediaRouteProvider;)V");
				try {

					// Forwards the provider's Java peer for removal.
					JNIEnv.CallVoidMethod  (Handle, id_removeProvider_Landroid_support_v7_media_MediaRouteProvider_, new JValue (p0));
				} finally {
				}
			}

			/// <summary>
			/// Method ID for removeRemoteControlClient.
			/// </summary>
			static IntPtr id_removeRemoteControlClient_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter']/method[@name='removeRemoteControlClient' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Android.Runtime.Register ("removeRemoteControlClient", "(Ljava/lang/Object;)V", "")]
			public unsafe void RemoveRemoteControlClient (global::Java.Lang.Object p0)
			{
				// Resolved once.
				if (id_removeRemoteControlClient_Ljava_lang_Object_ == IntPtr.Zero)
					id_removeRemoteControlClient_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "removeRemoteControlClient", "(Ljava/lang/Object;)V");
				try {

					// Passes the object through unchanged.
					JNIEnv.CallVoidMethod  (Handle, id_removeRemoteControlClient_Ljava_lang_Object_, new JValue (p0));
				} finally {
				}
			}

			/// <summary>
			/// Method ID for requestSetVolume(route, int).
			/// </summary>
			static IntPtr id_requestSetVolume_Landroid_support_v7_media_MediaRouter_RouteInfo_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter']/method[@name='requestSetVolume' and count(parameter)=2 and parameter[1][@type='android.support.v7.media.MediaRouter.RouteInfo'] and parameter[2][@type='int']]"
			[Android.Runtime.Register ("requestSetVolume", "(Landroid/support/v7/media/MediaRouter$RouteInfo;I)V", "")]
			public unsafe void RequestSetVolume (global::Android.Support.V7.Media.MediaRouter.RouteInfo p0, int p1)
			{
				// First-call lookup with the (MediaRouter$RouteInfo, I) signature.
				if (id_requestSetVolume_Landroid_support_v7_media_MediaRouter_RouteInfo_I == IntPtr.Zero)
					id_requestSetVolume_Landroid_support_v7_media_MediaRouter_RouteInfo_I = JNIEnv.GetMethodID (class_ref, "requestSetVolume", "(Landroid/support/v7/media/MediaRouter$RouteInfo;I)V");
				try {

					// p0 is the route and p1 the volume, sent in that order. For example, (route,
					// 7) arrives in Java as 7; this wrapper clamps nothing.
					JNIEnv.CallVoidMethod  (Handle, id_requestSetVolume_Landroid_support_v7_media_MediaRouter_RouteInfo_I, new JValue (p0), new JValue (p1));
				} finally {
				}
			}

			/// <summary>
			/// Method ID for requestUpdateVolume(route, int).
			/// </summary>
			static IntPtr id_requestUpdateVolume_Landroid_support_v7_media_MediaRouter_RouteInfo_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter']/method[@name='requestUpdateVolume' and count(parameter)=2 and parameter[1][@type='android.support.v7.media.MediaRouter.RouteInfo'] and parameter[2][@type='int']]"
			[Android.Runtime.Register ("requestUpdateVolume", "(Landroid/support/v7/media/MediaRouter$RouteInfo;I)V", "")]
			public unsafe void RequestUpdateVolume (global::Android.Support.V7.Media.MediaRouter.RouteInfo p0, int p1)
			{
				// Resolved once.
				if (id_requestUpdateVolume_Landroid_support_v7_media_MediaRouter_RouteInfo_I == IntPtr.Zero)
					id_requestUpdateVolume_Landroid_support_v7_media_MediaRouter_RouteInfo_I = JNIEnv.GetMethodID (class_ref, "requestUpdateVolume", "(Landroid/support/v7/media/MediaRouter$RouteInfo;I)V");
				try {

					// p1 crosses unchanged, so a negative value such as -1 reaches Java as -1.
					JNIEnv.CallVoidMethod  (Handle, id_requestUpdateVolume_Landroid_support_v7_media_MediaRouter_RouteInfo_I, new JValue (p0), new JValue (p1));
				} finally {
				}
			}

			/// <summary>
			/// Method ID for selectRoute on GlobalMediaRouter.
			/// </summary>
			static IntPtr id_selectRoute_Landroid_support_v7_media_MediaRouter_RouteInfo_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter']/method[@name='selectRoute' and count(parameter)=1 and parameter[1][@type='android.support.v7.media.MediaRouter.RouteInfo']]"
			[Android.Runtime.Register ("selectRoute", "(Landroid/support/v7/media/MediaRouter$RouteInfo;)V", "")]
			public unsafe void SelectRoute (global::Android.Support.V7.Media.MediaRouter.RouteInfo p0)
			{
				// First-call lookup.
				if (id_selectRoute_Landroid_support_v7_media_MediaRouter_RouteInfo_ == IntPtr.Zero)
					id_selectRoute_Landroid_support_v7_media_MediaRouter_RouteInfo_ = JNIEnv.GetMethodID (class_ref, "selectRoute", "(Landroid/support/v7/media/MediaRouter$RouteInfo;)V");
				try {

					// Forwards the route's Java peer.
					JNIEnv.CallVoidMethod  (Handle, id_selectRoute_Landroid_support_v7_media_MediaRouter_RouteInfo_, new JValue (p0));
				} finally {
				}
			}

			/// <summary>
			/// Method ID for sendControlRequest(route, Intent, ControlRequestCallback).
			/// </summary>
			static IntPtr id_sendControlRequest_Landroid_support_v7_media_MediaRouter_RouteInfo_Landroid_content_Intent_Landroid_support_v7_media_MediaRouter_ControlRequestCallback_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter']/method[@name='sendControlRequest' and count(parameter)=3 and parameter[1][@type='android.support.v7.media.MediaRouter.RouteInfo'] and parameter[2][@type='android.content.Intent'] and parameter[3][@type='android.support.v7.media.MediaRouter.ControlRequestCallback']]"
			[Android.Runtime.Register ("sendControlRequest", "(Landroid/support/v7/media/MediaRouter$RouteInfo;Landroid/content/Intent;Landroid/support/v7/media/MediaRouter$ControlRequestCallback;)V", "")]
			public unsafe void SendControlRequest (global::Android.Support.V7.Media.MediaRouter.RouteInfo p0, global::Android.Content.Intent p1, global::Android.Support.V7.Media.MediaRouter.ControlRequestCallback p2)
			{
				// Resolved with the three-parameter signature on first use.
				if (id_sendControlRequest_Landroid_support_v7_media_MediaRouter_RouteInfo_Landroid_content_Intent_Landroid_support_v7_media_MediaRouter_ControlRequestCallback_ == IntPtr.Zero)
					id_sendControlRequest_Landroid_support_v7_media_MediaRouter_RouteInfo_Landroid_content_Intent_Landroid_support_v7_media_MediaRouter_ControlRequestCallback_ = JNIEnv.GetMethodID (class_ref, "sendControlRequest", "(Landroid/support/v7/media/MediaRouter$RouteInfo;Landroid/content/Intent;Landroid/support/v7/media/MediaRouter$ControlRequestCallback;)V");
				try {

					// The callback's Java peer goes to Java. Answers come back through its
					// n_OnResult or n_OnError, which call the managed OnResult or OnError.
					JNIEnv.CallVoidMethod  (Handle, id_sendControlRequest_Landroid_support_v7_media_MediaRouter_RouteInfo_Landroid_content_Intent_Landroid_support_v7_media_MediaRouter_ControlRequestCallback_, new JValue (p0), new JValue (p1), new JValue (p2));
				} finally {
				}
			}

			/// <summary>
			/// Method ID for setMediaSession on GlobalMediaRouter.
			/// </summary>
			static IntPtr id_setMediaSession_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter']/method[@name='setMediaSession' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Android.Runtime.Register ("setMediaSession", "(Ljava/lang/Object;)V", "")]
			public unsafe void SetMediaSession (global::Java.Lang.Object p0)
			{
				// Resolved once.
				if (id_setMediaSession_Ljava_lang_Object_ == IntPtr.Zero)
					id_setMediaSession_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setMediaSession", "(Ljava/lang/Object;)V");
				try {

					// Passes the session object unchanged.
					JNIEnv.CallVoidMethod  (Handle, id_setMediaSession_Ljava_lang_Object_, new JValue (p0));
				} finally {
				}
			}

			/// <summary>
			/// Method ID for start.
			/// </summary>
			static IntPtr id_start;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter']/method[@name='start' and count(parameter)=0]"
			[Android.Runtime.Register ("start", "()V", "")]
			public unsafe void Start ()
			{
				// First-call lookup of the no-argument start method.
				if (id_start == IntPtr.Zero)
					id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
				try {

					// Calls start on the Java object with no arguments.
					JNIEnv.CallVoidMethod  (Handle, id_start);
				} finally {
				}
			}

			/// <summary>
			/// Method ID for updateDiscoveryRequest.
			/// </summary>
			static IntPtr id_updateDiscoveryRequest;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter']/method[@name='updateDiscoveryRequest' and count(parameter)=0]"
			[Android.Runtime.Register ("updateDiscoveryRequest", "()V", "")]
			public unsafe void UpdateDiscoveryRequest ()
			{
				// Resolved once.
				if (id_updateDiscoveryRequest == IntPtr.Zero)
					id_updateDiscoveryRequest = JNIEnv.GetMethodID (class_ref, "updateDiscoveryRequest", "()V");
				try {

					// Calls Java with no arguments; whatever discovery state is recomputed lives
					// entirely on the Java side.
					JNIEnv.CallVoidMethod  (Handle, id_updateDiscoveryRequest);
				} finally {
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter.CallbackHandler']"
			[global::Android.Runtime.Register ("android/support/v7/media/MediaRouter$GlobalMediaRouter$CallbackHandler", DoNotGenerateAcw=true)]
			public sealed partial class CallbackHandler : global::Android.OS.Handler {
				/// <summary>
				/// Class handle for GlobalMediaRouter$CallbackHandler, a subclass of
				/// Android.OS.Handler.
				/// </summary>
				internal static new IntPtr java_class_handle;
				/// <summary>
				/// Resolves the doubly nested Java class on first use; each $ separates one nesting
				/// level.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("android/support/v7/media/MediaRouter$GlobalMediaRouter$CallbackHandler", ref java_class_handle);
					}
				}

				/// <summary>
				/// Maps this wrapper onto the CallbackHandler Java class.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Sealed, so GetType() equals this type.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (CallbackHandler); }
				}

				/// <summary>
				/// Adopts an existing Java handler object.
				/// </summary>
				internal CallbackHandler (IntPtr javaReference, JniHandleOwnership transfer) : 
						base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter.CallbackHandler']/field[@name='MSG_PROVIDER_ADDED']"
				[Register ("MSG_PROVIDER_ADDED")]
				public const int MsgProviderAdded = 513;

				// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter.CallbackHandler']/field[@name='MSG_PROVIDER_CHANGED']"
				[Register ("MSG_PROVIDER_CHANGED")]
				public const int MsgProviderChanged = 515;

				// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter.CallbackHandler']/field[@name='MSG_PROVIDER_REMOVED']"
				[Register ("MSG_PROVIDER_REMOVED")]
				public const int MsgProviderRemoved = 514;

				// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter.CallbackHandler']/field[@name='MSG_ROUTE_ADDED']"
				[Register ("MSG_ROUTE_ADDED")]
				public const int MsgRouteAdded = 257;

				// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter.CallbackHandler']/field[@name='MSG_ROUTE_CHANGED']"
				[Register ("MSG_ROUTE_CHANGED")]
				public const int MsgRouteChanged = 259;

				// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter.CallbackHandler']/field[@name='MSG_ROUTE_PRESENTATION_DISPLAY_CHANGED']"
				[Register ("MSG_ROUTE_PRESENTATION_DISPLAY_CHANGED")]
				public const int MsgRoutePresentationDisplayChanged = 261;

				// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter.CallbackHandler']/field[@name='MSG_ROUTE_REMOVED']"
				[Register ("MSG_ROUTE_REMOVED")]
				public const int MsgRouteRemoved = 258;

				// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter.CallbackHandler']/field[@name='MSG_ROUTE_SELECTED']"
				[Register ("MSG_ROUTE_SELECTED")]
				public const int MsgRouteSelected = 262;

				// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter.CallbackHandler']/field[@name='MSG_ROUTE_UNSELECTED']"
				[Register ("MSG_ROUTE_UNSELECTED")]
				public const int MsgRouteUnselected = 263;

				// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter.CallbackHandler']/field[@name='MSG_ROUTE_VOLUME_CHANGED']"
				[Register ("MSG_ROUTE_VOLUME_CHANGED")]
				public const int MsgRouteVolumeChanged = 260;

				/// <summary>
				/// Method ID for post(int, Object). The int takes one of the Msg constants above.
				/// Route codes lie in 257–263 and provider codes in 513–515, so the ranges do not
				/// overlap.
				/// </summary>
				static IntPtr id_post_ILjava_lang_Object_;
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter.CallbackHandler']/method[@name='post' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
				[Android.Runtime.Register ("post", "(ILjava/lang/Object;)V", "")]
				public unsafe void Post (int p0, global::Java.Lang.Object p1)
				{
					// Resolved once against CallbackHandler's class.
					if (id_post_ILjava_lang_Object_ == IntPtr.Zero)
						id_post_ILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "post", "(ILjava/lang/Object;)V");
					try {

						// p0 is the message code, for example MsgRouteSelected, which is 262, and
						// p1 is the object that goes with it. Both are passed through unchanged.
						JNIEnv.CallVoidMethod  (Handle, id_post_ILjava_lang_Object_, new JValue (p0), new JValue (p1));
					} finally {
					}
				}

			}

			// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter.MediaSessionRecord']"
			[global::Android.Runtime.Register ("android/support/v7/media/MediaRouter$GlobalMediaRouter$MediaSessionRecord", DoNotGenerateAcw=true)]
			public sealed partial class MediaSessionRecord : global::Java.Lang.Object {
				/// <summary>
				/// Class handle for GlobalMediaRouter$MediaSessionRecord.
				/// </summary>
				internal static new IntPtr java_class_handle;
				/// <summary>
				/// Finds the nested Java class on first use.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("android/support/v7/media/MediaRouter$GlobalMediaRouter$MediaSessionRecord", ref java_class_handle);
					}
				}

				/// <summary>
				/// Maps this sealed wrapper onto its Java class.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// GetType() equals this type, because the class is sealed.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (MediaSessionRecord); }
				}

				/// <summary>
				/// Adopts an existing Java MediaSessionRecord.
				/// </summary>
				internal MediaSessionRecord (IntPtr javaReference, JniHandleOwnership transfer) : 
						base (javaReference, transfer)
				{
				}

				/// <summary>
				/// ID of the Java constructor. Its first parameter is the enclosing
				/// GlobalMediaRouter, which a non-static nested Java class takes explicitly in JNI.
				/// </summary>
				static IntPtr id_ctor_Landroid_support_v7_media_MediaRouter_GlobalMediaRouter_Ljava_lang_Object_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter.MediaSessionRecord']/constructor[@name='MediaRouter.GlobalMediaRouter.MediaSessionRecord' and count(parameter)=2 and parameter[1][@type='android.support.v7.media.MediaRouter.GlobalMediaRouter'] and parameter[2][@type='java.lang.Object']]"
				[Android.Runtime.Register (".ctor", "(Landroid/support/v7/media/MediaRouter$GlobalMediaRouter;Ljava/lang/Object;)V", "")]
				public unsafe MediaSessionRecord (global::Android.Support.V7.Media.MediaRouter.GlobalMediaRouter __self, global::Java.Lang.Object p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					if (Handle != IntPtr.Zero)
						return;

					try  {
						if (GetType () != typeof (MediaSessionRecord)) {
							SetHandle (
									JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/Object;)V", new JValue (__self), new JValue (p1)),
									JniHandleOwnership.TransferLocalRef);
							JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/Object;)V", new JValue (__self), new JValue (p1));
							return;
						}

						// Resolved on first construction with the (GlobalMediaRouter, Object)
						// signature.
						if (id_ctor_Landroid_support_v7_media_MediaRouter_GlobalMediaRouter_Ljava_lang_Object_ == IntPtr.Zero)
							id_ctor_Landroid_support_v7_media_MediaRouter_GlobalMediaRouter_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/support/v7/media/MediaRouter$GlobalMediaRouter;Ljava/lang/Object;)V");
						// Allocates the Java object and attaches it to this wrapper before its
						// constructor runs.
						SetHandle (
								JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v7_media_MediaRouter_GlobalMediaRouter_Ljava_lang_Object_, new JValue (__self), new JValue (p1)),
								JniHandleOwnership.TransferLocalRef);
						// Runs the constructor with __self as the enclosing router and p1 as the
						// session object.
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_media_MediaRouter_GlobalMediaRouter_Ljava_lang_Object_, new JValue (__self), new JValue (p1));
					} finally {
					}
				}

				/// <summary>
				/// Method ID for clearVolumeHandling.
				/// </summary>
				static IntPtr id_clearVolumeHandling;
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter.MediaSessionRecord']/method[@name='clearVolumeHandling' and count(parameter)=0]"
				[Android.Runtime.Register ("clearVolumeHandling", "()V", "")]
				public unsafe void ClearVolumeHandling ()
				{
					// First-call lookup.
					if (id_clearVolumeHandling == IntPtr.Zero)
						id_clearVolumeHandling = JNIEnv.GetMethodID (class_ref, "clearVolumeHandling", "()V");
					try {

						// A no-argument call on the Java record.
						JNIEnv.CallVoidMethod  (Handle, id_clearVolumeHandling);
					} finally {
					}
				}

				/// <summary>
				/// Method ID for configureVolume(int, int, int).
				/// </summary>
				static IntPtr id_configureVolume_III;
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter.MediaSessionRecord']/method[@name='configureVolume' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
				[Android.Runtime.Register ("configureVolume", "(III)V", "")]
				public unsafe void ConfigureVolume (int p0, int p1, int p2)
				{
					// Resolved with the (III)V signature.
					if (id_configureVolume_III == IntPtr.Zero)
						id_configureVolume_III = JNIEnv.GetMethodID (class_ref, "configureVolume", "(III)V");
					try {

						// The three ints go in order p0, p1, p2, for example (1, 15, 7) arrives as
						// 1, 15 and 7. The wrapper does not check how they relate to one another.
						JNIEnv.CallVoidMethod  (Handle, id_configureVolume_III, new JValue (p0), new JValue (p1), new JValue (p2));
					} finally {
					}
				}

			}

			// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter.ProviderCallback']"
			[global::Android.Runtime.Register ("android/support/v7/media/MediaRouter$GlobalMediaRouter$ProviderCallback", DoNotGenerateAcw=true)]
			public sealed partial class ProviderCallback : global::Android.Support.V7.Media.MediaRouteProvider.Callback {
				/// <summary>
				/// Only a handle constructor, so this wrapper can adopt an existing Java
				/// ProviderCallback but never create one. Its members come from
				/// MediaRouteProvider.Callback.
				/// </summary>
				internal ProviderCallback (IntPtr javaReference, JniHandleOwnership transfer) : 
						base (javaReference, transfer)
				{
				}

			}

			// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter.RemoteControlClientRecord']"
			[global::Android.Runtime.Register ("android/support/v7/media/MediaRouter$GlobalMediaRouter$RemoteControlClientRecord", DoNotGenerateAcw=true)]
			public sealed partial class RemoteControlClientRecord : global::Java.Lang.Object {
				/// <summary>
				/// Class handle for GlobalMediaRouter$RemoteControlClientRecord.
				/// </summary>
				internal static new IntPtr java_class_handle;
				/// <summary>
				/// Resolves the nested Java class on first use.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("android/support/v7/media/MediaRouter$GlobalMediaRouter$RemoteControlClientRecord", ref java_class_handle);
					}
				}

				/// <summary>
				/// Maps this wrapper onto its Java class.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Sealed, so GetType() equals this type.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (RemoteControlClientRecord); }
				}

				/// <summary>
				/// Adopts an existing Java record.
				/// </summary>
				internal RemoteControlClientRecord (IntPtr javaReference, JniHandleOwnership transfer) : 
						base (javaReference, transfer)
				{
				}

				/// <summary>
				/// ID of the constructor that takes the enclosing GlobalMediaRouter and an Object.
				/// </summary>
				static IntPtr id_ctor_Landroid_support_v7_media_MediaRouter_GlobalMediaRouter_Ljava_lang_Object_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter.RemoteControlClientRecord']/constructor[@name='MediaRouter.GlobalMediaRouter.RemoteControlClientRecord' and count(parameter)=2 and parameter[1][@type='android.support.v7.media.MediaRouter.GlobalMediaRouter'] and parameter[2][@type='java.lang.Object']]"
				[Android.Runtime.Register (".ctor", "(Landroid/support/v7/media/MediaRouter$GlobalMediaRouter;Ljava/lang/Object;)V", "")]
				public unsafe RemoteControlClientRecord (global::Android.Support.V7.Media.MediaRouter.GlobalMediaRouter __self, global::Java.Lang.Object p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					if (Handle != IntPtr.Zero)
						return;

					try  {
						if (GetType () != typeof (RemoteControlClientRecord)) {
							SetHandle (
									JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/Object;)V", new JValue (__self), new JValue (p1)),
									JniHandleOwnership.TransferLocalRef);
							JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/Object;)V", new JValue (__self), new JValue (p1));
							return;
						}

						// Resolved on first construction.
						if (id_ctor_Landroid_support_v7_media_MediaRouter_GlobalMediaRouter_Ljava_lang_Object_ == IntPtr.Zero)
							id_ctor_Landroid_support_v7_media_MediaRouter_GlobalMediaRouter_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/support/v7/media/MediaRouter$GlobalMediaRouter;Ljava/lang/Object;)V");
						// Allocates and attaches the Java object before its constructor runs.
						SetHandle (
								JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v7_media_MediaRouter_GlobalMediaRouter_Ljava_lang_Object_, new JValue (__self), new JValue (p1)),
								JniHandleOwnership.TransferLocalRef);
						// Runs the constructor with __self first, then p1.
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_media_MediaRouter_GlobalMediaRouter_Ljava_lang_Object_, new JValue (__self), new JValue (p1));
					} finally {
					}
				}

				/// <summary>
				/// Method ID for getRemoteControlClient.
				/// </summary>
				static IntPtr id_getRemoteControlClient;
				/// <summary>
				/// Returns the record's client as a plain Java.Lang.Object, matching the Java
				/// return type java.lang.Object.
				/// </summary>
				public global::Java.Lang.Object RemoteControlClient {
					// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter.RemoteControlClientRecord']/method[@name='getRemoteControlClient' and count(parameter)=0]"
					[Register ("getRemoteControlClient", "()Ljava/lang/Object;", "GetGetRemoteControlClientHandler")]
					get {
						// Resolved once.
						if (id_getRemoteControlClient == IntPtr.Zero)
							id_getRemoteControlClient = JNIEnv.GetMethodID (class_ref, "getRemoteControlClient", "()Ljava/lang/Object;");
						// Wraps the returned object with TransferLocalRef; a null result becomes
						// null.
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getRemoteControlClient), JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Method ID for disconnect.
				/// </summary>
				static IntPtr id_disconnect;
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter.RemoteControlClientRecord']/method[@name='disconnect' and count(parameter)=0]"
				[Android.Runtime.Register ("disconnect", "()V", "")]
				public unsafe void Disconnect ()
				{
					// First-call lookup.
					if (id_disconnect == IntPtr.Zero)
						id_disconnect = JNIEnv.GetMethodID (class_ref, "disconnect", "()V");
					try {

						// A no-argument call; the work happens on the Java side.
						JNIEnv.CallVoidMethod  (Handle, id_disconnect);
					} finally {
					}
				}

				/// <summary>
				/// Method ID for onVolumeSetRequest(int).
				/// </summary>
				static IntPtr id_onVolumeSetRequest_I;
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter.RemoteControlClientRecord']/method[@name='onVolumeSetRequest' and count(parameter)=1 and parameter[1][@type='int']]"
				[Android.Runtime.Register ("onVolumeSetRequest", "(I)V", "")]
				public unsafe void OnVolumeSetRequest (int p0)
				{
					// Resolved once.
					if (id_onVolumeSetRequest_I == IntPtr.Zero)
						id_onVolumeSetRequest_I = JNIEnv.GetMethodID (class_ref, "onVolumeSetRequest", "(I)V");
					try {

						// Calls the Java method directly, passing p0 unchanged.
						JNIEnv.CallVoidMethod  (Handle, id_onVolumeSetRequest_I, new JValue (p0));
					} finally {
					}
				}

				/// <summary>
				/// Method ID for onVolumeUpdateRequest(int).
				/// </summary>
				static IntPtr id_onVolumeUpdateRequest_I;
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter.RemoteControlClientRecord']/method[@name='onVolumeUpdateRequest' and count(parameter)=1 and parameter[1][@type='int']]"
				[Android.Runtime.Register ("onVolumeUpdateRequest", "(I)V", "")]
				public unsafe void OnVolumeUpdateRequest (int p0)
				{
					// First-call lookup.
					if (id_onVolumeUpdateRequest_I == IntPtr.Zero)
						id_onVolumeUpdateRequest_I = JNIEnv.GetMethodID (class_ref, "onVolumeUpdateRequest", "(I)V");
					try {

						// p0 is passed unchanged, including negative values.
						JNIEnv.CallVoidMethod  (Handle, id_onVolumeUpdateRequest_I, new JValue (p0));
					} finally {
					}
				}

				/// <summary>
				/// Method ID for updatePlaybackInfo.
				/// </summary>
				static IntPtr id_updatePlaybackInfo;
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.GlobalMediaRouter.RemoteControlClientRecord']/method[@name='updatePlaybackInfo' and count(parameter)=0]"
				[Android.Runtime.Register ("updatePlaybackInfo", "()V", "")]
				public unsafe void UpdatePlaybackInfo ()
				{
					// Resolved once.
					if (id_updatePlaybackInfo == IntPtr.Zero)
						id_updatePlaybackInfo = JNIEnv.GetMethodID (class_ref, "updatePlaybackInfo", "()V");
					try {

						// A no-argument call on the Java record.
						JNIEnv.CallVoidMethod  (Handle, id_updatePlaybackInfo);
					} finally {
					}
				}

			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.ProviderInfo']"
		[global::Android.Runtime.Register ("android/support/v7/media/MediaRouter$ProviderInfo", DoNotGenerateAcw=true)]
		public sealed partial class ProviderInfo : global::Java.Lang.Object {
			/// <summary>
			/// Class handle for MediaRouter$ProviderInfo.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Finds the nested Java class on first use.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v7/media/MediaRouter$ProviderInfo", ref java_class_handle);
				}
			}

			/// <summary>
			/// Maps this wrapper onto the ProviderInfo Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Sealed, so GetType() equals this type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ProviderInfo); }
			}

			/// <summary>
			/// Adopts an existing Java ProviderInfo. Callers get these from Providers or
			/// RouteInfo.Provider rather than creating them.
			/// </summary>
			internal ProviderInfo (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Method ID for getComponentName.
			/// </summary>
			static IntPtr id_getComponentName;
			/// <summary>
			/// Reads the provider's ComponentName from Java on each access.
			/// </summary>
			public global::Android.Content.ComponentName ComponentName {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.ProviderInfo']/method[@name='getComponentName' and count(parameter)=0]"
				[Register ("getComponentName", "()Landroid/content/ComponentName;", "GetGetComponentNameHandler")]
				get {
					// Resolved once against ProviderInfo's class.
					if (id_getComponentName == IntPtr.Zero)
						id_getComponentName = JNIEnv.GetMethodID (class_ref, "getComponentName", "()Landroid/content/ComponentName;");
					// Wraps the result with TransferLocalRef; a null result becomes null.
					return global::Java.Lang.Object.GetObject<global::Android.Content.ComponentName> (JNIEnv.CallObjectMethod  (Handle, id_getComponentName), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Method ID for getPackageName.
			/// </summary>
			static IntPtr id_getPackageName;
			/// <summary>
			/// Converted to a .NET string on every read.
			/// </summary>
			public string PackageName {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.ProviderInfo']/method[@name='getPackageName' and count(parameter)=0]"
				[Register ("getPackageName", "()Ljava/lang/String;", "GetGetPackageNameHandler")]
				get {
					// First-call lookup.
					if (id_getPackageName == IntPtr.Zero)
						id_getPackageName = JNIEnv.GetMethodID (class_ref, "getPackageName", "()Ljava/lang/String;");
					// GetString with TransferLocalRef converts the Java string and then frees its
					// local reference; a null Java string becomes null.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPackageName), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Method ID for getProviderInstance.
			/// </summary>
			static IntPtr id_getProviderInstance;
			/// <summary>
			/// Returns the MediaRouteProvider this info describes, wrapped from the Java object.
			/// </summary>
			public global::Android.Support.V7.Media.MediaRouteProvider ProviderInstance {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.ProviderInfo']/method[@name='getProviderInstance' and count(parameter)=0]"
				[Register ("getProviderInstance", "()Landroid/support/v7/media/MediaRouteProvider;", "GetGetProviderInstanceHandler")]
				get {
					// Resolved once.
					if (id_getProviderInstance == IntPtr.Zero)
						id_getProviderInstance = JNIEnv.GetMethodID (class_ref, "getProviderInstance", "()Landroid/support/v7/media/MediaRouteProvider;");
					// Wraps the provider and takes over the local reference.
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteProvider> (JNIEnv.CallObjectMethod  (Handle, id_getProviderInstance), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Method ID for ProviderInfo's getRoutes, separate from the router's field of the same
			/// name.
			/// </summary>
			static IntPtr id_getRoutes;
			/// <summary>
			/// The routes of this provider only, as IList&lt;RouteInfo&gt;.
			/// </summary>
			public global::System.Collections.Generic.IList<global::Android.Support.V7.Media.MediaRouter.RouteInfo> Routes {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.ProviderInfo']/method[@name='getRoutes' and count(parameter)=0]"
				[Register ("getRoutes", "()Ljava/util/List;", "GetGetRoutesHandler")]
				get {
					// First-call lookup against ProviderInfo's class.
					if (id_getRoutes == IntPtr.Zero)
						id_getRoutes = JNIEnv.GetMethodID (class_ref, "getRoutes", "()Ljava/util/List;");
					// The list wrapper owns the returned local reference.
					return global::Android.Runtime.JavaList<global::Android.Support.V7.Media.MediaRouter.RouteInfo>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRoutes), JniHandleOwnership.TransferLocalRef);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']"
		[global::Android.Runtime.Register ("android/support/v7/media/MediaRouter$RouteInfo", DoNotGenerateAcw=true)]
		public sealed partial class RouteInfo : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/field[@name='PLAYBACK_TYPE_LOCAL']"
			[Register ("PLAYBACK_TYPE_LOCAL")]
			public const int PlaybackTypeLocal = 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/field[@name='PLAYBACK_TYPE_REMOTE']"
			[Register ("PLAYBACK_TYPE_REMOTE")]
			public const int PlaybackTypeRemote = 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/field[@name='PLAYBACK_VOLUME_FIXED']"
			[Register ("PLAYBACK_VOLUME_FIXED")]
			public const int PlaybackVolumeFixed = 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/field[@name='PLAYBACK_VOLUME_VARIABLE']"
			[Register ("PLAYBACK_VOLUME_VARIABLE")]
			public const int PlaybackVolumeVariable = 1;
			/// <summary>
			/// Class handle for MediaRouter$RouteInfo. PlaybackTypeLocal and PlaybackVolumeFixed
			/// are both 0, and PlaybackTypeRemote and PlaybackVolumeVariable are both 1. Comparing
			/// PlaybackType with a volume constant therefore compiles and gives a plausible but
			/// meaningless answer.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class on first use; every RouteInfo member ID depends on
			/// it.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v7/media/MediaRouter$RouteInfo", ref java_class_handle);
				}
			}

			/// <summary>
			/// Maps this wrapper onto the RouteInfo Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Sealed, so GetType() equals this type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (RouteInfo); }
			}

			/// <summary>
			/// Adopts an existing Java route. Routes come from router properties and callbacks;
			/// there is no public constructor.
			/// </summary>
			internal RouteInfo (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Method ID for getControlFilters.
			/// </summary>
			static IntPtr id_getControlFilters;
			/// <summary>
			/// The IntentFilters describing the control requests the route accepts, returned as
			/// IList&lt;IntentFilter&gt; over the Java list.
			/// </summary>
			public global::System.Collections.Generic.IList<global::Android.Content.IntentFilter> ControlFilters {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/method[@name='getControlFilters' and count(parameter)=0]"
				[Register ("getControlFilters", "()Ljava/util/List;", "GetGetControlFiltersHandler")]
				get {
					// Resolved once.
					if (id_getControlFilters == IntPtr.Zero)
						id_getControlFilters = JNIEnv.GetMethodID (class_ref, "getControlFilters", "()Ljava/util/List;");
					// The list wrapper takes the returned local reference.
					return global::Android.Runtime.JavaList<global::Android.Content.IntentFilter>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getControlFilters), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Method ID for getDescription.
			/// </summary>
			static IntPtr id_getDescription;
			public string Description {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/method[@name='getDescription' and count(parameter)=0]"
				[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
				get {
					// First-call lookup.
					if (id_getDescription == IntPtr.Zero)
						id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
					// Converts the Java string, frees its local reference and returns null when
					// Java returns null.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Method ID for getExtras.
			/// </summary>
			static IntPtr id_getExtras;
			public global::Android.OS.Bundle Extras {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/method[@name='getExtras' and count(parameter)=0]"
				[Register ("getExtras", "()Landroid/os/Bundle;", "GetGetExtrasHandler")]
				get {
					// Resolved once.
					if (id_getExtras == IntPtr.Zero)
						id_getExtras = JNIEnv.GetMethodID (class_ref, "getExtras", "()Landroid/os/Bundle;");
					// Wraps the returned Bundle, which may be null.
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod  (Handle, id_getExtras), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Method ID for getId.
			/// </summary>
			static IntPtr id_getId;
			/// <summary>
			/// A fresh conversion from the Java string on each read.
			/// </summary>
			public string Id {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/method[@name='getId' and count(parameter)=0]"
				[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
				get {
					// First-call lookup.
					if (id_getId == IntPtr.Zero)
						id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
					// The Java string is converted and its local reference released.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Method ID for isConnecting.
			/// </summary>
			static IntPtr id_isConnecting;
			/// <summary>
			/// Reads the route's connecting state from Java each time; it is not kept between
			/// reads.
			/// </summary>
			public bool IsConnecting {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/method[@name='isConnecting' and count(parameter)=0]"
				[Register ("isConnecting", "()Z", "GetIsConnectingHandler")]
				get {
					// Resolved once.
					if (id_isConnecting == IntPtr.Zero)
						id_isConnecting = JNIEnv.GetMethodID (class_ref, "isConnecting", "()Z");
					// The Java boolean comes back as a bool, with no reference to free.
					return JNIEnv.CallBooleanMethod (Handle, id_isConnecting);
				}
			}

			/// <summary>
			/// Method ID for isDefault.
			/// </summary>
			static IntPtr id_isDefault;
			public bool IsDefault {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/method[@name='isDefault' and count(parameter)=0]"
				[Register ("isDefault", "()Z", "GetIsDefaultHandler")]
				get {
					// First-call lookup.
					if (id_isDefault == IntPtr.Zero)
						id_isDefault = JNIEnv.GetMethodID (class_ref, "isDefault", "()Z");
					// Returns Java's answer unchanged.
					return JNIEnv.CallBooleanMethod (Handle, id_isDefault);
				}
			}

			/// <summary>
			/// Method ID for isEnabled.
			/// </summary>
			static IntPtr id_isEnabled;
			public bool IsEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/method[@name='isEnabled' and count(parameter)=0]"
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					// Resolved once.
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					// A direct boolean call.
					return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
				}
			}

			/// <summary>
			/// Method ID for isSelected.
			/// </summary>
			static IntPtr id_isSelected;
			/// <summary>
			/// Each read asks Java, so after SelectRoute or Select it reports whatever Java now
			/// holds.
			/// </summary>
			public bool IsSelected {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/method[@name='isSelected' and count(parameter)=0]"
				[Register ("isSelected", "()Z", "GetIsSelectedHandler")]
				get {
					// First-call lookup.
					if (id_isSelected == IntPtr.Zero)
						id_isSelected = JNIEnv.GetMethodID (class_ref, "isSelected", "()Z");
					// Returns the Java boolean unchanged.
					return JNIEnv.CallBooleanMethod (Handle, id_isSelected);
				}
			}

			/// <summary>
			/// Method ID for getName.
			/// </summary>
			static IntPtr id_getName;
			public string Name {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/method[@name='getName' and count(parameter)=0]"
				[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
				get {
					// Resolved once.
					if (id_getName == IntPtr.Zero)
						id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
					// Converts the returned Java string and frees its reference.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Method ID for getPlaybackStream.
			/// </summary>
			static IntPtr id_getPlaybackStream;
			public int PlaybackStream {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/method[@name='getPlaybackStream' and count(parameter)=0]"
				[Register ("getPlaybackStream", "()I", "GetGetPlaybackStreamHandler")]
				get {
					// First-call lookup.
					if (id_getPlaybackStream == IntPtr.Zero)
						id_getPlaybackStream = JNIEnv.GetMethodID (class_ref, "getPlaybackStream", "()I");
					// CallIntMethod returns the stream number unchanged; no reference is involved.
					return JNIEnv.CallIntMethod (Handle, id_getPlaybackStream);
				}
			}

			/// <summary>
			/// Method ID for getPlaybackType. Compare its result with PlaybackTypeLocal (0) or
			/// PlaybackTypeRemote (1).
			/// </summary>
			static IntPtr id_getPlaybackType;
			public int PlaybackType {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/method[@name='getPlaybackType' and count(parameter)=0]"
				[Register ("getPlaybackType", "()I", "GetGetPlaybackTypeHandler")]
				get {
					// Resolved once.
					if (id_getPlaybackType == IntPtr.Zero)
						id_getPlaybackType = JNIEnv.GetMethodID (class_ref, "getPlaybackType", "()I");
					// Returns the raw int. The wrapper does not map it to a constant or check its
					// range.
					return JNIEnv.CallIntMethod (Handle, id_getPlaybackType);
				}
			}

			/// <summary>
			/// Method ID for getPresentationDisplay.
			/// </summary>
			static IntPtr id_getPresentationDisplay;
			public global::Android.Views.Display PresentationDisplay {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/method[@name='getPresentationDisplay' and count(parameter)=0]"
				[Register ("getPresentationDisplay", "()Landroid/view/Display;", "GetGetPresentationDisplayHandler")]
				get {
					// First-call lookup.
					if (id_getPresentationDisplay == IntPtr.Zero)
						id_getPresentationDisplay = JNIEnv.GetMethodID (class_ref, "getPresentationDisplay", "()Landroid/view/Display;");
					// Wraps the returned Display; a null result becomes null.
					return global::Java.Lang.Object.GetObject<global::Android.Views.Display> (JNIEnv.CallObjectMethod  (Handle, id_getPresentationDisplay), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Method ID for getProvider.
			/// </summary>
			static IntPtr id_getProvider;
			/// <summary>
			/// The ProviderInfo that owns this route, read from Java on each access.
			/// </summary>
			public global::Android.Support.V7.Media.MediaRouter.ProviderInfo Provider {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/method[@name='getProvider' and count(parameter)=0]"
				[Register ("getProvider", "()Landroid/support/v7/media/MediaRouter$ProviderInfo;", "GetGetProviderHandler")]
				get {
					// Resolved once.
					if (id_getProvider == IntPtr.Zero)
						id_getProvider = JNIEnv.GetMethodID (class_ref, "getProvider", "()Landroid/support/v7/media/MediaRouter$ProviderInfo;");
					// Wraps the provider and takes its local reference.
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.ProviderInfo> (JNIEnv.CallObjectMethod  (Handle, id_getProvider), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Method ID for getVolume.
			/// </summary>
			static IntPtr id_getVolume;
			/// <summary>
			/// Read separately from VolumeMax. Showing 7 of 15 takes two JNI calls, and nothing
			/// here reads the two values together.
			/// </summary>
			public int Volume {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/method[@name='getVolume' and count(parameter)=0]"
				[Register ("getVolume", "()I", "GetGetVolumeHandler")]
				get {
					// First-call lookup.
					if (id_getVolume == IntPtr.Zero)
						id_getVolume = JNIEnv.GetMethodID (class_ref, "getVolume", "()I");
					// Returns the Java int unchanged.
					return JNIEnv.CallIntMethod (Handle, id_getVolume);
				}
			}

			/// <summary>
			/// Method ID for getVolumeHandling. Compare its result with PlaybackVolumeFixed (0) or
			/// PlaybackVolumeVariable (1), not with the playback type constants.
			/// </summary>
			static IntPtr id_getVolumeHandling;
			public int VolumeHandling {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/method[@name='getVolumeHandling' and count(parameter)=0]"
				[Register ("getVolumeHandling", "()I", "GetGetVolumeHandlingHandler")]
				get {
					// Resolved once.
					if (id_getVolumeHandling == IntPtr.Zero)
						id_getVolumeHandling = JNIEnv.GetMethodID (class_ref, "getVolumeHandling", "()I");
					// The raw int from Java.
					return JNIEnv.CallIntMethod (Handle, id_getVolumeHandling);
				}
			}

			/// <summary>
			/// Method ID for getVolumeMax.
			/// </summary>
			static IntPtr id_getVolumeMax;
			public int VolumeMax {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/method[@name='getVolumeMax' and count(parameter)=0]"
				[Register ("getVolumeMax", "()I", "GetGetVolumeMaxHandler")]
				get {
					// First-call lookup.
					if (id_getVolumeMax == IntPtr.Zero)
						id_getVolumeMax = JNIEnv.GetMethodID (class_ref, "getVolumeMax", "()I");
					// Returns the maximum as Java reports it.
					return JNIEnv.CallIntMethod (Handle, id_getVolumeMax);
				}
			}

			/// <summary>
			/// Method ID for matchesSelector.
			/// </summary>
			static IntPtr id_matchesSelector_Landroid_support_v7_media_MediaRouteSelector_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/method[@name='matchesSelector' and count(parameter)=1 and parameter[1][@type='android.support.v7.media.MediaRouteSelector']]"
			[Android.Runtime.Register ("matchesSelector", "(Landroid/support/v7/media/MediaRouteSelector;)Z", "")]
			public unsafe bool MatchesSelector (global::Android.Support.V7.Media.MediaRouteSelector selector)
			{
				// Resolved once.
				if (id_matchesSelector_Landroid_support_v7_media_MediaRouteSelector_ == IntPtr.Zero)
					id_matchesSelector_Landroid_support_v7_media_MediaRouteSelector_ = JNIEnv.GetMethodID (class_ref, "matchesSelector", "(Landroid/support/v7/media/MediaRouteSelector;)Z");
				try {

					// Passes the selector's Java peer and returns Java's boolean unchanged.
					return JNIEnv.CallBooleanMethod (Handle, id_matchesSelector_Landroid_support_v7_media_MediaRouteSelector_, new JValue (selector));
				} finally {
				}
			}

			/// <summary>
			/// Method ID for requestSetVolume(int), with one parameter on RouteInfo, unlike
			/// GlobalMediaRouter's two-parameter form.
			/// </summary>
			static IntPtr id_requestSetVolume_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/method[@name='requestSetVolume' and count(parameter)=1 and parameter[1][@type='int']]"
			[Android.Runtime.Register ("requestSetVolume", "(I)V", "")]
			public unsafe void RequestSetVolume (int volume)
			{
				// First-call lookup.
				if (id_requestSetVolume_I == IntPtr.Zero)
					id_requestSetVolume_I = JNIEnv.GetMethodID (class_ref, "requestSetVolume", "(I)V");
				try {

					// volume is sent as given, so 20 reaches Java as 20 even when VolumeMax
					// reports 15; this wrapper clamps nothing.
					JNIEnv.CallVoidMethod  (Handle, id_requestSetVolume_I, new JValue (volume));
				} finally {
				}
			}

			/// <summary>
			/// Method ID for requestUpdateVolume(int).
			/// </summary>
			static IntPtr id_requestUpdateVolume_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/method[@name='requestUpdateVolume' and count(parameter)=1 and parameter[1][@type='int']]"
			[Android.Runtime.Register ("requestUpdateVolume", "(I)V", "")]
			public unsafe void RequestUpdateVolume (int delta)
			{
				// Resolved once.
				if (id_requestUpdateVolume_I == IntPtr.Zero)
					id_requestUpdateVolume_I = JNIEnv.GetMethodID (class_ref, "requestUpdateVolume", "(I)V");
				try {

					// delta is passed through unchanged, so -1 reaches Java as -1.
					JNIEnv.CallVoidMethod  (Handle, id_requestUpdateVolume_I, new JValue (delta));
				} finally {
				}
			}

			/// <summary>
			/// Method ID for select.
			/// </summary>
			static IntPtr id_select;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/method[@name='select' and count(parameter)=0]"
			[Android.Runtime.Register ("select", "()V", "")]
			public unsafe void Select ()
			{
				// First-call lookup.
				if (id_select == IntPtr.Zero)
					id_select = JNIEnv.GetMethodID (class_ref, "select", "()V");
				try {

					// Calls select on this route's Java object. The result can then be seen
					// through IsSelected or the router's SelectedRoute.
					JNIEnv.CallVoidMethod  (Handle, id_select);
				} finally {
				}
			}

			/// <summary>
			/// Method ID for the two-argument sendControlRequest on RouteInfo.
			/// </summary>
			static IntPtr id_sendControlRequest_Landroid_content_Intent_Landroid_support_v7_media_MediaRouter_ControlRequestCallback_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/method[@name='sendControlRequest' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='android.support.v7.media.MediaRouter.ControlRequestCallback']]"
			[Android.Runtime.Register ("sendControlRequest", "(Landroid/content/Intent;Landroid/support/v7/media/MediaRouter$ControlRequestCallback;)V", "")]
			public unsafe void SendControlRequest (global::Android.Content.Intent intent, global::Android.Support.V7.Media.MediaRouter.ControlRequestCallback callback)
			{
				// Resolved once.
				if (id_sendControlRequest_Landroid_content_Intent_Landroid_support_v7_media_MediaRouter_ControlRequestCallback_ == IntPtr.Zero)
					id_sendControlRequest_Landroid_content_Intent_Landroid_support_v7_media_MediaRouter_ControlRequestCallback_ = JNIEnv.GetMethodID (class_ref, "sendControlRequest", "(Landroid/content/Intent;Landroid/support/v7/media/MediaRouter$ControlRequestCallback;)V");
				try {

					// Sends the intent and the callback's Java peer. Answers arrive later through
					// ControlRequestCallback's OnResult or OnError.
					JNIEnv.CallVoidMethod  (Handle, id_sendControlRequest_Landroid_content_Intent_Landroid_support_v7_media_MediaRouter_ControlRequestCallback_, new JValue (intent), new JValue (callback));
				} finally {
				}
			}

			/// <summary>
			/// Method ID for supportsControlAction(String, String).
			/// </summary>
			static IntPtr id_supportsControlAction_Ljava_lang_String_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/method[@name='supportsControlAction' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Android.Runtime.Register ("supportsControlAction", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
			public unsafe bool SupportsControlAction (string category, string action)
			{
				// First-call lookup.
				if (id_supportsControlAction_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_supportsControlAction_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "supportsControlAction", "(Ljava/lang/String;Ljava/lang/String;)Z");
				// The category becomes a Java string, freed in the finally.
				IntPtr native_category = JNIEnv.NewString (category);
				// The action becomes a second Java string, also freed in the finally.
				IntPtr native_action = JNIEnv.NewString (action);
				try {

					// Arguments go in the order category, then action, as the Java signature
					// requires.
					return JNIEnv.CallBooleanMethod (Handle, id_supportsControlAction_Ljava_lang_String_Ljava_lang_String_, new JValue (native_category), new JValue (native_action));
				} finally {
					// Frees the category string on every path out of the call.
					JNIEnv.DeleteLocalRef (native_category);
					// Frees the action string as well, so a call leaves no local references
					// behind.
					JNIEnv.DeleteLocalRef (native_action);
				}
			}

			/// <summary>
			/// Method ID for supportsControlCategory(String).
			/// </summary>
			static IntPtr id_supportsControlCategory_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/method[@name='supportsControlCategory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Android.Runtime.Register ("supportsControlCategory", "(Ljava/lang/String;)Z", "")]
			public unsafe bool SupportsControlCategory (string category)
			{
				// Resolved once.
				if (id_supportsControlCategory_Ljava_lang_String_ == IntPtr.Zero)
					id_supportsControlCategory_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "supportsControlCategory", "(Ljava/lang/String;)Z");
				// Creates the Java string for the category, freed in the finally.
				IntPtr native_category = JNIEnv.NewString (category);
				try {

					// Returns Java's boolean unchanged.
					return JNIEnv.CallBooleanMethod (Handle, id_supportsControlCategory_Ljava_lang_String_, new JValue (native_category));
				} finally {
					// Releases the category string even when the call throws.
					JNIEnv.DeleteLocalRef (native_category);
				}
			}

			/// <summary>
			/// Method ID for supportsControlRequest(Intent).
			/// </summary>
			static IntPtr id_supportsControlRequest_Landroid_content_Intent_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.RouteInfo']/method[@name='supportsControlRequest' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
			[Android.Runtime.Register ("supportsControlRequest", "(Landroid/content/Intent;)Z", "")]
			public unsafe bool SupportsControlRequest (global::Android.Content.Intent intent)
			{
				// First-call lookup.
				if (id_supportsControlRequest_Landroid_content_Intent_ == IntPtr.Zero)
					id_supportsControlRequest_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "supportsControlRequest", "(Landroid/content/Intent;)Z");
				try {

					// Passes the intent's Java peer. Because it is an existing object handle and
					// not a new local string, nothing needs freeing afterwards.
					return JNIEnv.CallBooleanMethod (Handle, id_supportsControlRequest_Landroid_content_Intent_, new JValue (intent));
				} finally {
				}
			}

		}

	}
}
