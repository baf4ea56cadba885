/*
 * Wraps a Java media item status that reports an item's playback state, content position and
 * duration, a timestamp and an extras bundle. It also builds such a status and converts one to and
 * from a Bundle. Each getter and method looks up its Java method ID once, keeps it in a static
 * field and then calls through JNI on Handle, so the values live only in the Java object. A status
 * comes from the nested Builder: construct it with a playback state or an existing status, chain
 * setters, then call Build. AsBundle and FromBundle move a status into and out of a Bundle, such
 * as the one MediaControlIntent.ExtraItemStatus names.
 */
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Support.V7.Media
{
	/// <java-name>android/support/v7/media/MediaItemStatus</java-name>
	[global::Android.Runtime.Register ("android/support/v7/media/MediaItemStatus", DoNotGenerateAcw=true)]
	public sealed class MediaItemStatus : global::Java.Lang.Object
	{

		/// <summary>
		/// Class handle cache for MediaItemStatus. It is distinct from the Builder's own cache
		/// below, because the two resolve different Java classes.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v7/media/MediaItemStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaItemStatus); }
		}

		internal MediaItemStatus (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Cached JNI method IDs, one for each Java method called below. Each starts at IntPtr.Zero
		/// and is set by GetMethodID or GetStaticMethodID the first time its member runs, then
		/// reused.
		/// </summary>
		static IntPtr id_getContentDuration;
		static IntPtr id_getContentPosition;
		static IntPtr id_getExtras;
		static IntPtr id_getPlaybackState;
		static IntPtr id_getTimestamp;
		static IntPtr id_asBundle;
		static IntPtr id_fromBundle_Landroid_os_Bundle_;
		/// <summary>
		/// Playback state codes run from 0 to 7, with Pending as 0. PlaybackState, Builder(int) and
		/// SetPlaybackState all carry the state as a plain int, so nothing on the C# side rejects a
		/// value outside this range.
		/// </summary>
		[Register ("PLAYBACK_STATE_PENDING")]
		public const int PlaybackStatePending = 0;

		[Register ("PLAYBACK_STATE_PLAYING")]
		public const int PlaybackStatePlaying = 1;

		[Register ("PLAYBACK_STATE_PAUSED")]
		public const int PlaybackStatePaused = 2;

		[Register ("PLAYBACK_STATE_BUFFERING")]
		public const int PlaybackStateBuffering = 3;

		[Register ("PLAYBACK_STATE_FINISHED")]
		public const int PlaybackStateFinished = 4;

		[Register ("PLAYBACK_STATE_CANCELED")]
		public const int PlaybackStateCanceled = 5;

		[Register ("PLAYBACK_STATE_INVALIDATED")]
		public const int PlaybackStateInvalidated = 6;

		[Register ("PLAYBACK_STATE_ERROR")]
		public const int PlaybackStateError = 7;

		/// <summary>
		/// <para>Extra: HTTP status code for the current request that should be included in
		/// the delivered status. This should be associated with: PlaybackStateError.
		/// </para>
		/// <para>It is not required for routes to report this extra. If the HTTP status code is
		/// unknown or if the media item status were not delivered in an HTTP response,
		/// then a suitable status code should be chosen to represent the overall state.
		/// </para>
		/// <para>For simplicity, any unrecognized status code should commonly be represented as the
		/// code "500 Server Error" even if it is not actually an error at the HTTP level.
		/// </para>
		/// <para>This extra ensures that information about potential HTTP-specific error codes
		/// are not lost in translation between the device-level status received by the route provider
		/// and the ultimate destination, such as a web browser app.
		/// </para>
		/// </summary>
		/// <java-name>EXTRA_HTTP_STATUS_CODE</java-name>
		[Register ("EXTRA_HTTP_STATUS_CODE")]
		public const string ExtraHttpStatusCode = "android.media.status.extra.HTTP_STATUS_CODE";

		/// <summary>
		/// <para>Extra: HTTP response headers from the current request that should be included in
		/// the delivered status. This should be associated with the PlaybackStateError state.
		/// </para>
		/// <para>It is not required for routes to report this extra.
		/// </para>
		/// <para>This extra ensures that information about potential HTTP-specific error codes
		/// are not lost in translation between the device-level status received by the route provider
		/// and the ultimate destination, such as a web browser app.
		/// </para>
		/// </summary>
		/// <java-name>EXTRA_HTTP_RESPONSE_HEADERS</java-name>
		[Register ("EXTRA_HTTP_RESPONSE_HEADERS")]
		public const string ExtraHttpResponseHeaders = "android.media.status.extra.HTTP_RESPONSE_HEADERS";

		public long ContentDuration {
			[Register ("getContentDuration", "()J", "GetGetContentDurationHandler")]
			get {
				if (id_getContentDuration == IntPtr.Zero)
					id_getContentDuration = JNIEnv.GetMethodID (class_ref, "getContentDuration", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getContentDuration);
			}
		}

		/// <summary>
		/// Read through JNI on every access, so the value is whatever the wrapped Java object holds
		/// at that moment. Only the method ID is cached on the C# side.
		/// </summary>
		public long ContentPosition {
			[Register ("getContentPosition", "()J", "GetGetContentPositionHandler")]
			get {
				if (id_getContentPosition == IntPtr.Zero)
					id_getContentPosition = JNIEnv.GetMethodID (class_ref, "getContentPosition", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getContentPosition);
			}
		}

		/// <summary>
		/// CallObjectMethod returns a JNI local reference. GetObject with TransferLocalRef wraps it
		/// as a Bundle and takes over that reference, so the caller has nothing to release, and a
		/// null Java result comes back as null.
		/// </summary>
		public Android.OS.Bundle Extras {
			[Register ("getExtras", "()Landroid/os/Bundle;", "GetGetExtrasHandler")]
			get {
				if (id_getExtras == IntPtr.Zero)
					id_getExtras = JNIEnv.GetMethodID (class_ref, "getExtras", "()Landroid/os/Bundle;");
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod  (Handle, id_getExtras), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returned as a raw int rather than an enum, so callers compare it against the
		/// PlaybackState constants above.
		/// </summary>
		public int PlaybackState {
			[Register ("getPlaybackState", "()I", "GetGetPlaybackStateHandler")]
			get {
				if (id_getPlaybackState == IntPtr.Zero)
					id_getPlaybackState = JNIEnv.GetMethodID (class_ref, "getPlaybackState", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getPlaybackState);
			}
		}

		public long Timestamp {
			[Register ("getTimestamp", "()J", "GetGetTimestampHandler")]
			get {
				if (id_getTimestamp == IntPtr.Zero)
					id_getTimestamp = JNIEnv.GetMethodID (class_ref, "getTimestamp", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getTimestamp);
			}
		}

		/// <summary>
		/// Converts this status to a Bundle through the Java asBundle method, and the returned
		/// wrapper takes over the result's local reference. FromBundle below goes the other way,
		/// for example MediaItemStatus.FromBundle(status.AsBundle()).
		/// </summary>
		[Register ("asBundle", "()Landroid/os/Bundle;", "")]
		public Android.OS.Bundle AsBundle ()
		{
			if (id_asBundle == IntPtr.Zero)
				id_asBundle = JNIEnv.GetMethodID (class_ref, "asBundle", "()Landroid/os/Bundle;");
			return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod  (Handle, id_asBundle), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static counterpart of AsBundle. It gets its method ID with GetStaticMethodID and calls
		/// it on class_ref rather than on an instance Handle. The bundle travels as a JValue
		/// holding its JNI handle, and GetObject returns null if Java returns null.
		/// </summary>
		[Register ("fromBundle", "(Landroid/os/Bundle;)Landroid/support/v7/media/MediaItemStatus;", "")]
		public static global::Android.Support.V7.Media.MediaItemStatus FromBundle (Android.OS.Bundle bundle)
		{
			if (id_fromBundle_Landroid_os_Bundle_ == IntPtr.Zero)
				id_fromBundle_Landroid_os_Bundle_ = JNIEnv.GetStaticMethodID (class_ref, "fromBundle", "(Landroid/os/Bundle;)Landroid/support/v7/media/MediaItemStatus;");
			return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaItemStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromBundle_Landroid_os_Bundle_, new JValue (bundle)), JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>android/support/v7/media/MediaItemStatus$Builder</java-name>
		[global::Android.Runtime.Register ("android/support/v7/media/MediaItemStatus$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object
		{

			/// <summary>
			/// The Builder keeps its own class handle cache, resolved from MediaItemStatus$Builder,
			/// the JNI name of the nested Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v7/media/MediaItemStatus$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Together with ThresholdType, ties this wrapper to the Java builder class and to the
			/// managed Builder type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Setters receive the Builder reference that Java returns and pass it to GetObject.
			/// GetObject can reuse a wrapper already registered for that Java object, or build one
			/// with this constructor.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}


			/// <summary>
			/// Cached ID of the Java constructor that takes a single int, which is what (I)V
			/// denotes.
			/// </summary>
			static IntPtr id_ctor_I;
			/// <summary>
			/// The base call starts this object with a zero handle. The constructor then creates
			/// the Java builder in two steps: StartCreateInstance allocates the object and returns
			/// a local reference that SetHandle takes over, and FinishCreateInstance runs the Java
			/// constructor on it with the same argument. The early return on a non-zero Handle
			/// skips creation when a Java peer is already attached.
			/// </summary>
			[Register (".ctor", "(I)V", "")]
			public Builder (int playbackState)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (Builder)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(I)V", new JValue (playbackState)), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(I)V", new JValue (playbackState));
					return;
				}

				// Example: new Builder(MediaItemStatus.PlaybackStatePlaying) passes 1 as the
				// single int JValue to the (I)V constructor.
				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_I, new JValue (playbackState)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, new JValue (playbackState));
			}

			static IntPtr id_ctor_Landroid_support_v7_media_MediaItemStatus_;
			/// <summary>
			/// Uses the same two-step creation, but the argument is an existing status passed by
			/// its JNI handle. This lets a builder start from a status obtained earlier, for
			/// example from FromBundle.
			/// </summary>
			[Register (".ctor", "(Landroid/support/v7/media/MediaItemStatus;)V", "")]
			public Builder (global::Android.Support.V7.Media.MediaItemStatus status)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (Builder)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/support/v7/media/MediaItemStatus;)V", new JValue (status)), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/support/v7/media/MediaItemStatus;)V", new JValue (status));
					return;
				}

				if (id_ctor_Landroid_support_v7_media_MediaItemStatus_ == IntPtr.Zero)
					id_ctor_Landroid_support_v7_media_MediaItemStatus_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/support/v7/media/MediaItemStatus;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v7_media_MediaItemStatus_, new JValue (status)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_media_MediaItemStatus_, new JValue (status));
			}

			/// <summary>
			/// Calls the Java build method on the builder held by Handle and wraps the returned
			/// MediaItemStatus, taking over its local reference.
			/// </summary>
			static IntPtr id_build;
			[Register ("build", "()Landroid/support/v7/media/MediaItemStatus;", "")]
			public global::Android.Support.V7.Media.MediaItemStatus Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Landroid/support/v7/media/MediaItemStatus;");
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaItemStatus> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setContentDuration_J;
			[Register ("setContentDuration", "(J)Landroid/support/v7/media/MediaItemStatus$Builder;", "")]
			public global::Android.Support.V7.Media.MediaItemStatus.Builder SetContentDuration (long durationMilliseconds)
			{
				if (id_setContentDuration_J == IntPtr.Zero)
					id_setContentDuration_J = JNIEnv.GetMethodID (class_ref, "setContentDuration", "(J)Landroid/support/v7/media/MediaItemStatus$Builder;");
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaItemStatus.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setContentDuration_J, new JValue (durationMilliseconds)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Because each setter returns a Builder, calls chain, for example new
			/// Builder(MediaItemStatus.PlaybackStatePaused).SetContentPosition(5000).SetContentDuration(180000).Build().
			/// </summary>
			static IntPtr id_setContentPosition_J;
			[Register ("setContentPosition", "(J)Landroid/support/v7/media/MediaItemStatus$Builder;", "")]
			public global::Android.Support.V7.Media.MediaItemStatus.Builder SetContentPosition (long positionMilliseconds)
			{
				if (id_setContentPosition_J == IntPtr.Zero)
					id_setContentPosition_J = JNIEnv.GetMethodID (class_ref, "setContentPosition", "(J)Landroid/support/v7/media/MediaItemStatus$Builder;");
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaItemStatus.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setContentPosition_J, new JValue (positionMilliseconds)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// extras is passed by its JNI handle, so a null Bundle reaches Java as a null
			/// argument.
			/// </summary>
			static IntPtr id_setExtras_Landroid_os_Bundle_;
			[Register ("setExtras", "(Landroid/os/Bundle;)Landroid/support/v7/media/MediaItemStatus$Builder;", "")]
			public global::Android.Support.V7.Media.MediaItemStatus.Builder SetExtras (Android.OS.Bundle extras)
			{
				if (id_setExtras_Landroid_os_Bundle_ == IntPtr.Zero)
					id_setExtras_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "setExtras", "(Landroid/os/Bundle;)Landroid/support/v7/media/MediaItemStatus$Builder;");
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaItemStatus.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setExtras_Landroid_os_Bundle_, new JValue (extras)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The int is forwarded without any check, so any value, including one outside 0 to 7,
			/// reaches the Java setter.
			/// </summary>
			static IntPtr id_setPlaybackState_I;
			[Register ("setPlaybackState", "(I)Landroid/support/v7/media/MediaItemStatus$Builder;", "")]
			public global::Android.Support.V7.Media.MediaItemStatus.Builder SetPlaybackState (int playbackState)
			{
				if (id_setPlaybackState_I == IntPtr.Zero)
					id_setPlaybackState_I = JNIEnv.GetMethodID (class_ref, "setPlaybackState", "(I)Landroid/support/v7/media/MediaItemStatus$Builder;");
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaItemStatus.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setPlaybackState_I, new JValue (playbackState)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The long is forwarded to Java unchanged as a JNI long.
			/// </summary>
			static IntPtr id_setTimestamp_J;
			[Register ("setTimestamp", "(J)Landroid/support/v7/media/MediaItemStatus$Builder;", "")]
			public global::Android.Support.V7.Media.MediaItemStatus.Builder SetTimestamp (long elapsedRealtimeTimestamp)
			{
				if (id_setTimestamp_J == IntPtr.Zero)
					id_setTimestamp_J = JNIEnv.GetMethodID (class_ref, "setTimestamp", "(J)Landroid/support/v7/media/MediaItemStatus$Builder;");
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaItemStatus.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setTimestamp_J, new JValue (elapsedRealtimeTimestamp)), JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
