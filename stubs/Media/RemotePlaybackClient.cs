// Replacement for the Java media router library's android.support.v7.media.RemotePlaybackClient
// (with its action, item, session and status callbacks and StatusReceiver), written from the
// bindings in src/: builds the MediaControlIntent requests, sends them to the route, reads the
// session and item status from the results and delivers status updates through its receiver.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace android.support.v7.media {

	public class RemotePlaybackClient {
		const string CATEGORY_REMOTE_PLAYBACK = "android.media.intent.category.REMOTE_PLAYBACK";
		const string ACTION = "android.media.intent.action.";
		const string EXTRA = "android.media.intent.extra.";
		const string EXTRA_SESSION_ID = EXTRA + "SESSION_ID", EXTRA_SESSION_STATUS = EXTRA + "SESSION_STATUS",
			EXTRA_ITEM_ID = EXTRA + "ITEM_ID", EXTRA_ITEM_STATUS = EXTRA + "ITEM_STATUS",
			EXTRA_ITEM_CONTENT_POSITION = EXTRA + "ITEM_POSITION", EXTRA_ITEM_METADATA = EXTRA + "ITEM_METADATA",
			EXTRA_ITEM_STATUS_UPDATE_RECEIVER = EXTRA + "ITEM_STATUS_UPDATE_RECEIVER",
			EXTRA_SESSION_STATUS_UPDATE_RECEIVER = EXTRA + "SESSION_STATUS_UPDATE_RECEIVER",
			EXTRA_ERROR_CODE = EXTRA + "ERROR_CODE";
		const int ERROR_UNKNOWN = 0;
		internal const string ITEM_STATUS_CHANGED = "android.support.v7.media.actions.ACTION_ITEM_STATUS_CHANGED";
		internal const string SESSION_STATUS_CHANGED = "android.support.v7.media.actions.ACTION_SESSION_STATUS_CHANGED";

		readonly Context mContext;
		readonly MediaRouter.RouteInfo mRoute;
		readonly StatusReceiver mStatusReceiver;
		readonly PendingIntent mItemStatusPendingIntent, mSessionStatusPendingIntent;
		readonly bool mRouteSupportsRemotePlayback, mRouteSupportsQueuing, mRouteSupportsSessionManagement;
		string mSessionId;
		StatusCallback mStatusCallback;

		public RemotePlaybackClient (Context context, MediaRouter.RouteInfo route)
		{
			if (context == null || route == null)
				throw new ArgumentException ("context and route must not be null");
			mContext = context;
			mRoute = route;
			var filter = new IntentFilter ();
			filter.AddAction (ITEM_STATUS_CHANGED);
			filter.AddAction (SESSION_STATUS_CHANGED);
			mStatusReceiver = new StatusReceiver (this);
			context.RegisterReceiver (mStatusReceiver, filter);
			mItemStatusPendingIntent = PendingIntent.GetBroadcast (context, 0, new Intent (ITEM_STATUS_CHANGED), 0);
			mSessionStatusPendingIntent = PendingIntent.GetBroadcast (context, 0, new Intent (SESSION_STATUS_CHANGED), 0);
			mRouteSupportsRemotePlayback = Supports ("PLAY", "SEEK", "GET_STATUS", "PAUSE", "RESUME", "STOP");
			mRouteSupportsQueuing = mRouteSupportsRemotePlayback && Supports ("ENQUEUE", "REMOVE");
			mRouteSupportsSessionManagement = mRouteSupportsRemotePlayback && Supports ("START_SESSION", "GET_SESSION_STATUS", "END_SESSION");
		}

		bool Supports (params string [] actions) => Array.TrueForAll (actions, a => mRoute.supportsControlAction (CATEGORY_REMOTE_PLAYBACK, ACTION + a));

		public virtual void release ()
		{
			if (!Jvm.Up (this, "release", out _))
				mContext.UnregisterReceiver (mStatusReceiver);
		}

		public virtual bool isRemotePlaybackSupported () => Jvm.Up (this, "isRemotePlaybackSupported", out var r) ? (bool) r : mRouteSupportsRemotePlayback;
		public virtual bool isQueuingSupported () => Jvm.Up (this, "isQueuingSupported", out var r) ? (bool) r : mRouteSupportsQueuing;
		public virtual bool isSessionManagementSupported () => Jvm.Up (this, "isSessionManagementSupported", out var r) ? (bool) r : mRouteSupportsSessionManagement;
		public virtual bool hasSession () => Jvm.Up (this, "hasSession", out var r) ? (bool) r : mSessionId != null;
		public virtual string getSessionId () => Jvm.Up (this, "getSessionId", out var r) ? (string) r : mSessionId;

		public virtual void setSessionId (string sessionId)
		{
			if (Jvm.Up (this, "setSessionId", out _, sessionId) || mSessionId == sessionId)
				return;
			mSessionId = sessionId;
			mStatusCallback?.onSessionChanged (sessionId);
		}

		public virtual void setStatusCallback (StatusCallback callback)
		{
			if (!Jvm.Up (this, "setStatusCallback", out _, callback))
				mStatusCallback = callback;
		}

		public virtual void play (Android.Net.Uri contentUri, string mimeType, Bundle metadata, long positionMillis, Bundle extras, ItemActionCallback callback)
		{
			if (!Jvm.Up (this, "play", out _, contentUri, mimeType, metadata, positionMillis, extras, callback))
				playOrEnqueue (contentUri, mimeType, metadata, positionMillis, extras, callback, "PLAY");
		}

		public virtual void enqueue (Android.Net.Uri contentUri, string mimeType, Bundle metadata, long positionMillis, Bundle extras, ItemActionCallback callback)
		{
			if (!Jvm.Up (this, "enqueue", out _, contentUri, mimeType, metadata, positionMillis, extras, callback))
				playOrEnqueue (contentUri, mimeType, metadata, positionMillis, extras, callback, "ENQUEUE");
		}

		void playOrEnqueue (Android.Net.Uri contentUri, string mimeType, Bundle metadata, long positionMillis, Bundle extras, ItemActionCallback callback, string action)
		{
			if (contentUri == null)
				throw new ArgumentException ("contentUri must not be null");
			throwIfRemotePlaybackNotSupported ();
			if (action == "ENQUEUE")
				throwIfQueuingNotSupported ();
			var intent = new Intent (ACTION + action);
			intent.SetDataAndType (contentUri, mimeType);
			intent.PutExtra (EXTRA_ITEM_STATUS_UPDATE_RECEIVER, mItemStatusPendingIntent);
			if (metadata != null)
				intent.PutExtra (EXTRA_ITEM_METADATA, metadata);
			if (positionMillis != 0)
				intent.PutExtra (EXTRA_ITEM_CONTENT_POSITION, positionMillis);
			performItemAction (intent, mSessionId, null, extras, callback);
		}

		public virtual void seek (string itemId, long positionMillis, Bundle extras, ItemActionCallback callback)
		{
			if (Jvm.Up (this, "seek", out _, itemId, positionMillis, extras, callback))
				return;
			var intent = ItemIntent ("SEEK", itemId, false);
			intent.PutExtra (EXTRA_ITEM_CONTENT_POSITION, positionMillis);
			performItemAction (intent, mSessionId, itemId, extras, callback);
		}

		public virtual void getStatus (string itemId, Bundle extras, ItemActionCallback callback)
		{
			if (!Jvm.Up (this, "getStatus", out _, itemId, extras, callback))
				performItemAction (ItemIntent ("GET_STATUS", itemId, false), mSessionId, itemId, extras, callback);
		}

		public virtual void remove (string itemId, Bundle extras, ItemActionCallback callback)
		{
			if (!Jvm.Up (this, "remove", out _, itemId, extras, callback))
				performItemAction (ItemIntent ("REMOVE", itemId, true), mSessionId, itemId, extras, callback);
		}

		Intent ItemIntent (string action, string itemId, bool queuing)
		{
			if (itemId == null)
				throw new ArgumentException ("itemId must not be null");
			if (queuing)
				throwIfQueuingNotSupported ();
			else
				throwIfRemotePlaybackNotSupported ();
			throwIfNoCurrentSession ();
			return new Intent (ACTION + action);
		}

		public virtual void pause (Bundle extras, SessionActionCallback callback) => SessionAction ("pause", "PAUSE", extras, callback);
		public virtual void resume (Bundle extras, SessionActionCallback callback) => SessionAction ("resume", "RESUME", extras, callback);
		public virtual void stop (Bundle extras, SessionActionCallback callback) => SessionAction ("stop", "STOP", extras, callback);
		public virtual void getSessionStatus (Bundle extras, SessionActionCallback callback) => SessionAction ("getSessionStatus", "GET_SESSION_STATUS", extras, callback);
		public virtual void endSession (Bundle extras, SessionActionCallback callback) => SessionAction ("endSession", "END_SESSION", extras, callback);

		public virtual void startSession (Bundle extras, SessionActionCallback callback)
		{
			if (Jvm.Up (this, "startSession", out _, extras, callback))
				return;
			throwIfSessionManagementNotSupported ();
			var intent = new Intent (ACTION + "START_SESSION");
			intent.PutExtra (EXTRA_SESSION_STATUS_UPDATE_RECEIVER, mSessionStatusPendingIntent);
			performSessionAction (intent, null, extras, callback);
		}

		void SessionAction (string name, string action, Bundle extras, SessionActionCallback callback)
		{
			if (Jvm.Up (this, name, out _, extras, callback))
				return;
			if (action == "GET_SESSION_STATUS" || action == "END_SESSION")
				throwIfSessionManagementNotSupported ();
			else
				throwIfRemotePlaybackNotSupported ();
			throwIfNoCurrentSession ();
			performSessionAction (new Intent (ACTION + action), mSessionId, extras, callback);
		}

		void Prepare (Intent intent, string sessionId, string itemId, Bundle extras)
		{
			intent.AddCategory (CATEGORY_REMOTE_PLAYBACK);
			if (sessionId != null)
				intent.PutExtra (EXTRA_SESSION_ID, sessionId);
			if (itemId != null)
				intent.PutExtra (EXTRA_ITEM_ID, itemId);
			// The library adds the caller's extras only when they are not null; this stub passes
			// them to PutExtras even when they are null.
			intent.PutExtras (extras);
		}

		void performItemAction (Intent intent, string sessionId, string itemId, Bundle extras, ItemActionCallback callback)
		{
			Prepare (intent, sessionId, itemId, extras);
			mRoute.sendControlRequest (intent, new Answer (this, intent, callback, data => {
				var sessionIdResult = inferMissingResult (sessionId, data.GetString (EXTRA_SESSION_ID));
				var sessionStatus = MediaSessionStatus.fromBundle (data.GetBundle (EXTRA_SESSION_STATUS));
				var itemIdResult = inferMissingResult (itemId, data.GetString (EXTRA_ITEM_ID));
				var itemStatus = MediaItemStatus.fromBundle (data.GetBundle (EXTRA_ITEM_STATUS));
				adoptSession (sessionIdResult);
				if (sessionIdResult == null || itemIdResult == null || itemStatus == null)
					return false;
				callback?.onResult (data, sessionIdResult, sessionStatus, itemIdResult, itemStatus);
				return true;
			}));
		}

		void performSessionAction (Intent intent, string sessionId, Bundle extras, SessionActionCallback callback)
		{
			Prepare (intent, sessionId, null, extras);
			mRoute.sendControlRequest (intent, new Answer (this, intent, callback, data => {
				var sessionIdResult = inferMissingResult (sessionId, data.GetString (EXTRA_SESSION_ID));
				var sessionStatus = MediaSessionStatus.fromBundle (data.GetBundle (EXTRA_SESSION_STATUS));
				adoptSession (sessionIdResult);
				if (sessionIdResult == null)
					return false;
				if (intent.Action == ACTION + "END_SESSION" && sessionIdResult == mSessionId)
					setSessionId (null);
				callback?.onResult (data, sessionIdResult, sessionStatus);
				return true;
			}));
		}

		/// The id a result names, or the one the request named when the result names none; null when they differ.
		static string inferMissingResult (string request, string result)
			=> result == null ? request : request == null || request == result ? result : null;

		void adoptSession (string sessionId)
		{
			if (sessionId != null)
				setSessionId (sessionId);
		}

		void throwIfRemotePlaybackNotSupported ()
		{
			if (!mRouteSupportsRemotePlayback)
				throw new NotSupportedException ("The route does not support remote playback.");
		}

		void throwIfQueuingNotSupported ()
		{
			if (!mRouteSupportsQueuing)
				throw new NotSupportedException ("The route does not support queuing.");
		}

		void throwIfSessionManagementNotSupported ()
		{
			if (!mRouteSupportsSessionManagement)
				throw new NotSupportedException ("The route does not support session management.");
		}

		void throwIfNoCurrentSession ()
		{
			if (mSessionId == null)
				throw new InvalidOperationException ("There is no current session.");
		}

		/// Reads a control request's answer: a result the action takes, else an error.
		sealed class Answer : MediaRouter.ControlRequestCallback {
			readonly RemotePlaybackClient client;
			readonly Intent intent;
			readonly ActionCallback callback;
			readonly Func<Bundle, bool> take;

			public Answer (RemotePlaybackClient client, Intent intent, ActionCallback callback, Func<Bundle, bool> take)
			{
				this.client = client;
				this.intent = intent;
				this.callback = callback;
				this.take = take;
			}

			public override void onResult (Bundle data)
			{
				if (data == null || !take (data))
					callback?.onError (null, ERROR_UNKNOWN, data);
			}

			public override void onError (string error, Bundle data) => callback?.onError (error, data?.GetInt (EXTRA_ERROR_CODE, ERROR_UNKNOWN) ?? ERROR_UNKNOWN, data);
		}

		public class ActionCallback {
			public virtual void onError (string error, int code, Bundle data) => Jvm.Up (this, "onError", out _, error, code, data);
		}

		public class ItemActionCallback : ActionCallback {
			public virtual void onResult (Bundle data, string sessionId, MediaSessionStatus sessionStatus, string itemId, MediaItemStatus itemStatus)
				=> Jvm.Up (this, "onResult", out _, data, sessionId, sessionStatus, itemId, itemStatus);
		}

		public class SessionActionCallback : ActionCallback {
			public virtual void onResult (Bundle data, string sessionId, MediaSessionStatus sessionStatus)
				=> Jvm.Up (this, "onResult", out _, data, sessionId, sessionStatus);
		}

		public class StatusCallback {
			public virtual void onItemStatusChanged (Bundle data, string sessionId, MediaSessionStatus sessionStatus, string itemId, MediaItemStatus itemStatus)
				=> Jvm.Up (this, "onItemStatusChanged", out _, data, sessionId, sessionStatus, itemId, itemStatus);
			public virtual void onSessionStatusChanged (Bundle data, string sessionId, MediaSessionStatus sessionStatus)
				=> Jvm.Up (this, "onSessionStatusChanged", out _, data, sessionId, sessionStatus);
			public virtual void onSessionChanged (string sessionId) => Jvm.Up (this, "onSessionChanged", out _, sessionId);
		}

		/// Receives the item and session status updates that the route sends to the client's
		/// pending intents, for the client's current session.
		public sealed class StatusReceiver : BroadcastReceiver {
			readonly RemotePlaybackClient mClient;

			internal StatusReceiver (RemotePlaybackClient client) { mClient = client; }

			public override void OnReceive (Context context, Intent intent)
			{
				var sessionId = intent.GetStringExtra (EXTRA_SESSION_ID);
				if (sessionId == null || sessionId != mClient.mSessionId)
					return;
				var sessionStatus = MediaSessionStatus.fromBundle (intent.GetBundleExtra (EXTRA_SESSION_STATUS));
				if (intent.Action == ITEM_STATUS_CHANGED) {
					var itemId = intent.GetStringExtra (EXTRA_ITEM_ID);
					var itemStatus = MediaItemStatus.fromBundle (intent.GetBundleExtra (EXTRA_ITEM_STATUS));
					if (itemId != null && itemStatus != null)
						mClient.mStatusCallback?.onItemStatusChanged (intent.Extras, sessionId, sessionStatus, itemId, itemStatus);
				} else if (intent.Action == SESSION_STATUS_CHANGED && sessionStatus != null) {
					mClient.mStatusCallback?.onSessionStatusChanged (intent.Extras, sessionId, sessionStatus);
				}
			}
		}
	}
}
