/*
 * Exposes the Java media route provider class and its nested Callback, ProviderHandler,
 * ProviderMetadata and RouteController types to C# through JNI, with every member forwarding to
 * the Java object held in Handle. Types that declare class_ref resolve their Java class on first
 * use and cache method IDs in static fields the first time each member runs. Overridable methods
 * work in two directions. Managed callers enter through the public virtual method, which calls
 * Java virtually for the bound type itself and non-virtually for managed subclasses. Java calls
 * into a managed subclass arrive through a static n_ method, whose delegate the matching
 * Get...Handler method supplies. The two Invoker classes give the abstract Callback and
 * RouteController a concrete type for wrapping Java objects that have no managed subclass.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using Java.Interop;
		
namespace Android.Support.V7.Media {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProvider']"
	[global::Android.Runtime.Register ("android/support/v7/media/MediaRouteProvider", DoNotGenerateAcw=true)]
	public abstract class MediaRouteProvider : global::Java.Lang.Object {
		/// <summary>
		/// Filled by JNIEnv.FindClass through its ref argument. The new modifier hides the
		/// inherited field of the same name, so this type keeps its own Java class handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class by its slash-separated JNI name, storing the handle in
		/// java_class_handle. Every cached method ID in this class is resolved against this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v7/media/MediaRouteProvider", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementation a managed subclass's base call must reach. The
		/// overridable methods pass it to the non-virtual JNI calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each overridable method. If they are equal, this object is
		/// exactly the bound type and Java can dispatch virtually. Otherwise the object is a
		/// managed subclass and the call must stay non-virtual.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MediaRouteProvider); }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one. The transfer flag says whether
		/// this wrapper takes ownership of javaReference, for example TransferLocalRef when the
		/// handle came straight from a JNI call.
		/// </summary>
		protected MediaRouteProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java constructor that takes a Context. It is resolved once and then
		/// reused.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		/// <summary>
		/// Creates a Java peer for this object. The base call starts with no handle, and the body
		/// attaches one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MediaRouteProvider (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, this object is already bound to a Java instance, so
			// no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is built from the Java type tied to
			// GetType(), so that Java calls to overridden methods can reach the managed overrides.
			if (GetType () != typeof (MediaRouteProvider)) {
				// StartCreateInstance allocates the Java object, and SetHandle binds it before the
				// Java constructor runs. TransferLocalRef hands the returned local reference over
				// to this wrapper.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (context)),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the handle that is already bound, with the same
				// signature and Context argument. This finishes the two-step creation that
				// StartCreateInstance began.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (context));
				return;
			}

			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (context)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (context));
		}

		/// <summary>
		/// Method IDs for the property accessors below. Each stays zero until its accessor first
		/// runs.
		/// </summary>
		static IntPtr id_getContext;
		static IntPtr id_getDescriptor;
		static IntPtr id_setDescriptor_Landroid_support_v7_media_MediaRouteProviderDescriptor_;
		static IntPtr id_getDiscoveryRequest;
		static IntPtr id_setDiscoveryRequest_Landroid_support_v7_media_MediaRouteDiscoveryRequest_;
		static IntPtr id_getHandler;
		static IntPtr id_getMetadata;

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProvider']/method[@name='getContext' and count(parameter)=0]"
		public unsafe global::Android.Content.Context Context {
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				// Lazy lookup. A concurrent first call may resolve the ID twice, which does no
				// harm because both lookups return the ID for the same class and method.
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
				// CallObjectMethod returns a JNI local reference. TransferLocalRef lets GetObject
				// take that reference over, so this getter needs no separate DeleteLocalRef.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProvider']/method[@name='getDescriptor' and count(parameter)=0]"
		public unsafe global::Android.Support.V7.Media.MediaRouteProviderDescriptor Descriptor {
			[Register ("getDescriptor", "()Landroid/support/v7/media/MediaRouteProviderDescriptor;", "GetGetDescriptorHandler")]
			get {
				if (id_getDescriptor == IntPtr.Zero)
					id_getDescriptor = JNIEnv.GetMethodID (class_ref, "getDescriptor", "()Landroid/support/v7/media/MediaRouteProviderDescriptor;");
				// Follows the same ownership rule as Context: the returned local reference passes
				// to the wrapper that GetObject produces.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteProviderDescriptor> (JNIEnv.CallObjectMethod (Handle, id_getDescriptor), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDescriptor", "(Landroid/support/v7/media/MediaRouteProviderDescriptor;)V", "GetSetDescriptor_Landroid_support_v7_media_MediaRouteProviderDescriptor_Handler")]
			set {
				if (id_setDescriptor_Landroid_support_v7_media_MediaRouteProviderDescriptor_ == IntPtr.Zero)
					id_setDescriptor_Landroid_support_v7_media_MediaRouteProviderDescriptor_ = JNIEnv.GetMethodID (class_ref, "setDescriptor", "(Landroid/support/v7/media/MediaRouteProviderDescriptor;)V");
				// JValue carries the descriptor's handle to Java. The managed wrapper keeps its
				// own reference, so nothing is released after the call.
				JNIEnv.CallVoidMethod (Handle, id_setDescriptor_Landroid_support_v7_media_MediaRouteProviderDescriptor_, new JValue (value));
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProvider']/method[@name='getDiscoveryRequest' and count(parameter)=0]"
		public unsafe global::Android.Support.V7.Media.MediaRouteDiscoveryRequest DiscoveryRequest {
			[Register ("getDiscoveryRequest", "()Landroid/support/v7/media/MediaRouteDiscoveryRequest;", "GetGetDiscoveryRequestHandler")]
			get {
				if (id_getDiscoveryRequest == IntPtr.Zero)
					id_getDiscoveryRequest = JNIEnv.GetMethodID (class_ref, "getDiscoveryRequest", "()Landroid/support/v7/media/MediaRouteDiscoveryRequest;");
				// Same lookup and ownership pattern as Descriptor, returning the discovery request
				// currently held by the Java object.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteDiscoveryRequest> (JNIEnv.CallObjectMethod (Handle, id_getDiscoveryRequest), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDiscoveryRequest", "(Landroid/support/v7/media/MediaRouteDiscoveryRequest;)V", "GetSetDiscoveryRequest_Landroid_support_v7_media_MediaRouteDiscoveryRequest_Handler")]
			set {
				if (id_setDiscoveryRequest_Landroid_support_v7_media_MediaRouteDiscoveryRequest_ == IntPtr.Zero)
					id_setDiscoveryRequest_Landroid_support_v7_media_MediaRouteDiscoveryRequest_ = JNIEnv.GetMethodID (class_ref, "setDiscoveryRequest", "(Landroid/support/v7/media/MediaRouteDiscoveryRequest;)V");
				// This setter makes no managed call to OnDiscoveryRequestChanged. It only passes
				// the value's handle to the Java setDiscoveryRequest method.
				JNIEnv.CallVoidMethod (Handle, id_setDiscoveryRequest_Landroid_support_v7_media_MediaRouteDiscoveryRequest_, new JValue (value));
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProvider']/method[@name='getHandler' and count(parameter)=0]"
		public unsafe global::Android.OS.Handler Handler {
			[Register ("getHandler", "()Landroid/os/Handler;", "GetGetHandlerHandler")]
			get {
				if (id_getHandler == IntPtr.Zero)
					id_getHandler = JNIEnv.GetMethodID (class_ref, "getHandler", "()Landroid/os/Handler;");
				// Typed as the general Android.OS.Handler. ProviderHandler, declared below,
				// derives from it but has no public constructor, so it can only be obtained by
				// wrapping Java objects.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (JNIEnv.CallObjectMethod (Handle, id_getHandler), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProvider']/method[@name='getMetadata' and count(parameter)=0]"
		public unsafe global::Android.Support.V7.Media.MediaRouteProvider.ProviderMetadata Metadata {
			[Register ("getMetadata", "()Landroid/support/v7/media/MediaRouteProvider$ProviderMetadata;", "GetGetMetadataHandler")]
			get {
				if (id_getMetadata == IntPtr.Zero)
					id_getMetadata = JNIEnv.GetMethodID (class_ref, "getMetadata", "()Landroid/support/v7/media/MediaRouteProvider$ProviderMetadata;");
				// Returns the nested ProviderMetadata wrapper. The $ in the JNI name in the
				// signature marks a Java nested class.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteProvider.ProviderMetadata> (JNIEnv.CallObjectMethod (Handle, id_getMetadata), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of onCreateRouteController. It is kept in a
		/// static field so it is built once and stays reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_onCreateRouteController_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on OnCreateRouteController. On its
		/// first call it builds the delegate from n_OnCreateRouteController_Ljava_lang_String_
		/// through JNINativeWrapper.CreateDelegate, and later calls return the cached one.
		/// </summary>
		static Delegate GetOnCreateRouteController_Ljava_lang_String_Handler ()
		{
			if (cb_onCreateRouteController_Ljava_lang_String_ == null)
				cb_onCreateRouteController_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCreateRouteController_Ljava_lang_String_);
			return cb_onCreateRouteController_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls. native__this is the Java object and native_routeId a Java
		/// string. Both are borrowed references owned by the JNI caller, so DoNotTransfer leaves
		/// them alone.
		/// </summary>
		static IntPtr n_OnCreateRouteController_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_routeId)
		{
			global::Android.Support.V7.Media.MediaRouteProvider __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string routeId = JNIEnv.GetString (native_routeId, JniHandleOwnership.DoNotTransfer);
			// Runs the managed override, which may be a subclass's. ToLocalJniHandle then makes a
			// fresh local reference to the returned controller for Java to receive as the method
			// result.
			return JNIEnv.ToLocalJniHandle (__this.OnCreateRouteController (routeId));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID used by the virtual branch of OnCreateRouteController. The non-virtual branch
		/// looks up its ID separately.
		/// </summary>
		static IntPtr id_onCreateRouteController_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProvider']/method[@name='onCreateRouteController' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onCreateRouteController", "(Ljava/lang/String;)Landroid/support/v7/media/MediaRouteProvider$RouteController;", "GetOnCreateRouteController_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Support.V7.Media.MediaRouteProvider.RouteController OnCreateRouteController (string routeId)
		{
			if (id_onCreateRouteController_Ljava_lang_String_ == IntPtr.Zero)
				id_onCreateRouteController_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onCreateRouteController", "(Ljava/lang/String;)Landroid/support/v7/media/MediaRouteProvider$RouteController;");
			// NewString creates a Java string local reference. This method owns it and deletes it
			// once the call is done.
			IntPtr native_routeId = JNIEnv.NewString (routeId);
			global::Android.Support.V7.Media.MediaRouteProvider.RouteController __ret;
			// Worked case: for a class Foo deriving from MediaRouteProvider, GetType() is Foo but
			// ThresholdType is MediaRouteProvider. Foo's base.OnCreateRouteController call
			// therefore takes the non-virtual branch and runs the Java base method. A virtual call
			// would land on Foo's Java peer, return through
			// n_OnCreateRouteController_Ljava_lang_String_ to Foo's override, and recurse.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteProvider.RouteController> (JNIEnv.CallObjectMethod (Handle, id_onCreateRouteController_Ljava_lang_String_, new JValue (native_routeId)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteProvider.RouteController> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateRouteController", "(Ljava/lang/String;)Landroid/support/v7/media/MediaRouteProvider$RouteController;"), new JValue (native_routeId)), JniHandleOwnership.TransferLocalRef);
			// Releases the string reference after the Java call. The result is already held in
			// __ret, so deleting the argument does not affect it, and the reference does not stay
			// in the thread's local reference table.
			JNIEnv.DeleteLocalRef (native_routeId);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java calls of onDiscoveryRequestChanged, built once by the handler
		/// method below.
		/// </summary>
		static Delegate cb_onDiscoveryRequestChanged_Landroid_support_v7_media_MediaRouteDiscoveryRequest_;
#pragma warning disable 0169
		static Delegate GetOnDiscoveryRequestChanged_Landroid_support_v7_media_MediaRouteDiscoveryRequest_Handler ()
		{
			if (cb_onDiscoveryRequestChanged_Landroid_support_v7_media_MediaRouteDiscoveryRequest_ == null)
				cb_onDiscoveryRequestChanged_Landroid_support_v7_media_MediaRouteDiscoveryRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDiscoveryRequestChanged_Landroid_support_v7_media_MediaRouteDiscoveryRequest_);
			return cb_onDiscoveryRequestChanged_Landroid_support_v7_media_MediaRouteDiscoveryRequest_;
		}

		/// <summary>
		/// Wraps the Java request with DoNotTransfer, because the reference belongs to the calling
		/// JNI frame, and then runs the managed method. Nothing is returned to Java.
		/// </summary>
		static void n_OnDiscoveryRequestChanged_Landroid_support_v7_media_MediaRouteDiscoveryRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Android.Support.V7.Media.MediaRouteProvider __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V7.Media.MediaRouteDiscoveryRequest request = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteDiscoveryRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.OnDiscoveryRequestChanged (request);
		}
#pragma warning restore 0169

		static IntPtr id_onDiscoveryRequestChanged_Landroid_support_v7_media_MediaRouteDiscoveryRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProvider']/method[@name='onDiscoveryRequestChanged' and count(parameter)=1 and parameter[1][@type='android.support.v7.media.MediaRouteDiscoveryRequest']]"
		[Register ("onDiscoveryRequestChanged", "(Landroid/support/v7/media/MediaRouteDiscoveryRequest;)V", "GetOnDiscoveryRequestChanged_Landroid_support_v7_media_MediaRouteDiscoveryRequest_Handler")]
		public virtual unsafe void OnDiscoveryRequestChanged (global::Android.Support.V7.Media.MediaRouteDiscoveryRequest request)
		{
			if (id_onDiscoveryRequestChanged_Landroid_support_v7_media_MediaRouteDiscoveryRequest_ == IntPtr.Zero)
				id_onDiscoveryRequestChanged_Landroid_support_v7_media_MediaRouteDiscoveryRequest_ = JNIEnv.GetMethodID (class_ref, "onDiscoveryRequestChanged", "(Landroid/support/v7/media/MediaRouteDiscoveryRequest;)V");
			// Same dispatch rule as OnCreateRouteController. The non-virtual branch calls
			// GetMethodID on ThresholdClass on every call rather than caching the result.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDiscoveryRequestChanged_Landroid_support_v7_media_MediaRouteDiscoveryRequest_, new JValue (request));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDiscoveryRequestChanged", "(Landroid/support/v7/media/MediaRouteDiscoveryRequest;)V"), new JValue (request));
		}

		/// <summary>
		/// Method ID for setCallback. SetCallback is not virtual and its Register attribute has an
		/// empty connector, so Java has no managed override to call back into. The call always goes
		/// straight through CallVoidMethod.
		/// </summary>
		static IntPtr id_setCallback_Landroid_support_v7_media_MediaRouteProvider_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProvider']/method[@name='setCallback' and count(parameter)=1 and parameter[1][@type='android.support.v7.media.MediaRouteProvider.Callback']]"
		[Register ("setCallback", "(Landroid/support/v7/media/MediaRouteProvider$Callback;)V", "")]
		public unsafe void SetCallback (global::Android.Support.V7.Media.MediaRouteProvider.Callback callback)
		{
			if (id_setCallback_Landroid_support_v7_media_MediaRouteProvider_Callback_ == IntPtr.Zero)
				id_setCallback_Landroid_support_v7_media_MediaRouteProvider_Callback_ = JNIEnv.GetMethodID (class_ref, "setCallback", "(Landroid/support/v7/media/MediaRouteProvider$Callback;)V");
			JNIEnv.CallVoidMethod (Handle, id_setCallback_Landroid_support_v7_media_MediaRouteProvider_Callback_, new JValue (callback));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProvider.Callback']"
		[global::Android.Runtime.Register ("android/support/v7/media/MediaRouteProvider$Callback", DoNotGenerateAcw=true)]
		public abstract class Callback : global::Java.Lang.Object {
			/// <summary>
			/// Callback keeps its own class handle and class_ref. Without them, class_ref inside
			/// Callback would resolve to another type's property, and method lookups would search
			/// the wrong Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v7/media/MediaRouteProvider$Callback", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the Java Callback class to the non-virtual calls that a managed Callback
			/// subclass makes through base.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Callback is the type whose exact instances may call Java virtually. CallbackInvoker
			/// overrides this so that wrapped Java objects count as exact instances too.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Callback); }
			}

			/// <summary>
			/// Wraps an existing Java Callback handle. CallbackInvoker chains to this constructor.
			/// </summary>
			protected Callback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor;
			/// <summary>
			/// Follows the same creation path as the MediaRouteProvider constructor, with the
			/// no-argument signature ()V in place of the Context one.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Callback ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass gets a Java object created from its own Java type, so that
				// Java calls to onDescriptorChanged reach its override.
				if (GetType () != typeof (Callback)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Cached delegate for Java calls of onDescriptorChanged on a Callback.
			/// </summary>
			static Delegate cb_onDescriptorChanged_Landroid_support_v7_media_MediaRouteProvider_Landroid_support_v7_media_MediaRouteProviderDescriptor_;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute on OnDescriptorChanged. It builds the
			/// delegate once from
			/// n_OnDescriptorChanged_Landroid_support_v7_media_MediaRouteProvider_Landroid_support_v7_media_MediaRouteProviderDescriptor_.
			/// </summary>
			static Delegate GetOnDescriptorChanged_Landroid_support_v7_media_MediaRouteProvider_Landroid_support_v7_media_MediaRouteProviderDescriptor_Handler ()
			{
				if (cb_onDescriptorChanged_Landroid_support_v7_media_MediaRouteProvider_Landroid_support_v7_media_MediaRouteProviderDescriptor_ == null)
					cb_onDescriptorChanged_Landroid_support_v7_media_MediaRouteProvider_Landroid_support_v7_media_MediaRouteProviderDescriptor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDescriptorChanged_Landroid_support_v7_media_MediaRouteProvider_Landroid_support_v7_media_MediaRouteProviderDescriptor_);
				return cb_onDescriptorChanged_Landroid_support_v7_media_MediaRouteProvider_Landroid_support_v7_media_MediaRouteProviderDescriptor_;
			}

			/// <summary>
			/// Java passes the Callback itself plus a provider and a descriptor. All three are
			/// borrowed references, wrapped without taking ownership before the managed override
			/// runs.
			/// </summary>
			static void n_OnDescriptorChanged_Landroid_support_v7_media_MediaRouteProvider_Landroid_support_v7_media_MediaRouteProviderDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_descriptor)
			{
				global::Android.Support.V7.Media.MediaRouteProvider.Callback __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteProvider.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V7.Media.MediaRouteProvider provider = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteProvider> (native_provider, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V7.Media.MediaRouteProviderDescriptor descriptor = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteProviderDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
				__this.OnDescriptorChanged (provider, descriptor);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for the virtual branch of OnDescriptorChanged, resolved against the
			/// Callback class rather than the outer provider class.
			/// </summary>
			static IntPtr id_onDescriptorChanged_Landroid_support_v7_media_MediaRouteProvider_Landroid_support_v7_media_MediaRouteProviderDescriptor_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProvider.Callback']/method[@name='onDescriptorChanged' and count(parameter)=2 and parameter[1][@type='android.support.v7.media.MediaRouteProvider'] and parameter[2][@type='android.support.v7.media.MediaRouteProviderDescriptor']]"
			[Register ("onDescriptorChanged", "(Landroid/support/v7/media/MediaRouteProvider;Landroid/support/v7/media/MediaRouteProviderDescriptor;)V", "GetOnDescriptorChanged_Landroid_support_v7_media_MediaRouteProvider_Landroid_support_v7_media_MediaRouteProviderDescriptor_Handler")]
			public virtual unsafe void OnDescriptorChanged (global::Android.Support.V7.Media.MediaRouteProvider provider, global::Android.Support.V7.Media.MediaRouteProviderDescriptor descriptor)
			{
				if (id_onDescriptorChanged_Landroid_support_v7_media_MediaRouteProvider_Landroid_support_v7_media_MediaRouteProviderDescriptor_ == IntPtr.Zero)
					id_onDescriptorChanged_Landroid_support_v7_media_MediaRouteProvider_Landroid_support_v7_media_MediaRouteProviderDescriptor_ = JNIEnv.GetMethodID (class_ref, "onDescriptorChanged", "(Landroid/support/v7/media/MediaRouteProvider;Landroid/support/v7/media/MediaRouteProviderDescriptor;)V");
				// Provider and descriptor travel as two JValue arguments in the order of the JNI
				// signature, provider first. Swapping them would mismatch the declared parameter
				// types.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onDescriptorChanged_Landroid_support_v7_media_MediaRouteProvider_Landroid_support_v7_media_MediaRouteProviderDescriptor_, new JValue (provider), new JValue (descriptor));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDescriptorChanged", "(Landroid/support/v7/media/MediaRouteProvider;Landroid/support/v7/media/MediaRouteProviderDescriptor;)V"), new JValue (provider), new JValue (descriptor));
			}

		}
		/// <summary>
		/// Concrete wrapper for Java Callback objects that have no managed subclass, because the
		/// abstract Callback cannot be instantiated. The Register attribute maps it to the same
		/// Java class.
		/// </summary>
		[global::Android.Runtime.Register ("android/support/v7/media/MediaRouteProvider$Callback", DoNotGenerateAcw=true)]
		internal class CallbackInvoker : Callback {

			public CallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Worked case: without this override, ThresholdType would be Callback while GetType()
			/// is CallbackInvoker, so OnDescriptorChanged would take the non-virtual branch and
			/// skip the Java object's own override. Returning typeof(CallbackInvoker) makes the two
			/// equal and keeps the call virtual.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (CallbackInvoker); }
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProvider.ProviderHandler']"
		[global::Android.Runtime.Register ("android/support/v7/media/MediaRouteProvider$ProviderHandler", DoNotGenerateAcw=true)]
		public sealed class ProviderHandler : global::Android.OS.Handler {
			/// <summary>
			/// This internal constructor is the only one, so code outside this assembly gets
			/// instances by wrapping existing Java handler objects, as the Handler property does.
			/// </summary>
			internal ProviderHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProvider.ProviderMetadata']"
		[global::Android.Runtime.Register ("android/support/v7/media/MediaRouteProvider$ProviderMetadata", DoNotGenerateAcw=true)]
		public sealed class ProviderMetadata : global::Java.Lang.Object {
			/// <summary>
			/// ProviderMetadata keeps its own class handle so that its method IDs are resolved
			/// against the ProviderMetadata Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v7/media/MediaRouteProvider$ProviderMetadata", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// ProviderMetadata is sealed, so GetType() always equals this type. Its accessors call
			/// Java directly without the virtual or non-virtual choice.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ProviderMetadata); }
			}

			/// <summary>
			/// Only code in this assembly can wrap a handle as ProviderMetadata. The Metadata
			/// property above is one place that does so.
			/// </summary>
			internal ProviderMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_getComponentName;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProvider.ProviderMetadata']/method[@name='getComponentName' and count(parameter)=0]"
			public unsafe global::Android.Content.ComponentName ComponentName {
				[Register ("getComponentName", "()Landroid/content/ComponentName;", "GetGetComponentNameHandler")]
				get {
					if (id_getComponentName == IntPtr.Zero)
						id_getComponentName = JNIEnv.GetMethodID (class_ref, "getComponentName", "()Landroid/content/ComponentName;");
					// The ComponentName wrapper takes ownership of the local reference returned by
					// getComponentName.
					return global::Java.Lang.Object.GetObject<global::Android.Content.ComponentName> (JNIEnv.CallObjectMethod (Handle, id_getComponentName), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_getPackageName;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProvider.ProviderMetadata']/method[@name='getPackageName' and count(parameter)=0]"
			public unsafe string PackageName {
				[Register ("getPackageName", "()Ljava/lang/String;", "GetGetPackageNameHandler")]
				get {
					if (id_getPackageName == IntPtr.Zero)
						id_getPackageName = JNIEnv.GetMethodID (class_ref, "getPackageName", "()Ljava/lang/String;");
					// JNIEnv.GetString turns the Java string into a .NET string. With
					// TransferLocalRef, it also disposes of the local reference the call returned.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPackageName), JniHandleOwnership.TransferLocalRef);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProvider.RouteController']"
		[global::Android.Runtime.Register ("android/support/v7/media/MediaRouteProvider$RouteController", DoNotGenerateAcw=true)]
		public abstract class RouteController : global::Java.Lang.Object {
			/// <summary>
			/// RouteController keeps its own class handle, so the route controller methods resolve
			/// against the RouteController Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v7/media/MediaRouteProvider$RouteController", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// RouteControllerInvoker overrides this so that wrapped Java controllers dispatch
			/// virtually.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (RouteController); }
			}

			protected RouteController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Method ID of the no-argument Java constructor. Its construction path matches that of
			/// Callback.
			/// </summary>
			static IntPtr id_ctor;
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe RouteController ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (RouteController)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Cached delegate for Java calls of onControlRequest. Its signature returns a bool,
			/// matching the Z in the JNI signature.
			/// </summary>
			static Delegate cb_onControlRequest_Landroid_content_Intent_Landroid_support_v7_media_MediaRouter_ControlRequestCallback_;
#pragma warning disable 0169
			static Delegate GetOnControlRequest_Landroid_content_Intent_Landroid_support_v7_media_MediaRouter_ControlRequestCallback_Handler ()
			{
				if (cb_onControlRequest_Landroid_content_Intent_Landroid_support_v7_media_MediaRouter_ControlRequestCallback_ == null)
					cb_onControlRequest_Landroid_content_Intent_Landroid_support_v7_media_MediaRouter_ControlRequestCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnControlRequest_Landroid_content_Intent_Landroid_support_v7_media_MediaRouter_ControlRequestCallback_);
				return cb_onControlRequest_Landroid_content_Intent_Landroid_support_v7_media_MediaRouter_ControlRequestCallback_;
			}

			/// <summary>
			/// Wraps the Intent and ControlRequestCallback without taking ownership. The managed
			/// override's bool is returned unchanged, and JNI hands it to Java as the boolean
			/// result.
			/// </summary>
			static bool n_OnControlRequest_Landroid_content_Intent_Landroid_support_v7_media_MediaRouter_ControlRequestCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent, IntPtr native__callback)
			{
				global::Android.Support.V7.Media.MediaRouteProvider.RouteController __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteProvider.RouteController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V7.Media.MediaRouter.ControlRequestCallback _callback = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouter.ControlRequestCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
				return __this.OnControlRequest (intent, _callback);
			}
#pragma warning restore 0169

			static IntPtr id_onControlRequest_Landroid_content_Intent_Landroid_support_v7_media_MediaRouter_ControlRequestCallback_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProvider.RouteController']/method[@name='onControlRequest' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='android.support.v7.media.MediaRouter.ControlRequestCallback']]"
			[Register ("onControlRequest", "(Landroid/content/Intent;Landroid/support/v7/media/MediaRouter$ControlRequestCallback;)Z", "GetOnControlRequest_Landroid_content_Intent_Landroid_support_v7_media_MediaRouter_ControlRequestCallback_Handler")]
			public virtual unsafe bool OnControlRequest (global::Android.Content.Intent intent, global::Android.Support.V7.Media.MediaRouter.ControlRequestCallback callback)
			{
				if (id_onControlRequest_Landroid_content_Intent_Landroid_support_v7_media_MediaRouter_ControlRequestCallback_ == IntPtr.Zero)
					id_onControlRequest_Landroid_content_Intent_Landroid_support_v7_media_MediaRouter_ControlRequestCallback_ = JNIEnv.GetMethodID (class_ref, "onControlRequest", "(Landroid/content/Intent;Landroid/support/v7/media/MediaRouter$ControlRequestCallback;)Z");
				bool __ret;
				// Same dispatch rule as OnCreateRouteController. The boolean from whichever branch
				// runs is returned unchanged.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_onControlRequest_Landroid_content_Intent_Landroid_support_v7_media_MediaRouter_ControlRequestCallback_, new JValue (intent), new JValue (callback));
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onControlRequest", "(Landroid/content/Intent;Landroid/support/v7/media/MediaRouter$ControlRequestCallback;)Z"), new JValue (intent), new JValue (callback));
				return __ret;
			}

			/// <summary>
			/// Cached delegate for Java calls of onRelease. It takes only the environment and the
			/// object, since the method has no parameters.
			/// </summary>
			static Delegate cb_onRelease;
#pragma warning disable 0169
			static Delegate GetOnReleaseHandler ()
			{
				if (cb_onRelease == null)
					cb_onRelease = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRelease);
				return cb_onRelease;
			}

			/// <summary>
			/// Wraps the calling Java controller without taking ownership and runs the managed
			/// OnRelease.
			/// </summary>
			static void n_OnRelease (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V7.Media.MediaRouteProvider.RouteController __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteProvider.RouteController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnRelease ();
			}
#pragma warning restore 0169

			static IntPtr id_onRelease;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProvider.RouteController']/method[@name='onRelease' and count(parameter)=0]"
			[Register ("onRelease", "()V", "GetOnReleaseHandler")]
			public virtual unsafe void OnRelease ()
			{
				if (id_onRelease == IntPtr.Zero)
					id_onRelease = JNIEnv.GetMethodID (class_ref, "onRelease", "()V");
				// Worked case: a subclass override that calls base.OnRelease() takes the
				// non-virtual branch, so the Java RouteController implementation runs instead of
				// dispatching back into the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onRelease);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRelease", "()V"));
			}

			/// <summary>
			/// Cached delegate for Java calls of onSelect, built once by GetOnSelectHandler.
			/// </summary>
			static Delegate cb_onSelect;
#pragma warning disable 0169
			static Delegate GetOnSelectHandler ()
			{
				if (cb_onSelect == null)
					cb_onSelect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSelect);
				return cb_onSelect;
			}

			/// <summary>
			/// Wraps the calling Java controller without taking ownership and runs the managed
			/// OnSelect.
			/// </summary>
			static void n_OnSelect (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V7.Media.MediaRouteProvider.RouteController __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteProvider.RouteController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSelect ();
			}
#pragma warning restore 0169

			static IntPtr id_onSelect;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProvider.RouteController']/method[@name='onSelect' and count(parameter)=0]"
			[Register ("onSelect", "()V", "GetOnSelectHandler")]
			public virtual unsafe void OnSelect ()
			{
				if (id_onSelect == IntPtr.Zero)
					id_onSelect = JNIEnv.GetMethodID (class_ref, "onSelect", "()V");
				// The virtual branch reaches the Java object's own onSelect. The non-virtual
				// branch, used by managed subclasses, runs the RouteController base
				// implementation.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSelect);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSelect", "()V"));
			}

			/// <summary>
			/// Cached delegate for Java calls of onSetVolume. Its signature adds an int after the
			/// two handles.
			/// </summary>
			static Delegate cb_onSetVolume_I;
#pragma warning disable 0169
			static Delegate GetOnSetVolume_IHandler ()
			{
				if (cb_onSetVolume_I == null)
					cb_onSetVolume_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnSetVolume_I);
				return cb_onSetVolume_I;
			}

			/// <summary>
			/// The int arrives as a plain JNI value, not a reference, so only native__this needs
			/// wrapping. The volume is passed on without any range check in this layer.
			/// </summary>
			static void n_OnSetVolume_I (IntPtr jnienv, IntPtr native__this, int volume)
			{
				global::Android.Support.V7.Media.MediaRouteProvider.RouteController __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteProvider.RouteController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSetVolume (volume);
			}
#pragma warning restore 0169

			static IntPtr id_onSetVolume_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProvider.RouteController']/method[@name='onSetVolume' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onSetVolume", "(I)V", "GetOnSetVolume_IHandler")]
			public virtual unsafe void OnSetVolume (int volume)
			{
				if (id_onSetVolume_I == IntPtr.Zero)
					id_onSetVolume_I = JNIEnv.GetMethodID (class_ref, "onSetVolume", "(I)V");
				// new JValue(volume) passes the int by value to the (I)V method, with the same
				// dispatch rule as the other overridable methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onSetVolume_I, new JValue (volume));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSetVolume", "(I)V"), new JValue (volume));
			}

			/// <summary>
			/// Cached delegate for Java calls of onUnselect.
			/// </summary>
			static Delegate cb_onUnselect;
#pragma warning disable 0169
			static Delegate GetOnUnselectHandler ()
			{
				if (cb_onUnselect == null)
					cb_onUnselect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnUnselect);
				return cb_onUnselect;
			}

			/// <summary>
			/// Wraps the calling Java controller without taking ownership and runs the managed
			/// OnUnselect.
			/// </summary>
			static void n_OnUnselect (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V7.Media.MediaRouteProvider.RouteController __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteProvider.RouteController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnUnselect ();
			}
#pragma warning restore 0169

			static IntPtr id_onUnselect;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProvider.RouteController']/method[@name='onUnselect' and count(parameter)=0]"
			[Register ("onUnselect", "()V", "GetOnUnselectHandler")]
			public virtual unsafe void OnUnselect ()
			{
				if (id_onUnselect == IntPtr.Zero)
					id_onUnselect = JNIEnv.GetMethodID (class_ref, "onUnselect", "()V");
				// Same dispatch rule as OnSelect. A managed subclass's base call runs the Java
				// base method non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onUnselect);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUnselect", "()V"));
			}

			/// <summary>
			/// Cached delegate for Java calls of onUpdateVolume. Its shape matches the onSetVolume
			/// delegate.
			/// </summary>
			static Delegate cb_onUpdateVolume_I;
#pragma warning disable 0169
			static Delegate GetOnUpdateVolume_IHandler ()
			{
				if (cb_onUpdateVolume_I == null)
					cb_onUpdateVolume_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnUpdateVolume_I);
				return cb_onUpdateVolume_I;
			}

			/// <summary>
			/// Passes delta through unchanged. As with OnSetVolume, this layer does no clamping, so
			/// positive and negative values alike reach the override.
			/// </summary>
			static void n_OnUpdateVolume_I (IntPtr jnienv, IntPtr native__this, int delta)
			{
				global::Android.Support.V7.Media.MediaRouteProvider.RouteController __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteProvider.RouteController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnUpdateVolume (delta);
			}
#pragma warning restore 0169

			static IntPtr id_onUpdateVolume_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProvider.RouteController']/method[@name='onUpdateVolume' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onUpdateVolume", "(I)V", "GetOnUpdateVolume_IHandler")]
			public virtual unsafe void OnUpdateVolume (int delta)
			{
				if (id_onUpdateVolume_I == IntPtr.Zero)
					id_onUpdateVolume_I = JNIEnv.GetMethodID (class_ref, "onUpdateVolume", "(I)V");
				// The delta goes to Java by value in the (I)V call. The non-virtual branch looks
				// up its method ID on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onUpdateVolume_I, new JValue (delta));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUpdateVolume", "(I)V"), new JValue (delta));
			}

		}
		/// <summary>
		/// Concrete wrapper for Java RouteController objects that have no managed subclass. Among
		/// other places, it is needed where OnCreateRouteController returns a controller created on
		/// the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("android/support/v7/media/MediaRouteProvider$RouteController", DoNotGenerateAcw=true)]
		internal class RouteControllerInvoker : RouteController {

			public RouteControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Returns its own type so that GetType() == ThresholdType holds. RouteController
			/// methods such as OnSelect then call the Java object virtually and reach its Java
			/// override rather than the base implementation.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (RouteControllerInvoker); }
			}

		}

	}
}
