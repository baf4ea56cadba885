/*
 * Exposes the Java RemotePlaybackClient and its nested callback and receiver classes to managed
 * code through JNI, so an app can drive remote media sessions and items from C#. Most members
 * follow one path: look up and cache a Java method ID, pack the arguments into a JValue array in
 * signature order, then call the Java method either virtually or, for managed subclasses,
 * nonvirtually on the Java base class. The reverse path runs through the static n_ methods, which
 * the Register attributes tie to Get…Handler factories; Java enters them when a managed subclass
 * overrides a member, and they resolve the managed instance and call its virtual member. Requests
 * such as Play, Seek or Pause take an ItemActionCallback or SessionActionCallback whose OnResult
 * or OnError carries the outcome, while SetStatusCallback hands over a StatusCallback for session
 * and item changes. Class handles, method IDs and handler delegates are static, shared by all
 * instances and filled lazily on first use.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Android.OS;
using Android.Net;
using Android.Content;

namespace Android.Support.V7.Media
{
	/// <summary>
	/// Binds this managed class to the Java class of the same path; DoNotGenerateAcw=true means no
	/// Java callable wrapper is produced for this class itself, because the Java type already
	/// exists in the support library.
	/// </summary>
	[Register ("android/support/v7/media/RemotePlaybackClient", DoNotGenerateAcw=true)]
	public class RemotePlaybackClient : Java.Lang.Object
	{
		/// <summary>
		/// Global class reference cache shared by every instance and by the static n_ handlers;
		/// FindClass fills it on the first read of class_ref and returns the cached value
		/// afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// All method ID lookups in the outer class resolve against this class, so they find the
		/// Java base implementations even when the object is a managed subclass.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/support/v7/media/RemotePlaybackClient", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together decide dispatch in each RemotePlaybackClient
		/// member below: when the runtime type equals ThresholdType the call goes through the Java
		/// virtual table, otherwise the implementation in ThresholdClass is called nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returning the exact type means only a plain RemotePlaybackClient wrapper uses virtual
		/// Java calls; any managed subclass falls into the nonvirtual branch.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (RemotePlaybackClient); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether this wrapper takes
		/// over the JNI reference it is given or leaves it to the caller.
		/// </summary>
		protected RemotePlaybackClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java (Context, MediaRouter.RouteInfo) constructor, looked up only when
		/// this exact type is being constructed and reused for later instances.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_support_v7_media_MediaRouter_RouteInfo_;
		[Register (".ctor", "(Landroid/content/Context;Landroid/support/v7/media/MediaRouter$RouteInfo;)V", "")]
		public RemotePlaybackClient (Context context, MediaRouter.RouteInfo route)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this wrapper, so
			// creating another would leave two Java peers for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			// Both creation paths below share this array; its order must match the JNI signature,
			// Context first and RouteInfo second, or the Java constructor receives mismatched
			// objects.
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (route);
			// For a managed subclass the Java peer of that subclass is created from its own type,
			// so its overridden members have Java entry points; building the base Java class
			// instead would leave those overrides unreachable from Java.
			if (GetType () != typeof (RemotePlaybackClient)) {
				// StartCreateInstance allocates the Java object and the handle is set before
				// FinishCreateInstance runs the Java constructor, so any callback made during
				// construction already finds this managed instance.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/support/v7/media/MediaRouter$RouteInfo;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/support/v7/media/MediaRouter$RouteInfo;)V", __args);
				return;
			}

			// The constructor ID is resolved once; later RemotePlaybackClient constructions reuse
			// it.
			if (id_ctor_Landroid_content_Context_Landroid_support_v7_media_MediaRouter_RouteInfo_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_support_v7_media_MediaRouter_RouteInfo_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/support/v7/media/MediaRouter$RouteInfo;)V");
			// TransferLocalRef hands the fresh local reference to this wrapper, which then owns
			// the Java object's lifetime.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_support_v7_media_MediaRouter_RouteInfo_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_support_v7_media_MediaRouter_RouteInfo_, __args);
		}

		/// <summary>
		/// Delegate for the Java-to-managed entry of hasSession; keeping it in a static field keeps
		/// it reachable for as long as Java may call the registered native method.
		/// </summary>
		static Delegate cb_hasSession;
		/// <summary>
		/// Named in the Register attribute on HasSession; the runtime calls it when a managed
		/// subclass overriding the property is registered, and the delegate is built only on the
		/// first request.
		/// </summary>
		static Delegate GetHasSessionHandler ()
		{
			if (cb_hasSession == null)
				cb_hasSession = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_HasSession));
			return cb_hasSession;
		}

		/// <summary>
		/// Java enters here when a subclass overrides HasSession: the Java this reference is mapped
		/// back to its managed wrapper without taking ownership, and the override's bool is
		/// returned to Java as a jboolean.
		/// </summary>
		static bool n_HasSession (IntPtr jnienv, IntPtr native__this)
		{
			RemotePlaybackClient __this = Java.Lang.Object.GetObject<RemotePlaybackClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasSession;
		}

		/// <summary>
		/// Cached method ID for hasSession()Z, where Z is the JNI code for a boolean return.
		/// </summary>
		static IntPtr id_hasSession;
		/// <summary>
		/// Each read crosses into Java and returns the Java hasSession() result at that moment;
		/// nothing is cached on the managed side.
		/// </summary>
		public virtual bool HasSession {
			[Register ("hasSession", "()Z", "GetHasSessionHandler")]
			get {
				// Method IDs stay valid while the class is loaded, so looking this one up once
				// against class_ref and reusing it is enough.
				if (id_hasSession == IntPtr.Zero)
					id_hasSession = JNIEnv.GetMethodID (class_ref, "hasSession", "()Z");

				// For a subclass, the nonvirtual call targets the Java base implementation, so an
				// override that reads base.HasSession does not dispatch back to its own Java
				// override and recurse; in that branch the ID is fetched on every call rather than
				// cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasSession);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasSession", "()Z"));
			}
		}

		/// <summary>
		/// Handler delegate for isQueuingSupported, created once and held statically like the other
		/// handler delegates.
		/// </summary>
		static Delegate cb_isQueuingSupported;
		static Delegate GetIsQueuingSupportedHandler ()
		{
			if (cb_isQueuingSupported == null)
				cb_isQueuingSupported = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsQueuingSupported));
			return cb_isQueuingSupported;
		}

		/// <summary>
		/// Entry point for Java calls on a managed subclass that overrides IsQueuingSupported; the
		/// returned bool goes straight back to Java.
		/// </summary>
		static bool n_IsQueuingSupported (IntPtr jnienv, IntPtr native__this)
		{
			RemotePlaybackClient __this = Java.Lang.Object.GetObject<RemotePlaybackClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsQueuingSupported;
		}

		static IntPtr id_isQueuingSupported;
		/// <summary>
		/// Returns the Java isQueuingSupported() result, read afresh on every access, so a caller
		/// that checks it once and caches the answer will not see later changes.
		/// </summary>
		public virtual bool IsQueuingSupported {
			[Register ("isQueuingSupported", "()Z", "GetIsQueuingSupportedHandler")]
			get {
				if (id_isQueuingSupported == IntPtr.Zero)
					id_isQueuingSupported = JNIEnv.GetMethodID (class_ref, "isQueuingSupported", "()Z");

				// Same split as HasSession: virtual call for the exact type, nonvirtual Java base
				// call for subclasses to keep base calls from looping.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isQueuingSupported);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isQueuingSupported", "()Z"));
			}
		}

		/// <summary>
		/// Handler delegate for isRemotePlaybackSupported, built on first request by the runtime.
		/// </summary>
		static Delegate cb_isRemotePlaybackSupported;
		static Delegate GetIsRemotePlaybackSupportedHandler ()
		{
			if (cb_isRemotePlaybackSupported == null)
				cb_isRemotePlaybackSupported = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsRemotePlaybackSupported));
			return cb_isRemotePlaybackSupported;
		}

		/// <summary>
		/// Maps the Java this pointer to the managed object and returns that object's possibly
		/// overridden IsRemotePlaybackSupported value.
		/// </summary>
		static bool n_IsRemotePlaybackSupported (IntPtr jnienv, IntPtr native__this)
		{
			RemotePlaybackClient __this = Java.Lang.Object.GetObject<RemotePlaybackClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRemotePlaybackSupported;
		}

		static IntPtr id_isRemotePlaybackSupported;
		/// <summary>
		/// Returns the Java isRemotePlaybackSupported() result with one JNI call per read; the ()Z
		/// signature means no arguments and a boolean result.
		/// </summary>
		public virtual bool IsRemotePlaybackSupported {
			[Register ("isRemotePlaybackSupported", "()Z", "GetIsRemotePlaybackSupportedHandler")]
			get {
				// Looked up on first read and reused afterwards.
				if (id_isRemotePlaybackSupported == IntPtr.Zero)
					id_isRemotePlaybackSupported = JNIEnv.GetMethodID (class_ref, "isRemotePlaybackSupported", "()Z");

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isRemotePlaybackSupported);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRemotePlaybackSupported", "()Z"));
			}
		}

		/// <summary>
		/// Handler delegate for isSessionManagementSupported.
		/// </summary>
		static Delegate cb_isSessionManagementSupported;
		static Delegate GetIsSessionManagementSupportedHandler ()
		{
			if (cb_isSessionManagementSupported == null)
				cb_isSessionManagementSupported = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsSessionManagementSupported));
			return cb_isSessionManagementSupported;
		}

		/// <summary>
		/// Java-side entry for subclasses overriding IsSessionManagementSupported; no arguments
		/// beyond the environment and this pointer.
		/// </summary>
		static bool n_IsSessionManagementSupported (IntPtr jnienv, IntPtr native__this)
		{
			RemotePlaybackClient __this = Java.Lang.Object.GetObject<RemotePlaybackClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSessionManagementSupported;
		}

		static IntPtr id_isSessionManagementSupported;
		/// <summary>
		/// Returns the Java isSessionManagementSupported() result, read fresh on each access.
		/// </summary>
		public virtual bool IsSessionManagementSupported {
			[Register ("isSessionManagementSupported", "()Z", "GetIsSessionManagementSupportedHandler")]
			get {
				if (id_isSessionManagementSupported == IntPtr.Zero)
					id_isSessionManagementSupported = JNIEnv.GetMethodID (class_ref, "isSessionManagementSupported", "()Z");

				// Exact type or invoker uses the virtual call; a managed subclass calls the Java
				// base version nonvirtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSessionManagementSupported);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSessionManagementSupported", "()Z"));
			}
		}

		/// <summary>
		/// Handler delegate for getSessionId, used only when a managed subclass overrides the
		/// SessionId getter.
		/// </summary>
		static Delegate cb_getSessionId;
		static Delegate GetGetSessionIdHandler ()
		{
			if (cb_getSessionId == null)
				cb_getSessionId = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetSessionId));
			return cb_getSessionId;
		}

		/// <summary>
		/// Converts the managed SessionId into a new Java string and returns that local reference
		/// as the Java method's result, so Java receives a fresh copy on each call.
		/// </summary>
		static IntPtr n_GetSessionId (IntPtr jnienv, IntPtr native__this)
		{
			RemotePlaybackClient __this = Java.Lang.Object.GetObject<RemotePlaybackClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SessionId);
		}

		/// <summary>
		/// Handler delegate for setSessionId, registered separately from the getter because Java
		/// sees them as two methods.
		/// </summary>
		static Delegate cb_setSessionId_Ljava_lang_String_;
		static Delegate GetSetSessionId_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionId_Ljava_lang_String_ == null)
				cb_setSessionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetSessionId_Ljava_lang_String_));
			return cb_setSessionId_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setSessionId on a managed subclass; the string argument is
		/// converted without taking ownership, because that reference belongs to the calling Java
		/// frame.
		/// </summary>
		static void n_SetSessionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionId)
		{
			RemotePlaybackClient __this = Java.Lang.Object.GetObject<RemotePlaybackClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string sessionId = JNIEnv.GetString (native_sessionId, JniHandleOwnership.DoNotTransfer);
			__this.SessionId = sessionId;
		}

		/// <summary>
		/// Getter and setter keep separate method IDs, each looked up on its first use.
		/// </summary>
		static IntPtr id_getSessionId;
		static IntPtr id_setSessionId_Ljava_lang_String_;
		/// <summary>
		/// Maps to the Java getSessionId and setSessionId pair; every get and set is a JNI round
		/// trip, so the value always reflects what the Java object holds.
		/// </summary>
		public virtual string SessionId {
			[Register ("getSessionId", "()Ljava/lang/String;", "GetGetSessionIdHandler")]
			get {
				if (id_getSessionId == IntPtr.Zero)
					id_getSessionId = JNIEnv.GetMethodID (class_ref, "getSessionId", "()Ljava/lang/String;");

				// TransferLocalRef lets GetString release the local reference returned by
				// getSessionId once the managed string is built, so repeated reads do not pile up
				// local references.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSessionId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// The setter registers its own handler, so a subclass can override get and set
			// independently from Java's point of view.
			[Register ("setSessionId", "(Ljava/lang/String;)V", "GetSetSessionId_Ljava_lang_String_Handler")]
			set {
				if (id_setSessionId_Ljava_lang_String_ == IntPtr.Zero)
					id_setSessionId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSessionId", "(Ljava/lang/String;)V");

				// The Java string is created before the call and must stay alive until the Java
				// method returns.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSessionId_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSessionId", "(Ljava/lang/String;)V"), __args);
				// Releases the local reference from NewString after the call; otherwise such
				// references accumulate until the enclosing native frame returns.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Handler delegate for endSession(Bundle, SessionActionCallback).
		/// </summary>
		static Delegate cb_endSession_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_;
		static Delegate GetEndSession_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_Handler ()
		{
			if (cb_endSession_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ == null)
				cb_endSession_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_EndSession_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_));
			return cb_endSession_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_;
		}

		/// <summary>
		/// Java enters here when a subclass overrides EndSession; the extras bundle and callback
		/// are wrapped without ownership and the callback arrives as a managed
		/// SessionActionCallback.
		/// </summary>
		static void n_EndSession_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extras, IntPtr native__callback)
		{
			RemotePlaybackClient __this = Java.Lang.Object.GetObject<RemotePlaybackClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle extras = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			RemotePlaybackClient.SessionActionCallback callback = Java.Lang.Object.GetObject<RemotePlaybackClient.SessionActionCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.EndSession (extras, callback);
		}

		/// <summary>
		/// Cached method ID for endSession; the long name encodes the parameter types so overloads
		/// never share a field.
		/// </summary>
		static IntPtr id_endSession_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_;
		/// <summary>
		/// The third Register argument names the handler factory that connects a managed override
		/// of EndSession to Java.
		/// </summary>
		[Register ("endSession", "(Landroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$SessionActionCallback;)V", "GetEndSession_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_Handler")]
		public virtual void EndSession (Android.OS.Bundle extras, RemotePlaybackClient.SessionActionCallback callback)
		{
			if (id_endSession_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ == IntPtr.Zero)
				id_endSession_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ = JNIEnv.GetMethodID (class_ref, "endSession", "(Landroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$SessionActionCallback;)V");

			// Bundle and callback are passed as references owned by their managed wrappers, so,
			// unlike string arguments, nothing needs deleting after the call.
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (extras);
			__args [1] = new JValue (callback);
			// Virtual call for the exact type; subclasses go to the Java base implementation to
			// avoid recursing into their own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_endSession_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "endSession", "(Landroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$SessionActionCallback;)V"), __args);
		}

		/// <summary>
		/// Handler delegate for enqueue; its Action type lists eight parameters, the JNI
		/// environment and this pointer followed by the six Java arguments.
		/// </summary>
		static Delegate cb_enqueue_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_;
		static Delegate GetEnqueue_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_Handler ()
		{
			if (cb_enqueue_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ == null)
				cb_enqueue_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr> (n_Enqueue_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_));
			return cb_enqueue_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_;
		}

		/// <summary>
		/// The long positionMillis arrives as a plain value and needs no conversion; the Uri,
		/// bundles and callback are wrapped without taking ownership, and the MIME type is copied
		/// into a managed string.
		/// </summary>
		static void n_Enqueue_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentUri, IntPtr native_mimeType, IntPtr native_metadata, long positionMillis, IntPtr native_extras, IntPtr native__callback)
		{
			RemotePlaybackClient __this = Java.Lang.Object.GetObject<RemotePlaybackClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Net.Uri contentUri = Java.Lang.Object.GetObject<Android.Net.Uri> (native_contentUri, JniHandleOwnership.DoNotTransfer);
			string mimeType = JNIEnv.GetString (native_mimeType, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle metadata = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_metadata, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle extras = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			RemotePlaybackClient.ItemActionCallback callback = Java.Lang.Object.GetObject<RemotePlaybackClient.ItemActionCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Enqueue (contentUri, mimeType, metadata, positionMillis, extras, callback);
		}

		/// <summary>
		/// Method ID for enqueue, whose signature uses J for the long start position.
		/// </summary>
		static IntPtr id_enqueue_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_;
		/// <summary>
		/// The JNI signature lists Uri, String, Bundle, long, Bundle, ItemActionCallback in that
		/// order; the arguments built below must follow it exactly.
		/// </summary>
		[Register ("enqueue", "(Landroid/net/Uri;Ljava/lang/String;Landroid/os/Bundle;JLandroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$ItemActionCallback;)V", "GetEnqueue_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_Handler")]
		public virtual void Enqueue (Android.Net.Uri contentUri, string mimeType, Android.OS.Bundle metadata, long positionMillis, Android.OS.Bundle extras, RemotePlaybackClient.ItemActionCallback callback)
		{
			if (id_enqueue_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ == IntPtr.Zero)
				id_enqueue_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ = JNIEnv.GetMethodID (class_ref, "enqueue", "(Landroid/net/Uri;Ljava/lang/String;Landroid/os/Bundle;JLandroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$ItemActionCallback;)V");

			// Only the MIME type needs a new Java string; the Uri and bundles are already Java
			// objects behind their wrappers.
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			// Six slots in signature order; swapping metadata and extras would still compile and
			// run but hand Java the wrong bundle in each position.
			JValue[] __args = new JValue [6];
			__args [0] = new JValue (contentUri);
			__args [1] = new JValue (native_mimeType);
			__args [2] = new JValue (metadata);
			// JValue from a long yields a jlong, matching the J in the signature; for example a
			// start 90 seconds in is passed as 90000.
			__args [3] = new JValue (positionMillis);
			__args [4] = new JValue (extras);
			__args [5] = new JValue (callback);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_enqueue_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enqueue", "(Landroid/net/Uri;Ljava/lang/String;Landroid/os/Bundle;JLandroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$ItemActionCallback;)V"), __args);
			// Deleted after whichever branch ran, since Java needed the string throughout the
			// call.
			JNIEnv.DeleteLocalRef (native_mimeType);
		}

		/// <summary>
		/// Handler delegate for getSessionStatus.
		/// </summary>
		static Delegate cb_getSessionStatus_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_;
		static Delegate GetGetSessionStatus_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_Handler ()
		{
			if (cb_getSessionStatus_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ == null)
				cb_getSessionStatus_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetSessionStatus_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_));
			return cb_getSessionStatus_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_;
		}

		/// <summary>
		/// Java-side entry when a subclass overrides GetSessionStatus; both object arguments are
		/// wrapped without ownership.
		/// </summary>
		static void n_GetSessionStatus_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extras, IntPtr native__callback)
		{
			RemotePlaybackClient __this = Java.Lang.Object.GetObject<RemotePlaybackClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle extras = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			RemotePlaybackClient.SessionActionCallback callback = Java.Lang.Object.GetObject<RemotePlaybackClient.SessionActionCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.GetSessionStatus (extras, callback);
		}

		/// <summary>
		/// Cached method ID for getSessionStatus(Bundle, SessionActionCallback).
		/// </summary>
		static IntPtr id_getSessionStatus_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_;
		[Register ("getSessionStatus", "(Landroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$SessionActionCallback;)V", "GetGetSessionStatus_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_Handler")]
		public virtual void GetSessionStatus (Android.OS.Bundle extras, RemotePlaybackClient.SessionActionCallback callback)
		{
			if (id_getSessionStatus_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ == IntPtr.Zero)
				id_getSessionStatus_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ = JNIEnv.GetMethodID (class_ref, "getSessionStatus", "(Landroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$SessionActionCallback;)V");

			// Two arguments, extras then callback, matching the signature; no local references are
			// created here, so none are freed.
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (extras);
			__args [1] = new JValue (callback);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getSessionStatus_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionStatus", "(Landroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$SessionActionCallback;)V"), __args);
		}

		/// <summary>
		/// Handler delegate for getStatus, the item-level status request.
		/// </summary>
		static Delegate cb_getStatus_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_;
		static Delegate GetGetStatus_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_Handler ()
		{
			if (cb_getStatus_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ == null)
				cb_getStatus_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_GetStatus_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_));
			return cb_getStatus_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_;
		}

		/// <summary>
		/// Converts the item id from a Java string, wraps extras and callback, then calls the
		/// managed GetStatus, which may be overridden.
		/// </summary>
		static void n_GetStatus_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemId, IntPtr native_extras, IntPtr native__callback)
		{
			RemotePlaybackClient __this = Java.Lang.Object.GetObject<RemotePlaybackClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string itemId = JNIEnv.GetString (native_itemId, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle extras = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			RemotePlaybackClient.ItemActionCallback callback = Java.Lang.Object.GetObject<RemotePlaybackClient.ItemActionCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.GetStatus (itemId, extras, callback);
		}

		/// <summary>
		/// Cached method ID for getStatus(String, Bundle, ItemActionCallback).
		/// </summary>
		static IntPtr id_getStatus_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_;
		[Register ("getStatus", "(Ljava/lang/String;Landroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$ItemActionCallback;)V", "GetGetStatus_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_Handler")]
		public virtual void GetStatus (string itemId, Android.OS.Bundle extras, RemotePlaybackClient.ItemActionCallback callback)
		{
			if (id_getStatus_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ == IntPtr.Zero)
				id_getStatus_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ = JNIEnv.GetMethodID (class_ref, "getStatus", "(Ljava/lang/String;Landroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$ItemActionCallback;)V");

			// The item id is the only argument that needs a new Java string.
			IntPtr native_itemId = JNIEnv.NewString (itemId);
			// Three slots in signature order: item id, extras, callback.
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (native_itemId);
			__args [1] = new JValue (extras);
			__args [2] = new JValue (callback);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getStatus_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatus", "(Ljava/lang/String;Landroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$ItemActionCallback;)V"), __args);
			// Frees the item id string after the Java call completes.
			JNIEnv.DeleteLocalRef (native_itemId);
		}

		/// <summary>
		/// Handler delegate for pause.
		/// </summary>
		static Delegate cb_pause_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_;
		static Delegate GetPause_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_Handler ()
		{
			if (cb_pause_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ == null)
				cb_pause_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_Pause_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_));
			return cb_pause_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_;
		}

		/// <summary>
		/// Entry for Java calls on a subclass overriding Pause; extras and callback arrive as Java
		/// references owned by the caller.
		/// </summary>
		static void n_Pause_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extras, IntPtr native__callback)
		{
			RemotePlaybackClient __this = Java.Lang.Object.GetObject<RemotePlaybackClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle extras = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			RemotePlaybackClient.SessionActionCallback callback = Java.Lang.Object.GetObject<RemotePlaybackClient.SessionActionCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Pause (extras, callback);
		}

		/// <summary>
		/// Cached method ID for pause(Bundle, SessionActionCallback).
		/// </summary>
		static IntPtr id_pause_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_;
		[Register ("pause", "(Landroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$SessionActionCallback;)V", "GetPause_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_Handler")]
		public virtual void Pause (Android.OS.Bundle extras, RemotePlaybackClient.SessionActionCallback callback)
		{
			if (id_pause_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ == IntPtr.Zero)
				id_pause_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ = JNIEnv.GetMethodID (class_ref, "pause", "(Landroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$SessionActionCallback;)V");

			// Extras first, callback second, matching the JNI signature.
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (extras);
			__args [1] = new JValue (callback);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_pause_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pause", "(Landroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$SessionActionCallback;)V"), __args);
		}

		/// <summary>
		/// Handler delegate for play, whose parameter list is the same as enqueue's.
		/// </summary>
		static Delegate cb_play_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_;
		static Delegate GetPlay_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_Handler ()
		{
			if (cb_play_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ == null)
				cb_play_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr> (n_Play_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_));
			return cb_play_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_;
		}

		/// <summary>
		/// Same unwrapping as the enqueue entry point: references wrapped without ownership, MIME
		/// type copied, position passed through as a long.
		/// </summary>
		static void n_Play_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentUri, IntPtr native_mimeType, IntPtr native_metadata, long positionMillis, IntPtr native_extras, IntPtr native__callback)
		{
			RemotePlaybackClient __this = Java.Lang.Object.GetObject<RemotePlaybackClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Net.Uri contentUri = Java.Lang.Object.GetObject<Android.Net.Uri> (native_contentUri, JniHandleOwnership.DoNotTransfer);
			string mimeType = JNIEnv.GetString (native_mimeType, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle metadata = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_metadata, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle extras = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			RemotePlaybackClient.ItemActionCallback callback = Java.Lang.Object.GetObject<RemotePlaybackClient.ItemActionCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Play (contentUri, mimeType, metadata, positionMillis, extras, callback);
		}

		/// <summary>
		/// Method ID for play; distinct from enqueue's although the signatures match, because the
		/// Java method names differ.
		/// </summary>
		static IntPtr id_play_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_;
		/// <summary>
		/// Play and Enqueue share one signature, so only the Java method name separates them; a
		/// wrong name in Register or GetMethodID would silently call the other operation.
		/// </summary>
		[Register ("play", "(Landroid/net/Uri;Ljava/lang/String;Landroid/os/Bundle;JLandroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$ItemActionCallback;)V", "GetPlay_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_Handler")]
		public virtual void Play (Android.Net.Uri contentUri, string mimeType, Android.OS.Bundle metadata, long positionMillis, Android.OS.Bundle extras, RemotePlaybackClient.ItemActionCallback callback)
		{
			if (id_play_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ == IntPtr.Zero)
				id_play_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ = JNIEnv.GetMethodID (class_ref, "play", "(Landroid/net/Uri;Ljava/lang/String;Landroid/os/Bundle;JLandroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$ItemActionCallback;)V");

			// The MIME type is converted to a Java string; every other reference argument is
			// passed as is.
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			// Six arguments laid out exactly as in Enqueue; the order must track the signature
			// string.
			JValue[] __args = new JValue [6];
			__args [0] = new JValue (contentUri);
			__args [1] = new JValue (native_mimeType);
			__args [2] = new JValue (metadata);
			// Start position in milliseconds as a Java long; for example 2 minutes 5 seconds
			// becomes 125000.
			__args [3] = new JValue (positionMillis);
			__args [4] = new JValue (extras);
			__args [5] = new JValue (callback);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_play_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "play", "(Landroid/net/Uri;Ljava/lang/String;Landroid/os/Bundle;JLandroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$ItemActionCallback;)V"), __args);
			// Released after the call, once Java no longer needs the MIME type string.
			JNIEnv.DeleteLocalRef (native_mimeType);
		}

		/// <summary>
		/// Handler delegate for release(), which takes no arguments.
		/// </summary>
		static Delegate cb_release;
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Release));
			return cb_release;
		}

		/// <summary>
		/// Entry for Java calling release on a subclass that overrides Release.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			RemotePlaybackClient __this = Java.Lang.Object.GetObject<RemotePlaybackClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}

		/// <summary>
		/// Method ID for release()V: no arguments and a void result.
		/// </summary>
		static IntPtr id_release;
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");

			// Virtual for the exact type, nonvirtual Java base call for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_release);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
		}

		/// <summary>
		/// Handler delegate for remove.
		/// </summary>
		static Delegate cb_remove_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_;
		static Delegate GetRemove_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_Handler ()
		{
			if (cb_remove_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ == null)
				cb_remove_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Remove_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_));
			return cb_remove_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_;
		}

		/// <summary>
		/// Converts the Java item id and wraps extras and callback before calling the managed
		/// Remove.
		/// </summary>
		static void n_Remove_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemId, IntPtr native_extras, IntPtr native__callback)
		{
			RemotePlaybackClient __this = Java.Lang.Object.GetObject<RemotePlaybackClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string itemId = JNIEnv.GetString (native_itemId, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle extras = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			RemotePlaybackClient.ItemActionCallback callback = Java.Lang.Object.GetObject<RemotePlaybackClient.ItemActionCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Remove (itemId, extras, callback);
		}

		/// <summary>
		/// Cached method ID for remove(String, Bundle, ItemActionCallback).
		/// </summary>
		static IntPtr id_remove_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_;
		[Register ("remove", "(Ljava/lang/String;Landroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$ItemActionCallback;)V", "GetRemove_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_Handler")]
		public virtual void Remove (string itemId, Android.OS.Bundle extras, RemotePlaybackClient.ItemActionCallback callback)
		{
			if (id_remove_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ == IntPtr.Zero)
				id_remove_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ = JNIEnv.GetMethodID (class_ref, "remove", "(Ljava/lang/String;Landroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$ItemActionCallback;)V");

			// New Java string for the item id, freed after the call.
			IntPtr native_itemId = JNIEnv.NewString (itemId);
			// Order is item id, extras, callback, as in the signature.
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (native_itemId);
			__args [1] = new JValue (extras);
			__args [2] = new JValue (callback);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_remove_Ljava_lang_String_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "remove", "(Ljava/lang/String;Landroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$ItemActionCallback;)V"), __args);
			// Frees the item id's local reference once Java has returned.
			JNIEnv.DeleteLocalRef (native_itemId);
		}

		/// <summary>
		/// Handler delegate for resume.
		/// </summary>
		static Delegate cb_resume_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_;
		static Delegate GetResume_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_Handler ()
		{
			if (cb_resume_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ == null)
				cb_resume_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_Resume_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_));
			return cb_resume_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_;
		}

		/// <summary>
		/// Entry when Java calls resume on a managed subclass overriding Resume.
		/// </summary>
		static void n_Resume_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extras, IntPtr native__callback)
		{
			RemotePlaybackClient __this = Java.Lang.Object.GetObject<RemotePlaybackClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle extras = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			RemotePlaybackClient.SessionActionCallback callback = Java.Lang.Object.GetObject<RemotePlaybackClient.SessionActionCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Resume (extras, callback);
		}

		/// <summary>
		/// Cached method ID for resume(Bundle, SessionActionCallback).
		/// </summary>
		static IntPtr id_resume_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_;
		[Register ("resume", "(Landroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$SessionActionCallback;)V", "GetResume_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_Handler")]
		public virtual void Resume (Android.OS.Bundle extras, RemotePlaybackClient.SessionActionCallback callback)
		{
			if (id_resume_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ == IntPtr.Zero)
				id_resume_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ = JNIEnv.GetMethodID (class_ref, "resume", "(Landroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$SessionActionCallback;)V");

			// Extras and callback only; no strings are created, so nothing is freed afterwards.
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (extras);
			__args [1] = new JValue (callback);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_resume_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resume", "(Landroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$SessionActionCallback;)V"), __args);
		}

		/// <summary>
		/// Handler delegate for seek; the Action type carries a long between the item id and
		/// extras.
		/// </summary>
		static Delegate cb_seek_Ljava_lang_String_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_;
		static Delegate GetSeek_Ljava_lang_String_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_Handler ()
		{
			if (cb_seek_Ljava_lang_String_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ == null)
				cb_seek_Ljava_lang_String_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr> (n_Seek_Ljava_lang_String_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_));
			return cb_seek_Ljava_lang_String_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_;
		}

		/// <summary>
		/// The position arrives as a plain long between the item id and extras, in the same order
		/// as the Java method's parameters.
		/// </summary>
		static void n_Seek_Ljava_lang_String_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemId, long positionMillis, IntPtr native_extras, IntPtr native__callback)
		{
			RemotePlaybackClient __this = Java.Lang.Object.GetObject<RemotePlaybackClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string itemId = JNIEnv.GetString (native_itemId, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle extras = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			RemotePlaybackClient.ItemActionCallback callback = Java.Lang.Object.GetObject<RemotePlaybackClient.ItemActionCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Seek (itemId, positionMillis, extras, callback);
		}

		/// <summary>
		/// Method ID for seek(String, long, Bundle, ItemActionCallback).
		/// </summary>
		static IntPtr id_seek_Ljava_lang_String_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_;
		[Register ("seek", "(Ljava/lang/String;JLandroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$ItemActionCallback;)V", "GetSeek_Ljava_lang_String_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_Handler")]
		public virtual void Seek (string itemId, long positionMillis, Android.OS.Bundle extras, RemotePlaybackClient.ItemActionCallback callback)
		{
			if (id_seek_Ljava_lang_String_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ == IntPtr.Zero)
				id_seek_Ljava_lang_String_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_ = JNIEnv.GetMethodID (class_ref, "seek", "(Ljava/lang/String;JLandroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$ItemActionCallback;)V");

			// The item id is the only argument needing conversion to a Java string.
			IntPtr native_itemId = JNIEnv.NewString (itemId);
			// Four slots: item id, long position, extras, callback; the position sits second,
			// unlike Play and Enqueue where it is fourth.
			JValue[] __args = new JValue [4];
			__args [0] = new JValue (native_itemId);
			__args [1] = new JValue (positionMillis);
			__args [2] = new JValue (extras);
			__args [3] = new JValue (callback);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_seek_Ljava_lang_String_JLandroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_ItemActionCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "seek", "(Ljava/lang/String;JLandroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$ItemActionCallback;)V"), __args);
			// Frees the item id string after the Java call.
			JNIEnv.DeleteLocalRef (native_itemId);
		}

		/// <summary>
		/// Handler delegate for setStatusCallback.
		/// </summary>
		static Delegate cb_setStatusCallback_Landroid_support_v7_media_RemotePlaybackClient_StatusCallback_;
		static Delegate GetSetStatusCallback_Landroid_support_v7_media_RemotePlaybackClient_StatusCallback_Handler ()
		{
			if (cb_setStatusCallback_Landroid_support_v7_media_RemotePlaybackClient_StatusCallback_ == null)
				cb_setStatusCallback_Landroid_support_v7_media_RemotePlaybackClient_StatusCallback_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetStatusCallback_Landroid_support_v7_media_RemotePlaybackClient_StatusCallback_));
			return cb_setStatusCallback_Landroid_support_v7_media_RemotePlaybackClient_StatusCallback_;
		}

		/// <summary>
		/// Entry for Java calling setStatusCallback on a managed subclass; the callback argument is
		/// wrapped as a managed StatusCallback.
		/// </summary>
		static void n_SetStatusCallback_Landroid_support_v7_media_RemotePlaybackClient_StatusCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			RemotePlaybackClient __this = Java.Lang.Object.GetObject<RemotePlaybackClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			RemotePlaybackClient.StatusCallback callback = Java.Lang.Object.GetObject<RemotePlaybackClient.StatusCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.SetStatusCallback (callback);
		}

		/// <summary>
		/// Cached method ID for setStatusCallback(StatusCallback).
		/// </summary>
		static IntPtr id_setStatusCallback_Landroid_support_v7_media_RemotePlaybackClient_StatusCallback_;
		[Register ("setStatusCallback", "(Landroid/support/v7/media/RemotePlaybackClient$StatusCallback;)V", "GetSetStatusCallback_Landroid_support_v7_media_RemotePlaybackClient_StatusCallback_Handler")]
		public virtual void SetStatusCallback (RemotePlaybackClient.StatusCallback callback)
		{
			if (id_setStatusCallback_Landroid_support_v7_media_RemotePlaybackClient_StatusCallback_ == IntPtr.Zero)
				id_setStatusCallback_Landroid_support_v7_media_RemotePlaybackClient_StatusCallback_ = JNIEnv.GetMethodID (class_ref, "setStatusCallback", "(Landroid/support/v7/media/RemotePlaybackClient$StatusCallback;)V");

			// One argument: the callback's Java reference, taken from its managed wrapper.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (callback);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setStatusCallback_Landroid_support_v7_media_RemotePlaybackClient_StatusCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStatusCallback", "(Landroid/support/v7/media/RemotePlaybackClient$StatusCallback;)V"), __args);
		}

		/// <summary>
		/// Handler delegate for startSession.
		/// </summary>
		static Delegate cb_startSession_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_;
		static Delegate GetStartSession_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_Handler ()
		{
			if (cb_startSession_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ == null)
				cb_startSession_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_StartSession_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_));
			return cb_startSession_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_;
		}

		/// <summary>
		/// Entry when Java calls startSession on a managed subclass overriding StartSession.
		/// </summary>
		static void n_StartSession_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extras, IntPtr native__callback)
		{
			RemotePlaybackClient __this = Java.Lang.Object.GetObject<RemotePlaybackClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle extras = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			RemotePlaybackClient.SessionActionCallback callback = Java.Lang.Object.GetObject<RemotePlaybackClient.SessionActionCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.StartSession (extras, callback);
		}

		/// <summary>
		/// Cached method ID for startSession(Bundle, SessionActionCallback).
		/// </summary>
		static IntPtr id_startSession_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_;
		[Register ("startSession", "(Landroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$SessionActionCallback;)V", "GetStartSession_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_Handler")]
		public virtual void StartSession (Android.OS.Bundle extras, RemotePlaybackClient.SessionActionCallback callback)
		{
			if (id_startSession_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ == IntPtr.Zero)
				id_startSession_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ = JNIEnv.GetMethodID (class_ref, "startSession", "(Landroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$SessionActionCallback;)V");

			// Extras first, callback second, per the signature.
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (extras);
			__args [1] = new JValue (callback);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_startSession_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startSession", "(Landroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$SessionActionCallback;)V"), __args);
		}

		/// <summary>
		/// Handler delegate for stop.
		/// </summary>
		static Delegate cb_stop_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_;
		static Delegate GetStop_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_Handler ()
		{
			if (cb_stop_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ == null)
				cb_stop_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_Stop_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_));
			return cb_stop_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_;
		}

		/// <summary>
		/// Entry when Java calls stop on a managed subclass overriding Stop.
		/// </summary>
		static void n_Stop_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extras, IntPtr native__callback)
		{
			RemotePlaybackClient __this = Java.Lang.Object.GetObject<RemotePlaybackClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle extras = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			RemotePlaybackClient.SessionActionCallback callback = Java.Lang.Object.GetObject<RemotePlaybackClient.SessionActionCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Stop (extras, callback);
		}

		/// <summary>
		/// Cached method ID for stop(Bundle, SessionActionCallback).
		/// </summary>
		static IntPtr id_stop_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_;
		[Register ("stop", "(Landroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$SessionActionCallback;)V", "GetStop_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_Handler")]
		public virtual void Stop (Android.OS.Bundle extras, RemotePlaybackClient.SessionActionCallback callback)
		{
			if (id_stop_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ == IntPtr.Zero)
				id_stop_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_ = JNIEnv.GetMethodID (class_ref, "stop", "(Landroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$SessionActionCallback;)V");

			// Two object arguments and no strings, so no local references are freed after the
			// call.
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (extras);
			__args [1] = new JValue (callback);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_stop_Landroid_os_Bundle_Landroid_support_v7_media_RemotePlaybackClient_SessionActionCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "(Landroid/os/Bundle;Landroid/support/v7/media/RemotePlaybackClient$SessionActionCallback;)V"), __args);
		}

		/// <summary>
		/// Abstract base of the request callbacks, bound to the nested Java class (the $ marks a
		/// nested class in JNI names); it carries only the shared error path, OnError.
		/// </summary>
		[Register ("android/support/v7/media/RemotePlaybackClient$ActionCallback", DoNotGenerateAcw=true)]
		public abstract class ActionCallback : Java.Lang.Object
		{
			/// <summary>
			/// This nested class keeps its own class handle, separate from the outer
			/// RemotePlaybackClient's.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("android/support/v7/media/RemotePlaybackClient$ActionCallback", ref java_class_handle); }
			}

			/// <summary>
			/// Dispatch for OnError compares against this callback class, not the outer client
			/// class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (RemotePlaybackClient.ActionCallback); }
			}

			/// <summary>
			/// Used to wrap an existing Java callback object, as the invoker class below does.
			/// </summary>
			protected ActionCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for the no-argument Java constructor, used only when exactly this
			/// type is constructed.
			/// </summary>
			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public ActionCallback ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java object is already attached, so a wrapper created
				// around an existing Java object is not given a second one.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass gets the Java peer of its own type, so its OnError override
				// is registered and reachable from Java.
				if (GetType () != typeof (RemotePlaybackClient.ActionCallback)) {
					// No arguments, so an empty JValue array is passed for the ()V signature.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				// Resolved once against this class's own class_ref.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			}

			/// <summary>
			/// Handler delegate for onError, whose Action type carries a JNI int for the error
			/// code.
			/// </summary>
			static Delegate cb_onError_Ljava_lang_String_ILandroid_os_Bundle_;
			static Delegate GetOnError_Ljava_lang_String_ILandroid_os_Bundle_Handler ()
			{
				if (cb_onError_Ljava_lang_String_ILandroid_os_Bundle_ == null)
					cb_onError_Ljava_lang_String_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, int, IntPtr> (n_OnError_Ljava_lang_String_ILandroid_os_Bundle_));
				return cb_onError_Ljava_lang_String_ILandroid_os_Bundle_;
			}

			/// <summary>
			/// Java calls this when an error is reported to a managed subclass: the message string
			/// and data bundle are unwrapped without ownership and the int code is passed straight
			/// through.
			/// </summary>
			static void n_OnError_Ljava_lang_String_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error, int code, IntPtr native_data)
			{
				RemotePlaybackClient.ActionCallback __this = Java.Lang.Object.GetObject<RemotePlaybackClient.ActionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string error = JNIEnv.GetString (native_error, JniHandleOwnership.DoNotTransfer);
				Android.OS.Bundle data = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_data, JniHandleOwnership.DoNotTransfer);
				__this.OnError (error, code, data);
			}

			static IntPtr id_onError_Ljava_lang_String_ILandroid_os_Bundle_;
			[Register ("onError", "(Ljava/lang/String;ILandroid/os/Bundle;)V", "GetOnError_Ljava_lang_String_ILandroid_os_Bundle_Handler")]
			public virtual void OnError (string error, int code, Android.OS.Bundle data)
			{
				if (id_onError_Ljava_lang_String_ILandroid_os_Bundle_ == IntPtr.Zero)
					id_onError_Ljava_lang_String_ILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/String;ILandroid/os/Bundle;)V");

				// The message becomes a Java string for the duration of the call.
				IntPtr native_error = JNIEnv.NewString (error);
				// Order follows the signature: message, code, data bundle.
				JValue[] __args = new JValue [3];
				__args [0] = new JValue (native_error);
				__args [1] = new JValue (code);
				__args [2] = new JValue (data);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_String_ILandroid_os_Bundle_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onError", "(Ljava/lang/String;ILandroid/os/Bundle;)V"), __args);
				// Frees the message string after whichever branch made the call.
				JNIEnv.DeleteLocalRef (native_error);
			}
		}

		/// <summary>
		/// Registered under the same Java class as ActionCallback, so a Java object of that
		/// abstract type can be wrapped with a concrete managed class.
		/// </summary>
		[Register ("android/support/v7/media/RemotePlaybackClient$ActionCallback", DoNotGenerateAcw=true)]
		internal class ActionCallbackInvoker : RemotePlaybackClient.ActionCallback
		{
			/// <summary>
			/// Public so the runtime can build it from a raw handle; the transfer flag decides
			/// ownership of that handle.
			/// </summary>
			public ActionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Because ThresholdType equals this invoker's own type, GetType() == ThresholdType
			/// holds and calls dispatch virtually, reaching whatever Java implementation the
			/// wrapped object has; ThresholdClass is inherited from ActionCallback.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (RemotePlaybackClient.ActionCallbackInvoker); }
			}
		}

		/// <summary>
		/// Callback for item-level requests such as Play, Enqueue, Seek, Remove and GetStatus; it
		/// inherits OnError and adds an OnResult that carries both session and item status.
		/// </summary>
		[Register ("android/support/v7/media/RemotePlaybackClient$ItemActionCallback", DoNotGenerateAcw=true)]
		public abstract class ItemActionCallback : RemotePlaybackClient.ActionCallback
		{
			/// <summary>
			/// The new modifier hides ActionCallback's fields of the same name, so this class
			/// caches its own class handle and lookups here resolve against the ItemActionCallback
			/// Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get { return JNIEnv.FindClass ("android/support/v7/media/RemotePlaybackClient$ItemActionCallback", ref java_class_handle); }
			}

			/// <summary>
			/// Dispatch for OnResult compares against the ItemActionCallback Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (RemotePlaybackClient.ItemActionCallback); }
			}

			/// <summary>
			/// Wraps an existing Java object by way of ActionCallback's handle constructor.
			/// </summary>
			protected ItemActionCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// This class's own no-argument constructor ID, separate from the one in
			/// ActionCallback.
			/// </summary>
			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public ItemActionCallback ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass gets its own Java peer so its OnResult and OnError overrides
				// are reachable from Java.
				if (GetType () != typeof (RemotePlaybackClient.ItemActionCallback)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				// Looked up against ItemActionCallback's class, not ActionCallback's.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			}

			/// <summary>
			/// Handler delegate for the five-argument onResult of item callbacks.
			/// </summary>
			static Delegate cb_onResult_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Ljava_lang_String_Landroid_support_v7_media_MediaItemStatus_;
			static Delegate GetOnResult_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Ljava_lang_String_Landroid_support_v7_media_MediaItemStatus_Handler ()
			{
				if (cb_onResult_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Ljava_lang_String_Landroid_support_v7_media_MediaItemStatus_ == null)
					cb_onResult_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Ljava_lang_String_Landroid_support_v7_media_MediaItemStatus_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_OnResult_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Ljava_lang_String_Landroid_support_v7_media_MediaItemStatus_));
				return cb_onResult_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Ljava_lang_String_Landroid_support_v7_media_MediaItemStatus_;
			}

			/// <summary>
			/// Java delivers an item result here: data bundle, session id, session status, item id
			/// and item status are each wrapped or copied without ownership before the managed
			/// OnResult runs.
			/// </summary>
			static void n_OnResult_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Ljava_lang_String_Landroid_support_v7_media_MediaItemStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_sessionId, IntPtr native_sessionStatus, IntPtr native_itemId, IntPtr native_itemStatus)
			{
				RemotePlaybackClient.ItemActionCallback __this = Java.Lang.Object.GetObject<RemotePlaybackClient.ItemActionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.OS.Bundle data = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_data, JniHandleOwnership.DoNotTransfer);
				string sessionId = JNIEnv.GetString (native_sessionId, JniHandleOwnership.DoNotTransfer);
				MediaSessionStatus sessionStatus = Java.Lang.Object.GetObject<MediaSessionStatus> (native_sessionStatus, JniHandleOwnership.DoNotTransfer);
				string itemId = JNIEnv.GetString (native_itemId, JniHandleOwnership.DoNotTransfer);
				MediaItemStatus itemStatus = Java.Lang.Object.GetObject<MediaItemStatus> (native_itemStatus, JniHandleOwnership.DoNotTransfer);
				__this.OnResult (data, sessionId, sessionStatus, itemId, itemStatus);
			}

			/// <summary>
			/// Method ID for onResult(Bundle, String, MediaSessionStatus, String, MediaItemStatus).
			/// </summary>
			static IntPtr id_onResult_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Ljava_lang_String_Landroid_support_v7_media_MediaItemStatus_;
			[Register ("onResult", "(Landroid/os/Bundle;Ljava/lang/String;Landroid/support/v7/media/MediaSessionStatus;Ljava/lang/String;Landroid/support/v7/media/MediaItemStatus;)V", "GetOnResult_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Ljava_lang_String_Landroid_support_v7_media_MediaItemStatus_Handler")]
			public virtual void OnResult (Android.OS.Bundle data, string sessionId, MediaSessionStatus sessionStatus, string itemId, MediaItemStatus itemStatus)
			{
				if (id_onResult_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Ljava_lang_String_Landroid_support_v7_media_MediaItemStatus_ == IntPtr.Zero)
					id_onResult_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Ljava_lang_String_Landroid_support_v7_media_MediaItemStatus_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Landroid/os/Bundle;Ljava/lang/String;Landroid/support/v7/media/MediaSessionStatus;Ljava/lang/String;Landroid/support/v7/media/MediaItemStatus;)V");

				// Two strings are created, one for the session id and one for the item id, and
				// both must be freed afterwards.
				IntPtr native_sessionId = JNIEnv.NewString (sessionId);
				IntPtr native_itemId = JNIEnv.NewString (itemId);
				// Five slots in signature order; both ids are strings, so a swap between them
				// would go unnoticed by the type system.
				JValue[] __args = new JValue [5];
				__args [0] = new JValue (data);
				__args [1] = new JValue (native_sessionId);
				__args [2] = new JValue (sessionStatus);
				__args [3] = new JValue (native_itemId);
				__args [4] = new JValue (itemStatus);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onResult_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Ljava_lang_String_Landroid_support_v7_media_MediaItemStatus_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResult", "(Landroid/os/Bundle;Ljava/lang/String;Landroid/support/v7/media/MediaSessionStatus;Ljava/lang/String;Landroid/support/v7/media/MediaItemStatus;)V"), __args);
				// Both local references are freed only after the Java call, in either branch.
				JNIEnv.DeleteLocalRef (native_sessionId);
				JNIEnv.DeleteLocalRef (native_itemId);
			}
		}

		/// <summary>
		/// Concrete wrapper for Java ItemActionCallback objects that have no more specific managed
		/// type.
		/// </summary>
		[Register ("android/support/v7/media/RemotePlaybackClient$ItemActionCallback", DoNotGenerateAcw=true)]
		internal class ItemActionCallbackInvoker : RemotePlaybackClient.ItemActionCallback
		{
			public ItemActionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Matching its own type forces virtual dispatch to the wrapped Java object's
			/// implementation; ThresholdClass comes from ItemActionCallback.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (RemotePlaybackClient.ItemActionCallbackInvoker); }
			}
		}

		/// <summary>
		/// Callback for session-level requests such as StartSession, Pause, Resume, Stop,
		/// EndSession and GetSessionStatus; its OnResult carries only session data.
		/// </summary>
		[Register ("android/support/v7/media/RemotePlaybackClient$SessionActionCallback", DoNotGenerateAcw=true)]
		public abstract class SessionActionCallback : RemotePlaybackClient.ActionCallback
		{
			/// <summary>
			/// Hides the inherited fields so this class keeps its own SessionActionCallback class
			/// handle.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get { return JNIEnv.FindClass ("android/support/v7/media/RemotePlaybackClient$SessionActionCallback", ref java_class_handle); }
			}

			/// <summary>
			/// Dispatch compares against the SessionActionCallback Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (RemotePlaybackClient.SessionActionCallback); }
			}

			/// <summary>
			/// Wraps an existing Java SessionActionCallback object.
			/// </summary>
			protected SessionActionCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Separate no-argument constructor ID for SessionActionCallback.
			/// </summary>
			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public SessionActionCallback ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass gets the Java peer of its own type, connecting its overrides
				// to Java.
				if (GetType () != typeof (RemotePlaybackClient.SessionActionCallback)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				// Resolved once against this class's class_ref.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			}

			/// <summary>
			/// Handler delegate for the three-argument onResult of session callbacks.
			/// </summary>
			static Delegate cb_onResult_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_;
			static Delegate GetOnResult_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Handler ()
			{
				if (cb_onResult_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_ == null)
					cb_onResult_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_OnResult_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_));
				return cb_onResult_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_;
			}

			/// <summary>
			/// Java delivers a session result here: data bundle, session id and session status are
			/// wrapped or copied before the managed OnResult runs.
			/// </summary>
			static void n_OnResult_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_sessionId, IntPtr native_sessionStatus)
			{
				RemotePlaybackClient.SessionActionCallback __this = Java.Lang.Object.GetObject<RemotePlaybackClient.SessionActionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.OS.Bundle data = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_data, JniHandleOwnership.DoNotTransfer);
				string sessionId = JNIEnv.GetString (native_sessionId, JniHandleOwnership.DoNotTransfer);
				MediaSessionStatus sessionStatus = Java.Lang.Object.GetObject<MediaSessionStatus> (native_sessionStatus, JniHandleOwnership.DoNotTransfer);
				__this.OnResult (data, sessionId, sessionStatus);
			}

			/// <summary>
			/// Same Java method name as the item callback's onResult but a shorter signature, so
			/// the two are distinct methods in separate classes.
			/// </summary>
			static IntPtr id_onResult_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_;
			[Register ("onResult", "(Landroid/os/Bundle;Ljava/lang/String;Landroid/support/v7/media/MediaSessionStatus;)V", "GetOnResult_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Handler")]
			public virtual void OnResult (Android.OS.Bundle data, string sessionId, MediaSessionStatus sessionStatus)
			{
				if (id_onResult_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_ == IntPtr.Zero)
					id_onResult_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Landroid/os/Bundle;Ljava/lang/String;Landroid/support/v7/media/MediaSessionStatus;)V");

				// Only the session id needs a Java string; freed after the call.
				IntPtr native_sessionId = JNIEnv.NewString (sessionId);
				// Three slots: data, session id, session status.
				JValue[] __args = new JValue [3];
				__args [0] = new JValue (data);
				__args [1] = new JValue (native_sessionId);
				__args [2] = new JValue (sessionStatus);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onResult_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResult", "(Landroid/os/Bundle;Ljava/lang/String;Landroid/support/v7/media/MediaSessionStatus;)V"), __args);
				// Frees the session id string once Java returns.
				JNIEnv.DeleteLocalRef (native_sessionId);
			}
		}

		/// <summary>
		/// Concrete wrapper for Java SessionActionCallback objects with no more specific managed
		/// type.
		/// </summary>
		[Register ("android/support/v7/media/RemotePlaybackClient$SessionActionCallback", DoNotGenerateAcw=true)]
		internal class SessionActionCallbackInvoker : RemotePlaybackClient.SessionActionCallback
		{
			public SessionActionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Matching its own type keeps calls virtual so they reach the wrapped Java object's
			/// methods.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (RemotePlaybackClient.SessionActionCallbackInvoker); }
			}
		}

		/// <summary>
		/// Callback for changes reported outside any single request; it extends Java.Lang.Object
		/// rather than ActionCallback, so it has no OnError.
		/// </summary>
		[Register ("android/support/v7/media/RemotePlaybackClient$StatusCallback", DoNotGenerateAcw=true)]
		public abstract class StatusCallback : Java.Lang.Object
		{
			/// <summary>
			/// Own class handle for the StatusCallback Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("android/support/v7/media/RemotePlaybackClient$StatusCallback", ref java_class_handle); }
			}

			/// <summary>
			/// Dispatch for its three callbacks compares against this class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (RemotePlaybackClient.StatusCallback); }
			}

			/// <summary>
			/// Wraps an existing Java StatusCallback object.
			/// </summary>
			protected StatusCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// No-argument constructor ID for StatusCallback.
			/// </summary>
			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public StatusCallback ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass gets its own Java peer so the status overrides can be called
				// from Java.
				if (GetType () != typeof (RemotePlaybackClient.StatusCallback)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				// Looked up once and reused for later plain StatusCallback instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			}

			/// <summary>
			/// Handler delegate for onItemStatusChanged, which takes the same five arguments as the
			/// item OnResult.
			/// </summary>
			static Delegate cb_onItemStatusChanged_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Ljava_lang_String_Landroid_support_v7_media_MediaItemStatus_;
			static Delegate GetOnItemStatusChanged_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Ljava_lang_String_Landroid_support_v7_media_MediaItemStatus_Handler ()
			{
				if (cb_onItemStatusChanged_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Ljava_lang_String_Landroid_support_v7_media_MediaItemStatus_ == null)
					cb_onItemStatusChanged_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Ljava_lang_String_Landroid_support_v7_media_MediaItemStatus_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_OnItemStatusChanged_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Ljava_lang_String_Landroid_support_v7_media_MediaItemStatus_));
				return cb_onItemStatusChanged_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Ljava_lang_String_Landroid_support_v7_media_MediaItemStatus_;
			}

			/// <summary>
			/// Java reports an item status change here; all five arguments are wrapped or copied
			/// without ownership before the managed override runs.
			/// </summary>
			static void n_OnItemStatusChanged_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Ljava_lang_String_Landroid_support_v7_media_MediaItemStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_sessionId, IntPtr native_sessionStatus, IntPtr native_itemId, IntPtr native_itemStatus)
			{
				RemotePlaybackClient.StatusCallback __this = Java.Lang.Object.GetObject<RemotePlaybackClient.StatusCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.OS.Bundle data = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_data, JniHandleOwnership.DoNotTransfer);
				string sessionId = JNIEnv.GetString (native_sessionId, JniHandleOwnership.DoNotTransfer);
				MediaSessionStatus sessionStatus = Java.Lang.Object.GetObject<MediaSessionStatus> (native_sessionStatus, JniHandleOwnership.DoNotTransfer);
				string itemId = JNIEnv.GetString (native_itemId, JniHandleOwnership.DoNotTransfer);
				MediaItemStatus itemStatus = Java.Lang.Object.GetObject<MediaItemStatus> (native_itemStatus, JniHandleOwnership.DoNotTransfer);
				__this.OnItemStatusChanged (data, sessionId, sessionStatus, itemId, itemStatus);
			}

			/// <summary>
			/// Method ID for onItemStatusChanged with its five-argument signature.
			/// </summary>
			static IntPtr id_onItemStatusChanged_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Ljava_lang_String_Landroid_support_v7_media_MediaItemStatus_;
			[Register ("onItemStatusChanged", "(Landroid/os/Bundle;Ljava/lang/String;Landroid/support/v7/media/MediaSessionStatus;Ljava/lang/String;Landroid/support/v7/media/MediaItemStatus;)V", "GetOnItemStatusChanged_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Ljava_lang_String_Landroid_support_v7_media_MediaItemStatus_Handler")]
			public virtual void OnItemStatusChanged (Android.OS.Bundle data, string sessionId, MediaSessionStatus sessionStatus, string itemId, MediaItemStatus itemStatus)
			{
				if (id_onItemStatusChanged_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Ljava_lang_String_Landroid_support_v7_media_MediaItemStatus_ == IntPtr.Zero)
					id_onItemStatusChanged_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Ljava_lang_String_Landroid_support_v7_media_MediaItemStatus_ = JNIEnv.GetMethodID (class_ref, "onItemStatusChanged", "(Landroid/os/Bundle;Ljava/lang/String;Landroid/support/v7/media/MediaSessionStatus;Ljava/lang/String;Landroid/support/v7/media/MediaItemStatus;)V");

				// Session and item ids each become a Java string, both freed after the call.
				IntPtr native_sessionId = JNIEnv.NewString (sessionId);
				IntPtr native_itemId = JNIEnv.NewString (itemId);
				// Five slots: data, session id, session status, item id, item status.
				JValue[] __args = new JValue [5];
				__args [0] = new JValue (data);
				__args [1] = new JValue (native_sessionId);
				__args [2] = new JValue (sessionStatus);
				__args [3] = new JValue (native_itemId);
				__args [4] = new JValue (itemStatus);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onItemStatusChanged_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Ljava_lang_String_Landroid_support_v7_media_MediaItemStatus_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onItemStatusChanged", "(Landroid/os/Bundle;Ljava/lang/String;Landroid/support/v7/media/MediaSessionStatus;Ljava/lang/String;Landroid/support/v7/media/MediaItemStatus;)V"), __args);
				// Frees both id strings only after the Java call has returned.
				JNIEnv.DeleteLocalRef (native_sessionId);
				JNIEnv.DeleteLocalRef (native_itemId);
			}

			/// <summary>
			/// Handler delegate for onSessionChanged, which carries just the session id.
			/// </summary>
			static Delegate cb_onSessionChanged_Ljava_lang_String_;
			static Delegate GetOnSessionChanged_Ljava_lang_String_Handler ()
			{
				if (cb_onSessionChanged_Ljava_lang_String_ == null)
					cb_onSessionChanged_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnSessionChanged_Ljava_lang_String_));
				return cb_onSessionChanged_Ljava_lang_String_;
			}

			/// <summary>
			/// Java reports a change of session here; only the session id string is converted.
			/// </summary>
			static void n_OnSessionChanged_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionId)
			{
				RemotePlaybackClient.StatusCallback __this = Java.Lang.Object.GetObject<RemotePlaybackClient.StatusCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string sessionId = JNIEnv.GetString (native_sessionId, JniHandleOwnership.DoNotTransfer);
				__this.OnSessionChanged (sessionId);
			}

			/// <summary>
			/// Method ID for onSessionChanged(String).
			/// </summary>
			static IntPtr id_onSessionChanged_Ljava_lang_String_;
			[Register ("onSessionChanged", "(Ljava/lang/String;)V", "GetOnSessionChanged_Ljava_lang_String_Handler")]
			public virtual void OnSessionChanged (string sessionId)
			{
				if (id_onSessionChanged_Ljava_lang_String_ == IntPtr.Zero)
					id_onSessionChanged_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSessionChanged", "(Ljava/lang/String;)V");

				// The single argument is the session id as a Java string.
				IntPtr native_sessionId = JNIEnv.NewString (sessionId);
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_sessionId);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onSessionChanged_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSessionChanged", "(Ljava/lang/String;)V"), __args);
				// Frees the session id string after the Java call.
				JNIEnv.DeleteLocalRef (native_sessionId);
			}

			/// <summary>
			/// Handler delegate for onSessionStatusChanged.
			/// </summary>
			static Delegate cb_onSessionStatusChanged_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_;
			static Delegate GetOnSessionStatusChanged_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Handler ()
			{
				if (cb_onSessionStatusChanged_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_ == null)
					cb_onSessionStatusChanged_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_OnSessionStatusChanged_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_));
				return cb_onSessionStatusChanged_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_;
			}

			/// <summary>
			/// Java reports a session status change here; the data bundle, session id and status
			/// are unwrapped before the managed override runs.
			/// </summary>
			static void n_OnSessionStatusChanged_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_sessionId, IntPtr native_sessionStatus)
			{
				RemotePlaybackClient.StatusCallback __this = Java.Lang.Object.GetObject<RemotePlaybackClient.StatusCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.OS.Bundle data = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_data, JniHandleOwnership.DoNotTransfer);
				string sessionId = JNIEnv.GetString (native_sessionId, JniHandleOwnership.DoNotTransfer);
				MediaSessionStatus sessionStatus = Java.Lang.Object.GetObject<MediaSessionStatus> (native_sessionStatus, JniHandleOwnership.DoNotTransfer);
				__this.OnSessionStatusChanged (data, sessionId, sessionStatus);
			}

			/// <summary>
			/// Method ID for onSessionStatusChanged(Bundle, String, MediaSessionStatus).
			/// </summary>
			static IntPtr id_onSessionStatusChanged_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_;
			[Register ("onSessionStatusChanged", "(Landroid/os/Bundle;Ljava/lang/String;Landroid/support/v7/media/MediaSessionStatus;)V", "GetOnSessionStatusChanged_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_Handler")]
			public virtual void OnSessionStatusChanged (Android.OS.Bundle data, string sessionId, MediaSessionStatus sessionStatus)
			{
				if (id_onSessionStatusChanged_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_ == IntPtr.Zero)
					id_onSessionStatusChanged_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_ = JNIEnv.GetMethodID (class_ref, "onSessionStatusChanged", "(Landroid/os/Bundle;Ljava/lang/String;Landroid/support/v7/media/MediaSessionStatus;)V");

				// The session id is the only argument needing a new Java string.
				IntPtr native_sessionId = JNIEnv.NewString (sessionId);
				JValue[] __args = new JValue [3];
				__args [0] = new JValue (data);
				__args [1] = new JValue (native_sessionId);
				__args [2] = new JValue (sessionStatus);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onSessionStatusChanged_Landroid_os_Bundle_Ljava_lang_String_Landroid_support_v7_media_MediaSessionStatus_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSessionStatusChanged", "(Landroid/os/Bundle;Ljava/lang/String;Landroid/support/v7/media/MediaSessionStatus;)V"), __args);
				// Frees the session id string after the call in either branch.
				JNIEnv.DeleteLocalRef (native_sessionId);
			}
		}

		/// <summary>
		/// Concrete wrapper for Java StatusCallback objects with no more specific managed type.
		/// </summary>
		[Register ("android/support/v7/media/RemotePlaybackClient$StatusCallback", DoNotGenerateAcw=true)]
		internal class StatusCallbackInvoker : RemotePlaybackClient.StatusCallback
		{
			public StatusCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Matching its own type makes every call virtual, reaching the wrapped object's Java
			/// implementation.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (RemotePlaybackClient.StatusCallbackInvoker); }
			}
		}

		/// <summary>
		/// Sealed receiver bound to the nested Java StatusReceiver; its constructor is internal, so
		/// managed code outside this assembly only obtains wrappers around existing Java instances.
		/// </summary>
		[Register ("android/support/v7/media/RemotePlaybackClient$StatusReceiver", DoNotGenerateAcw=true)]
		public sealed class StatusReceiver : global::Android.Content.BroadcastReceiver {
			/// <summary>
			/// Intent action string for item status broadcasts, exposed under the Java field's
			/// name.
			/// </summary>
			[Register ("ACTION_ITEM_STATUS_CHANGED")]
			public const string ActionItemStatusChanged = "android.support.v7.media.actions.ACTION_ITEM_STATUS_CHANGED";
			/// <summary>
			/// Intent action string for session status broadcasts.
			/// </summary>
			[Register ("ACTION_SESSION_STATUS_CHANGED")]
			public const string ActionSessionStatusChanged = "android.support.v7.media.actions.ACTION_SESSION_STATUS_CHANGED";
			
			/// <summary>
			/// Own class handle for the StatusReceiver Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("android/support/v7/media/RemotePlaybackClient$StatusReceiver", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (RemotePlaybackClient.StatusReceiver); }
			}

			/// <summary>
			/// Internal wrapping constructor; there is no public way to create a new Java
			/// StatusReceiver from here.
			/// </summary>
			internal StatusReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID for onReceive(Context, Intent).
			/// </summary>
			static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;
			/// <summary>
			/// The empty handler name in Register means no Java-to-managed connector exists, so
			/// Java never routes onReceive back into managed code.
			/// </summary>
			[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "")]
			public override void OnReceive (Context p0, Intent p1)
			{
				if (id_onReceive_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
					id_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");

				// Context first, Intent second, matching the signature.
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The class is sealed, so no subclass can override this and the call is always
				// virtual, with no threshold check.
				JNIEnv.CallVoidMethod (Handle, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, __args);
			}
		}
	}
}
