// Replacement for the Java media router library's value classes (android.support.v7.media:
// MediaRouteDescriptor, MediaRouteProviderDescriptor, MediaItemStatus, MediaSessionStatus,
// MediaRouteSelector, MediaRouteDiscoveryRequest), written from the bindings in src/. Each value
// keeps its fields in a Bundle, so asBundle/fromBundle round-trip it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;

namespace android.support.v7.media {

	/// A value held in a bundle: equal when the bundles hold equal entries.
	public abstract class BundleValue {
		protected readonly Bundle values;
		protected BundleValue (Bundle values) { this.values = values ?? new Bundle (); }
		public Bundle asBundle () => values;
		public override bool Equals (object obj) => obj != null && obj.GetType () == GetType () && Same (values, ((BundleValue) obj).values);
		public override int GetHashCode () => string.Join (",", values.KeySet ().OrderBy (k => k)).GetHashCode ();
		public override string ToString () => GetType ().Name + values;

		static bool Same (Bundle a, Bundle b) => a.Size () == b.Size () && a.KeySet ().All (k => b.ContainsKey (k) && Same (a.Get (k), b.Get (k)));
		static bool Same (object a, object b)
		{
			if (a is Bundle x && b is Bundle y)
				return Same (x, y);
			if (a is IList l && b is IList m)
				return l.Count == m.Count && Enumerable.Range (0, l.Count).All (i => Same (l [i], m [i]));
			return Equals (a, b);
		}
	}

	public sealed class MediaRouteDescriptor : BundleValue {
		const string Id = "id", Name = "name", Description = "status", Enabled = "enabled", Connecting = "connecting",
			Filters = "controlFilters", PlaybackType = "playbackType", PlaybackStream = "playbackStream",
			Volume = "volume", VolumeMax = "volumeMax", VolumeHandling = "volumeHandling",
			PresentationDisplayId = "presentationDisplayId", Extras = "extras";

		MediaRouteDescriptor (Bundle values) : base (values) { }

		public string getId () => values.GetString (Id);
		public string getName () => values.GetString (Name);
		public string getDescription () => values.GetString (Description);
		public bool isEnabled () => values.GetBoolean (Enabled, true);
		public bool isConnecting () => values.GetBoolean (Connecting);
		public List<IntentFilter> getControlFilters () => values.GetParcelableArrayList (Filters)?.Cast<IntentFilter> ().ToList () ?? new List<IntentFilter> ();
		public int getPlaybackType () => values.GetInt (PlaybackType, MediaRouter.RouteInfo.PLAYBACK_TYPE_REMOTE);
		public int getPlaybackStream () => values.GetInt (PlaybackStream, -1);
		public int getVolume () => values.GetInt (Volume);
		public int getVolumeMax () => values.GetInt (VolumeMax);
		public int getVolumeHandling () => values.GetInt (VolumeHandling);
		public int getPresentationDisplayId () => values.GetInt (PresentationDisplayId, -1);
		public Bundle getExtras () => values.GetBundle (Extras);
		/// Valid with an id, a name and no missing control filter.
		public bool isValid () => !string.IsNullOrEmpty (getId ()) && !string.IsNullOrEmpty (getName ()) && !getControlFilters ().Contains (null);

		public static MediaRouteDescriptor fromBundle (Bundle bundle) => bundle == null ? null : new MediaRouteDescriptor (bundle);

		public sealed class Builder {
			readonly Bundle values;
			List<IntentFilter> filters;

			public Builder (string id, string name)
			{
				values = new Bundle ();
				setId (id);
				setName (name);
			}

			public Builder (MediaRouteDescriptor descriptor)
			{
				values = new Bundle (descriptor.values);
				filters = descriptor.getControlFilters ();
			}

			Builder Put (Action<Bundle> put) { put (values); return this; }
			public Builder setId (string id) => Put (b => b.PutString (Id, id));
			public Builder setName (string name) => Put (b => b.PutString (Name, name));
			public Builder setDescription (string description) => Put (b => b.PutString (Description, description));
			public Builder setEnabled (bool enabled) => Put (b => b.PutBoolean (Enabled, enabled));
			public Builder setConnecting (bool connecting) => Put (b => b.PutBoolean (Connecting, connecting));
			public Builder setPlaybackType (int type) => Put (b => b.PutInt (PlaybackType, type));
			public Builder setPlaybackStream (int stream) => Put (b => b.PutInt (PlaybackStream, stream));
			public Builder setVolume (int volume) => Put (b => b.PutInt (Volume, volume));
			public Builder setVolumeMax (int volumeMax) => Put (b => b.PutInt (VolumeMax, volumeMax));
			public Builder setVolumeHandling (int handling) => Put (b => b.PutInt (VolumeHandling, handling));
			public Builder setPresentationDisplayId (int id) => Put (b => b.PutInt (PresentationDisplayId, id));
			public Builder setExtras (Bundle extras) => Put (b => b.PutBundle (Extras, extras == null ? null : new Bundle (extras)));

