using System;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V7.Media;
using Xunit;

public class AppTests {
	readonly MediaRouter router = MediaRouter.GetInstance (Android.App.Application.Context);
	readonly MediaRouteSelector selector = new MediaRouteSelector.Builder ().AddControlCategory (TestProvider.Category).Build ();

	class Discovery : MediaRouteDiscoveryFragment {
		public readonly RecordingCallback Callback = new RecordingCallback ();
		public int Flags = MediaRouter.CallbackFlagPerformActiveScan;
		public override MediaRouter.Callback OnCreateCallback () => Callback;
		public override int OnPrepareCallbackFlags () => Flags;
	}

	[Fact]
	public void DiscoveryFragmentDiscoversWhileStarted ()
	{
		var provider = new TestProvider ("a");
		router.AddProvider (provider);
		var activity = new FragmentActivity ();
		var fragment = new Discovery { RouteSelector = selector };
		try {
			Assert.Equal (selector, fragment.RouteSelector);
			Assert.Same (router, fragment.MediaRouter);
			activity.SupportFragmentManager.Add (fragment, "discovery");
			Assert.True (provider.Request.IsActiveScan);
			Assert.Equal (selector, provider.Request.Selector);
			provider.Routes ["b"] = TestProvider.Route ("b", "Route b", 1);
			provider.Publish ();
			Assert.Equal (new [] { "added Route b" }, fragment.Callback.Events);
			activity.SupportFragmentManager.Remove (fragment);
			Assert.Null (provider.Request);
		} finally {
			router.RemoveProvider (provider);
		}
	}

	[Fact]
	public void DiscoveryFragmentFlagsAndSelectorChanges ()
	{
		var provider = new TestProvider ("a");
		router.AddProvider (provider);
		var activity = new FragmentActivity ();
		var fragment = new Discovery { Flags = MediaRouter.CallbackFlagRequestDiscovery };
		try {
			activity.SupportFragmentManager.Add (fragment, "discovery");
			Assert.Null (provider.Request);
			fragment.RouteSelector = selector;
			Assert.False (provider.Request.IsActiveScan);
			Assert.Equal (selector, provider.Request.Selector);
			Assert.Throws<ArgumentException> (() => fragment.RouteSelector = null);
		} finally {
			activity.SupportFragmentManager.Remove (fragment);
			router.RemoveProvider (provider);
		}
	}
}
