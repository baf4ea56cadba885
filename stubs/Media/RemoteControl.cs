// Replacement for the Java media router library's remote control client and media session records
// (MediaRouter$GlobalMediaRouter$RemoteControlClientRecord and $MediaSessionRecord).
using System.Collections.Generic;

namespace android.support.v7.media {

	public sealed partial class MediaRouter {

		public sealed partial class GlobalMediaRouter {
			readonly List<RemoteControlClientRecord> mRemoteControlClients = new List<RemoteControlClientRecord> ();
			MediaSessionRecord mMediaSession;

			public void addRemoteControlClient (object remoteControlClient) { }
			public void removeRemoteControlClient (object remoteControlClient) { }
			public void setMediaSession (object mediaSession) { }

			public sealed class RemoteControlClientRecord {
				public void updatePlaybackInfo () { }
			}

			public sealed class MediaSessionRecord {
				public void updatePlaybackInfo () { }
			}
		}
	}
}
