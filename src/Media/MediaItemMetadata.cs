/*
 * Lists the string keys under which a media item's descriptive details are stored: album artist,
 * album title, artist, artwork URI, author, composer, disc number, duration in milliseconds,
 * title, track number and year. Each key is a const string with the android.media.metadata.
 * prefix, so it is copied into callers at compile time and reading it never calls into Java. The
 * class adds nothing beyond the usual wrapper members for its Java counterpart. The keys serve the
 * metadata bundle passed under MediaControlIntent.ExtraItemMetadata.
 */
using System;
using Android.Runtime;

namespace Android.Support.V7.Media
{
	/// <summary>
	/// <para>Collection of constants for representing generic media item metadata. </para>
	/// </summary>
	/// <java-name>android/support/v7/media/MediaItemMetadata</java-name>
	[global::Android.Runtime.Register ("android/support/v7/media/MediaItemMetadata", DoNotGenerateAcw=true)]
	public sealed class MediaItemMetadata : global::Java.Lang.Object
	{

		/// <summary>
		/// Cache of this class's Java class handle, filled by FindClass on the first class_ref read
		/// and reused afterwards. It is separate from the caches in the other wrapper classes.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v7/media/MediaItemMetadata", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base Java.Lang.Object which Java class and managed type this wrapper stands
		/// for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaItemMetadata); }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java object, with transfer deciding whether the
		/// wrapper takes over the JNI reference.
		/// </summary>
		internal MediaItemMetadata (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}


		/// <summary>
		/// <para>The name of the album artist.</para>
		/// </summary>
		/// <java-name>KEY_ALBUM_ARTIST</java-name>
		[Register ("KEY_ALBUM_ARTIST")]
		public const string KeyAlbumArtist = "android.media.metadata.ALBUM_ARTIST";

		/// <summary>
		/// <para>The album title for the media.</para>
		/// </summary>
		/// <java-name>KEY_ALBUM_TITLE</java-name>
		[Register ("KEY_ALBUM_TITLE")]
		public const string KeyAlbumTitle = "android.media.metadata.ALBUM_TITLE";

		/// <summary>
		/// <para>The artist of the media.</para>
		/// </summary>
		/// <java-name>KEY_ARTIST</java-name>
		[Register ("KEY_ARTIST")]
		public const string KeyArtist = "android.media.metadata.ARTIST";

		/// <summary>
		/// <para>The artwork URI for an image that can be displayed with the media.</para>
		/// </summary>
		/// <java-name>KEY_ARTWORK_URI</java-name>
		[Register ("KEY_ARTWORK_URI")]
		public const string KeyArtworkUri = "android.media.metadata.ARTWORK_URI";

		/// <summary>
		/// <para>The author of the media.</para>
		/// </summary>
		/// <java-name>KEY_AUTHOR</java-name>
		[Register ("KEY_AUTHOR")]
		public const string KeyAuthor = "android.media.metadata.AUTHOR";

		/// <summary>
		/// <para>The composer of the media.</para>
		/// </summary>
		/// <java-name>KEY_COMPOSER</java-name>
		[Register ("KEY_COMPOSER")]
		public const string KeyComposer = "android.media.metadata.COMPOSER";

		/// <summary>
		/// <para>The disc number of the containing album of the media.</para>
		/// </summary>
		/// <java-name>KEY_DISC_NUMBER</java-name>
		[Register ("KEY_DISC_NUMBER")]
		public const string KeyDiscNumber = "android.media.metadata.DISC_NUMBER";

		/// <summary>
		/// <para>The duration of the media in milliseconds.</para>
		/// </summary>
		/// <java-name>KEY_DURATION</java-name>
		[Register ("KEY_DURATION")]
		public const string KeyDuration = "android.media.metadata.DURATION";

		/// <summary>
		/// <para>The title of the media.</para>
		/// </summary>
		/// <java-name>KEY_TITLE</java-name>
		[Register ("KEY_TITLE")]
		public const string KeyTitle = "android.media.metadata.TITLE";

		/// <summary>
		/// <para>The position of the media in the containing album.</para>
		/// </summary>
		/// <java-name>KEY_TRACK_NUMBER</java-name>
		[Register ("KEY_TRACK_NUMBER")]
		public const string KeyTrackNumber = "android.media.metadata.TRACK_NUMBER";

		/// <summary>
		/// <para>The creation year of the media.</para>
		/// </summary>
		/// <java-name>KEY_YEAR</java-name>
		[Register ("KEY_YEAR")]
		public const string KeyYear = "android.media.metadata.YEAR";
	}
}
