/*
 * Exposes an Android media route provider service to managed code by pairing managed objects with
 * Java peers and forwarding calls across JNI. Calls made from managed code look up Java method and
 * field ids on first use, cache them in static fields, and then invoke the Java side. Calls made
 * from Java arrive through static n_ callbacks, which find the managed peer and run its virtual
 * member, so a managed override answers Java. The Register attributes tie each managed member to
 * its Java name, signature and handler getter, so these strings must stay in step with the Java
 * class. The nested types wrap the service's per-client record and its handlers, and the invoker
 * class gives the abstract service a concrete type for wrapping existing Java instances.
 */
using System;

using Android.Runtime;

namespace Android.Support.V7.Media {
	/// <summary>
	/// The Java class already exists, so DoNotGenerateAcw keeps the build from producing a separate
	/// Java wrapper for this type.
	/// </summary>
	[Register ("android/support/v7/media/MediaRouteProviderService", DoNotGenerateAcw = true)]
	public abstract class MediaRouteProviderService : Android.App.Service {
		[Register ("SERVICE_INTERFACE")]
		public const string ServiceInterface = "android.media.MediaRouteProviderService";

		/// <summary>
		/// Cached JNI class reference that class_ref fills in on first access; IntPtr.Zero means it
		/// has not been looked up yet.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Method ids and callback delegates are resolved lazily and then kept in these statics;
		/// each holds IntPtr.Zero or null until its first use.
		/// </summary>
		static IntPtr id_ctor;
		static Delegate cb_getMediaRouteProvider;
		static IntPtr id_getMediaRouteProvider;
		static Delegate cb_onBind_Landroid_content_Intent_;
		static IntPtr id_onBind_Landroid_content_Intent_;
		static Delegate cb_onCreateMediaRouteProvider;

		/// <summary>
		/// Subclasses must supply the provider. Java reaches this override through
		/// GetOnCreateMediaRouteProviderHandler and n_OnCreateMediaRouteProvider, which hand the
		/// returned object back to Java as a new local reference.
		/// </summary>
		[Register ("onCreateMediaRouteProvider", "()Landroid/support/v7/media/MediaRouteProvider;", "GetOnCreateMediaRouteProviderHandler")]
		public abstract MediaRouteProvider OnCreateMediaRouteProvider ();

		/// <summary>
		/// Used when a Java object already exists and only a managed peer is needed; transfer says
		/// whether the wrapper takes over the passed reference.
		/// </summary>
		protected MediaRouteProviderService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[Register (".ctor", "()V", "")]
		public MediaRouteProviderService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A handle that is already set means the peer was made from the Java side, so a second
			// Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java instance of its own Java type, so creation is keyed
			// on GetType(); only the base class itself uses the cached constructor id below.
			if (GetType () != typeof (MediaRouteProviderService)) {
				// Creation is split in two so the handle is stored on this peer before the Java
				// constructor runs.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		/// <summary>
		/// FindClass stores the class reference in java_class_handle on the first call and returns
		/// the cached value afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/support/v7/media/MediaRouteProviderService", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together decide dispatch: members compare GetType()
		/// with ThresholdType, make a plain virtual Java call only when they match, and otherwise
		/// make a nonvirtual call on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (MediaRouteProviderService); }
		}

