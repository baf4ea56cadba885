// Replacement for the Java media router library's android.support.v7.media.MediaRouteProviderService
// (with ClientRecord, ReceiveHandler, PrivateHandler, ProviderCallback), written from the bindings
// in src/: serves its provider to clients over a Messenger, one ClientRecord each.
// MediaRouteProviderProtocol holds the message codes and keys that both ends use.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace android.support.v7.media {

	/// The messages between a provider service and its clients: What is the code, Arg1 the request
	/// id, Arg2 the version or controller id, Obj the bundle or intent, Data the other values.
	public static class MediaRouteProviderProtocol {
		public const string SERVICE_INTERFACE = "android.media.MediaRouteProviderService";
		public const int CLIENT_VERSION = 1, SERVICE_VERSION = 1;
		public const int CLIENT_MSG_REGISTER = 1, CLIENT_MSG_UNREGISTER = 2, CLIENT_MSG_CREATE_ROUTE_CONTROLLER = 3,
			CLIENT_MSG_RELEASE_ROUTE_CONTROLLER = 4, CLIENT_MSG_SELECT_ROUTE = 5, CLIENT_MSG_UNSELECT_ROUTE = 6,
			CLIENT_MSG_SET_ROUTE_VOLUME = 7, CLIENT_MSG_UPDATE_ROUTE_VOLUME = 8, CLIENT_MSG_ROUTE_CONTROL_REQUEST = 9,
			CLIENT_MSG_SET_DISCOVERY_REQUEST = 10;
		public const int SERVICE_MSG_GENERIC_FAILURE = 0, SERVICE_MSG_GENERIC_SUCCESS = 1, SERVICE_MSG_REGISTERED = 2,
			SERVICE_MSG_DESCRIPTOR_CHANGED = 3, SERVICE_MSG_CONTROL_REQUEST_SUCCEEDED = 4, SERVICE_MSG_CONTROL_REQUEST_FAILED = 5;
		public const string CLIENT_DATA_ROUTE_ID = "routeId", CLIENT_DATA_VOLUME = "volume", SERVICE_DATA_ERROR = "error";
	}

	public class MediaRouteProviderService : Android.App.Service {
		readonly ReceiveHandler mReceiveHandler;
		readonly Messenger mReceiveMessenger;
		readonly PrivateHandler mPrivateHandler = new PrivateHandler ();
		readonly ProviderCallback mProviderCallback;
		readonly List<ClientRecord> mClients = new List<ClientRecord> ();
		MediaRouteProvider mProvider;
		MediaRouteDiscoveryRequest mCompositeDiscoveryRequest;

		public MediaRouteProviderService ()
		{
			mReceiveHandler = new ReceiveHandler (this);
			mReceiveMessenger = new Messenger (mReceiveHandler);
			mProviderCallback = new ProviderCallback (this);
		}

		public virtual MediaRouteProvider getMediaRouteProvider () => Jvm.Up (this, "getMediaRouteProvider", out var r) ? (MediaRouteProvider) r : mProvider;

		public virtual MediaRouteProvider onCreateMediaRouteProvider () => Jvm.Up (this, "onCreateMediaRouteProvider", out var r) ? (MediaRouteProvider) r : null;

		/// For the service interface: makes the provider once and returns the binder of the messenger
		/// that clients send to.
		public override IBinder OnBind (Intent intent)
		{
			if (Jvm.Up (this, "onBind", out var r, intent))
				return (IBinder) r;
			if (intent.Action != MediaRouteProviderProtocol.SERVICE_INTERFACE)
				return null;
			// Unlike the library, no check is made that the created provider belongs to this
			// service's package, which there throws IllegalStateException.
			if (mProvider == null) {
				var provider = onCreateMediaRouteProvider ();
				if (provider == null)
					return null;
				provider.setCallback (mProviderCallback);
				mProvider = provider;
			}
			return mReceiveMessenger.Binder;
		}

		ClientRecord getClient (Messenger messenger) => mClients.FirstOrDefault (c => c.hasMessenger (messenger));

		bool onRegisterClient (Messenger messenger, int requestId, int version)
		{
			if (version < MediaRouteProviderProtocol.CLIENT_VERSION || getClient (messenger) != null)
				return false;
			var client = new ClientRecord (this, messenger, version);
			if (!client.register ())
				return false;
			mClients.Add (client);
			sendReply (messenger, MediaRouteProviderProtocol.SERVICE_MSG_REGISTERED, requestId, MediaRouteProviderProtocol.SERVICE_VERSION, mProvider.getDescriptor ()?.asBundle (), null);
			return true;
		}

		bool onUnregisterClient (Messenger messenger, int requestId)
		{
			var client = getClient (messenger);
			if (client == null)
				return false;
			mClients.Remove (client);
			client.dispose ();
			sendGenericSuccess (messenger, requestId);
			return true;
		}

		void onBinderDied (Messenger messenger)
		{
			var client = getClient (messenger);
			if (client != null) {
				mClients.Remove (client);
				client.dispose ();
			}
		}

		bool onControllerRequest (Messenger messenger, int requestId, int controllerId, Action<MediaRouteProvider.RouteController> action)
		{
			var controller = getClient (messenger)?.getRouteController (controllerId);
			if (controller == null)
				return false;
			action (controller);
			sendGenericSuccess (messenger, requestId);
			return true;
		}

		bool onRouteControlRequest (Messenger messenger, int requestId, int controllerId, Intent intent)
		{
			var controller = getClient (messenger)?.getRouteController (controllerId);
			if (controller == null)
				return false;
			var callback = requestId == 0 ? null : new ReplyCallback (this, messenger, requestId);
			return controller.onControlRequest (intent, callback);
		}

		sealed class ReplyCallback : MediaRouter.ControlRequestCallback {
			readonly MediaRouteProviderService service;
			readonly Messenger messenger;
			readonly int requestId;

			public ReplyCallback (MediaRouteProviderService service, Messenger messenger, int requestId)
			{
				this.service = service;
				this.messenger = messenger;
				this.requestId = requestId;
			}

			public override void onResult (Bundle data)
			{
				if (service.getClient (messenger) != null)
					sendReply (messenger, MediaRouteProviderProtocol.SERVICE_MSG_CONTROL_REQUEST_SUCCEEDED, requestId, 0, data, null);
			}

			public override void onError (string error, Bundle data)
			{
				if (service.getClient (messenger) == null)
					return;
				var extras = new Bundle ();
				extras.PutString (MediaRouteProviderProtocol.SERVICE_DATA_ERROR, error);
				sendReply (messenger, MediaRouteProviderProtocol.SERVICE_MSG_CONTROL_REQUEST_FAILED, requestId, 0, data, extras);
			}
		}

		/// Merges the clients' discovery requests and hands the result to the provider.
		bool updateCompositeDiscoveryRequest ()
		{
			MediaRouteDiscoveryRequest composite = null;
			foreach (var request in mClients.Select (c => c.mDiscoveryRequest).Where (r => r != null)) {
				composite = composite == null ? request : new MediaRouteDiscoveryRequest (
					new MediaRouteSelector.Builder (composite.getSelector ()).addSelector (request.getSelector ()).build (),
					composite.isActiveScan () || request.isActiveScan ());
			}
			if (Equals (mCompositeDiscoveryRequest, composite))
				return false;
			mCompositeDiscoveryRequest = composite;
			mProvider.setDiscoveryRequest (composite);
			return true;
		}

		void sendDescriptorChanged (MediaRouteProviderDescriptor descriptor)
		{
			foreach (var client in mClients.ToList ())
				sendReply (client.mMessenger, MediaRouteProviderProtocol.SERVICE_MSG_DESCRIPTOR_CHANGED, 0, 0, descriptor?.asBundle (), null);
		}

		static void sendGenericSuccess (Messenger messenger, int requestId)
		{
			if (requestId != 0)
				sendReply (messenger, MediaRouteProviderProtocol.SERVICE_MSG_GENERIC_SUCCESS, requestId, 0, null, null);
		}

		static void sendReply (Messenger messenger, int what, int requestId, int arg, object obj, Bundle data)
		{
			var msg = Message.Obtain ();
			msg.What = what;
			msg.Arg1 = requestId;
			msg.Arg2 = arg;
			msg.Obj = obj;
			msg.Data = data ?? new Bundle ();
			// Send failures are not caught here: the library catches RemoteException from a dead
			// or failing client and only logs it, so the request handling around it carries on.
			messenger.Send (msg);
		}

		/// One client: its messenger, version, discovery request and route controllers by id.
		public sealed class ClientRecord : Java.Lang.Object, IBinderDeathRecipient {
			readonly MediaRouteProviderService mService;
			public readonly Messenger mMessenger;
			public readonly int mVersion;
			public MediaRouteDiscoveryRequest mDiscoveryRequest;
			readonly Dictionary<int, MediaRouteProvider.RouteController> mControllers = new Dictionary<int, MediaRouteProvider.RouteController> ();

			public ClientRecord (MediaRouteProviderService service, Messenger messenger, int version)
			{
				mService = service;
				mMessenger = messenger;
				mVersion = version;
			}

			public bool register ()
			{
				// No failure is caught here, so this returns true or throws, while the library
				// returns false when linking throws RemoteException and the client then stays
				// unregistered.
				mMessenger.Binder.LinkToDeath (this, 0);
				return true;
			}

			/// Releases the client's controllers and withdraws its discovery request.
			public void dispose ()
			{
				foreach (var controller in mControllers.Values)
					controller.onRelease ();
				mControllers.Clear ();
				mMessenger.Binder.UnlinkToDeath (this, 0);
				setDiscoveryRequest (null);
			}

			/// <summary>
			/// Death is handled at once on the calling thread, while the library posts it through
			/// its private handler so client removal runs on the main thread with the other
			/// messages.
			/// </summary>
			public void BinderDied () => mService.onBinderDied (mMessenger);

			public bool hasMessenger (Messenger other) => mMessenger.Equals (other);

			public bool createRouteController (string routeId, int controllerId)
			{
				if (mControllers.ContainsKey (controllerId))
					return false;
				var controller = mService.mProvider.onCreateRouteController (routeId);
				if (controller == null)
					return false;
				mControllers [controllerId] = controller;
				return true;
			}

			public bool releaseRouteController (int controllerId)
			{
				if (!mControllers.Remove (controllerId, out var controller))
					return false;
				controller.onRelease ();
				return true;
			}

			public MediaRouteProvider.RouteController getRouteController (int controllerId)
				=> mControllers.TryGetValue (controllerId, out var c) ? c : null;

			public bool setDiscoveryRequest (MediaRouteDiscoveryRequest request)
			{
				if (Equals (mDiscoveryRequest, request))
					return false;
				mDiscoveryRequest = request;
				return mService.updateCompositeDiscoveryRequest ();
			}
		}

		/// <summary>
		/// Empty in this stub, whereas the library's private handler is what receives the
		/// client-death messages.
		/// </summary>
		public sealed class PrivateHandler : Handler { }

		public sealed class ProviderCallback : MediaRouteProvider.Callback {
			readonly MediaRouteProviderService mService;
			internal ProviderCallback (MediaRouteProviderService service) { mService = service; }
			public override void onDescriptorChanged (MediaRouteProvider provider, MediaRouteProviderDescriptor descriptor)
				=> mService.sendDescriptorChanged (descriptor);
		}

		/// Reads the clients' messages; a request it cannot serve gets a generic failure.
		public sealed class ReceiveHandler : Handler {
			readonly MediaRouteProviderService mService;

			public ReceiveHandler (MediaRouteProviderService service) { mService = service; }

			public override void HandleMessage (Message msg)
			{
				var messenger = msg.ReplyTo;
				if (messenger == null)
					return;
				if (!processMessage (msg.What, messenger, msg.Arg1, msg.Arg2, msg.Obj, msg.Data) && msg.Arg1 != 0)
					sendReply (messenger, MediaRouteProviderProtocol.SERVICE_MSG_GENERIC_FAILURE, msg.Arg1, 0, null, null);
			}

			bool processMessage (int what, Messenger messenger, int requestId, int arg, object obj, Bundle data)
			{
				var s = mService;
				switch (what) {
				case MediaRouteProviderProtocol.CLIENT_MSG_REGISTER:
					return s.onRegisterClient (messenger, requestId, arg);
				case MediaRouteProviderProtocol.CLIENT_MSG_UNREGISTER:
					return s.onUnregisterClient (messenger, requestId);
				case MediaRouteProviderProtocol.CLIENT_MSG_CREATE_ROUTE_CONTROLLER:
					var client = s.getClient (messenger);
					var routeId = data?.GetString (MediaRouteProviderProtocol.CLIENT_DATA_ROUTE_ID);
					if (client == null || routeId == null || !client.createRouteController (routeId, arg))
						return false;
					sendGenericSuccess (messenger, requestId);
					return true;
				case MediaRouteProviderProtocol.CLIENT_MSG_RELEASE_ROUTE_CONTROLLER:
					if (s.getClient (messenger)?.releaseRouteController (arg) != true)
						return false;
					sendGenericSuccess (messenger, requestId);
					return true;
				case MediaRouteProviderProtocol.CLIENT_MSG_SELECT_ROUTE:
					return s.onControllerRequest (messenger, requestId, arg, c => c.onSelect ());
				case MediaRouteProviderProtocol.CLIENT_MSG_UNSELECT_ROUTE:
					return s.onControllerRequest (messenger, requestId, arg, c => c.onUnselect ());
				case MediaRouteProviderProtocol.CLIENT_MSG_SET_ROUTE_VOLUME:
					var volume = data?.GetInt (MediaRouteProviderProtocol.CLIENT_DATA_VOLUME, -1) ?? -1;
					return volume >= 0 && s.onControllerRequest (messenger, requestId, arg, c => c.onSetVolume (volume));
				case MediaRouteProviderProtocol.CLIENT_MSG_UPDATE_ROUTE_VOLUME:
					var delta = data?.GetInt (MediaRouteProviderProtocol.CLIENT_DATA_VOLUME, 0) ?? 0;
					return delta != 0 && s.onControllerRequest (messenger, requestId, arg, c => c.onUpdateVolume (delta));
				case MediaRouteProviderProtocol.CLIENT_MSG_ROUTE_CONTROL_REQUEST:
					return obj is Intent intent && s.onRouteControlRequest (messenger, requestId, arg, intent);
				case MediaRouteProviderProtocol.CLIENT_MSG_SET_DISCOVERY_REQUEST:
					var request = MediaRouteDiscoveryRequest.fromBundle (obj as Bundle);
					if (s.getClient (messenger) is not ClientRecord c || (request != null && !request.isValid ()))
						return false;
					c.setDiscoveryRequest (request);
					sendGenericSuccess (messenger, requestId);
					return true;
				}
				return false;
			}
		}
	}
}
