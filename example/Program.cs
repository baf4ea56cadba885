// The example: uses the library the way an app does, and prints what comes back.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Media;

static class Example {
	/// <summary>
	/// Used by the selector, by the ping intent and by the provider's control filter, so the two
	/// speakers match the selector and accept the ping.
	/// </summary>
	const string Category = "example.category.SPEAKERS";

	static void Main ()
	{
		// Describe a route, and read it back after a bundle round trip.
		var route = new MediaRouteDescriptor.Builder ("tv", "Living room TV")
			.SetDescription ("Idle")
			.SetVolume (5)
			.SetVolumeMax (10)
			.Build ();
		// Writes the descriptor to a bundle and rebuilds it, so the line below prints fields that
		// came back through the bundle: here tv, Living room TV, Idle and volume 5/10.
		var copy = MediaRouteDescriptor.FromBundle (route.AsBundle ());
		Console.WriteLine ($"route {copy.Id}: {copy.Name} ({copy.Description}), volume {copy.Volume}/{copy.VolumeMax}, valid {copy.IsValid}");

		// A selector for the speakers and a discovery request over it.
		var selector = new MediaRouteSelector.Builder ()
			.AddControlCategory (Category)
			.Build ();
		// The second argument asks for an active scan, which IsActiveScan reports back.
		var request = new MediaRouteDiscoveryRequest (selector, true);
		// Equals here compares the request with one rebuilt from its own bundle.
		Console.WriteLine ($"discovery request: active scan {request.IsActiveScan}, valid {request.IsValid}, same after bundle {request.Equals (MediaRouteDiscoveryRequest.FromBundle (request.AsBundle ()))}");

		// A provider with two speakers; select one, set its volume, send it a request.
		var router = MediaRouter.GetInstance (Android.App.Application.Context);
		// The callback is registered before the provider is added, so the routes that Speakers
		// publishes arrive while Printer is listening and each prints "route added".
		router.AddCallback (selector, new Printer ());
		router.AddProvider (new Speakers ());
		// The router's list can hold routes besides the two speakers, such as the default route,
		// so each line marks which one is default and which is selected.
		foreach (var r in router.Routes)
			Console.WriteLine ($"  {r.Name}{(r.IsDefault ? " (default)" : "")}{(r.IsSelected ? " (selected)" : "")}");
		// Takes the last route as the kitchen speaker, which relies on the provider publishing
		// hall before kitchen.
		var kitchen = router.Routes [router.Routes.Count - 1];
		// The action provider's button opens the chooser, and once a route is selected its controller.
		var action = new MediaRouteActionProvider (new Android.Support.V4.App.FragmentActivity ()) { RouteSelector = selector, DialogFactory = new Dialogs () };
		// The button exists only after this call; reading MediaRouteButton before it gives no
		// button to click.
		action.OnCreateActionView ();
		// The default route is still selected here, so the click shows the chooser and Dialogs
		// prints that. After kitchen is selected, the same click shows the controller.
		action.MediaRouteButton.PerformClick ();
		kitchen.Select ();
		action.MediaRouteButton.PerformClick ();
		// Reaches Speaker.OnSetVolume, which republishes the kitchen descriptor with volume 8, so
		// Printer prints "volume of Kitchen speaker: 8/10".
		kitchen.RequestSetVolume (8);
		var ping = new Intent ("example.action.PING");
		ping.AddCategory (Category);
		// The intent's action and category are both in the provider's control filter, so
		// Speaker.OnControlRequest answers and Answer prints "pong from Kitchen speaker".
		kitchen.SendControlRequest (ping, new Answer ());

		// Play one item on the kitchen speaker and pause it.
		var client = new RemotePlaybackClient (Android.App.Application.Context, kitchen);
		// The play request goes to Speaker.OnControlRequest, whose reply carries session1, item1
		// and a playing state, so Played prints those.
		client.Play (Android.Net.Uri.Parse ("http://example.invalid/song.mp3"), "audio/mpeg", null, 0, null, new Played ());
		// The first argument is the extras bundle, not a session. The reply marks the queue paused
		// because the action is pause.
		client.Pause (null, new Paused ());
		client.Release ();
	}

	class Dialogs : MediaRouteDialogFactory {
		/// <summary>
		/// Calls the base so the library's own fragment is still shown; the override only logs.
		/// </summary>
		public override MediaRouteChooserDialogFragment OnCreateChooserDialogFragment ()
		{
			Console.WriteLine ("button opened the route chooser");
			return base.OnCreateChooserDialogFragment ();
		}

		public override MediaRouteControllerDialogFragment OnCreateControllerDialogFragment ()
		{
			Console.WriteLine ("button opened the route controller");
			return base.OnCreateControllerDialogFragment ();
		}
	}

	class Played : RemotePlaybackClient.ItemActionCallback {
		public override void OnResult (Bundle data, string sessionId, MediaSessionStatus sessionStatus, string itemId, MediaItemStatus itemStatus)
			=> Console.WriteLine ($"playing {itemId} in {sessionId}: state {itemStatus.PlaybackState}");
	}

