/*
 * Holds the fixed values that media route control requests are built from: intent categories for
 * kinds of route, actions for sessions and items, keys for the extras those actions carry, and
 * integer error codes. Every public member is a const, so each value is copied into calling
 * assemblies at compile time and reading one never calls into Java. A changed value therefore
 * reaches callers only after they are rebuilt. The Java class lookup through class_ref serves only
 * the wrapper members this type inherits from Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Android.Support.V7.Media
{
	/// <summary>
	/// <para>Collection of standard media control intent action and categories and extras.
	/// </para>
	/// </summary>
	/// <java-name>android/support/v7/media/MediaControlIntent</java-name>
	[global::Android.Runtime.Register ("android/support/v7/media/MediaControlIntent", DoNotGenerateAcw=true)]
	public sealed class MediaControlIntent : global::Java.Lang.Object
	{

		/// <summary>
		/// Cached JNI handle of the Java class, which stays IntPtr.Zero until the first class_ref
		/// read fills it. The new modifier keeps this cache separate from any same-named member of
		/// the base type, so each wrapper class resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass resolves the class by its JNI name on first use and writes the handle
				// back into java_class_handle through the ref argument, so later reads reuse the
				// stored handle instead of looking the class up again.
				return JNIEnv.FindClass ("android/support/v7/media/MediaControlIntent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, reports the Java class and the managed type that the base
		/// Java.Lang.Object associates with this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaControlIntent); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer tells the base whether this wrapper takes
		/// ownership of that reference. Because it is internal, outside code cannot construct the
		/// class directly.
		/// </summary>
		internal MediaControlIntent (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}


		/// <summary>
		/// ErrorUnknown is 0, which is also the value of an unset int, so code that compares a
		/// received error code against these constants must not read 0 as success.
		/// </summary>
		[Register ("ERROR_UNKNOWN")]
		public const int ErrorUnknown = 0;

		[Register ("ERROR_UNSUPPORTED_OPERATION")]
		public const int ErrorUnsupportedOperation = 1;

		[Register ("ERROR_INVALID_SESSION_ID")]
		public const int ErrorInvalidSessionId = 2;

		[Register ("ERROR_INVALID_ITEM_ID")]
		public const int ErrorInvalidItemId = 3;

		/// <summary>
		/// <para>Media control category for live audio media streams.</para>
		/// </summary>
		/// <java-name>CATEGORY_LIVE_AUDIO</java-name>
		[Register ("CATEGORY_LIVE_AUDIO")]
		public const string CategoryLiveAudio = "android.media.intent.category.LIVE_AUDIO";

		/// <summary>
		/// <para>Media control category for live video streams.</para>
		/// </summary>
		/// <java-name>CATEGORY_LIVE_VIDEO</java-name>
		[Register ("CATEGORY_LIVE_VIDEO")]
		public const string CategoryLiveVideo = "android.media.intent.category.LIVE_VIDEO";

		/// <summary>
		/// Every category, action and extra string in this class starts with android.media.intent.
		/// followed by category, action or extra, and a handler must match the full string exactly.
		/// </summary>
		[Register ("CATEGORY_REMOTE_PLAYBACK")]
		public const string CategoryRemotePlayback = "android.media.intent.category.REMOTE_PLAYBACK";

		/// <summary>
		/// The action constants without doc comments (enqueue, pause, play, resume, seek, start
		/// session, stop and remove) follow the same android.media.intent.action. naming as the
		/// documented session and status actions.
		/// </summary>
		[Register ("ACTION_ENQUEUE")]
		public const string ActionEnqueue = "android.media.intent.action.ENQUEUE";

		/// <summary>
		/// <para>Media control action to get the status of a media playback session.
		/// </para>
		/// <para>For use with START_SERVICE.
		/// </para>
		/// </summary>
		/// <java-name>ACTION_GET_SESSION_STATUS</java-name>
		[Register ("ACTION_GET_SESSION_STATUS")]
		public const string ActionGetSessionStatus = "android.media.intent.action.GET_SESSION_STATUS";

		/// <summary>
		/// <para>Media control action to get the status of an individual media item.
		/// </para>
		/// <para>For use with START_SERVICE.
		/// </para>
		/// </summary>
		/// <java-name>ACTION_GET_STATUS</java-name>
		[Register ("ACTION_GET_STATUS")]
		public const string ActionGetStatus = "android.media.intent.action.GET_STATUS";

		[Register ("ACTION_PAUSE")]
		public const string ActionPause = "android.media.intent.action.PAUSE";

		[Register ("ACTION_PLAY")]
		public const string ActionPlay = "android.media.intent.action.PLAY";

		[Register ("ACTION_RESUME")]
		public const string ActionResume = "android.media.intent.action.RESUME";

		/// <summary>
		/// ActionSeek goes with ExtraItemContentPosition below, whose doc comment names it for seek
		/// and enqueue calls. That key string ends in ITEM_POSITION rather than CONTENT_POSITION,
		/// so code that reads the extra must use the constant and not a string rebuilt from the
		/// field name.
		/// </summary>
		[Register ("ACTION_SEEK")]
		public const string ActionSeek = "android.media.intent.action.SEEK";

		/// <summary>
		/// ActionStartSession goes with ExtraSessionStatusUpdateReceiver below, which its doc
		/// comment marks for use with START_SESSION. ExtraSessionId carries the session handle for
		/// later calls.
		/// </summary>
		[Register ("ACTION_START_SESSION")]
		public const string ActionStartSession = "android.media.intent.action.START_SESSION";

		/// <summary>
		/// <para>Media control action to end a media playback session.
		/// </para>
		/// <para>For use with START_SERVICE.
		/// </para>
		/// </summary>
		/// <java-name>ACTION_END_SESSION</java-name>
		[Register ("ACTION_END_SESSION")]
		public const string ActionEndSession = "android.media.intent.action.END_SESSION";

		[Register ("ACTION_STOP")]
		public const string ActionStop = "android.media.intent.action.STOP";

		[Register ("ACTION_REMOVE")]
		public const string ActionRemove = "android.media.intent.action.REMOVE";

		/// <summary>
		/// <para>Extra: Media item content position to use with seek or enqueue calls.
		/// </para>
		/// </summary>
		/// <java-name>EXTRA_ITEM_CONTENT_POSITION</java-name>
		[Register ("EXTRA_ITEM_CONTENT_POSITION")]
		public const string ExtraItemContentPosition = "android.media.intent.extra.ITEM_POSITION";

		/// <summary>
		/// <para>Extra: HTTP request headers dictionary to use with enqueue.
		/// </para>
		/// </summary>
		/// <java-name>EXTRA_ITEM_HTTP_HEADERS</java-name>
		[Register ("EXTRA_ITEM_HTTP_HEADERS")]
		public const string ExtraItemHttpHeaders = "android.media.intent.extra.HTTP_HEADERS";

		/// <summary>
		/// <para>Extra: Media item id. This value must be retained by the route
		/// as a handle to make further interactions with the media item.
		/// </para>
		/// </summary>
		/// <java-name>EXTRA_ITEM_ID</java-name>
		[Register ("EXTRA_ITEM_ID")]
		public const string ExtraItemId = "android.media.intent.extra.ITEM_ID";

		/// <summary>
		/// <para>Extra: Media item metadata bundle to use with enqueue.
		/// </para>
		/// </summary>
		/// <java-name>EXTRA_ITEM_METADATA</java-name>
		[Register ("EXTRA_ITEM_METADATA")]
		public const string ExtraItemMetadata = "android.media.intent.extra.ITEM_METADATA";

		/// <summary>
		/// <para>Extra: Receiver for media item status.
		/// </para>
		/// <para>For use with ENQUEUE.
		/// </para>
		/// </summary>
		/// <java-name>EXTRA_ITEM_STATUS_UPDATE_RECEIVER</java-name>
		[Register ("EXTRA_ITEM_STATUS_UPDATE_RECEIVER")]
		public const string ExtraItemStatusUpdateReceiver = "android.media.intent.extra.ITEM_STATUS_UPDATE_RECEIVER";

		/// <summary>
		/// <para>Extra: Media item status bundle to report into receiver.
		/// </para>
		/// </summary>
		/// <java-name>EXTRA_ITEM_STATUS</java-name>
		[Register ("EXTRA_ITEM_STATUS")]
		public const string ExtraItemStatus = "android.media.intent.extra.ITEM_STATUS";

		/// <summary>
		/// <para>Extra: Media session id. This value must be retained by the route
		/// as a handle to make further interactions with the session.
		/// </para>
		/// </summary>
		/// <java-name>EXTRA_SESSION_ID</java-name>
		[Register ("EXTRA_SESSION_ID")]
		public const string ExtraSessionId = "android.media.intent.extra.SESSION_ID";

		/// <summary>
		/// <para>Extra: Receiver for media session status.
		/// </para>
		/// <para>For use with START_SESSION.
		/// </para>
		/// </summary>
		/// <java-name>EXTRA_SESSION_STATUS_UPDATE_RECEIVER</java-name>
		[Register ("EXTRA_SESSION_STATUS_UPDATE_RECEIVER")]
		public const string ExtraSessionStatusUpdateReceiver = "android.media.intent.extra.SESSION_STATUS_UPDATE_RECEIVER";

		/// <summary>
		/// <para>Extra: Media session status bundle to report into receiver.
		/// </para>
		/// </summary>
		/// <java-name>EXTRA_SESSION_STATUS</java-name>
		[Register ("EXTRA_SESSION_STATUS")]
		public const string ExtraSessionStatus = "android.media.intent.extra.SESSION_STATUS";

		/// <summary>
		/// <para>Extra: Integer error code from a result receiver.
		/// </para>
		/// <para>For use with <tt>RESULT_ERROR</tt>.
		/// </para>
		/// </summary>
		/// <java-name>EXTRA_ERROR_CODE</java-name>
		[Register ("EXTRA_ERROR_CODE")]
		public const string ExtraErrorCode = "android.media.intent.extra.ERROR_CODE";
	}
}
