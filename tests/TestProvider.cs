/*
 * Supplies the test double used by both test classes. TestProvider keeps its routes in a
 * dictionary and exposes them only when Publish builds a new descriptor. Its controllers write
 * lifecycle calls into the shared Log and change volume by rebuilding and republishing a route.
 * RecordingCallback and ResultCallback turn router events and control answers into strings that
 * the tests compare. Parallel test runs are turned off because the router is shared.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Support.V7.Media;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// A provider whose routes take volume and answer "ping" and "fail" control requests.
public class TestProvider : MediaRouteProvider {
	public const string Category = "test.category.PLAY";
	/// <summary>
	/// Shared by every controller this provider creates, in call order.
	/// </summary>
	public readonly List<string> Log = new List<string> ();
	/// <summary>
	/// Tests may change this directly, but the router sees a change only after Publish.
	/// </summary>
	public readonly Dictionary<string, MediaRouteDescriptor> Routes = new Dictionary<string, MediaRouteDescriptor> ();
	/// <summary>
	/// Null until the router sends a discovery request, and null again when that request is
	/// cleared.
	/// </summary>
	public MediaRouteDiscoveryRequest Request;

	public TestProvider (params string [] ids) : base (Android.App.Application.Context)
	{
		// A repeated id overwrites the earlier route.
		foreach (var id in ids)
			Routes [id] = Route (id, "Route " + id, 3);
		// Publishing here means the routes are already in place when the provider is added to a
		// router.
		Publish ();
	}

	/// <summary>
	/// Each route accepts the "ping" and "fail" actions in Category, plays remotely, and takes a
	/// variable volume from 0 up to a maximum of 10.
	/// </summary>
	public static MediaRouteDescriptor Route (string id, string name, int volume)
	{
		var filter = new IntentFilter ();
		filter.AddCategory (Category);
		filter.AddAction ("ping");
		filter.AddAction ("fail");
		return new MediaRouteDescriptor.Builder (id, name).AddControlFilter (filter)
			.SetPlaybackType (MediaRouter.RouteInfo.PlaybackTypeRemote)
			.SetVolumeHandling (MediaRouter.RouteInfo.PlaybackVolumeVariable)
			.SetVolume (volume).SetVolumeMax (10).Build ();
	}

	/// <summary>
	/// The descriptor gets its own list of the current routes, in dictionary order.
	/// </summary>
	public void Publish () => Descriptor = new MediaRouteProviderDescriptor.Builder ().AddRoutes (new List<MediaRouteDescriptor> (Routes.Values)).Build ();

	public override void OnDiscoveryRequestChanged (MediaRouteDiscoveryRequest request) => Request = request;

	public override RouteController OnCreateRouteController (string routeId)
	{
		Log.Add ("create " + routeId);
		// The create call is logged even for an unknown id, which then gets null instead of a
		// controller.
		return Routes.ContainsKey (routeId) ? new Controller (this, routeId) : null;
	}

	public class Controller : RouteController {
		readonly TestProvider provider;
		readonly string id;
		public Controller (TestProvider provider, string id) { this.provider = provider; this.id = id; }
		public override void OnSelect () => provider.Log.Add ("select " + id);
		public override void OnUnselect () => provider.Log.Add ("unselect " + id);
		public override void OnRelease () => provider.Log.Add ("release " + id);
		public override void OnSetVolume (int volume) => SetVolume (volume);
		/// <summary>
		/// Adds to the currently stored volume; for example 7 + -2 = 5.
		/// </summary>
		public override void OnUpdateVolume (int delta) => SetVolume (provider.Routes [id].Volume + delta);

		void SetVolume (int volume)
		{
			// A descriptor is rebuilt from the old one rather than edited, then republished so the
			// router sees the new volume.
			provider.Routes [id] = new MediaRouteDescriptor.Builder (provider.Routes [id]).SetVolume (volume).Build ();
			provider.Publish ();
		}

		/// <summary>
		/// "ping" answers with a result and "fail" with the error "failed"; both carry the route
		/// id. Any other action goes to the base class and returns its result.
		/// </summary>
		public override bool OnControlRequest (Intent intent, MediaRouter.ControlRequestCallback callback)
		{
			var data = new Bundle ();
			data.PutString ("route", id);
			if (intent.Action == "ping")
				callback.OnResult (data);
			else if (intent.Action == "fail")
				callback.OnError ("failed", data);
			else
				return base.OnControlRequest (intent, callback);
			return true;
		}
	}
}

/// Records the events a router callback hears.
public class RecordingCallback : MediaRouter.Callback {
	public readonly List<string> Events = new List<string> ();
	public override void OnRouteAdded (MediaRouter router, MediaRouter.RouteInfo route) => Events.Add ("added " + route.Name);
	public override void OnRouteRemoved (MediaRouter router, MediaRouter.RouteInfo route) => Events.Add ("removed " + route.Name);
	public override void OnRouteChanged (MediaRouter router, MediaRouter.RouteInfo route) => Events.Add ("changed " + route.Name);
	public override void OnRouteVolumeChanged (MediaRouter router, MediaRouter.RouteInfo route) => Events.Add ("volume " + route.Name + " " + route.Volume);
	public override void OnRouteSelected (MediaRouter router, MediaRouter.RouteInfo route) => Events.Add ("selected " + route.Name);
	/// <summary>
	/// SelectedRoute is read while this callback runs, so it shows the route that replaced this
	/// one.
	/// </summary>
	public override void OnRouteUnselected (MediaRouter router, MediaRouter.RouteInfo route) => Events.Add ("unselected " + route.Name + " for " + router.SelectedRoute.Name);
	public override void OnProviderAdded (MediaRouter router, MediaRouter.ProviderInfo provider) => Events.Add ("provider added");
	/// <summary>
	/// Records whether the router still lists the provider at the moment it reports the removal.
	/// </summary>
	public override void OnProviderRemoved (MediaRouter router, MediaRouter.ProviderInfo provider) => Events.Add (router.Providers.Any (p => p.ProviderInstance == provider.ProviderInstance) ? "provider still listed" : "provider removed");
}

/// Keeps a control request's answer.
public class ResultCallback : MediaRouter.ControlRequestCallback {
	public string Result;
	public override void OnResult (Bundle data) => Result = "result " + data.GetString ("route");
	/// <summary>
	/// data may be null; then the route part is empty.
	/// </summary>
	public override void OnError (string error, Bundle data) => Result = "error " + error + " " + data?.GetString ("route");
}