	class Paused : RemotePlaybackClient.SessionActionCallback {
		public override void OnResult (Bundle data, string sessionId, MediaSessionStatus sessionStatus)
			=> Console.WriteLine ($"session {sessionId} paused: {sessionStatus.IsQueuePaused}");
	}

	class Printer : MediaRouter.Callback {
		public override void OnRouteAdded (MediaRouter router, MediaRouter.RouteInfo route) => Console.WriteLine ($"route added: {route.Name}");
		public override void OnRouteSelected (MediaRouter router, MediaRouter.RouteInfo route) => Console.WriteLine ($"route selected: {route.Name}");
		public override void OnRouteVolumeChanged (MediaRouter router, MediaRouter.RouteInfo route) => Console.WriteLine ($"volume of {route.Name}: {route.Volume}/{route.VolumeMax}");
	}

	class Answer : MediaRouter.ControlRequestCallback {
		public override void OnResult (Bundle data) => Console.WriteLine ($"control request answered: {data.GetString ("reply")}");
		public override void OnError (string error, Bundle data) => Console.WriteLine ($"control request failed: {error}");
	}

	/// A provider with two speakers whose volume can be set and which answer a ping.
	class Speakers : MediaRouteProvider {
		/// <summary>
		/// Descriptors are keyed by route id. They are built once, so a change replaces the whole
		/// entry and then republishes.
		/// </summary>
		readonly Dictionary<string, MediaRouteDescriptor> routes = new Dictionary<string, MediaRouteDescriptor> ();

		public Speakers () : base (Android.App.Application.Context)
		{
			// One filter covers both the ping with its category and the remote-playback category
			// with its actions. A request is accepted only if its action and every one of its
			// categories appear in this filter.
			var filter = new IntentFilter ();
			filter.AddCategory (Category);
			filter.AddAction ("example.action.PING");
			filter.AddCategory (MediaControlIntent.CategoryRemotePlayback);
			foreach (var action in new [] { MediaControlIntent.ActionPlay, MediaControlIntent.ActionSeek, MediaControlIntent.ActionGetStatus,
					MediaControlIntent.ActionPause, MediaControlIntent.ActionResume, MediaControlIntent.ActionStop })
				filter.AddAction (action);
			// Both routes start at volume 2 of 10 with variable volume handling, which lets
			// RequestSetVolume reach OnSetVolume.
			foreach (var (id, name) in new [] { ("hall", "Hall speaker"), ("kitchen", "Kitchen speaker") })
				routes [id] = new MediaRouteDescriptor.Builder (id, name).AddControlFilter (filter)
					.SetVolumeHandling (MediaRouter.RouteInfo.PlaybackVolumeVariable).SetVolume (2).SetVolumeMax (10).Build ();
			// The router sees no routes until a descriptor is published, so this call comes after
			// the loop.
			Publish ();
		}

		/// <summary>
		/// Rebuilds the provider descriptor from every current route, so it always reflects the
		/// latest volumes.
		/// </summary>
		void Publish () => Descriptor = new MediaRouteProviderDescriptor.Builder ().AddRoutes (new List<MediaRouteDescriptor> (routes.Values)).Build ();

		public override RouteController OnCreateRouteController (string routeId) => new Speaker (this, routeId);

		class Speaker : RouteController {
			readonly Speakers owner;
			readonly string id;
			public Speaker (Speakers owner, string id) { this.owner = owner; this.id = id; }

			public override void OnSetVolume (int volume)
			{
				// Copies the stored descriptor with only the volume changed. The new volume is not
				// checked against VolumeMax; 8 fits within 10.
				owner.routes [id] = new MediaRouteDescriptor.Builder (owner.routes [id]).SetVolume (volume).Build ();
				owner.Publish ();
			}

			public override bool OnControlRequest (Intent intent, MediaRouter.ControlRequestCallback callback)
			{
				var data = new Bundle ();
				// Every request gets this reply, whatever its action.
				data.PutString ("reply", "pong from " + owner.routes [id].Name);
				// Remote playback: one session, one item, played or paused.
				data.PutString (MediaControlIntent.ExtraSessionId, "session1");
				// The session status marks the queue paused only for the pause action.
				data.PutBundle (MediaControlIntent.ExtraSessionStatus, new MediaSessionStatus.Builder (MediaSessionStatus.SessionStateActive)
					.SetQueuePaused (intent.Action == MediaControlIntent.ActionPause).Build ().AsBundle ());
				// Only a play request reports an item and its playing state.
				if (intent.Action == MediaControlIntent.ActionPlay) {
					data.PutString (MediaControlIntent.ExtraItemId, "item1");
					data.PutBundle (MediaControlIntent.ExtraItemStatus, new MediaItemStatus.Builder (MediaItemStatus.PlaybackStatePlaying).Build ().AsBundle ());
				}
				callback.OnResult (data);
				// Returning true says the request was handled; the callback has already been given
				// the result.
				return true;
			}
		}
	}
}
