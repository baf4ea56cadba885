/*
 * Checks that a RemoteControlClient and a MediaSessionCompat registered with the router follow the
 * selected route. A remote route gives them remote playback type and volume, the default route
 * gives a local stream, and volume changes flow between client, session and route.
 */
using System.Linq;
using Android.Media;
using Android.Support.V4.Media;
using Android.Support.V4.Media.Session;
using Android.Support.V7.Media;
using Xunit;

public class RemoteControlTests {

	[Fact]
	public void RemoteControlClientAndMediaSessionFollowTheSelectedRoute ()
	{
		var router = MediaRouter.GetInstance (Android.App.Application.Context);
		var provider = new TestProvider ("a");
		var client = new RemoteControlClient ();
		var session = new MediaSessionCompat ();
		router.AddProvider (provider);
		router.AddRemoteControlClient (client);
		router.SetMediaSession (session);
		try {
			var route = router.Routes.Single (r => r.Name == "Route a");
			route.Select ();
			// Route a reports volume 3 of 10 with variable handling, and the client and the
			// session's remote volume mirror those values.
			Assert.Equal ((MediaRouter.RouteInfo.PlaybackTypeRemote, 3, 10, MediaRouter.RouteInfo.PlaybackVolumeVariable), (client.PlaybackType, client.Volume, client.VolumeMax, client.VolumeHandling));
			Assert.Null (session.LocalStream);
			Assert.Equal ((VolumeProviderCompat.VolumeControlAbsolute, 10, 3), (session.RemoteVolume.VolumeControl, session.RemoteVolume.MaxVolume, session.RemoteVolume.CurrentVolume));

			client.RequestSetVolume (6);
			Assert.Equal ((6, 6, 6), (route.Volume, client.Volume, session.RemoteVolume.CurrentVolume));
			// Adjust is relative: the volume of 6 plus 2 gives 8.
			session.RemoteVolume.OnAdjustVolume (2);
			Assert.Equal ((8, 8), (route.Volume, client.Volume));

			router.DefaultRoute.Select ();
			Assert.Equal (MediaRouter.RouteInfo.PlaybackTypeLocal, client.PlaybackType);
			Assert.Null (session.RemoteVolume);
			Assert.NotNull (session.LocalStream);

			route.Select ();
			router.RemoveRemoteControlClient (client);
			// Once the client is removed, its volume request no longer reaches the route, which
			// stays at 8.
			client.RequestSetVolume (1);
			Assert.Equal (8, route.Volume);
		} finally {
			router.SetMediaSession (null);
			router.DefaultRoute.Select ();
			router.RemoveProvider (provider);
		}
	}
}
