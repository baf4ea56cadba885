// Replacement for the Java media router library's android.support.v7.app.MediaRouteActionProvider,
// MediaRouteButton and MediaRouteDialogFactory, written from their bindings in src/: the provider
// hands out a button carrying its selector and dialog factory and is visible while a route matches
// its selector; clicking the button shows the chooser dialog fragment while the default route is
// selected and the controller dialog fragment otherwise, both made by the factory. No drawing.
using System;
using Android.Content;
using Android.Runtime;
using android.support.v7.media;

namespace android.support.v7.app {

	public class MediaRouteActionProvider : Android.Support.V4.View.ActionProvider {
		readonly MediaRouter mRouter;
		readonly MediaRouterCallback mCallback;
		MediaRouteSelector mSelector = MediaRouteSelector.EMPTY;
		MediaRouteDialogFactory mDialogFactory = MediaRouteDialogFactory.getDefault ();
		MediaRouteButton mButton;

		public MediaRouteActionProvider (Context context) : base (context)
		{
			mRouter = MediaRouter.getInstance (context);
			mCallback = new MediaRouterCallback (this);
		}

		public MediaRouteSelector getRouteSelector () => mSelector;

		/// While the selector is not empty, the provider's callback follows the routes it matches.
		public void setRouteSelector (MediaRouteSelector selector)
		{
			if (selector == null)
				throw new ArgumentException ("selector must not be null");
			if (mSelector.Equals (selector))
				return;
			if (!mSelector.isEmpty ())
				mRouter.removeCallback (mCallback);
			if (!selector.isEmpty ())
				mRouter.addCallback (selector, mCallback);
			mSelector = selector;
			RefreshVisibility ();
			mButton?.setRouteSelector (selector);
		}

		public MediaRouteDialogFactory getDialogFactory () => mDialogFactory;

		public void setDialogFactory (MediaRouteDialogFactory factory)
		{
			mDialogFactory = factory ?? throw new ArgumentException ("factory must not be null");
			mButton?.setDialogFactory (factory);
		}

		public MediaRouteButton getMediaRouteButton () => mButton;

		/// <summary>
		/// Unlike the library's provider, this stub neither logs a second call nor sets the
		/// button's layout parameters or cheat sheet. It just replaces the stored button.
		/// </summary>
		public override Android.Views.View OnCreateActionView ()
		{
			if (Jvm.Up (this, "onCreateActionView", out var r))
				return (Android.Views.View) r;
			mButton = onCreateMediaRouteButton ();
			mButton.setRouteSelector (mSelector);
			mButton.setDialogFactory (mDialogFactory);
			return mButton;
		}

		public virtual MediaRouteButton onCreateMediaRouteButton ()
			=> Jvm.Up (this, "onCreateMediaRouteButton", out var r) ? (MediaRouteButton) r : new MediaRouteButton (Context);

		public override bool OverridesItemVisibility () => true;

		public override bool IsVisible => mRouter.isRouteAvailable (mSelector, MediaRouter.AVAILABILITY_FLAG_IGNORE_DEFAULT_ROUTE);

		public sealed class MediaRouterCallback : MediaRouter.Callback {
			readonly MediaRouteActionProvider mProvider;
			public MediaRouterCallback (MediaRouteActionProvider provider) { mProvider = provider; }
			public override void onRouteAdded (MediaRouter router, MediaRouter.RouteInfo route) => mProvider.RefreshVisibility ();
			public override void onRouteRemoved (MediaRouter router, MediaRouter.RouteInfo route) => mProvider.RefreshVisibility ();
			public override void onRouteChanged (MediaRouter router, MediaRouter.RouteInfo route) => mProvider.RefreshVisibility ();
		}
	}

	public class MediaRouteButton : Android.Views.View {
		readonly MediaRouter mRouter;
		MediaRouteSelector mSelector = MediaRouteSelector.EMPTY;
		MediaRouteDialogFactory mDialogFactory = MediaRouteDialogFactory.getDefault ();

		public MediaRouteButton (Context context) : base (context) { mRouter = MediaRouter.getInstance (context); }

		public void setRouteSelector (MediaRouteSelector selector) => mSelector = selector ?? throw new ArgumentException ("selector must not be null");

		public void setDialogFactory (MediaRouteDialogFactory factory) => mDialogFactory = factory ?? throw new ArgumentException ("factory must not be null");

		const string CHOOSER_FRAGMENT_TAG = "android.support.v7.mediarouter:MediaRouteChooserDialogFragment";
		const string CONTROLLER_FRAGMENT_TAG = "android.support.v7.mediarouter:MediaRouteControllerDialogFragment";

		/// Shows the chooser while the default route is selected, else the selected route's controller;
		/// false, showing nothing, while that dialog is shown already.
		public bool showDialog ()
		{
			var manager = (Context as Android.Support.V4.App.FragmentActivity)?.SupportFragmentManager
				?? throw new InvalidOperationException ("The activity must be a subclass of FragmentActivity");
			var showChooser = mRouter.getSelectedRoute ().isDefault ();
			var tag = showChooser ? CHOOSER_FRAGMENT_TAG : CONTROLLER_FRAGMENT_TAG;
			if (manager.FindFragmentByTag (tag) != null)
				return false;
			if (showChooser) {
				var chooser = mDialogFactory.onCreateChooserDialogFragment ();
				chooser.setRouteSelector (mSelector);
				chooser.Show (manager, tag);
			} else {
				mDialogFactory.onCreateControllerDialogFragment ().Show (manager, tag);
			}
			return true;
		}

		protected override bool OnClick () => showDialog ();
	}

	public class MediaRouteDialogFactory {
		static readonly MediaRouteDialogFactory sDefault = new MediaRouteDialogFactory ();

		public static MediaRouteDialogFactory getDefault () => sDefault;

		public virtual MediaRouteChooserDialogFragment onCreateChooserDialogFragment ()
			=> Jvm.Up (this, "onCreateChooserDialogFragment", out var r) ? (MediaRouteChooserDialogFragment) r : new MediaRouteChooserDialogFragment ();

		public virtual MediaRouteControllerDialogFragment onCreateControllerDialogFragment ()
			=> Jvm.Up (this, "onCreateControllerDialogFragment", out var r) ? (MediaRouteControllerDialogFragment) r : new MediaRouteControllerDialogFragment ();
	}
}
