// Replacement for the Java media router library's android.support.v7.app.MediaRouteChooserDialog
// and MediaRouteChooserDialogFragment, written from their bindings in src/: while shown, the dialog
// scans actively for routes, lists the enabled routes that match its selector sorted by name, and
// refreshes the list as routes change; picking a row selects that route and dismisses the dialog.
// The list is a plain ListView of rows that hold text, no drawing.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using android.support.v7.media;
using android.support.v7.mediarouter;

namespace android.support.v7.app {

	public class MediaRouteChooserDialog : Android.App.Dialog {
		/// Scans actively, and hears of every route's changes, so that a listed route that stops matching is dropped.
		const int CALLBACK_FLAGS = MediaRouter.CALLBACK_FLAG_PERFORM_ACTIVE_SCAN | MediaRouter.CALLBACK_FLAG_UNFILTERED_EVENTS;
		readonly MediaRouter mRouter;
		readonly MediaRouterCallback mCallback;
		MediaRouteSelector mSelector = MediaRouteSelector.EMPTY;
		RouteAdapter mAdapter;

		public MediaRouteChooserDialog (Context context) : this (context, 0) { }

		public MediaRouteChooserDialog (Context context, int theme) : base (context, theme)
		{
			mRouter = MediaRouter.getInstance (context);
			mCallback = new MediaRouterCallback (this);
		}

		public virtual MediaRouteSelector getRouteSelector () => Jvm.Up (this, "getRouteSelector", out var r) ? (MediaRouteSelector) r : mSelector;

		/// A shown dialog scans again with the new selector and lists what it matches.
		public virtual void setRouteSelector (MediaRouteSelector selector)
		{
			if (Jvm.Up (this, "setRouteSelector", out _, selector))
				return;
			if (selector == null)
				throw new ArgumentException ("selector must not be null");
			if (mSelector.Equals (selector))
				return;
			mSelector = selector;
			if (IsShowing) {
				mRouter.removeCallback (mCallback);
				mRouter.addCallback (selector, mCallback, CALLBACK_FLAGS);
			}
			refreshRoutes ();
		}

		public virtual bool onFilterRoute (MediaRouter.RouteInfo route)
			=> Jvm.Up (this, "onFilterRoute", out var r, route) ? (bool) r : route.isEnabled () && route.matchesSelector (mSelector);

		public virtual void onFilterRoutes (List<MediaRouter.RouteInfo> routes)
		{
			if (!Jvm.Up (this, "onFilterRoutes", out _, routes))
				routes.RemoveAll (route => !onFilterRoute (route));
		}

		/// Lists the routes that pass the filter, sorted by name.
		public virtual void refreshRoutes ()
		{
			if (Jvm.Up (this, "refreshRoutes", out _) || !IsShowing)
				return;
			var routes = mRouter.getRoutes ();
			onFilterRoutes (routes);
			routes.Sort (RouteComparator.sInstance);
			mAdapter.Clear ();
			mAdapter.AddAll (routes);
			mAdapter.NotifyDataSetChanged ();
		}

		protected override void OnCreate (Bundle savedInstanceState)
		{
			mAdapter = new RouteAdapter (this, Context, new List<MediaRouter.RouteInfo> ());
			SetContentView (new ListView (Context) { Id = R.id.media_route_list, Adapter = mAdapter, OnItemClickListener = mAdapter });
		}

		public override void OnAttachedToWindow ()
		{
			mRouter.addCallback (mSelector, mCallback, CALLBACK_FLAGS);
			refreshRoutes ();
		}

		public override void OnDetachedFromWindow () => mRouter.removeCallback (mCallback);

		public sealed class MediaRouterCallback : MediaRouter.Callback {
			readonly MediaRouteChooserDialog mDialog;
			public MediaRouterCallback (MediaRouteChooserDialog dialog) { mDialog = dialog; }
			public override void onRouteAdded (MediaRouter router, MediaRouter.RouteInfo route) => mDialog.refreshRoutes ();
			public override void onRouteRemoved (MediaRouter router, MediaRouter.RouteInfo route) => mDialog.refreshRoutes ();
			public override void onRouteChanged (MediaRouter router, MediaRouter.RouteInfo route) => mDialog.refreshRoutes ();
		}

		/// The rows of the list: each shows a route's name; a click selects it and closes the dialog.
		public sealed class RouteAdapter : ArrayAdapter, AdapterView.IOnItemClickListener {
			readonly MediaRouteChooserDialog mDialog;

			public RouteAdapter (MediaRouteChooserDialog dialog, Context context, List<MediaRouter.RouteInfo> routes) : base (context)
			{
				mDialog = dialog;
				AddAll (routes);
			}

			public override Android.Views.View GetView (int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
			{
				var route = (MediaRouter.RouteInfo) GetItem (position);
				return new TextView (Context) { Text = route.getName (), Enabled = route.isEnabled () };
			}

			public void OnItemClick (AdapterView parent, Android.Views.View view, int position, long id)
			{
				((MediaRouter.RouteInfo) GetItem (position)).select ();
				mDialog.Dismiss ();
			}
		}

		/// Orders routes by name.
		public sealed class RouteComparator : IComparer<MediaRouter.RouteInfo> {
			public static RouteComparator sInstance = new RouteComparator ();

			public int compare (MediaRouter.RouteInfo lhs, MediaRouter.RouteInfo rhs) => string.CompareOrdinal (lhs.getName (), rhs.getName ());

			public int compare (object lhs, object rhs) => compare ((MediaRouter.RouteInfo) lhs, (MediaRouter.RouteInfo) rhs);

			int IComparer<MediaRouter.RouteInfo>.Compare (MediaRouter.RouteInfo lhs, MediaRouter.RouteInfo rhs) => compare (lhs, rhs);
		}
	}

	public class MediaRouteChooserDialogFragment : Android.Support.V4.App.DialogFragment {

		public virtual MediaRouteSelector getRouteSelector () => Jvm.Up (this, "getRouteSelector", out var r) ? (MediaRouteSelector) r : SelectorArgument.read (this);

		/// Keeps the selector in the arguments and hands it to the dialog once there is one.
		public virtual void setRouteSelector (MediaRouteSelector selector)
		{
			if (Jvm.Up (this, "setRouteSelector", out _, selector) || !SelectorArgument.write (this, selector))
				return;
			(Dialog as MediaRouteChooserDialog)?.setRouteSelector (selector);
		}

		public virtual MediaRouteChooserDialog onCreateChooserDialog (Context context, Bundle savedInstanceState)
			=> Jvm.Up (this, "onCreateChooserDialog", out var r, context, savedInstanceState) ? (MediaRouteChooserDialog) r : new MediaRouteChooserDialog (context);

		public override Android.App.Dialog OnCreateDialog (Bundle savedInstanceState)
		{
			var dialog = onCreateChooserDialog (Activity, savedInstanceState);
			dialog.setRouteSelector (getRouteSelector ());
			return dialog;
		}
	}
}
