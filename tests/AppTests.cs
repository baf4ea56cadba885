/*
 * Drives the media router's UI pieces against the shared MediaRouter: a discovery fragment, the
 * action provider's button, the route chooser dialog and the route controller dialog. Each test
 * registers a TestProvider, builds a FragmentActivity, attaches a fragment or action provider,
 * then publishes routes or selects one and checks what the provider, the dialog views and the
 * recording subclasses saw. The router comes from GetInstance, so state is shared between tests.
 * Tests that add a provider remove it in finally, and tests that select a route put the default
 * route back, so routes from one test do not show up in another's lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V7.Media;
using Android.Views;
using Android.Widget;
using Xunit;
using R = android.support.v7.mediarouter.R;

public class AppTests {
	/// <summary>
	/// GetInstance hands back the router shared by every test, so anything left registered here
	/// leaks into later tests.
	/// </summary>
	readonly MediaRouter router = MediaRouter.GetInstance (Android.App.Application.Context);
	/// <summary>
	/// Only routes whose control filters carry TestProvider.Category match this selector. Routes
	/// with no matching filter, such as Route e below, stay out of discovery and chooser lists.
	/// </summary>
	readonly MediaRouteSelector selector = new MediaRouteSelector.Builder ().AddControlCategory (TestProvider.Category).Build ();

	/// <summary>
	/// Lets a test see the fragment's router callback and choose the callback flags the fragment
	/// registers with.
	/// </summary>
	class Discovery : MediaRouteDiscoveryFragment {
		public readonly RecordingCallback Callback = new RecordingCallback ();
		/// <summary>
		/// Active scan by default, so the provider's discovery request is expected to have
		/// IsActiveScan set.
		/// </summary>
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
			// Adding the fragment starts it, and the test expects that to hand the provider a
			// discovery request built from the fragment's selector.
			activity.SupportFragmentManager.Add (fragment, "discovery");
			Assert.True (provider.Request.IsActiveScan);
			Assert.Equal (selector, provider.Request.Selector);
			provider.Routes ["b"] = TestProvider.Route ("b", "Route b", 1);
			provider.Publish ();
			// The recording callback hears a route published while discovery is running.
			Assert.Equal (new [] { "added Route b" }, fragment.Callback.Events);
			// Removing the fragment stops it, which takes back the discovery request.
			activity.SupportFragmentManager.Remove (fragment);
			Assert.Null (provider.Request);
			var next = new MediaRouteSelector.Builder ().AddControlCategory ("other.category").Build ();
			// A selector change while the fragment is stopped only takes effect once the fragment
			// is added again.
			fragment.RouteSelector = next;
			Assert.Null (provider.Request);
			activity.SupportFragmentManager.Add (fragment, "discovery");
			Assert.Equal (next, provider.Request.Selector);
			activity.SupportFragmentManager.Remove (fragment);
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
		// Discovery without active scan, and no RouteSelector set yet.
		var fragment = new Discovery { Flags = MediaRouter.CallbackFlagRequestDiscovery };
		try {
			activity.SupportFragmentManager.Add (fragment, "discovery");
			// With no selector, the started fragment makes no request.
			Assert.Null (provider.Request);
			// Setting a selector on a started fragment registers at once, with IsActiveScan false
			// because of the flags.
			fragment.RouteSelector = selector;
			Assert.False (provider.Request.IsActiveScan);
			Assert.Equal (selector, provider.Request.Selector);
			// A null selector is rejected with ArgumentException.
			Assert.Throws<ArgumentException> (() => fragment.RouteSelector = null);
		} finally {
			activity.SupportFragmentManager.Remove (fragment);
			router.RemoveProvider (provider);
		}
	}

	/// <summary>
	/// Finds the router's single route with this display name. Single throws if none or more than
	/// one match.
	/// </summary>
	MediaRouter.RouteInfo Named (string name) => router.Routes.Single (r => r.Name == name);

	/// <summary>
	/// Records the order in which the button asks for dialog fragments, and keeps each fragment so
	/// the test can inspect it.
	/// </summary>
	class RecordingFactory : MediaRouteDialogFactory {
		public readonly List<string> Made = new List<string> ();
		public MediaRouteChooserDialogFragment Chooser;
		public MediaRouteControllerDialogFragment Controller;
		public override MediaRouteChooserDialogFragment OnCreateChooserDialogFragment ()
		{
			Made.Add ("chooser");
			return Chooser = base.OnCreateChooserDialogFragment ();
		}
		public override MediaRouteControllerDialogFragment OnCreateControllerDialogFragment ()
		{
			Made.Add ("controller");
			return Controller = base.OnCreateControllerDialogFragment ();
		}
	}

	[Fact]
	public void ActionProviderButtonOpensChooserThenController ()
	{
		var activity = new FragmentActivity ();
		var factory = new RecordingFactory ();
		var action = new MediaRouteActionProvider (activity) { RouteSelector = selector, DialogFactory = factory };
		// The action item is hidden until some provider offers a route matching the selector, and
		// it is expected to turn visible once the provider is added.
		Assert.True (action.OverridesItemVisibility ());
		Assert.False (action.IsVisible);
		var provider = new TestProvider ("a");
		router.AddProvider (provider);
		try {
			Assert.True (action.IsVisible);
			Assert.Equal (selector, action.RouteSelector);
			Assert.Same (factory, action.DialogFactory);
			Assert.NotNull (action.OnCreateActionView ());
			// With the default route selected, the first click is expected to open the chooser. A
			// second click returns false while that chooser is showing, and the factory still
			// lists one dialog.
			action.MediaRouteButton.PerformClick ();
			Assert.False (action.MediaRouteButton.PerformClick ());
			Assert.Equal (new [] { "chooser" }, factory.Made);
			Assert.Equal (selector, factory.Chooser.RouteSelector);
			Assert.True (factory.Chooser.Dialog.IsShowing);
			// Once a matching route is selected, the button opens the controller instead, titled
			// with that route's name.
			Named ("Route a").Select ();
			action.MediaRouteButton.PerformClick ();
			Assert.Equal (new [] { "chooser", "controller" }, factory.Made);
			Assert.Equal ("Route a", factory.Controller.Dialog.Title);
		} finally {
			factory.Chooser?.Dismiss ();
			// Sets an empty selector on the action provider, then puts the default route back and
			// removes the provider from the shared router.
			action.RouteSelector = new MediaRouteSelector.Builder ().Build ();
			router.SelectRoute (router.DefaultRoute);
			router.RemoveProvider (provider);
		}
	}

	[Fact]
	public void ButtonNeedsAFragmentActivity ()
	{
		// The application context is not a FragmentActivity, and the click is expected to throw
		// for that reason.
		var action = new MediaRouteActionProvider (Android.App.Application.Context);
		action.OnCreateActionView ();
		Assert.Throws<InvalidOperationException> (() => action.MediaRouteButton.PerformClick ());
	}

	/// <summary>
	/// Drops Route b one route at a time through OnFilterRoute, and drops Route x from the whole
	/// list after the base filter runs, so both filtering hooks are exercised.
	/// </summary>
	class FilteringDialog : MediaRouteChooserDialog {
		public FilteringDialog (Context context) : base (context) { }
		public override bool OnFilterRoute (MediaRouter.RouteInfo route) => route.Name != "Route b" && base.OnFilterRoute (route);
		public override void OnFilterRoutes (IList<MediaRouter.RouteInfo> routes)
		{
			base.OnFilterRoutes (routes);
			// Single throws unless exactly one Route x is still in the list after base filtering.
			routes.Remove (routes.Single (r => r.Name == "Route x"));
		}
	}

	class ChooserFragment : MediaRouteChooserDialogFragment {
		public FilteringDialog Made;
		public override MediaRouteChooserDialog OnCreateChooserDialog (Context context, Bundle savedInstanceState) => Made = new FilteringDialog (context);
	}

	/// <summary>
	/// Asks the chooser's adapter for each row's view, passing no view to reuse, and returns the
	/// row texts in adapter order.
	/// </summary>
	static string [] Rows (Android.App.Dialog dialog)
	{
		var list = (ListView) dialog.FindViewById (R.id.media_route_list);
		return Enumerable.Range (0, list.Adapter.Count).Select (i => ((TextView) list.Adapter.GetView (i, null, list)).Text).ToArray ();
	}

	[Fact]
	public void ChooserListsFilteredSortedRoutesAndSelectsOne ()
	{
		// The provider offers routes c, a, b and x. Route d is added disabled, and Route e has no
		// control filter.
		var provider = new TestProvider ("c", "a", "b", "x");
		provider.Routes ["d"] = new MediaRouteDescriptor.Builder (TestProvider.Route ("d", "Route d", 1)).SetEnabled (false).Build ();
		provider.Routes ["e"] = new MediaRouteDescriptor.Builder ("e", "Route e").Build ();
		provider.Publish ();
		router.AddProvider (provider);
		var activity = new FragmentActivity ();
		var fragment = new ChooserFragment { RouteSelector = selector };
		try {
			activity.SupportFragmentManager.Add (fragment, "chooser");
			Assert.Equal (selector, fragment.Made.RouteSelector);
			Assert.True (fragment.Made.IsShowing);
			// The list is sorted by name. FilteringDialog takes out b and x, and the disabled d
			// and the filterless e are expected to be left out as well.
			Assert.Equal (new [] { "Route a", "Route c" }, Rows (fragment.Made));
			provider.Routes ["0"] = TestProvider.Route ("0", "Route 0", 1);
			provider.Publish ();
			// A newly published Route 0 sorts ahead of Route a.
			Assert.Equal (new [] { "Route 0", "Route a", "Route c" }, Rows (fragment.Made));
			// Replacing c with a descriptor that has no control filter removes it from the list on
			// the next publish.
			provider.Routes ["c"] = new MediaRouteDescriptor.Builder ("c", "Route c").Build ();
			provider.Publish ();
			Assert.Equal (new [] { "Route 0", "Route a" }, Rows (fragment.Made));
			var list = (ListView) fragment.Made.FindViewById (R.id.media_route_list);
			// Fetches the managed adapter peer behind the list's Java adapter handle, so its click
			// handler can be called directly.
			var adapter = Java.Lang.Object.GetObject<MediaRouteChooserDialog.RouteAdapter> (list.Adapter.Handle, JniHandleOwnership.DoNotTransfer);
			// Position 1 of the list [Route 0, Route a] is Route a. The click selects it, closes
			// the dialog and removes the chooser fragment.
			adapter.OnItemClick (list, null, 1, 1);
			Assert.True (Named ("Route a").IsSelected);
			Assert.False (fragment.Made.IsShowing);
			Assert.Null (activity.SupportFragmentManager.FindFragmentByTag ("chooser"));
		} finally {
			router.SelectRoute (router.DefaultRoute);
			router.RemoveProvider (provider);
		}
	}

	[Fact]
	public void ShownChooserFollowsANewSelector ()
	{
		// Route e matches only this other category, so which routes the chooser shows depends on
		// its current selector.
		var filter = new IntentFilter ();
		filter.AddCategory ("other.category");
		var provider = new TestProvider ("a");
		provider.Routes ["e"] = new MediaRouteDescriptor.Builder ("e", "Route e").AddControlFilter (filter).Build ();
		provider.Publish ();
		router.AddProvider (provider);
		var activity = new FragmentActivity ();
		var fragment = new MediaRouteChooserDialogFragment ();
		try {
			activity.SupportFragmentManager.Add (fragment, "chooser");
			// A chooser fragment with no selector set lists no routes.
			Assert.Empty (Rows (fragment.Dialog));
			fragment.RouteSelector = selector;
			Assert.Equal (new [] { "Route a" }, Rows (fragment.Dialog));
			// A new selector on the showing dialog refilters the list: Route a drops out and Route
			// e appears.
			fragment.RouteSelector = new MediaRouteSelector.Builder ().AddControlCategory ("other.category").Build ();
			Assert.Equal (new [] { "Route e" }, Rows (fragment.Dialog));
			Assert.Throws<ArgumentException> (() => fragment.RouteSelector = null);
		} finally {
			activity.SupportFragmentManager.Remove (fragment);
			router.RemoveProvider (provider);
		}
	}

	/// <summary>
	/// Supplies a custom media control view and keeps it, so the test can compare it with the
	/// dialog's MediaControlView.
	/// </summary>
	class ControlDialog : MediaRouteControllerDialog {
		public View Control;
		public ControlDialog (Context context) : base (context) { }
		public override View OnCreateMediaControlView (Bundle savedInstanceState) => Control = new View (Context);
	}

	class ControllerFragment : MediaRouteControllerDialogFragment {
		public ControlDialog Made;
		public override MediaRouteControllerDialog OnCreateControllerDialog (Context context, Bundle savedInstanceState) => Made = new ControlDialog (context);
	}

	[Fact]
	public void ControllerShowsRouteVolumeAndDisconnects ()
	{
		var provider = new TestProvider ("a");
		router.AddProvider (provider);
		var activity = new FragmentActivity ();
		var fragment = new ControllerFragment ();
		try {
			// The controller dialog shows the selected route, so the route is chosen before the
			// fragment is added.
			Named ("Route a").Select ();
			activity.SupportFragmentManager.Add (fragment, "controller");
			var dialog = fragment.Made;
			Assert.True (dialog.IsShowing);
			Assert.Equal ("Route a", dialog.Title);
			Assert.Equal ("Route a", dialog.Route.Name);
			Assert.Same (dialog.Control, dialog.MediaControlView);
			var slider = (SeekBar) dialog.FindViewById (R.id.media_route_volume_slider);
			// The volume slider mirrors Route a: visible, max 10, progress 3.
			Assert.Equal ((ViewStates.Visible, 10, 3), (slider.Visibility, slider.Max, slider.Progress));
			// Volume flows both ways. A route volume request moves the slider, and moving the
			// slider sets the route's volume.
			dialog.Route.RequestSetVolume (5);
			Assert.Equal (5, slider.Progress);
			slider.Progress = 7;
			Assert.Equal (7, dialog.Route.Volume);
			dialog.VolumeControlEnabled = false;
			Assert.Equal (ViewStates.Gone, slider.Visibility);
			// Disconnect selects the default route and closes the dialog, which also removes its
			// fragment.
			dialog.FindViewById (R.id.media_route_disconnect).PerformClick ();
			Assert.True (router.DefaultRoute.IsSelected);
			Assert.False (dialog.IsShowing);
			Assert.Null (activity.SupportFragmentManager.FindFragmentByTag ("controller"));
		} finally {
			router.SelectRoute (router.DefaultRoute);
			router.RemoveProvider (provider);
		}
	}

	[Fact]
	public void ControllerHidesFixedVolumeAndClosesWhenUnselected ()
	{
		var provider = new TestProvider ("a");
		// Route f has fixed volume handling, so its controller is expected to show no slider.
		provider.Routes ["f"] = new MediaRouteDescriptor.Builder (TestProvider.Route ("f", "Route f", 1)).SetVolumeHandling (MediaRouter.RouteInfo.PlaybackVolumeFixed).Build ();
		provider.Publish ();
		router.AddProvider (provider);
		var activity = new FragmentActivity ();
		var fragment = new MediaRouteControllerDialogFragment ();
		try {
			Named ("Route f").Select ();
			activity.SupportFragmentManager.Add (fragment, "controller");
			var dialog = fragment.Dialog;
			Assert.Equal (ViewStates.Gone, dialog.FindViewById (R.id.media_route_volume_slider).Visibility);
			// Selecting a different route is expected to close the controller that was opened for
			// Route f.
			Named ("Route a").Select ();
			Assert.False (dialog.IsShowing);
			Assert.Null (activity.SupportFragmentManager.FindFragmentByTag ("controller"));
		} finally {
			router.SelectRoute (router.DefaultRoute);
			router.RemoveProvider (provider);
		}
	}
}
