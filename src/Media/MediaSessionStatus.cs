/*
 * Wraps a Java media session status object, so each property or method here forwards over JNI to
 * the matching Java member on the object behind Handle. Class references and method IDs live in
 * static fields that start at zero and are looked up the first time a member is used, then reused.
 * Statuses are read through the getters, turned into a Bundle by AsBundle and rebuilt by
 * FromBundle. New values come from the nested Builder: construct it with a state or an existing
 * status, chain the setters, then call Build. Every object result is handed to a managed wrapper
 * that takes over the returned local reference.
 */
using System;
using Android.Runtime;

namespace Android.Support.V7.Media {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaSessionStatus']"
	[global::Android.Runtime.Register ("android/support/v7/media/MediaSessionStatus", DoNotGenerateAcw=true)]
	public sealed class MediaSessionStatus : Java.Lang.Object {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaSessionStatus']/field[@name='SESSION_STATE_ACTIVE']"
		[Register ("SESSION_STATE_ACTIVE")]
		public const int SessionStateActive = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaSessionStatus']/field[@name='SESSION_STATE_ENDED']"
		[Register ("SESSION_STATE_ENDED")]
		public const int SessionStateEnded = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaSessionStatus']/field[@name='SESSION_STATE_INVALIDATED']"
		[Register ("SESSION_STATE_INVALIDATED")]
		public const int SessionStateInvalidated = 2;

