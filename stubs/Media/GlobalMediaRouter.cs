// Replacement for the Java media router library's MediaRouter$GlobalMediaRouter (with its
// CallbackHandler and ProviderCallback): the process's routing state behind every MediaRouter.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace android.support.v7.media {

	public sealed partial class MediaRouter {

		public sealed partial class GlobalMediaRouter {
			readonly Context mApplicationContext;
			readonly List<MediaRouter> mRouters = new List<MediaRouter> ();
			readonly List<RouteInfo> mRoutes = new List<RouteInfo> ();
			readonly List<ProviderInfo> mProviders = new List<ProviderInfo> ();
			readonly CallbackHandler mCallbackHandler;
			readonly ProviderCallback mProviderCallback;
			SystemMediaRouteProvider mSystemProvider;
			RouteInfo mDefaultRoute, mSelectedRoute;
			MediaRouteProvider.RouteController mSelectedRouteController;
			MediaRouteDiscoveryRequest mDiscoveryRequest;

			internal GlobalMediaRouter (Context applicationContext)
			{
				mApplicationContext = applicationContext;
				mCallbackHandler = new CallbackHandler (this);
				mProviderCallback = new ProviderCallback (this);
			}

			/// Adds the system provider, whose route is the default route, and selects it.
			public void start ()
			{
				// Only the system provider is added: the library's start also watches for
				// installed provider services and adds their providers, which this stub never
				// does.
				mSystemProvider = new SystemMediaRouteProvider (mApplicationContext);
				addProvider (mSystemProvider);
			}

			public MediaRouter getRouter (Context context)
			{
				// Routers are kept by strong reference and never removed here, whereas the library
				// keeps weak references and drops routers that have been garbage collected.
				var router = mRouters.FirstOrDefault (r => r.mContext == context);
				if (router == null) {
					router = new MediaRouter (context);
					mRouters.Add (router);
				}
				return router;
			}

			public ContentResolver getContentResolver () => mApplicationContext.ContentResolver;
			/// <summary>
			/// packageName is ignored and the application context comes back for every package,
			/// whereas the library makes a context for the named package.
			/// </summary>
			public Context getProviderContext (string packageName) => mApplicationContext;
			/// <summary>
			/// A new Display is built straight from the id instead of being looked up through the
			/// display manager as in the library, so any id of zero or more gives a display.
			/// </summary>
			public Android.Views.Display getDisplay (int displayId) => displayId < 0 ? null : new Android.Views.Display (displayId);

			public List<RouteInfo> getRoutes () => mRoutes.ToList ();
			public List<ProviderInfo> getProviders () => mProviders.ToList ();
			public RouteInfo getDefaultRoute () => mDefaultRoute ?? throw new InvalidOperationException ("There is no default route.");
			public RouteInfo getSelectedRoute () => mSelectedRoute ?? throw new InvalidOperationException ("There is no currently selected route.");

			public RouteInfo getSystemRouteByDescriptorId (string id)
				=> mProviders.FirstOrDefault (p => p.mProviderInstance == mSystemProvider)?.mRoutes.FirstOrDefault (r => r.mDescriptorId == id);

			public bool isRouteAvailable (MediaRouteSelector selector, int flags)
				=> mRoutes.Any (r => !((flags & AVAILABILITY_FLAG_IGNORE_DEFAULT_ROUTE) != 0 && r.isDefault ()) && r.matchesSelector (selector));

			public void selectRoute (RouteInfo route)
			{
				if (!mRoutes.Contains (route) || !route.isEnabled ())
					return;
				setSelectedRouteInternal (route);
			}

			void setSelectedRouteInternal (RouteInfo route)
			{
				if (mSelectedRoute == route)
					return;
				var unselected = mSelectedRoute;
				if (mSelectedRouteController != null) {
					mSelectedRouteController.onUnselect ();
					mSelectedRouteController.onRelease ();
					mSelectedRouteController = null;
				}
				mSelectedRoute = route;
				if (route != null) {
					mSelectedRouteController = route.getProviderInstance ().onCreateRouteController (route.mDescriptorId);
					mSelectedRouteController?.onSelect ();
				}
				updatePlaybackInfoFromSelectedRoute ();
				// The handler delivers at once, so the callbacks are told once the new route is in place.
				if (unselected != null)
					mCallbackHandler.post (CallbackHandler.MSG_ROUTE_UNSELECTED, unselected);
				if (route != null)
					mCallbackHandler.post (CallbackHandler.MSG_ROUTE_SELECTED, route);
			}

			public void requestSetVolume (RouteInfo route, int volume)
			{
				if (route == mSelectedRoute)
					mSelectedRouteController?.onSetVolume (volume);
			}

			public void requestUpdateVolume (RouteInfo route, int delta)
			{
				if (route == mSelectedRoute)
					mSelectedRouteController?.onUpdateVolume (delta);
			}

			/// Hands the request to the selected route's controller; one it does not take gets an error.
			public void sendControlRequest (RouteInfo route, Intent intent, ControlRequestCallback callback)
			{
				if (route == mSelectedRoute && mSelectedRouteController != null && mSelectedRouteController.onControlRequest (intent, callback))
					return;
				callback?.onError (null, null);
			}

			public void addProvider (MediaRouteProvider provider)
			{
				if (mProviders.Any (p => p.mProviderInstance == provider))
					return;
				var info = new ProviderInfo (provider);
				mProviders.Add (info);
				mCallbackHandler.post (CallbackHandler.MSG_PROVIDER_ADDED, info);
				updateProviderContents (info, provider.getDescriptor ());
				provider.setCallback (mProviderCallback);
				provider.setDiscoveryRequest (mDiscoveryRequest);
			}

			public void removeProvider (MediaRouteProvider provider)
			{
				var info = mProviders.FirstOrDefault (p => p.mProviderInstance == provider);
				if (info == null)
					return;
				provider.setCallback (null);
				provider.setDiscoveryRequest (null);
				updateProviderContents (info, null);
				mProviders.Remove (info);
				mCallbackHandler.post (CallbackHandler.MSG_PROVIDER_REMOVED, info);
			}

			void updateProviderDescriptor (MediaRouteProvider provider, MediaRouteProviderDescriptor descriptor)
			{
				var info = mProviders.FirstOrDefault (p => p.mProviderInstance == provider);
				if (info != null)
					updateProviderContents (info, descriptor);
			}

			/// Turns the provider's published routes into RouteInfo objects: new ones are added,
			/// changed ones updated, missing ones removed, each reported to the callbacks.
			void updateProviderContents (ProviderInfo provider, MediaRouteProviderDescriptor descriptor)
			{
				if (!provider.updateDescriptor (descriptor))
					return;
				var seen = new List<RouteInfo> ();
				if (descriptor != null && descriptor.isValid ()) {
					foreach (var routeDescriptor in descriptor.getRoutes ()) {
						var id = routeDescriptor.getId ();
						var route = provider.mRoutes.FirstOrDefault (r => r.mDescriptorId == id);
						if (route == null) {
							route = new RouteInfo (provider, id, provider.getComponentName ().FlattenToShortString () + ":" + id);
							provider.mRoutes.Add (route);
							mRoutes.Add (route);
							route.updateDescriptor (routeDescriptor);
							mCallbackHandler.post (CallbackHandler.MSG_ROUTE_ADDED, route);
						} else {
							int changes = route.updateDescriptor (routeDescriptor);
							if ((changes & RouteInfo.CHANGE_GENERAL) != 0)
								mCallbackHandler.post (CallbackHandler.MSG_ROUTE_CHANGED, route);
							if ((changes & RouteInfo.CHANGE_VOLUME) != 0)
								mCallbackHandler.post (CallbackHandler.MSG_ROUTE_VOLUME_CHANGED, route);
							if ((changes & RouteInfo.CHANGE_PRESENTATION_DISPLAY) != 0)
								mCallbackHandler.post (CallbackHandler.MSG_ROUTE_PRESENTATION_DISPLAY_CHANGED, route);
						}
						seen.Add (route);
					}
				}
				foreach (var gone in provider.mRoutes.Except (seen).ToList ()) {
					if (gone == mSelectedRoute)
						setSelectedRouteInternal (gone == mDefaultRoute ? null : mDefaultRoute);
					if (gone == mDefaultRoute)
						mDefaultRoute = null;
					provider.mRoutes.Remove (gone);
					mRoutes.Remove (gone);
					mCallbackHandler.post (CallbackHandler.MSG_ROUTE_REMOVED, gone);
				}
				mCallbackHandler.post (CallbackHandler.MSG_PROVIDER_CHANGED, provider);
				updateSelectedRouteIfNeeded ();
			}

			void updateSelectedRouteIfNeeded ()
			{
				if (mDefaultRoute == null)
					mDefaultRoute = getSystemRouteByDescriptorId (SystemMediaRouteProvider.DEFAULT_ROUTE_ID);
				if (mSelectedRoute == null || !mSelectedRoute.isEnabled ())
					setSelectedRouteInternal (mDefaultRoute);
				else if (mSelectedRouteController != null)
					updatePlaybackInfoFromSelectedRoute ();
			}

			/// Merges the selectors and flags of every router's callbacks into one discovery request
			/// and hands it to each provider when it changes.
			public void updateDiscoveryRequest ()
			{
				bool discover = false, activeScan = false;
				var builder = new MediaRouteSelector.Builder ();
				foreach (var record in mRouters.SelectMany (r => r.mCallbackRecords)) {
					builder.addSelector (record.mSelector);
					if ((record.mFlags & CALLBACK_FLAG_PERFORM_ACTIVE_SCAN) != 0)
						discover = activeScan = true;
					if ((record.mFlags & (CALLBACK_FLAG_REQUEST_DISCOVERY | CALLBACK_FLAG_FORCE_DISCOVERY)) != 0)
						discover = true;
				}
				var selector = discover ? builder.build () : MediaRouteSelector.EMPTY;
				var request = selector.isEmpty () && !activeScan ? null : new MediaRouteDiscoveryRequest (selector, activeScan);
				if (Equals (mDiscoveryRequest, request))
					return;
				mDiscoveryRequest = request;
				foreach (var p in mProviders.ToList ())
					p.mProviderInstance.setDiscoveryRequest (request);
			}

			public sealed class ProviderCallback : MediaRouteProvider.Callback {
				readonly GlobalMediaRouter mRouter;
				internal ProviderCallback (GlobalMediaRouter router) { mRouter = router; }
				public override void onDescriptorChanged (MediaRouteProvider provider, MediaRouteProviderDescriptor descriptor)
					=> mRouter.updateProviderDescriptor (provider, descriptor);
			}

			/// Delivers route and provider events to the callbacks of every router.
			public sealed class CallbackHandler : Handler {
				public const int MSG_ROUTE_ADDED = 257, MSG_ROUTE_REMOVED = 258, MSG_ROUTE_CHANGED = 259,
					MSG_ROUTE_VOLUME_CHANGED = 260, MSG_ROUTE_PRESENTATION_DISPLAY_CHANGED = 261,
					MSG_ROUTE_SELECTED = 262, MSG_ROUTE_UNSELECTED = 263;
				public const int MSG_PROVIDER_ADDED = 513, MSG_PROVIDER_REMOVED = 514, MSG_PROVIDER_CHANGED = 515;
				readonly GlobalMediaRouter mRouter;

				internal CallbackHandler (GlobalMediaRouter router) { mRouter = router; }

				public void post (int msg, object obj) => ObtainMessage (msg, obj).SendToTarget ();

				public override void HandleMessage (Message msg)
				{
					foreach (var record in mRouter.mRouters.SelectMany (r => r.mCallbackRecords).ToList ()) {
						var router = record.mRouter;
						var callback = record.mCallback;
						if (msg.Obj is RouteInfo route) {
							if (!record.filterRouteEvent (route))
								continue;
							switch (msg.What) {
							case MSG_ROUTE_ADDED: callback.onRouteAdded (router, route); break;
							case MSG_ROUTE_REMOVED: callback.onRouteRemoved (router, route); break;
							case MSG_ROUTE_CHANGED: callback.onRouteChanged (router, route); break;
							case MSG_ROUTE_VOLUME_CHANGED: callback.onRouteVolumeChanged (router, route); break;
							case MSG_ROUTE_PRESENTATION_DISPLAY_CHANGED: callback.onRoutePresentationDisplayChanged (router, route); break;
							case MSG_ROUTE_SELECTED: callback.onRouteSelected (router, route); break;
							case MSG_ROUTE_UNSELECTED: callback.onRouteUnselected (router, route); break;
							}
						} else if (msg.Obj is ProviderInfo provider) {
							switch (msg.What) {
							case MSG_PROVIDER_ADDED: callback.onProviderAdded (router, provider); break;
							case MSG_PROVIDER_REMOVED: callback.onProviderRemoved (router, provider); break;
							case MSG_PROVIDER_CHANGED: callback.onProviderChanged (router, provider); break;
							}
						}
					}
				}
			}
		}
	}
}
