// Stand-in for the Android framework's remote control client (android.media.RemoteControlClient)
// and the support library's media session and volume provider (MediaSessionCompat,
// VolumeProviderCompat): plain state. The system's volume keys are the Request*/OnSetVolumeTo calls.
using System;
using Android.Runtime;

namespace Android.Media {

	[Register ("android/media/RemoteControlClient", DoNotGenerateAcw = true)]
	public class RemoteControlClient : Java.Lang.Object {
		public int PlaybackType { get; private set; }
		public int PlaybackStream { get; private set; }
		public int Volume { get; private set; }
		public int VolumeMax { get; private set; }
		public int VolumeHandling { get; private set; }
		/// Set by the media router: what a volume key asks for.
		public Action<int> OnVolumeSet, OnVolumeUpdate;

		public void SetPlaybackInformation (int type, int stream, int volume, int volumeMax, int handling)
			=> (PlaybackType, PlaybackStream, Volume, VolumeMax, VolumeHandling) = (type, stream, volume, volumeMax, handling);

		public void RequestSetVolume (int volume) => OnVolumeSet?.Invoke (volume);
		public void RequestUpdateVolume (int delta) => OnVolumeUpdate?.Invoke (delta);
	}
}

namespace Android.Support.V4.Media {

	[Register ("android/support/v4/media/VolumeProviderCompat", DoNotGenerateAcw = true)]
	public abstract class VolumeProviderCompat : Java.Lang.Object {
		public const int VolumeControlFixed = 0, VolumeControlRelative = 1, VolumeControlAbsolute = 2;
		protected VolumeProviderCompat (int controlType, int maxVolume, int currentVolume)
			=> (VolumeControl, MaxVolume, CurrentVolume) = (controlType, maxVolume, currentVolume);
		public int VolumeControl { get; }
		public int MaxVolume { get; }
		public int CurrentVolume { get; set; }
		public virtual void OnSetVolumeTo (int volume) { }
		public virtual void OnAdjustVolume (int direction) { }
	}
}

namespace Android.Support.V4.Media.Session {

	[Register ("android/support/v4/media/session/MediaSessionCompat", DoNotGenerateAcw = true)]
	public class MediaSessionCompat : Java.Lang.Object {
		/// The local stream played on, or null while playback is remote.
		public int? LocalStream { get; private set; } = 3;
		/// The volume provider of remote playback, or null while playback is local.
		public VolumeProviderCompat RemoteVolume { get; private set; }
		public void SetPlaybackToLocal (int stream) => (LocalStream, RemoteVolume) = (stream, null);
		public void SetPlaybackToRemote (VolumeProviderCompat volumeProvider) => (LocalStream, RemoteVolume) = (null, volumeProvider);
	}
}
