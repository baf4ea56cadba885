/*
 * Drives a MediaRouteProviderService through its Messenger protocol, the way a remote client
 * would. Client wraps the binder returned by OnBind, sends protocol messages with a request id and
 * an argument, and keeps every reply its handler receives. The tests cover registration returning
 * the route descriptor, the life of a controller, volume and control requests, discovery, refusals
 * for unregistered clients and unknown controllers, and the release of controllers when a client
 * dies. Each test makes a new service and checks the TestProvider it creates.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Support.V7.Media;
using Xunit;
using Protocol = android.support.v7.media.MediaRouteProviderProtocol;

public class ServiceTests {
	/// <summary>
	/// Keeps the provider it creates so that tests can read its Log and Request.
	/// </summary>
	class TestService : MediaRouteProviderService {
		public TestProvider Provider;
		public override MediaRouteProvider OnCreateMediaRouteProvider () => Provider = new TestProvider ("s1", "s2");
	}

	/// The client end: a messenger whose handler keeps the service's replies.
	class Client : Handler {
		public readonly List<Message> Replies = new List<Message> ();
		public readonly Messenger Messenger;
		readonly Messenger service;
		/// <summary>
		/// One messenger sends to the service's binder. The other wraps this handler and goes out
		/// as ReplyTo, so the service's replies reach HandleMessage.
		/// </summary>
		public Client (IBinder service) { this.service = new Messenger (service); Messenger = new Messenger (this); }
		public override void HandleMessage (Message msg) => Replies.Add (msg);

		public Message Send (int what, int requestId, int arg = 0, object obj = null, Bundle data = null)
		{
			// Arg1 carries the request id and Arg2 the extra argument, such as the client version
			// or a controller id.
			var msg = Message.Obtain ();
			(msg.What, msg.Arg1, msg.Arg2, msg.Obj, msg.ReplyTo) = (what, requestId, arg, obj, Messenger);
			msg.Data = data ?? new Bundle ();
			service.Send (msg);
			// Returns the newest reply right after sending. The assertions therefore depend on the
			// reply having reached HandleMessage by then; otherwise this returns an earlier reply
			// or null.
			return Replies.LastOrDefault ();
		}
	}

	/// <summary>
	/// An int value is stored with PutInt; any other value is cast to string, so a value of another
	/// type throws InvalidCastException.
	/// </summary>
	static Bundle Data (string key, object value)
	{
		var b = new Bundle ();
		if (value is int i) b.PutInt (key, i); else b.PutString (key, (string) value);
		return b;
	}

	readonly TestService service = new TestService ();

	[Fact]
	public void ServesItsProvidersRoutesAndControllersToAClient ()
	{
		// A bind intent without the service interface action gets no binder.
		Assert.Null (service.OnBind (new Intent ("other")));
		var client = new Client (service.OnBind (new Intent (MediaRouteProviderService.ServiceInterface)));
		var registered = client.Send (Protocol.CLIENT_MSG_REGISTER, 1, Protocol.CLIENT_VERSION);
		Assert.Equal ((Protocol.SERVICE_MSG_REGISTERED, 1), (registered.What, registered.Arg1));
		Assert.Equal (new [] { "s1", "s2" }, MediaRouteProviderDescriptor.FromBundle ((Bundle) registered.Obj).Routes.Select (r => r.Id));

		// The 7 in Arg2 is the controller id the client chooses here; the select, volume and
		// control messages that follow name it again.
		Assert.Equal (Protocol.SERVICE_MSG_GENERIC_SUCCESS, client.Send (Protocol.CLIENT_MSG_CREATE_ROUTE_CONTROLLER, 2, 7, null, Data (Protocol.CLIENT_DATA_ROUTE_ID, "s1")).What);
		Assert.Equal (Protocol.SERVICE_MSG_GENERIC_SUCCESS, client.Send (Protocol.CLIENT_MSG_SELECT_ROUTE, 3, 7).What);
		client.Send (Protocol.CLIENT_MSG_SET_ROUTE_VOLUME, 4, 7, null, Data (Protocol.CLIENT_DATA_VOLUME, 6));
		// Single checks that the volume change produced exactly one descriptor-changed message so
		// far.
		var changed = client.Replies.Single (m => m.What == Protocol.SERVICE_MSG_DESCRIPTOR_CHANGED);
		Assert.Equal (6, MediaRouteProviderDescriptor.FromBundle ((Bundle) changed.Obj).Routes.Single (r => r.Id == "s1").Volume);

		var answer = client.Send (Protocol.CLIENT_MSG_ROUTE_CONTROL_REQUEST, 5, 7, new Intent ("ping"));
		// The reply echoes request id 5, and its bundle carries the id of the controller's route.
		Assert.Equal ((Protocol.SERVICE_MSG_CONTROL_REQUEST_SUCCEEDED, 5, "s1"), (answer.What, answer.Arg1, ((Bundle) answer.Obj).GetString ("route")));
		var failed = client.Send (Protocol.CLIENT_MSG_ROUTE_CONTROL_REQUEST, 6, 7, new Intent ("fail"));
		// The error text comes back in the message's Data under SERVICE_DATA_ERROR, not in Obj.
		Assert.Equal ((Protocol.SERVICE_MSG_CONTROL_REQUEST_FAILED, "failed"), (failed.What, failed.Data.GetString (Protocol.SERVICE_DATA_ERROR)));

		var selector = new MediaRouteSelector.Builder ().AddControlCategory (TestProvider.Category).Build ();
		// The discovery request travels as a bundle in Obj; true asks for an active scan.
		client.Send (Protocol.CLIENT_MSG_SET_DISCOVERY_REQUEST, 8, 0, new MediaRouteDiscoveryRequest (selector, true).AsBundle ());
		Assert.True (service.Provider.Request.IsActiveScan);

		Assert.Equal (Protocol.SERVICE_MSG_GENERIC_SUCCESS, client.Send (Protocol.CLIENT_MSG_UNREGISTER, 9).What);
		// Unregistering releases the client's controller and clears the provider's discovery
		// request.
		Assert.Equal (new [] { "create s1", "select s1", "release s1" }, service.Provider.Log);
		Assert.Null (service.Provider.Request);
	}

	[Fact]
	public void RefusesUnknownClientsAndControllers ()
	{
		var client = new Client (service.OnBind (new Intent (MediaRouteProviderService.ServiceInterface)));
		// Before registering, selecting and unregistering both fail.
		Assert.Equal (Protocol.SERVICE_MSG_GENERIC_FAILURE, client.Send (Protocol.CLIENT_MSG_SELECT_ROUTE, 1, 7).What);
		Assert.Equal (Protocol.SERVICE_MSG_GENERIC_FAILURE, client.Send (Protocol.CLIENT_MSG_UNREGISTER, 2).What);
		client.Send (Protocol.CLIENT_MSG_REGISTER, 3, Protocol.CLIENT_VERSION);
		// A second registration from the same messenger fails.
		Assert.Equal (Protocol.SERVICE_MSG_GENERIC_FAILURE, client.Send (Protocol.CLIENT_MSG_REGISTER, 4, Protocol.CLIENT_VERSION).What);
		// Controller 7 was never created for this client.
		Assert.Equal (Protocol.SERVICE_MSG_GENERIC_FAILURE, client.Send (Protocol.CLIENT_MSG_SELECT_ROUTE, 5, 7).What);
		// OnCreateRouteController logs the attempt but returns null for an unknown route id, so
		// creation fails.
		Assert.Equal (Protocol.SERVICE_MSG_GENERIC_FAILURE, client.Send (Protocol.CLIENT_MSG_CREATE_ROUTE_CONTROLLER, 6, 7, null, Data (Protocol.CLIENT_DATA_ROUTE_ID, "nope")).What);
		Assert.Equal (Protocol.SERVICE_MSG_GENERIC_FAILURE, client.Send (Protocol.CLIENT_MSG_RELEASE_ROUTE_CONTROLLER, 7, 7).What);
	}

	[Fact]
	public void AClientsDeathReleasesItsControllers ()
	{
		var client = new Client (service.OnBind (new Intent (MediaRouteProviderService.ServiceInterface)));
		client.Send (Protocol.CLIENT_MSG_REGISTER, 1, Protocol.CLIENT_VERSION);
		client.Send (Protocol.CLIENT_MSG_CREATE_ROUTE_CONTROLLER, 2, 1, null, Data (Protocol.CLIENT_DATA_ROUTE_ID, "s2"));
		((Binder) client.Messenger.Binder).Die ();
		// The service releases the controller that the client left behind.
		Assert.Equal (new [] { "create s2", "release s2" }, service.Provider.Log);
		// After its death the client is no longer registered, so its messages fail.
		Assert.Equal (Protocol.SERVICE_MSG_GENERIC_FAILURE, client.Send (Protocol.CLIENT_MSG_SELECT_ROUTE, 3, 1).What);
	}
}