			public Builder addControlFilter (IntentFilter filter)
			{
				if (filter == null)
					throw new ArgumentException ("filter must not be null");
				filters ??= new List<IntentFilter> ();
				if (!filters.Contains (filter))
					filters.Add (filter);
				return this;
			}

			public Builder addControlFilters (ICollection<IntentFilter> filters)
			{
				if (filters == null)
					throw new ArgumentException ("filters must not be null");
				foreach (var f in filters)
					addControlFilter (f);
				return this;
			}

			public MediaRouteDescriptor build ()
			{
				var b = new Bundle (values);
				if (filters != null)
					b.PutParcelableArrayList (Filters, new List<IntentFilter> (filters));
				return new MediaRouteDescriptor (b);
			}
		}
	}

	public sealed class MediaRouteProviderDescriptor : BundleValue {
		const string Routes = "routes";

		MediaRouteProviderDescriptor (Bundle values) : base (values) { }

		public List<MediaRouteDescriptor> getRoutes () => (values.GetParcelableArrayList (Routes)?.Cast<Bundle> () ?? Enumerable.Empty<Bundle> ())
			.Select (MediaRouteDescriptor.fromBundle).ToList ();
		/// Valid when every route is valid and no two routes share an id.
		public bool isValid ()
		{
			var routes = getRoutes ();
			return routes.All (r => r.isValid ()) && routes.Select (r => r.getId ()).Distinct ().Count () == routes.Count;
		}

		public static MediaRouteProviderDescriptor fromBundle (Bundle bundle) => bundle == null ? null : new MediaRouteProviderDescriptor (bundle);

		public sealed class Builder {
			readonly List<MediaRouteDescriptor> routes = new List<MediaRouteDescriptor> ();

			public Builder () { }
			public Builder (MediaRouteProviderDescriptor descriptor) { routes.AddRange (descriptor.getRoutes ()); }

			public Builder addRoute (MediaRouteDescriptor route)
			{
				if (route == null)
					throw new ArgumentException ("route must not be null");
				if (routes.Contains (route))
					throw new ArgumentException ("route descriptor already added");
				routes.Add (route);
				return this;
			}

			public Builder addRoutes (ICollection<MediaRouteDescriptor> routes)
			{
				if (routes == null)
					throw new ArgumentException ("routes must not be null");
				foreach (var r in routes)
					addRoute (r);
				return this;
			}

			public MediaRouteProviderDescriptor build ()
			{
				var b = new Bundle ();
				b.PutParcelableArrayList (Routes, routes.Select (r => r.asBundle ()).ToList ());
				return new MediaRouteProviderDescriptor (b);
			}
		}
	}

	public sealed class MediaItemStatus : BundleValue {
		const string Timestamp = "timestamp", PlaybackState = "playbackState", Position = "contentPosition",
			Duration = "contentDuration", Extras = "extras";

		MediaItemStatus (Bundle values) : base (values) { }

		public long getTimestamp () => values.GetLong (Timestamp);
		public int getPlaybackState () => values.GetInt (PlaybackState, 7);
		public long getContentPosition () => values.GetLong (Position, -1);
		public long getContentDuration () => values.GetLong (Duration, -1);
		public Bundle getExtras () => values.GetBundle (Extras);

		public static MediaItemStatus fromBundle (Bundle bundle) => bundle == null ? null : new MediaItemStatus (bundle);

		public sealed class Builder {
			readonly Bundle values;
			public Builder (int playbackState)
			{
				values = new Bundle ();
				// Stamps wall-clock Unix milliseconds, where the Java library uses
				// SystemClock.elapsedRealtime (), so these timestamps don't compare with
				// elapsed-realtime values.
				setTimestamp (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ());
				setPlaybackState (playbackState);
			}
			public Builder (MediaItemStatus status) { values = new Bundle (status.values); }
			Builder Put (Action<Bundle> put) { put (values); return this; }
			public Builder setTimestamp (long timestamp) => Put (b => b.PutLong (Timestamp, timestamp));
			public Builder setPlaybackState (int state) => Put (b => b.PutInt (PlaybackState, state));
			public Builder setContentPosition (long position) => Put (b => b.PutLong (Position, position));
			public Builder setContentDuration (long duration) => Put (b => b.PutLong (Duration, duration));
			public Builder setExtras (Bundle extras) => Put (b => b.PutBundle (Extras, extras == null ? null : new Bundle (extras)));
			public MediaItemStatus build () => new MediaItemStatus (new Bundle (values));
		}
	}