		/// <summary>
		/// Named in the Register attribute of the MediaRouteProvider getter; it builds the
		/// JNI-callable delegate once and returns the cached delegate on later calls.
		/// </summary>
		static Delegate GetGetMediaRouteProviderHandler () {
			if (cb_getMediaRouteProvider == null)
				cb_getMediaRouteProvider = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetMediaRouteProvider));
			return cb_getMediaRouteProvider;
		}

		/// <summary>
		/// Java calls in here. DoNotTransfer leaves the incoming reference owned by the JNI frame,
		/// and ToLocalJniHandle gives Java a fresh local reference to return.
		/// </summary>
		static IntPtr n_GetMediaRouteProvider (IntPtr jnienv, IntPtr native__this) {
			MediaRouteProviderService __this = Java.Lang.Object.GetObject<MediaRouteProviderService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override decides what Java receives.
			return JNIEnv.ToLocalJniHandle (__this.MediaRouteProvider);
		}

		public virtual MediaRouteProvider MediaRouteProvider {
			[Register ("getMediaRouteProvider", "()Landroid/support/v7/media/MediaRouteProvider;", "GetGetMediaRouteProviderHandler")]
			get {
				if (id_getMediaRouteProvider == IntPtr.Zero)
					id_getMediaRouteProvider = JNIEnv.GetMethodID (class_ref, "getMediaRouteProvider", "()Landroid/support/v7/media/MediaRouteProvider;");

				// Suppose MyService derives from this class and its override calls
				// base.MediaRouteProvider. GetType() is MyService, not ThresholdType, so the else
				// branch calls the Java base method nonvirtually. A virtual call would reach the
				// Java override, call back into the managed override, and recurse without end. The
				// nonvirtual branch looks up its method id on every call.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<MediaRouteProvider> (JNIEnv.CallObjectMethod (Handle, id_getMediaRouteProvider), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<MediaRouteProvider> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaRouteProvider", "()Landroid/support/v7/media/MediaRouteProvider;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler getter named in OnBind's Register attribute; it creates the delegate on first
		/// request and caches it.
		/// </summary>
		static Delegate GetOnBind_Landroid_content_Intent_Handler () {
			if (cb_onBind_Landroid_content_Intent_ == null)
				cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_OnBind_Landroid_content_Intent_));
			return cb_onBind_Landroid_content_Intent_;
		}

		/// <summary>
		/// Java hands over both the service and the intent as borrowed references, so neither
		/// wrapper takes ownership; the binder result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_OnBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent) {
			MediaRouteProviderService __this = Java.Lang.Object.GetObject<MediaRouteProviderService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Content.Intent intent = Java.Lang.Object.GetObject<Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnBind (intent));
		}

		[Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public override Android.OS.IBinder OnBind (Android.Content.Intent intent) {
			if (id_onBind_Landroid_content_Intent_ == IntPtr.Zero)
				id_onBind_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;");

			Android.OS.IBinder __ret;
			// Follows the same dispatch rule as the MediaRouteProvider getter: plain virtual call
			// for the base type, nonvirtual call to the Java base method for subclasses. In both
			// cases the returned local reference is handed to the wrapper.
			if (GetType () == ThresholdType)
				__ret = Java.Lang.Object.GetObject<Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_onBind_Landroid_content_Intent_, new JValue [] { new JValue (intent) }), JniHandleOwnership.TransferLocalRef);
			else
				__ret = Java.Lang.Object.GetObject<Android.OS.IBinder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;"), new JValue [] { new JValue (intent) }), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Handler getter named in OnCreateMediaRouteProvider's Register attribute; it caches the
		/// delegate after the first call.
		/// </summary>
		static Delegate GetOnCreateMediaRouteProviderHandler () {
			if (cb_onCreateMediaRouteProvider == null)
				cb_onCreateMediaRouteProvider = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_OnCreateMediaRouteProvider));
			return cb_onCreateMediaRouteProvider;
		}

		static IntPtr n_OnCreateMediaRouteProvider (IntPtr jnienv, IntPtr native__this) {
			MediaRouteProviderService __this = Java.Lang.Object.GetObject<MediaRouteProviderService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnCreateMediaRouteProvider ());
		}

		/// <summary>
		/// Wraps the Java service's per-client record. Every member passes straight through to
		/// Java, and the record's Java fields are read and written as properties through JNI field
		/// ids.
		/// </summary>
		[Register ("android/support/v7/media/MediaRouteProviderService$ClientRecord", DoNotGenerateAcw = true)]
		public sealed class ClientRecord : Java.Lang.Object, Android.OS.IBinderDeathRecipient, IJavaObject, IDisposable {
			static IntPtr mDiscoveryRequest_jfieldId;
			static IntPtr mMessenger_jfieldId;
			static IntPtr mVersion_jfieldId;
			/// <summary>
			/// Hides the enclosing service's cache, so lookups for this nested type use a class
			/// reference of their own.
			/// </summary>
			internal static new IntPtr java_class_handle;
			static IntPtr id_ctor_Landroid_support_v7_media_MediaRouteProviderService_Landroid_os_Messenger_I;
			static IntPtr id_binderDied;
			static IntPtr id_createRouteController_Ljava_lang_String_I;
			static IntPtr id_dispose;
			static IntPtr id_getRouteController_I;
			static IntPtr id_hasMessenger_Landroid_os_Messenger_;
			static IntPtr id_register;
			static IntPtr id_releaseRouteController_I;
			static IntPtr id_setDiscoveryRequest_Landroid_support_v7_media_MediaRouteDiscoveryRequest_;

			internal ClientRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}

			[Register (".ctor", "(Landroid/support/v7/media/MediaRouteProviderService;Landroid/os/Messenger;I)V", "")]
			public ClientRecord (MediaRouteProviderService __self, Android.OS.Messenger p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (ClientRecord)) {
					string signature = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/os/Messenger;I)V";
					SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, new JValue [] { new JValue (__self), new JValue (p1), new JValue (p2) }), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, signature, new JValue [] { new JValue (__self), new JValue (p1), new JValue (p2) });
					return;
				}

				if (id_ctor_Landroid_support_v7_media_MediaRouteProviderService_Landroid_os_Messenger_I == IntPtr.Zero)
					id_ctor_Landroid_support_v7_media_MediaRouteProviderService_Landroid_os_Messenger_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/support/v7/media/MediaRouteProviderService;Landroid/os/Messenger;I)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v7_media_MediaRouteProviderService_Landroid_os_Messenger_I, new JValue [] { new JValue (__self), new JValue (p1), new JValue (p2) }), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_media_MediaRouteProviderService_Landroid_os_Messenger_I, new JValue [] { new JValue (__self), new JValue (p1), new JValue (p2) });
			}

			[Register ("mDiscoveryRequest")]
			public MediaRouteDiscoveryRequest MDiscoveryRequest {
				get {
					if (mDiscoveryRequest_jfieldId == IntPtr.Zero)
						mDiscoveryRequest_jfieldId = JNIEnv.GetFieldID (class_ref, "mDiscoveryRequest", "Landroid/support/v7/media/MediaRouteDiscoveryRequest;");
					return Java.Lang.Object.GetObject<MediaRouteDiscoveryRequest> (JNIEnv.GetObjectField (Handle, mDiscoveryRequest_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (mDiscoveryRequest_jfieldId == IntPtr.Zero)
						mDiscoveryRequest_jfieldId = JNIEnv.GetFieldID (class_ref, "mDiscoveryRequest", "Landroid/support/v7/media/MediaRouteDiscoveryRequest;");
					// SetField stores its own reference in the field, so the temporary local
					// reference is deleted right after the call instead of building up in the
					// local reference table.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, mDiscoveryRequest_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[Register ("mMessenger")]
			public Android.OS.Messenger MMessenger {
				get {
					if (mMessenger_jfieldId == IntPtr.Zero)
						mMessenger_jfieldId = JNIEnv.GetFieldID (class_ref, "mMessenger", "Landroid/os/Messenger;");
					return Java.Lang.Object.GetObject<Android.OS.Messenger> (JNIEnv.GetObjectField (Handle, mMessenger_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (mMessenger_jfieldId == IntPtr.Zero)
						mMessenger_jfieldId = JNIEnv.GetFieldID (class_ref, "mMessenger", "Landroid/os/Messenger;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, mMessenger_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[Register ("mVersion")]
			public int MVersion {
				get {
					if (mVersion_jfieldId == IntPtr.Zero)
						mVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "mVersion", "I");
					return JNIEnv.GetIntField (Handle, mVersion_jfieldId);
				}
				set {
					if (mVersion_jfieldId == IntPtr.Zero)
						mVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "mVersion", "I");
					JNIEnv.SetField (Handle, mVersion_jfieldId, value);
				}
			}

			internal static new IntPtr class_ref {
				get { return JNIEnv.FindClass ("android/support/v7/media/MediaRouteProviderService$ClientRecord", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (ClientRecord); }
			}

			[Register ("binderDied", "()V", "")]
			public void BinderDied () {
				if (id_binderDied == IntPtr.Zero)
					id_binderDied = JNIEnv.GetMethodID (class_ref, "binderDied", "()V");
				JNIEnv.CallVoidMethod (Handle, id_binderDied);
			}

			[Register ("createRouteController", "(Ljava/lang/String;I)Z", "")]
			public bool CreateRouteController (string p0, int p1) {
				if (id_createRouteController_Ljava_lang_String_I == IntPtr.Zero)
					id_createRouteController_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "createRouteController", "(Ljava/lang/String;I)Z");
				// The string becomes a new Java string local reference, which is deleted once the
				// boolean result has come back.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_createRouteController_Ljava_lang_String_I, new JValue [] { new JValue (native_p0), new JValue (p1) });
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			[Register ("dispose", "()V", "")]
			public new void Dispose () {
				if (id_dispose == IntPtr.Zero)
					id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
				JNIEnv.CallVoidMethod (Handle, id_dispose);
			}

			[Register ("getRouteController", "(I)Landroid/support/v7/media/MediaRouteProvider$RouteController;", "")]
			public MediaRouteProvider.RouteController GetRouteController (int p0) {
				if (id_getRouteController_I == IntPtr.Zero)
					id_getRouteController_I = JNIEnv.GetMethodID (class_ref, "getRouteController", "(I)Landroid/support/v7/media/MediaRouteProvider$RouteController;");
				return Java.Lang.Object.GetObject<MediaRouteProvider.RouteController> (JNIEnv.CallObjectMethod (Handle, id_getRouteController_I, new JValue [] { new JValue (p0) }), JniHandleOwnership.TransferLocalRef);
			}

			[Register ("hasMessenger", "(Landroid/os/Messenger;)Z", "")]
			public bool HasMessenger (Android.OS.Messenger p0) {
				if (id_hasMessenger_Landroid_os_Messenger_ == IntPtr.Zero)
					id_hasMessenger_Landroid_os_Messenger_ = JNIEnv.GetMethodID (class_ref, "hasMessenger", "(Landroid/os/Messenger;)Z");
				return JNIEnv.CallBooleanMethod (Handle, id_hasMessenger_Landroid_os_Messenger_, new JValue [] { new JValue (p0) });
			}

			[Register ("register", "()Z", "")]
			public bool Register () {
				if (id_register == IntPtr.Zero)
					id_register = JNIEnv.GetMethodID (class_ref, "register", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_register);
			}

			[Register ("releaseRouteController", "(I)Z", "")]
			public bool ReleaseRouteController (int p0) {
				if (id_releaseRouteController_I == IntPtr.Zero)
					id_releaseRouteController_I = JNIEnv.GetMethodID (class_ref, "releaseRouteController", "(I)Z");
				return JNIEnv.CallBooleanMethod (Handle, id_releaseRouteController_I, new JValue [] { new JValue (p0) });
			}

			[Register ("setDiscoveryRequest", "(Landroid/support/v7/media/MediaRouteDiscoveryRequest;)Z", "")]
			public bool SetDiscoveryRequest (MediaRouteDiscoveryRequest p0) {
				if (id_setDiscoveryRequest_Landroid_support_v7_media_MediaRouteDiscoveryRequest_ == IntPtr.Zero)
					id_setDiscoveryRequest_Landroid_support_v7_media_MediaRouteDiscoveryRequest_ = JNIEnv.GetMethodID (class_ref, "setDiscoveryRequest", "(Landroid/support/v7/media/MediaRouteDiscoveryRequest;)Z");
				return JNIEnv.CallBooleanMethod (Handle, id_setDiscoveryRequest_Landroid_support_v7_media_MediaRouteDiscoveryRequest_, new JValue [] { new JValue (p0) });
			}
		}

		[Register ("android/support/v7/media/MediaRouteProviderService$PrivateHandler", DoNotGenerateAcw = true)]
		public sealed class PrivateHandler : Android.OS.Handler {
			internal PrivateHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}
		}

		[Register ("android/support/v7/media/MediaRouteProviderService$ProviderCallback", DoNotGenerateAcw = true)]
		public sealed class ProviderCallback : MediaRouteProvider.Callback {
			internal ProviderCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}
		}

		[Register ("android/support/v7/media/MediaRouteProviderService$ReceiveHandler", DoNotGenerateAcw = true)]
		public sealed class ReceiveHandler : Android.OS.Handler {
			/// <summary>
			/// This type keeps its own class cache and constructor id, separate from those of the
			/// enclosing service.
			/// </summary>
			internal static new IntPtr java_class_handle;
			static IntPtr id_ctor_Landroid_support_v7_media_MediaRouteProviderService_;

			internal ReceiveHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}

			[Register (".ctor", "(Landroid/support/v7/media/MediaRouteProviderService;)V", "")]
			public ReceiveHandler (MediaRouteProviderService p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (ReceiveHandler)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/support/v7/media/MediaRouteProviderService;)V", new JValue [] { new JValue (p0) }), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/support/v7/media/MediaRouteProviderService;)V", new JValue [] { new JValue (p0) });
					return;
				}

				if (id_ctor_Landroid_support_v7_media_MediaRouteProviderService_ == IntPtr.Zero)
					id_ctor_Landroid_support_v7_media_MediaRouteProviderService_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/support/v7/media/MediaRouteProviderService;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v7_media_MediaRouteProviderService_, new JValue [] { new JValue (p0) }), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_media_MediaRouteProviderService_, new JValue [] { new JValue (p0) });
			}

			internal static new IntPtr class_ref {
				get { return JNIEnv.FindClass ("android/support/v7/media/MediaRouteProviderService$ReceiveHandler", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (ReceiveHandler); }
			}
		}
	}

	[Register ("android/support/v7/media/MediaRouteProviderService", DoNotGenerateAcw = true)]
	internal class MediaRouteProviderServiceInvoker : MediaRouteProviderService {
		static IntPtr id_onCreateMediaRouteProvider;

		public MediaRouteProviderServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		protected override Type ThresholdType {
			get { return typeof (MediaRouteProviderServiceInvoker); }
		}

		[Register ("onCreateMediaRouteProvider", "()Landroid/support/v7/media/MediaRouteProvider;", "GetOnCreateMediaRouteProviderHandler")]
		public override MediaRouteProvider OnCreateMediaRouteProvider () {
			if (id_onCreateMediaRouteProvider == IntPtr.Zero)
				id_onCreateMediaRouteProvider = JNIEnv.GetMethodID (MediaRouteProviderService.class_ref, "onCreateMediaRouteProvider", "()Landroid/support/v7/media/MediaRouteProvider;");
			return Java.Lang.Object.GetObject<MediaRouteProvider> (JNIEnv.CallObjectMethod (Handle, id_onCreateMediaRouteProvider), JniHandleOwnership.TransferLocalRef);
		}
	}
}
