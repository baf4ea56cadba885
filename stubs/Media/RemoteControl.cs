// Replacement for the Java media router library's remote control client and media session records
// (MediaRouter$GlobalMediaRouter$RemoteControlClientRecord and $MediaSessionRecord): they keep a
// remote control client's playback information and a media session's volume handling in step with
// the selected route, and hand the volume requests that come from them to that route.
using System.Collections.Generic;
using System.Linq;
using Android.Media;
using Android.Support.V4.Media;
using Android.Support.V4.Media.Session;

namespace android.support.v7.media {

	public sealed partial class MediaRouter {

		public sealed partial class GlobalMediaRouter {
			readonly List<RemoteControlClientRecord> mRemoteControlClients = new List<RemoteControlClientRecord> ();
			MediaSessionRecord mMediaSession;

			public void addRemoteControlClient (object remoteControlClient)
			{
				if (mRemoteControlClients.Any (r => r.getRemoteControlClient () == remoteControlClient))
					return;
				var record = new RemoteControlClientRecord (this, remoteControlClient);
				mRemoteControlClients.Add (record);
				record.updatePlaybackInfo ();
			}

			public void removeRemoteControlClient (object remoteControlClient)
			{
				var record = mRemoteControlClients.FirstOrDefault (r => r.getRemoteControlClient () == remoteControlClient);
				if (record == null)
					return;
				record.disconnect ();
				mRemoteControlClients.Remove (record);
			}

			public void setMediaSession (object mediaSession)
			{
				mMediaSession?.clearVolumeHandling ();
				mMediaSession = mediaSession == null ? null : new MediaSessionRecord (this, mediaSession);
				updatePlaybackInfoFromSelectedRoute ();
			}

			void updatePlaybackInfoFromSelectedRoute ()
			{
				if (mSelectedRoute == null)
					return;
				foreach (var record in mRemoteControlClients)
					record.updatePlaybackInfo ();
				if (mMediaSession == null)
					return;
				if (mSelectedRoute.getPlaybackType () == RouteInfo.PLAYBACK_TYPE_REMOTE)
					mMediaSession.configureVolume (mSelectedRoute.getVolumeHandling () == RouteInfo.PLAYBACK_VOLUME_VARIABLE
						? VolumeProviderCompat.VolumeControlAbsolute : VolumeProviderCompat.VolumeControlFixed,
						mSelectedRoute.getVolumeMax (), mSelectedRoute.getVolume ());
				else
					mMediaSession.clearVolumeHandling ();
			}

			public sealed class RemoteControlClientRecord {
				readonly GlobalMediaRouter mRouter;
				readonly RemoteControlClient mRemoteControlClient;

				public RemoteControlClientRecord (GlobalMediaRouter router, object remoteControlClient)
				{
					mRouter = router;
					mRemoteControlClient = (RemoteControlClient) remoteControlClient;
					mRemoteControlClient.OnVolumeSet = onVolumeSetRequest;
					mRemoteControlClient.OnVolumeUpdate = onVolumeUpdateRequest;
				}

				public object getRemoteControlClient () => mRemoteControlClient;

				/// Stops handing the client's volume requests to the route.
				public void disconnect () => mRemoteControlClient.OnVolumeSet = mRemoteControlClient.OnVolumeUpdate = null;

				public void onVolumeSetRequest (int volume) => mRouter.mSelectedRoute?.requestSetVolume (volume);

				public void onVolumeUpdateRequest (int delta) => mRouter.mSelectedRoute?.requestUpdateVolume (delta);

				public void updatePlaybackInfo ()
				{
					var route = mRouter.mSelectedRoute;
					if (route != null)
						mRemoteControlClient.SetPlaybackInformation (route.getPlaybackType (), route.getPlaybackStream (),
							route.getVolume (), route.getVolumeMax (), route.getVolumeHandling ());
				}
			}

			public sealed class MediaSessionRecord {
				readonly GlobalMediaRouter mRouter;
				readonly MediaSessionCompat mSession;
				VolumeProviderCompat mVolumeProvider;

				public MediaSessionRecord (GlobalMediaRouter router, object mediaSession)
				{
					mRouter = router;
					mSession = (MediaSessionCompat) mediaSession;
				}

				/// Plays remotely with the route's volume; a provider of the same kind only takes the new volume.
				public void configureVolume (int controlType, int max, int current)
				{
					if (mVolumeProvider != null && controlType == mVolumeProvider.VolumeControl && max == mVolumeProvider.MaxVolume) {
						mVolumeProvider.CurrentVolume = current;
						return;
					}
					mVolumeProvider = new RouteVolume (mRouter, controlType, max, current);
					mSession.SetPlaybackToRemote (mVolumeProvider);
				}

				public void clearVolumeHandling ()
				{
					mSession.SetPlaybackToLocal (mRouter.mSelectedRoute?.getPlaybackStream () ?? -1);
					mVolumeProvider = null;
				}

				/// <summary>
				/// The library posts these volume requests to its callback handler before it
				/// reaches the selected route; this stub calls the route's requestSetVolume or
				/// requestUpdateVolume at once, on the thread that raised the request.
				/// </summary>
				sealed class RouteVolume : VolumeProviderCompat {
					readonly GlobalMediaRouter mRouter;
					public RouteVolume (GlobalMediaRouter router, int controlType, int max, int current) : base (controlType, max, current) { mRouter = router; }
					public override void OnSetVolumeTo (int volume) => mRouter.mSelectedRoute?.requestSetVolume (volume);
					public override void OnAdjustVolume (int direction) => mRouter.mSelectedRoute?.requestUpdateVolume (direction);
				}
			}
		}
	}
}
