/*
 * Runs a MediaRouter against a TestProvider with routes "a" and "b", and checks the route,
 * callback, controller, volume, control-request and discovery behaviour that the router reports.
 * The router comes from GetInstance, so every test shares it, and Dispose undoes each test's
 * changes. xUnit builds a new instance for each test, so the provider, callback and selector
 * fields are fresh each time. Many assertions depend on the exact order of events, and Skip counts
 * pick out the events that follow a given step.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Support.V7.Media;
using Xunit;

public class RouterTests : IDisposable {
	readonly MediaRouter router = MediaRouter.GetInstance (Android.App.Application.Context);
	readonly TestProvider provider = new TestProvider ("a", "b");
	readonly RecordingCallback callback = new RecordingCallback ();
	readonly MediaRouteSelector selector = new MediaRouteSelector.Builder ().AddControlCategory (TestProvider.Category).Build ();

	public void Dispose ()
	{
		// Selects the default route again before the provider goes away, so the next test starts
		// with the default route selected.
		router.DefaultRoute.Select ();
		router.RemoveCallback (callback);
		router.RemoveProvider (provider);
	}

	/// <summary>
	/// Single throws unless exactly one router route has this name.
	/// </summary>
	MediaRouter.RouteInfo Route (string name) => router.Routes.Single (r => r.Name == name);

	[Fact]
	public void ProviderRoutesAppearAndCallbacksHearThem ()
	{
		router.AddCallback (selector, callback);
		Assert.True (router.DefaultRoute.IsDefault);
		// The default route exists but does not match the test category, so nothing is available
		// yet.
		Assert.False (router.IsRouteAvailable (selector, 0));
		router.AddProvider (provider);
		// The provider's descriptor is already published when it is added, so its routes are
		// reported right after the provider, in dictionary order.
		Assert.Equal (new [] { "provider added", "added Route a", "added Route b" }, callback.Events);
		Assert.True (router.IsRouteAvailable (selector, 0));
		var a = Route ("Route a");
		Assert.Same (provider, a.Provider.ProviderInstance);
		// The values 3, 10 and remote playback come from TestProvider.Route.
		Assert.Equal ((3, 10, MediaRouter.RouteInfo.PlaybackTypeRemote), (a.Volume, a.VolumeMax, a.PlaybackType));
		Assert.True (a.MatchesSelector (selector));
		Assert.Contains (router.Providers, p => p.ProviderInstance == provider);

		provider.Routes ["a"] = TestProvider.Route ("a", "Renamed", 3);
		provider.Routes.Remove ("b");
		provider.Publish ();
		// Skip (3) drops the three events from AddProvider. The renamed route is reported under
		// its new name.
		Assert.Equal (new [] { "changed Renamed", "removed Route b" }, callback.Events.Skip (3));

		router.RemoveProvider (provider);
		// The provider has already left router.Providers when the callback runs, so the callback
		// records "provider removed".
		Assert.Equal (new [] { "removed Renamed", "provider removed" }, callback.Events.Skip (5));
		Assert.False (router.IsRouteAvailable (selector, 0));
	}

	[Fact]
	public void SelectingARouteSwapsControllers ()
	{
		router.AddProvider (provider);
		// The default route "Phone" does not match the selector, so this callback needs the
		// unfiltered flag to hear it being unselected.
		router.AddCallback (selector, callback, MediaRouter.CallbackFlagUnfilteredEvents);
		router.SelectRoute (Route ("Route a"));
		Route ("Route b").Select ();
		// On each switch the old controller is unselected and released before the new one is
		// created.
		Assert.Equal (new [] { "create a", "select a", "unselect a", "release a", "create b", "select b" }, provider.Log);
		// The "for" part shows that the new route is already the selected route when the old one's
		// unselect event fires.
		Assert.Equal (new [] { "unselected Phone for Route a", "selected Route a", "unselected Route a for Route b", "selected Route b" }, callback.Events);
		Assert.True (Route ("Route b").IsSelected);
		Assert.Equal ("Route b", router.SelectedRoute.Name);

		Route ("Route b").Select ();
		// Selecting the route that is already selected adds nothing to the log.
		Assert.Equal (6, provider.Log.Count);
		// The selected route does not match the "other" category, so the router falls back to the
		// default route.
		Assert.Same (router.DefaultRoute, router.UpdateSelectedRoute (new MediaRouteSelector.Builder ().AddControlCategory ("other").Build ()));
		Assert.True (router.DefaultRoute.IsSelected);
	}

	[Fact]
	public void VolumeRequestsReachTheSelectedRoutesController ()
	{
		router.AddProvider (provider);
		router.AddCallback (selector, callback);
		var a = Route ("Route a");
		a.RequestSetVolume (7);
		// The route is not selected yet, so it has no controller and the request leaves the volume
		// at 3.
		Assert.Equal (3, a.Volume);
		a.Select ();
		a.RequestSetVolume (7);
		a.RequestUpdateVolume (-2);
		a.RequestSetVolume (50);
		// Traced: set 7, then update by -2 gives 5, and the request for 50 ends at 10, the route's
		// VolumeMax.
		Assert.Equal (new [] { "volume Route a 7", "volume Route a 5", "volume Route a 10" }, callback.Events.Where (e => e.StartsWith ("volume")));
		Assert.Equal (10, a.Volume);
	}

	[Fact]
	public void ControlRequestsGetAResultOrAnError ()
	{
		router.AddProvider (provider);
		var a = Route ("Route a");
		var ping = new Intent ("ping");
		ping.AddCategory (TestProvider.Category);
		Assert.True (a.SupportsControlRequest (ping));
		Assert.True (a.SupportsControlAction (TestProvider.Category, "fail"));
		Assert.False (a.SupportsControlAction (TestProvider.Category, "other"));
		Assert.False (a.SupportsControlCategory ("other"));

		var answer = new ResultCallback ();
		a.SendControlRequest (ping, answer);
		// The route has no controller yet, so the error arrives with no message and no route
		// bundle, which prints as "error" followed by two spaces.
		Assert.Equal ("error  ", answer.Result);
		a.Select ();
		a.SendControlRequest (ping, answer);
		Assert.Equal ("result a", answer.Result);
		a.SendControlRequest (new Intent ("fail"), answer);
		Assert.Equal ("error failed a", answer.Result);
		a.SendControlRequest (new Intent ("unknown"), answer);
		// An unknown action goes to the base OnControlRequest, and the router reports an error
		// with no message.
		Assert.Equal ("error  ", answer.Result);
	}

	[Fact]
	public void CallbackFlagsMakeTheMergedDiscoveryRequest ()
	{
		router.AddProvider (provider);
		router.AddCallback (selector, callback);
		// A callback added without flags asks the provider for no discovery.
		Assert.Null (provider.Request);
		router.AddCallback (selector, callback, MediaRouter.CallbackFlagRequestDiscovery);
		Assert.False (provider.Request.IsActiveScan);
		var other = new RecordingCallback ();
		var live = new MediaRouteSelector.Builder ().AddControlCategory (MediaControlIntent.CategoryLiveAudio).Build ();
		router.AddCallback (live, other, MediaRouter.CallbackFlagPerformActiveScan);
		Assert.True (provider.Request.IsActiveScan);
		// Two callbacks merge into one request: the union of both categories, with an active scan
		// if any callback asks for one.
		Assert.Equal (new MediaRouteSelector.Builder ().AddControlCategory (TestProvider.Category).AddControlCategory (MediaControlIntent.CategoryLiveAudio).Build (), provider.Request.Selector);
		router.RemoveCallback (other);
		Assert.Equal (selector, provider.Request.Selector);
		router.RemoveCallback (callback);
		// Once no callback is left, the provider's request goes back to null.
		Assert.Null (provider.Request);
	}

	[Fact]
	public void CallbacksOnlyHearRoutesMatchingTheirSelector ()
	{
		var live = new MediaRouteSelector.Builder ().AddControlCategory (MediaControlIntent.CategoryLiveAudio).Build ();
		router.AddCallback (live, callback);
		router.AddProvider (provider);
		// The test routes do not match live audio, so this callback hears only the provider.
		Assert.Equal (new [] { "provider added" }, callback.Events);
		Assert.True (router.IsRouteAvailable (live, 0));
		// Live audio is available only through the default route, so ignoring that route leaves
		// nothing.
		Assert.False (router.IsRouteAvailable (live, MediaRouter.AvailabilityFlagIgnoreDefaultRoute));
	}
}
