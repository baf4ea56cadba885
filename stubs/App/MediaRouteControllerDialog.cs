// Replacement for the Java media router library's android.support.v7.app.MediaRouteControllerDialog
// and MediaRouteControllerDialogFragment, written from their bindings in src/: the dialog controls
// the route selected when it was made. It shows the route's name as its title, a volume slider
// while volume control is enabled and the route's volume is variable (moving it requests that
// volume), the view from onCreateMediaControlView, and a disconnect button that selects the default
// route and dismisses; it dismisses itself once its route is no longer selected. Plain views, no drawing.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using android.support.v7.media;
using android.support.v7.mediarouter;

namespace android.support.v7.app {

	public class MediaRouteControllerDialog : Android.App.Dialog {
		readonly MediaRouter mRouter;
		readonly MediaRouterCallback mCallback;
		readonly MediaRouter.RouteInfo mRoute;
		bool mVolumeControlEnabled = true;
		SeekBar mVolumeSlider;
		View mControlView;

		public MediaRouteControllerDialog (Context context) : this (context, 0) { }

		public MediaRouteControllerDialog (Context context, int theme) : base (context, theme)
		{
			mRouter = MediaRouter.getInstance (context);
			mCallback = new MediaRouterCallback (this);
			mRoute = mRouter.getSelectedRoute ();
		}

		public virtual MediaRouter.RouteInfo getRoute () => Jvm.Up (this, "getRoute", out var r) ? (MediaRouter.RouteInfo) r : mRoute;

		public virtual View getMediaControlView () => Jvm.Up (this, "getMediaControlView", out var r) ? (View) r : mControlView;

		public virtual bool isVolumeControlEnabled () => Jvm.Up (this, "isVolumeControlEnabled", out var r) ? (bool) r : mVolumeControlEnabled;

		public virtual void setVolumeControlEnabled (bool enable)
		{
			if (Jvm.Up (this, "setVolumeControlEnabled", out _, enable) || mVolumeControlEnabled == enable)
				return;
			mVolumeControlEnabled = enable;
			if (mVolumeSlider != null)
				updateVolume ();
		}

		/// The view shown under the route's controls; none by default.
		public virtual View onCreateMediaControlView (Bundle savedInstanceState)
			=> Jvm.Up (this, "onCreateMediaControlView", out var r, savedInstanceState) ? (View) r : null;

		protected override void OnCreate (Bundle savedInstanceState)
		{
			var layout = new LinearLayout (Context);
			var disconnect = new View (Context) { Id = R.id.media_route_disconnect };
			disconnect.Click += (sender, e) => {
				if (mRoute.isSelected ())
					mRouter.selectRoute (mRouter.getDefaultRoute ());
				Dismiss ();
			};
			layout.AddView (disconnect);
			mVolumeSlider = new SeekBar (Context) { Id = R.id.media_route_volume_slider };
			// A user's move requests that volume; the dialog's own update to the route's volume sends nothing.
			mVolumeSlider.ProgressChanged += (sender, e) => {
				if (mVolumeSlider.Progress != mRoute.getVolume ())
					mRoute.requestSetVolume (mVolumeSlider.Progress);
			};
			layout.AddView (mVolumeSlider);
			mControlView = onCreateMediaControlView (savedInstanceState);
			if (mControlView != null)
				layout.AddView (mControlView);
			SetContentView (layout);
			update ();
		}

		public override void OnAttachedToWindow ()
		{
			mRouter.addCallback (MediaRouteSelector.EMPTY, mCallback, MediaRouter.CALLBACK_FLAG_UNFILTERED_EVENTS);
			update ();
		}

		public override void OnDetachedFromWindow () => mRouter.removeCallback (mCallback);

		/// Dismisses once the route is no longer selected, else shows its name and volume.
		void update ()
		{
			if (!mRoute.isSelected () || mRoute.isDefault ()) {
				Dismiss ();
				return;
			}
			Title = mRoute.getName ();
			updateVolume ();
		}

		void updateVolume ()
		{
			if (mVolumeControlEnabled && mRoute.getVolumeHandling () == MediaRouter.RouteInfo.PLAYBACK_VOLUME_VARIABLE) {
				mVolumeSlider.Visibility = ViewStates.Visible;
				mVolumeSlider.Max = mRoute.getVolumeMax ();
				mVolumeSlider.Progress = mRoute.getVolume ();
			} else {
				mVolumeSlider.Visibility = ViewStates.Gone;
			}
		}

		public sealed class MediaRouterCallback : MediaRouter.Callback {
			readonly MediaRouteControllerDialog mDialog;
			public MediaRouterCallback (MediaRouteControllerDialog dialog) { mDialog = dialog; }
			public override void onRouteUnselected (MediaRouter router, MediaRouter.RouteInfo route)
			{
				if (route == mDialog.mRoute)
					mDialog.Dismiss ();
			}
			public override void onRouteChanged (MediaRouter router, MediaRouter.RouteInfo route) => mDialog.update ();
			public override void onRouteVolumeChanged (MediaRouter router, MediaRouter.RouteInfo route)
			{
				if (route == mDialog.mRoute)
					mDialog.updateVolume ();
			}
		}
	}

	public class MediaRouteControllerDialogFragment : Android.Support.V4.App.DialogFragment {

		public virtual MediaRouteControllerDialog onCreateControllerDialog (Context context, Bundle savedInstanceState)
			=> Jvm.Up (this, "onCreateControllerDialog", out var r, context, savedInstanceState) ? (MediaRouteControllerDialog) r : new MediaRouteControllerDialog (context);

		public override Android.App.Dialog OnCreateDialog (Bundle savedInstanceState) => onCreateControllerDialog (Activity, savedInstanceState);
	}
}
