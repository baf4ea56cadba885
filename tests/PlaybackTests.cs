/*
 * Runs RemotePlaybackClient against a scripted remote player route. PlayerProvider publishes one
 * route whose control filter lists the remote playback and session actions, and adds enqueue and
 * remove when queuing is on. Its Player controller answers each control intent from an in-memory
 * session and item queue, and sends item and session status to the PendingIntents the client
 * passed in. Each test gets a fresh provider and client from the constructor, with the Player
 * route selected, and Dispose tears both down. Every callback appends a formatted line to one
 * shared list, which the tests compare in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.Media;
using Xunit;

/// A provider with one route whose controller plays a queue of items in one session at a time.
public class PlayerProvider : MediaRouteProvider {
	/// <summary>
	/// Decides whether the route advertises enqueue and remove, which is what IsQueuingSupported
	/// reflects on a client.
	/// </summary>
	public readonly bool Queuing;
	public PlayerProvider (bool queuing) : base (Application.Context)
	{
		Queuing = queuing;
		var filter = new IntentFilter ();
		filter.AddCategory (MediaControlIntent.CategoryRemotePlayback);
		foreach (var action in new [] { MediaControlIntent.ActionPlay, MediaControlIntent.ActionSeek, MediaControlIntent.ActionGetStatus,
				MediaControlIntent.ActionPause, MediaControlIntent.ActionResume, MediaControlIntent.ActionStop,
				MediaControlIntent.ActionStartSession, MediaControlIntent.ActionGetSessionStatus, MediaControlIntent.ActionEndSession })
			filter.AddAction (action);
		if (queuing) {
			filter.AddAction (MediaControlIntent.ActionEnqueue);
			filter.AddAction (MediaControlIntent.ActionRemove);
		}
		Descriptor = new MediaRouteProviderDescriptor.Builder ().AddRoute (new MediaRouteDescriptor.Builder ("player", "Player").AddControlFilter (filter).Build ()).Build ();
	}

	public override RouteController OnCreateRouteController (string routeId) => new Player ();

	class Player : RouteController {
		/// <summary>
		/// Counters behind the generated ids. They are never reset, so ids stay unique for the life
		/// of a Player: a second session would be session2.
		/// </summary>
		int sessions, items;
		string session;
		bool paused;
		PendingIntent itemReceiver, sessionReceiver;
		/// <summary>
		/// Maps each item id to its playback state and content position within the current session.
		/// Cleared whenever a session opens.
		/// </summary>
		readonly Dictionary<string, (int state, long position)> queue = new Dictionary<string, (int, long)> ();

		public override bool OnControlRequest (Intent intent, MediaRouter.ControlRequestCallback callback)
		{
			var action = intent.Action;
			var sessionId = intent.GetStringExtra (MediaControlIntent.ExtraSessionId);
			var itemId = intent.GetStringExtra (MediaControlIntent.ExtraItemId);
			var data = new Bundle ();
			// A start-session request, or a play when no session is open, opens a new session and
			// clears the queue. Any other request must carry the current session id, or it fails
			// with ErrorInvalidSessionId.
			if (action == MediaControlIntent.ActionStartSession || (session == null && action == MediaControlIntent.ActionPlay)) {
				session = "session" + ++sessions;
				// Keeps the earlier session receiver when the intent carries none.
				sessionReceiver = (PendingIntent) intent.GetParcelableExtra (MediaControlIntent.ExtraSessionStatusUpdateReceiver) ?? sessionReceiver;
				queue.Clear ();
			} else if (sessionId != session) {
				data.PutInt (MediaControlIntent.ExtraErrorCode, MediaControlIntent.ErrorInvalidSessionId);
				callback.OnError ("no such session", data);
				return true;
			}
			// Play and enqueue mint a new item id at the requested start position. The first item
			// in an empty queue is playing, and later ones are pending.
			if (action == MediaControlIntent.ActionPlay || action == MediaControlIntent.ActionEnqueue) {
				itemId = "item" + ++items;
				itemReceiver = (PendingIntent) intent.GetParcelableExtra (MediaControlIntent.ExtraItemStatusUpdateReceiver);
				queue [itemId] = (queue.Count == 0 ? MediaItemStatus.PlaybackStatePlaying : MediaItemStatus.PlaybackStatePending,
					intent.GetLongExtra (MediaControlIntent.ExtraItemContentPosition, 0));
			} else if (itemId != null) {
				// A request naming an item unknown to this session fails with ErrorInvalidItemId.
				if (!queue.ContainsKey (itemId)) {
					data.PutInt (MediaControlIntent.ExtraErrorCode, MediaControlIntent.ErrorInvalidItemId);
					callback.OnError ("no such item", data);
					return true;
				}
				if (action == MediaControlIntent.ActionSeek)
					queue [itemId] = (queue [itemId].state, intent.GetLongExtra (MediaControlIntent.ExtraItemContentPosition, 0));
				// Removal only marks the item canceled, so later requests naming it still find it.
				if (action == MediaControlIntent.ActionRemove)
					queue [itemId] = (MediaItemStatus.PlaybackStateCanceled, queue [itemId].position);
			}
			// Pause sets the flag, resume clears it, and any other action keeps its current value.
			paused = action == MediaControlIntent.ActionPause || (paused && action != MediaControlIntent.ActionResume);
			int sessionState = action == MediaControlIntent.ActionEndSession ? MediaSessionStatus.SessionStateEnded : MediaSessionStatus.SessionStateActive;
			var sessionStatus = new MediaSessionStatus.Builder (sessionState).SetQueuePaused (paused).Build ().AsBundle ();
			data.PutString (MediaControlIntent.ExtraSessionId, session);
			data.PutBundle (MediaControlIntent.ExtraSessionStatus, sessionStatus);
			// Item status goes to the item receiver before the result callback runs, which is why
			// each status line precedes its item result line.
			if (itemId != null) {
				var itemStatus = new MediaItemStatus.Builder (queue [itemId].state).SetContentPosition (queue [itemId].position).Build ().AsBundle ();
				data.PutString (MediaControlIntent.ExtraItemId, itemId);
				data.PutBundle (MediaControlIntent.ExtraItemStatus, itemStatus);
				Send (itemReceiver, data);
			}
			// Only pause and resume push session status to the session receiver.
			if (action == MediaControlIntent.ActionPause || action == MediaControlIntent.ActionResume)
				Send (sessionReceiver, data);
			callback.OnResult (data);
			// The session is cleared only after the result, so the ended result still carries its
			// id.
			if (action == MediaControlIntent.ActionEndSession)
				session = null;
			return true;
		}

		static void Send (PendingIntent receiver, Bundle data)
		{
			var fill = new Intent ();
			fill.PutExtras (data);
			// With no receiver, the update is dropped.
			receiver?.Send (Application.Context, 0, fill);
		}
	}
}

public class PlaybackTests : IDisposable {
	readonly MediaRouter router = MediaRouter.GetInstance (Application.Context);
	/// <summary>
	/// xUnit creates a new instance of this class per test, so each test starts with a fresh
	/// provider and ids counting from session1 and item1.
	/// </summary>
	readonly PlayerProvider provider = new PlayerProvider (true);
	readonly List<string> heard = new List<string> ();
	readonly RemotePlaybackClient client;

	public PlaybackTests ()
	{
		router.AddProvider (provider);
		var route = router.Routes.Single (r => r.Name == "Player");
		route.Select ();
		client = new RemotePlaybackClient (Application.Context, route);
		// The status callback writes to the same list as the action callbacks, so the expected
		// sequence interleaves pushed updates with results.
		client.SetStatusCallback (new Status (heard));
	}

	public void Dispose ()
	{
		client.Release ();
		router.DefaultRoute.Select ();
		router.RemoveProvider (provider);
	}

	class Item : RemotePlaybackClient.ItemActionCallback {
		readonly List<string> heard;
		public Item (List<string> heard) { this.heard = heard; }
		public override void OnResult (Bundle data, string sessionId, MediaSessionStatus sessionStatus, string itemId, MediaItemStatus itemStatus)
			=> heard.Add ($"item {sessionId} {itemId} {itemStatus.PlaybackState} {itemStatus.ContentPosition}");
		public override void OnError (string error, int code, Bundle data) => heard.Add ($"error {error} {code}");
	}

	class Session : RemotePlaybackClient.SessionActionCallback {
		readonly List<string> heard;
		public Session (List<string> heard) { this.heard = heard; }
		public override void OnResult (Bundle data, string sessionId, MediaSessionStatus sessionStatus)
			=> heard.Add ($"session {sessionId} {sessionStatus.SessionState} paused {sessionStatus.IsQueuePaused}");
		public override void OnError (string error, int code, Bundle data) => heard.Add ($"error {error} {code}");
	}

	class Status : RemotePlaybackClient.StatusCallback {
		readonly List<string> heard;
		public Status (List<string> heard) { this.heard = heard; }
		public override void OnItemStatusChanged (Bundle data, string sessionId, MediaSessionStatus sessionStatus, string itemId, MediaItemStatus itemStatus)
			=> heard.Add ($"status {itemId} {itemStatus.PlaybackState}");
		public override void OnSessionStatusChanged (Bundle data, string sessionId, MediaSessionStatus sessionStatus)
			=> heard.Add ($"session status paused {sessionStatus.IsQueuePaused}");
		public override void OnSessionChanged (string sessionId) => heard.Add ($"session changed {sessionId ?? "none"}");
	}

	[Fact]
	public void PlaysAQueueInASession ()
	{
		// The route advertises queuing and session actions, so all three capability checks pass.
		Assert.True (client.IsRemotePlaybackSupported && client.IsQueuingSupported && client.IsSessionManagementSupported);
		var uri = Android.Net.Uri.Parse ("http://example.invalid/a.mp3");
		client.StartSession (null, new Session (heard));
		Assert.True (client.HasSession);
		// Play makes item1 playing at position 0, and Enqueue makes item2 pending. Each produces a
		// status line before its result line.
		client.Play (uri, "audio/mpeg", null, 0, null, new Item (heard));
		client.Enqueue (uri, "audio/mpeg", null, 0, null, new Item (heard));
		// Seek moves item1 to 500, and the later Remove changes item2's state from pending to
		// canceled.
		client.Seek ("item1", 500, null, new Item (heard));
		client.GetStatus ("item2", null, new Item (heard));
		client.Remove ("item2", null, new Item (heard));
		// Pause and resume each push session status, adding a session status line before their
		// result. Stop and GetSessionStatus answer only through the callback.
		client.Pause (null, new Session (heard));
		client.Resume (null, new Session (heard));
		client.Stop (null, new Session (heard));
		client.GetSessionStatus (null, new Session (heard));
		// Ending the session reports session changed none ahead of the ended result, and
		// HasSession turns false.
		client.EndSession (null, new Session (heard));
		Assert.False (client.HasSession);
		Assert.Equal (new [] {
			"session changed session1", "session session1 0 paused False",
			"status item1 1", "item session1 item1 1 0",
			"status item2 0", "item session1 item2 0 0",
			"status item1 1", "item session1 item1 1 500",
			"status item2 0", "item session1 item2 0 0",
			"status item2 5", "item session1 item2 5 0",
			"session status paused True", "session session1 0 paused True",
			"session status paused False", "session session1 0 paused False",
			"session session1 0 paused False",
			"session session1 0 paused False",
			"session changed none", "session session1 1 paused False",
		}, heard);
	}

	[Fact]
	public void PlayingWithoutASessionAdoptsTheRoutesSession ()
	{
		// With no session yet, the Player opens session1 for this play and starts item1 at the
		// requested position of 250.
		client.Play (Android.Net.Uri.Parse ("http://example.invalid/a.mp3"), "audio/mpeg", null, 250, null, new Item (heard));
		Assert.Equal ("session1", client.SessionId);
		// The route's status update came before its result named the session, so the receiver ignored it.
		Assert.Equal (new [] { "session changed session1", "item session1 item1 1 250" }, heard);
	}

	[Fact]
	public void ErrorsAndUnsupportedActions ()
	{
		// Pause needs a session, so it throws on the client side before any session exists.
		Assert.Throws<InvalidOperationException> (() => client.Pause (null, new Session (heard)));
		client.StartSession (null, new Session (heard));
		client.GetStatus ("missing", null, new Item (heard));
		Assert.Equal ($"error no such item {MediaControlIntent.ErrorInvalidItemId}", heard.Last ());
		// The stale id reaches the Player, which answers with ErrorInvalidSessionId.
		client.SessionId = "stale";
		client.Pause (null, new Session (heard));
		Assert.Equal ($"error no such session {MediaControlIntent.ErrorInvalidSessionId}", heard.Last ());

		var plain = new PlayerProvider (false);
		router.AddProvider (plain);
		// Takes the last route to be the one offered by the plain provider just added.
		var other = new RemotePlaybackClient (Application.Context, router.Routes.Last ());
		Assert.True (other.IsRemotePlaybackSupported);
		Assert.False (other.IsQueuingSupported);
		// Without enqueue in the route's filter, Enqueue throws NotSupportedException.
		Assert.Throws<NotSupportedException> (() => other.Enqueue (Android.Net.Uri.Parse ("x:y"), null, null, 0, null, null));
		other.Release ();
		router.RemoveProvider (plain);
	}
}