		/// <summary>
		/// Cache for the Java class reference; it stays zero until class_ref first runs FindClass,
		/// which fills it through the ref parameter.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used by the runtime to wrap a Java reference that already exists; transfer says whether
		/// this wrapper takes over that reference or leaves it to the caller.
		/// </summary>
		internal MediaSessionStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get {
				// FindClass does the lookup only while java_class_handle is zero and returns the
				// stored value after that, so every member below shares one class reference.
				return JNIEnv.FindClass ("android/support/v7/media/MediaSessionStatus", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this binding stands for to the Java.Lang.Object base, using the
		/// same cached reference as the members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; the two must name the same binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MediaSessionStatus); }
		}

		/// <summary>
		/// Method ID for getExtras; zero means it has not been looked up yet, and the getter fills
		/// it on first use.
		/// </summary>
		static IntPtr id_getExtras;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaSessionStatus']/method[@name='getExtras' and count(parameter)=0]"
		public unsafe Android.OS.Bundle Extras {
			[Register ("getExtras", "()Landroid/os/Bundle;", "GetGetExtrasHandler")]
			get {
				if (id_getExtras == IntPtr.Zero)
					id_getExtras = JNIEnv.GetMethodID (class_ref, "getExtras", "()Landroid/os/Bundle;");
				// TransferLocalRef lets the Bundle wrapper take over the local reference that
				// CallObjectMethod returns, so that reference needs no separate release here.
				return GetObject<Android.OS.Bundle> (JNIEnv.CallObjectMethod (Handle, id_getExtras), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_isQueuePaused;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaSessionStatus']/method[@name='isQueuePaused' and count(parameter)=0]"
		public unsafe bool IsQueuePaused {
			[Register ("isQueuePaused", "()Z", "GetIsQueuePausedHandler")]
			get {
				if (id_isQueuePaused == IntPtr.Zero)
					id_isQueuePaused = JNIEnv.GetMethodID (class_ref, "isQueuePaused", "()Z");
				// A Java boolean comes back as a plain value, so no wrapper or reference ownership
				// is involved.
				return JNIEnv.CallBooleanMethod (Handle, id_isQueuePaused);
			}
		}

		static IntPtr id_getSessionState;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaSessionStatus']/method[@name='getSessionState' and count(parameter)=0]"
		public unsafe int SessionState {
			[Register ("getSessionState", "()I", "GetGetSessionStateHandler")]
			get {
				if (id_getSessionState == IntPtr.Zero)
					id_getSessionState = JNIEnv.GetMethodID (class_ref, "getSessionState", "()I");
				// The raw int is returned with no range check; compare it with the constants
				// above, for example a result of 1 equals SessionStateEnded.
				return JNIEnv.CallIntMethod (Handle, id_getSessionState);
			}
		}

		static IntPtr id_getTimestamp;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaSessionStatus']/method[@name='getTimestamp' and count(parameter)=0]"
		public unsafe long Timestamp {
			[Register ("getTimestamp", "()J", "GetGetTimestampHandler")]
			get {
				if (id_getTimestamp == IntPtr.Zero)
					id_getTimestamp = JNIEnv.GetMethodID (class_ref, "getTimestamp", "()J");
				// The Java long is passed back unchanged, with no unit conversion in this wrapper.
				return JNIEnv.CallLongMethod (Handle, id_getTimestamp);
			}
		}

		static IntPtr id_asBundle;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaSessionStatus']/method[@name='asBundle' and count(parameter)=0]"
		[Register ("asBundle", "()Landroid/os/Bundle;", "")]
		public unsafe Android.OS.Bundle AsBundle ()
		{
			if (id_asBundle == IntPtr.Zero)
				id_asBundle = JNIEnv.GetMethodID (class_ref, "asBundle", "()Landroid/os/Bundle;");
			// Same lookup-then-call pattern as Extras; the Bundle wrapper takes over the returned
			// local reference.
			return GetObject<Android.OS.Bundle> (JNIEnv.CallObjectMethod (Handle, id_asBundle), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_fromBundle_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaSessionStatus']/method[@name='fromBundle' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("fromBundle", "(Landroid/os/Bundle;)Landroid/support/v7/media/MediaSessionStatus;", "")]
		public unsafe static Android.Support.V7.Media.MediaSessionStatus FromBundle (Android.OS.Bundle bundle)
		{
			// fromBundle is static in Java, so it needs GetStaticMethodID and a call on class_ref
			// instead of an instance method on Handle.
			if (id_fromBundle_Landroid_os_Bundle_ == IntPtr.Zero)
				id_fromBundle_Landroid_os_Bundle_ = JNIEnv.GetStaticMethodID (class_ref, "fromBundle", "(Landroid/os/Bundle;)Landroid/support/v7/media/MediaSessionStatus;");
			// The bundle goes across as a Java reference inside a JValue, and the result is
			// wrapped as a status, the reverse of AsBundle, as in FromBundle(status.AsBundle()).
			return GetObject<Android.Support.V7.Media.MediaSessionStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromBundle_Landroid_os_Bundle_, new JValue (bundle)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Creates status values step by step: construct it, call the setters, and finish with
		/// Build.
		/// </summary>
		[global::Android.Runtime.Register ("android/support/v7/media/MediaSessionStatus$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : Java.Lang.Object {
			
			/// <summary>
			/// Builder's own class cache; inside Builder, java_class_handle and class_ref refer to
			/// these members rather than the outer class's, so its method IDs are looked up on the
			/// Builder class.
			/// </summary>
			internal static IntPtr java_class_handle;

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_I;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaSessionStatus.Builder']/constructor[@name='MediaSessionStatus.Builder' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register (".ctor", "(I)V", "")]
			public unsafe Builder (int sessionState) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java object is already attached, so a second instance is
				// not created for this wrapper.
				if (Handle != IntPtr.Zero)
					return;
				if (GetType () != typeof (Builder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(I)V", new JValue (sessionState)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(I)V", new JValue (sessionState));
					return;
				}
				// Looks up the int constructor once. StartCreateInstance allocates the object and
				// SetHandle stores it, and only then can FinishCreateInstance run the Java
				// constructor on Handle; reversing these steps would leave Handle zero during the
				// call.
				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_I, new JValue (sessionState)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, new JValue (sessionState));
			}

			static IntPtr id_ctor_Landroid_support_v7_media_MediaSessionStatus_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaSessionStatus.Builder']/constructor[@name='MediaSessionStatus.Builder' and count(parameter)=1 and parameter[1][@type='android.support.v7.media.MediaSessionStatus']]"
			[Register (".ctor", "(Landroid/support/v7/media/MediaSessionStatus;)V", "")]
			public unsafe Builder (Android.Support.V7.Media.MediaSessionStatus status) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the int constructor when a handle is already set.
				if (Handle != IntPtr.Zero)
					return;
				if (GetType () != typeof (Builder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/support/v7/media/MediaSessionStatus;)V", new JValue (status)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/support/v7/media/MediaSessionStatus;)V", new JValue (status));
					return;
				}
				// Copies from an existing status by the same two-step create, with status passed
				// as a Java reference; the cached ID is separate from id_ctor_I because the
				// signature differs.
				if (id_ctor_Landroid_support_v7_media_MediaSessionStatus_ == IntPtr.Zero)
					id_ctor_Landroid_support_v7_media_MediaSessionStatus_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/support/v7/media/MediaSessionStatus;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v7_media_MediaSessionStatus_, new JValue (status)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_media_MediaSessionStatus_, new JValue (status));
			}

			internal static IntPtr class_ref {
				get {
					// Uses the nested-class name with $, which is the form JNI uses for inner
					// classes.
					return JNIEnv.FindClass ("android/support/v7/media/MediaSessionStatus$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaSessionStatus.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Landroid/support/v7/media/MediaSessionStatus;", "")]
			public unsafe Android.Support.V7.Media.MediaSessionStatus Build ()
			{
				// Build is usually the last call in a chain such as new
				// Builder(SessionStateActive).SetQueuePaused(true).Build().
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Landroid/support/v7/media/MediaSessionStatus;");
				// The status wrapper takes over the local reference that build returns.
				return GetObject<Android.Support.V7.Media.MediaSessionStatus> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setExtras_Landroid_os_Bundle_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaSessionStatus.Builder']/method[@name='setExtras' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
			[Register ("setExtras", "(Landroid/os/Bundle;)Landroid/support/v7/media/MediaSessionStatus$Builder;", "")]
			public unsafe Android.Support.V7.Media.MediaSessionStatus.Builder SetExtras (Android.OS.Bundle extras)
			{
				if (id_setExtras_Landroid_os_Bundle_ == IntPtr.Zero)
					id_setExtras_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "setExtras", "(Landroid/os/Bundle;)Landroid/support/v7/media/MediaSessionStatus$Builder;");
				// The Java setter returns a builder, and wrapping it lets callers chain the next
				// setter.
				return GetObject<Android.Support.V7.Media.MediaSessionStatus.Builder> (JNIEnv.CallObjectMethod (Handle, id_setExtras_Landroid_os_Bundle_, new JValue (extras)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setQueuePaused_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaSessionStatus.Builder']/method[@name='setQueuePaused' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setQueuePaused", "(Z)Landroid/support/v7/media/MediaSessionStatus$Builder;", "")]
			public unsafe Android.Support.V7.Media.MediaSessionStatus.Builder SetQueuePaused (bool queuePaused)
			{
				if (id_setQueuePaused_Z == IntPtr.Zero)
					id_setQueuePaused_Z = JNIEnv.GetMethodID (class_ref, "setQueuePaused", "(Z)Landroid/support/v7/media/MediaSessionStatus$Builder;");
				// The bool goes across as a Java boolean; the returned builder is wrapped for
				// chaining.
				return GetObject<Android.Support.V7.Media.MediaSessionStatus.Builder> (JNIEnv.CallObjectMethod (Handle, id_setQueuePaused_Z, new JValue (queuePaused)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setSessionState_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaSessionStatus.Builder']/method[@name='setSessionState' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSessionState", "(I)Landroid/support/v7/media/MediaSessionStatus$Builder;", "")]
			public unsafe Android.Support.V7.Media.MediaSessionStatus.Builder SetSessionState (int sessionState)
			{
				if (id_setSessionState_I == IntPtr.Zero)
					id_setSessionState_I = JNIEnv.GetMethodID (class_ref, "setSessionState", "(I)Landroid/support/v7/media/MediaSessionStatus$Builder;");
				// The state is passed without a check, so callers should use the constants, for
				// example 2 for SessionStateInvalidated.
				return GetObject<Android.Support.V7.Media.MediaSessionStatus.Builder> (JNIEnv.CallObjectMethod (Handle, id_setSessionState_I, new JValue (sessionState)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setTimestamp_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaSessionStatus.Builder']/method[@name='setTimestamp' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setTimestamp", "(J)Landroid/support/v7/media/MediaSessionStatus$Builder;", "")]
			public unsafe Android.Support.V7.Media.MediaSessionStatus.Builder SetTimestamp (long elapsedRealtimeTimestamp)
			{
				if (id_setTimestamp_J == IntPtr.Zero)
					id_setTimestamp_J = JNIEnv.GetMethodID (class_ref, "setTimestamp", "(J)Landroid/support/v7/media/MediaSessionStatus$Builder;");
				// The long is passed through unchanged and the returned builder is wrapped so the
				// chain can continue to Build.
				return GetObject<Android.Support.V7.Media.MediaSessionStatus.Builder> (JNIEnv.CallObjectMethod (Handle, id_setTimestamp_J, new JValue (elapsedRealtimeTimestamp)), JniHandleOwnership.TransferLocalRef);
			}

		}

	}
}