	public sealed class MediaSessionStatus : BundleValue {
		const string Timestamp = "timestamp", SessionState = "sessionState", QueuePaused = "queuePaused", Extras = "extras";

		MediaSessionStatus (Bundle values) : base (values) { }

		public long getTimestamp () => values.GetLong (Timestamp);
		public int getSessionState () => values.GetInt (SessionState, 2);
		public bool isQueuePaused () => values.GetBoolean (QueuePaused);
		public Bundle getExtras () => values.GetBundle (Extras);

		public static MediaSessionStatus fromBundle (Bundle bundle) => bundle == null ? null : new MediaSessionStatus (bundle);

		public sealed class Builder {
			readonly Bundle values;
			public Builder (int sessionState)
			{
				values = new Bundle ();
				// Uses the same wall-clock stamp as MediaItemStatus.Builder, not the
				// SystemClock.elapsedRealtime () base of the Java library.
				setTimestamp (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ());
				setSessionState (sessionState);
			}
			public Builder (MediaSessionStatus status) { values = new Bundle (status.values); }
			Builder Put (Action<Bundle> put) { put (values); return this; }
			public Builder setTimestamp (long timestamp) => Put (b => b.PutLong (Timestamp, timestamp));
			public Builder setSessionState (int state) => Put (b => b.PutInt (SessionState, state));
			public Builder setQueuePaused (bool paused) => Put (b => b.PutBoolean (QueuePaused, paused));
			public Builder setExtras (Bundle extras) => Put (b => b.PutBundle (Extras, extras == null ? null : new Bundle (extras)));
			public MediaSessionStatus build () => new MediaSessionStatus (new Bundle (values));
		}
	}

	public sealed class MediaRouteSelector : BundleValue {
		const string Categories = "controlCategories";
		public static readonly MediaRouteSelector EMPTY = new MediaRouteSelector (new Bundle ());

		MediaRouteSelector (Bundle values) : base (values) { }

		public List<string> getControlCategories () => values.GetStringArrayList (Categories)?.ToList () ?? new List<string> ();
		public bool hasControlCategory (string category) => category != null && getControlCategories ().Contains (category);
		public bool isEmpty () => getControlCategories ().Count == 0;
		public bool isValid () => !getControlCategories ().Contains (null);
		/// True when one of the filters names one of the selector's categories.
		public bool matchesControlFilters (IList<IntentFilter> filters) => filters != null && filters.Any (f => f != null && getControlCategories ().Any (f.HasCategory));
		public bool contains (MediaRouteSelector other) => other != null && other.getControlCategories ().All (hasControlCategory);

		public static MediaRouteSelector fromBundle (Bundle bundle) => bundle == null ? null : new MediaRouteSelector (bundle);

		public sealed class Builder {
			readonly List<string> categories = new List<string> ();
			public Builder () { }
			public Builder (MediaRouteSelector selector) { addSelector (selector); }
			public Builder addControlCategory (string category)
			{
				if (category == null)
					throw new ArgumentException ("category must not be null");
				if (!categories.Contains (category))
					categories.Add (category);
				return this;
			}
			public Builder addSelector (MediaRouteSelector selector)
			{
				foreach (var c in selector.getControlCategories ())
					addControlCategory (c);
				return this;
			}
			public MediaRouteSelector build ()
			{
				if (categories.Count == 0)
					return EMPTY;
				var b = new Bundle ();
				b.PutStringArrayList (Categories, categories);
				return new MediaRouteSelector (b);
			}
		}
	}

	public sealed class MediaRouteDiscoveryRequest : BundleValue {
		const string Selector = "selector", ActiveScan = "activeScan";

		MediaRouteDiscoveryRequest (Bundle values) : base (values) { }

		public MediaRouteDiscoveryRequest (MediaRouteSelector selector, bool activeScan) : base (new Bundle ())
		{
			if (selector == null)
				throw new ArgumentException ("selector must not be null");
			values.PutBundle (Selector, selector.asBundle ());
			values.PutBoolean (ActiveScan, activeScan);
		}

		public MediaRouteSelector getSelector () => MediaRouteSelector.fromBundle (values.GetBundle (Selector)) ?? MediaRouteSelector.EMPTY;
		public bool isActiveScan () => values.GetBoolean (ActiveScan);
		public bool isValid () => getSelector ().isValid ();

		public static MediaRouteDiscoveryRequest fromBundle (Bundle bundle) => bundle == null ? null : new MediaRouteDiscoveryRequest (bundle);
	}
}
