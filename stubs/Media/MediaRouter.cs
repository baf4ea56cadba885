// Replacement for the Java media router library's android.support.v7.media.MediaRouter (with
// RouteInfo, ProviderInfo, Callback, CallbackRecord, ControlRequestCallback and GlobalMediaRouter),
// written from the bindings in src/: one global router per process, a default route from the
// system provider, routes built from each provider's descriptor, callbacks filtered by selector and
// flags, merged discovery requests, selection, volume and control requests through the selected
// route's controller. Calls into a managed subclass's overrides go through Jvm.Up.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace android.support.v7.media {

	public sealed partial class MediaRouter {
		public const int CALLBACK_FLAG_PERFORM_ACTIVE_SCAN = 1, CALLBACK_FLAG_UNFILTERED_EVENTS = 2,
			CALLBACK_FLAG_REQUEST_DISCOVERY = 4, CALLBACK_FLAG_FORCE_DISCOVERY = 8;
		public const int AVAILABILITY_FLAG_IGNORE_DEFAULT_ROUTE = 1, AVAILABILITY_FLAG_REQUIRE_MATCH = 2;

		internal static GlobalMediaRouter sGlobal;
		internal readonly Context mContext;
		internal readonly List<CallbackRecord> mCallbackRecords = new List<CallbackRecord> ();

		MediaRouter (Context context) { mContext = context; }

		/// <summary>
		/// Unlike the library, which throws IllegalStateException when getInstance, addCallback,
		/// removeCallback, selectRoute and the other router calls are made off the main thread,
		/// this stub checks no thread and runs them on whichever thread calls.
		/// </summary>
		public static MediaRouter getInstance (Context context)
		{
			if (context == null)
				throw new ArgumentException ("context must not be null");
			if (sGlobal == null) {
				sGlobal = new GlobalMediaRouter (context.ApplicationContext);
				sGlobal.start ();
			}
			return sGlobal.getRouter (context);
		}

		public List<RouteInfo> getRoutes () => sGlobal.getRoutes ();
		public List<ProviderInfo> getProviders () => sGlobal.getProviders ();
		public RouteInfo getDefaultRoute () => sGlobal.getDefaultRoute ();
		public RouteInfo getSelectedRoute () => sGlobal.getSelectedRoute ();

		/// Returns the selected route, first going back to the default route when the selected one
		/// does not match the selector.
		public RouteInfo updateSelectedRoute (MediaRouteSelector selector)
		{
			if (selector == null)
				throw new ArgumentException ("selector must not be null");
			var route = sGlobal.getSelectedRoute ();
			if (!route.isDefault () && !route.matchesSelector (selector)) {
				route = sGlobal.getDefaultRoute ();
				sGlobal.selectRoute (route);
			}
			return route;
		}

		public void selectRoute (RouteInfo route)
		{
			if (route == null)
				throw new ArgumentException ("route must not be null");
			sGlobal.selectRoute (route);
		}

		public bool isRouteAvailable (MediaRouteSelector selector, int flags)
		{
			if (selector == null)
				throw new ArgumentException ("selector must not be null");
			return sGlobal.isRouteAvailable (selector, flags);
		}

		public void addCallback (MediaRouteSelector selector, Callback callback) => addCallback (selector, callback, 0);

		/// Adds the callback, or widens its record's selector and flags; the merged discovery
		/// request changes when either does.
		public void addCallback (MediaRouteSelector selector, Callback callback, int flags)
		{
			if (selector == null || callback == null)
				throw new ArgumentException ("selector and callback must not be null");
			var record = mCallbackRecords.FirstOrDefault (r => r.mCallback == callback);
			if (record == null) {
				record = new CallbackRecord (this, callback);
				mCallbackRecords.Add (record);
			}
			bool changed = false;
			if ((flags & ~record.mFlags) != 0) {
				record.mFlags |= flags;
				changed = true;
			}
			if (!record.mSelector.contains (selector)) {
				record.mSelector = new MediaRouteSelector.Builder (record.mSelector).addSelector (selector).build ();
				changed = true;
			}
			if (changed)
				sGlobal.updateDiscoveryRequest ();
		}

		public void removeCallback (Callback callback)
		{
			if (callback == null)
				throw new ArgumentException ("callback must not be null");
			if (mCallbackRecords.RemoveAll (r => r.mCallback == callback) > 0)
				sGlobal.updateDiscoveryRequest ();
		}

		public void addProvider (MediaRouteProvider provider) => sGlobal.addProvider (provider ?? throw new ArgumentException ("provider must not be null"));
		public void removeProvider (MediaRouteProvider provider) => sGlobal.removeProvider (provider ?? throw new ArgumentException ("provider must not be null"));
		public void addRemoteControlClient (object remoteControlClient) => sGlobal.addRemoteControlClient (remoteControlClient ?? throw new ArgumentException ("remoteControlClient must not be null"));
		public void removeRemoteControlClient (object remoteControlClient) => sGlobal.removeRemoteControlClient (remoteControlClient ?? throw new ArgumentException ("remoteControlClient must not be null"));
		public void setMediaSession (object mediaSession) => sGlobal.setMediaSession (mediaSession);

		public class Callback {
			public virtual void onRouteSelected (MediaRouter router, RouteInfo route) => Jvm.Up (this, "onRouteSelected", out _, router, route);
			public virtual void onRouteUnselected (MediaRouter router, RouteInfo route) => Jvm.Up (this, "onRouteUnselected", out _, router, route);
			public virtual void onRouteAdded (MediaRouter router, RouteInfo route) => Jvm.Up (this, "onRouteAdded", out _, router, route);
			public virtual void onRouteRemoved (MediaRouter router, RouteInfo route) => Jvm.Up (this, "onRouteRemoved", out _, router, route);
			public virtual void onRouteChanged (MediaRouter router, RouteInfo route) => Jvm.Up (this, "onRouteChanged", out _, router, route);
			public virtual void onRouteVolumeChanged (MediaRouter router, RouteInfo route) => Jvm.Up (this, "onRouteVolumeChanged", out _, router, route);
			public virtual void onRoutePresentationDisplayChanged (MediaRouter router, RouteInfo route) => Jvm.Up (this, "onRoutePresentationDisplayChanged", out _, router, route);
			public virtual void onProviderAdded (MediaRouter router, ProviderInfo provider) => Jvm.Up (this, "onProviderAdded", out _, router, provider);
			public virtual void onProviderRemoved (MediaRouter router, ProviderInfo provider) => Jvm.Up (this, "onProviderRemoved", out _, router, provider);
			public virtual void onProviderChanged (MediaRouter router, ProviderInfo provider) => Jvm.Up (this, "onProviderChanged", out _, router, provider);
		}

		public sealed class CallbackRecord {
			public readonly MediaRouter mRouter;
			public readonly Callback mCallback;
			public MediaRouteSelector mSelector = MediaRouteSelector.EMPTY;
			public int mFlags;

			public CallbackRecord (MediaRouter router, Callback callback)
			{
				mRouter = router;
				mCallback = callback;
			}

			public bool filterRouteEvent (RouteInfo route) => (mFlags & CALLBACK_FLAG_UNFILTERED_EVENTS) != 0 || route.matchesSelector (mSelector);
		}

		public class ControlRequestCallback {
			public virtual void onResult (Bundle data) => Jvm.Up (this, "onResult", out _, data);
			public virtual void onError (string error, Bundle data) => Jvm.Up (this, "onError", out _, error, data);
		}

		public sealed class ProviderInfo {
			internal readonly MediaRouteProvider mProviderInstance;
			internal readonly List<RouteInfo> mRoutes = new List<RouteInfo> ();
			internal MediaRouteProviderDescriptor mDescriptor;

			internal ProviderInfo (MediaRouteProvider provider) { mProviderInstance = provider; }

			public MediaRouteProvider getProviderInstance () => mProviderInstance;
			public string getPackageName () => mProviderInstance.getMetadata ().getPackageName ();
			public ComponentName getComponentName () => mProviderInstance.getMetadata ().getComponentName ();
			public List<RouteInfo> getRoutes () => mRoutes.ToList ();

			internal bool updateDescriptor (MediaRouteProviderDescriptor descriptor)
			{
				if (Equals (mDescriptor, descriptor))
					return false;
				mDescriptor = descriptor;
				return true;
			}
		}

		public sealed class RouteInfo {
			public const int PLAYBACK_TYPE_LOCAL = 0, PLAYBACK_TYPE_REMOTE = 1;
			public const int PLAYBACK_VOLUME_FIXED = 0, PLAYBACK_VOLUME_VARIABLE = 1;
			internal const int CHANGE_GENERAL = 1, CHANGE_VOLUME = 2, CHANGE_PRESENTATION_DISPLAY = 4;

			readonly ProviderInfo mProvider;
			internal readonly string mDescriptorId;
			readonly string mUniqueId;
			internal MediaRouteDescriptor mDescriptor;

			internal RouteInfo (ProviderInfo provider, string descriptorId, string uniqueId)
			{
				mProvider = provider;
				mDescriptorId = descriptorId;
				mUniqueId = uniqueId;
			}

			public ProviderInfo getProvider () => mProvider;
			internal MediaRouteProvider getProviderInstance () => mProvider.getProviderInstance ();
			public string getId () => mUniqueId;
			public string getName () => mDescriptor.getName ();
			public string getDescription () => mDescriptor.getDescription ();
			public bool isEnabled () => mDescriptor.isEnabled ();
			public bool isConnecting () => mDescriptor.isConnecting ();
			public bool isSelected () => MediaRouter.sGlobal.getSelectedRoute () == this;
			public bool isDefault () => MediaRouter.sGlobal.getDefaultRoute () == this;
			public List<IntentFilter> getControlFilters () => mDescriptor.getControlFilters ();
			public int getPlaybackType () => mDescriptor.getPlaybackType ();
			public int getPlaybackStream () => mDescriptor.getPlaybackStream ();
			public int getVolumeHandling () => mDescriptor.getVolumeHandling ();
			public int getVolume () => mDescriptor.getVolume ();
			public int getVolumeMax () => mDescriptor.getVolumeMax ();
			public Bundle getExtras () => mDescriptor.getExtras ();
			public Android.Views.Display getPresentationDisplay () => MediaRouter.sGlobal.getDisplay (mDescriptor.getPresentationDisplayId ());

			public bool matchesSelector (MediaRouteSelector selector)
			{
				if (selector == null)
					throw new ArgumentException ("selector must not be null");
				return selector.matchesControlFilters (getControlFilters ());
			}

			public bool supportsControlCategory (string category)
			{
				if (category == null)
					throw new ArgumentException ("category must not be null");
				return getControlFilters ().Any (f => f.HasCategory (category));
			}

			public bool supportsControlAction (string category, string action)
			{
				if (category == null || action == null)
					throw new ArgumentException ("category and action must not be null");
				return getControlFilters ().Any (f => f.HasCategory (category) && f.HasAction (action));
			}

			public bool supportsControlRequest (Intent intent)
			{
				if (intent == null)
					throw new ArgumentException ("intent must not be null");
				return getControlFilters ().Any (f => f.Match (intent));
			}

			public void sendControlRequest (Intent intent, ControlRequestCallback callback)
			{
				if (intent == null)
					throw new ArgumentException ("intent must not be null");
				MediaRouter.sGlobal.sendControlRequest (this, intent, callback);
			}

			public void requestSetVolume (int volume) => MediaRouter.sGlobal.requestSetVolume (this, Math.Min (getVolumeMax (), Math.Max (0, volume)));

			public void requestUpdateVolume (int delta)
			{
				if (delta != 0)
					MediaRouter.sGlobal.requestUpdateVolume (this, delta);
			}

			public void select () => MediaRouter.sGlobal.selectRoute (this);

			/// Takes a new descriptor and says what changed (CHANGE_* flags).
			internal int updateDescriptor (MediaRouteDescriptor descriptor)
			{
				var old = mDescriptor;
				mDescriptor = descriptor;
				if (old == null || Equals (old, descriptor))
					return 0;
				int changes = 0;
				if (old.getName () != descriptor.getName () || old.getDescription () != descriptor.getDescription ()
						|| old.isEnabled () != descriptor.isEnabled () || old.isConnecting () != descriptor.isConnecting ()
						|| !old.getControlFilters ().SequenceEqual (descriptor.getControlFilters ())
						|| old.getPlaybackType () != descriptor.getPlaybackType () || old.getPlaybackStream () != descriptor.getPlaybackStream ()
						|| old.getVolumeHandling () != descriptor.getVolumeHandling () || old.getVolumeMax () != descriptor.getVolumeMax ()
						|| !Equals (old.getExtras ()?.ToString (), descriptor.getExtras ()?.ToString ()))
					changes |= CHANGE_GENERAL;
				if (old.getVolume () != descriptor.getVolume ())
					changes |= CHANGE_VOLUME;
				if (old.getPresentationDisplayId () != descriptor.getPresentationDisplayId ())
					changes |= CHANGE_PRESENTATION_DISPLAY;
				return changes;
			}

			/// <summary>
			/// This gives only the unique id and the name, while the library's RouteInfo.toString
			/// also lists the route's other descriptor fields, such as its description, enabled and
			/// connecting state, playback type and volume.
			/// </summary>
			public override string ToString () => "MediaRouter.RouteInfo{ uniqueId=" + mUniqueId + ", name=" + mDescriptor?.getName () + " }";
		}
	}
}
