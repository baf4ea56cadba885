/*
 * Checks that route descriptors, provider descriptors, item and session statuses, and discovery
 * requests survive a trip through a Bundle using AsBundle and FromBundle. It also pins down the
 * validity rules and the defaults read back from an empty or null bundle.
 */
using Android.Content;
using Android.OS;
using Android.Support.V7.Media;
using Xunit;

public class DescriptorTests {

	[Fact]
	public void RouteDescriptorRoundTripsThroughBundle ()
	{
		var filter = new IntentFilter ();
		filter.AddCategory (MediaControlIntent.CategoryRemotePlayback);
		var extras = new Bundle ();
		extras.PutString ("k", "v");
		var built = new MediaRouteDescriptor.Builder ("id1", "Name")
			.SetDescription ("desc").SetEnabled (false).SetConnecting (true)
			.AddControlFilter (filter).SetPlaybackType (0).SetPlaybackStream (3)
			.SetVolume (4).SetVolumeMax (9).SetVolumeHandling (1).SetPresentationDisplayId (2)
			.SetExtras (extras).Build ();
		// The copy builder runs on the decoded descriptor, so it must carry every field through as
		// well.
		var d = new MediaRouteDescriptor.Builder (MediaRouteDescriptor.FromBundle (built.AsBundle ())).Build ();
		Assert.Equal (("id1", "Name", "desc", false, true), (d.Id, d.Name, d.Description, d.IsEnabled, d.IsConnecting));
		Assert.Equal ((0, 3, 4, 9, 1, 2), (d.PlaybackType, d.PlaybackStream, d.Volume, d.VolumeMax, d.VolumeHandling, d.PresentationDisplayId));
		Assert.True (d.ControlFilters [0].HasCategory (MediaControlIntent.CategoryRemotePlayback));
		Assert.Equal ("v", d.Extras.GetString ("k"));
		Assert.True (d.IsValid);
	}

	[Fact]
	public void ProviderDescriptorAndStatusesRoundTrip ()
	{
		var a = new MediaRouteDescriptor.Builder ("a", "A").Build ();
		var b = new MediaRouteDescriptor.Builder ("b", "B").Build ();
		var p = new MediaRouteProviderDescriptor.Builder ().AddRoute (a).AddRoutes (new [] { b }).Build ();
		var back = MediaRouteProviderDescriptor.FromBundle (p.AsBundle ());
		// Route order is kept: AddRoute followed by AddRoutes yields a, then b.
		Assert.Equal (new [] { "a", "b" }, System.Linq.Enumerable.Select (back.Routes, r => r.Id));
		Assert.True (back.IsValid);

		var item = MediaItemStatus.FromBundle (new MediaItemStatus.Builder (MediaItemStatus.PlaybackStatePlaying)
			.SetContentPosition (100).SetContentDuration (500).SetTimestamp (7).Build ().AsBundle ());
		Assert.Equal ((1, 100L, 500L, 7L), (item.PlaybackState, item.ContentPosition, item.ContentDuration, item.Timestamp));

		var session = MediaSessionStatus.FromBundle (new MediaSessionStatus.Builder (MediaSessionStatus.SessionStateEnded)
			.SetQueuePaused (true).Build ().AsBundle ());
		Assert.Equal ((1, true), (session.SessionState, session.IsQueuePaused));
	}

	[Fact]
	public void ValidityAndMissingKeys ()
	{
		// A route descriptor needs a non-empty id and a non-null name to be valid.
		Assert.False (new MediaRouteDescriptor.Builder ("", "Name").Build ().IsValid);
		Assert.False (new MediaRouteDescriptor.Builder ("id", null).Build ().IsValid);
		var twice = new MediaRouteDescriptor.Builder ("same", "One").Build ();
		var other = new MediaRouteDescriptor.Builder ("same", "Two").Build ();
		// Two routes that share an id make the provider descriptor invalid, even though each route
		// is valid on its own.
		Assert.False (new MediaRouteProviderDescriptor.Builder ().AddRoute (twice).AddRoute (other).Build ().IsValid);

		// Keys missing from the bundle read back as a null id, enabled set to true and no control
		// filters. A null bundle gives a null descriptor.
		var empty = MediaRouteDescriptor.FromBundle (new Bundle ());
		Assert.Null (empty.Id);
		Assert.True (empty.IsEnabled);
		Assert.Empty (empty.ControlFilters);
		Assert.Null (MediaRouteDescriptor.FromBundle (null));
	}

	[Fact]
	public void SelectorAndDiscoveryRequest ()
	{
		var selector = new MediaRouteSelector.Builder ()
			.AddControlCategory (MediaControlIntent.CategoryLiveAudio)
			.AddControlCategory (MediaControlIntent.CategoryRemotePlayback)
			.Build ();
		var request = new MediaRouteDiscoveryRequest (selector, true);
		var back = MediaRouteDiscoveryRequest.FromBundle (request.AsBundle ());
		Assert.True (back.IsActiveScan);
		Assert.True (back.IsValid);
		Assert.Equal (selector, back.Selector);
		// Requests compare by selector and active-scan flag, so the decoded copy equals the
		// original and a passive request does not.
		Assert.Equal (request, back);
		Assert.NotEqual (request, new MediaRouteDiscoveryRequest (selector, false));
	}
}
