// Replacement for the Java media router library's android.support.v7.media.MediaRouteProvider
// (with Callback, ProviderMetadata, ProviderHandler, RouteController), written from the bindings
// in src/. Its overridable methods first offer the call to a managed subclass (Jvm.Up).
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace android.support.v7.media {

	public class MediaRouteProvider {
		readonly Context mContext;
		readonly ProviderHandler mHandler;
		ProviderMetadata mMetadata;
		Callback mCallback;
		MediaRouteDiscoveryRequest mDiscoveryRequest;
		MediaRouteProviderDescriptor mDescriptor;

		public MediaRouteProvider (Context context)
		{
			if (context == null)
				throw new ArgumentException ("context must not be null");
			mContext = context;
			mHandler = new ProviderHandler ();
		}

		public Context getContext () => mContext;
		public Handler getHandler () => mHandler;

		/// The provider's package and component: the managed subclass when there is one.
		public ProviderMetadata getMetadata ()
			=> mMetadata ??= new ProviderMetadata (new ComponentName (mContext.PackageName, (Jvm.Peer (Jvm.Register (this))?.GetType () ?? GetType ()).FullName));

		public void setCallback (Callback callback) => mCallback = callback;

		public MediaRouteDiscoveryRequest getDiscoveryRequest () => mDiscoveryRequest;

		public void setDiscoveryRequest (MediaRouteDiscoveryRequest request)
		{
			if (Equals (mDiscoveryRequest, request))
				return;
			mDiscoveryRequest = request;
			mHandler.Post (() => onDiscoveryRequestChanged (mDiscoveryRequest));
		}

		public virtual void onDiscoveryRequestChanged (MediaRouteDiscoveryRequest request) => Jvm.Up (this, "onDiscoveryRequestChanged", out _, request);

		public MediaRouteProviderDescriptor getDescriptor () => mDescriptor;

		public void setDescriptor (MediaRouteProviderDescriptor descriptor)
		{
			if (Equals (mDescriptor, descriptor))
				return;
			mDescriptor = descriptor;
			mHandler.Post (() => mCallback?.onDescriptorChanged (this, mDescriptor));
		}

		public virtual RouteController onCreateRouteController (string routeId)
			=> Jvm.Up (this, "onCreateRouteController", out var r, routeId) ? (RouteController) r : null;

		public class Callback {
			public virtual void onDescriptorChanged (MediaRouteProvider provider, MediaRouteProviderDescriptor descriptor)
				=> Jvm.Up (this, "onDescriptorChanged", out _, provider, descriptor);
		}

		public sealed class ProviderHandler : Handler { }

		public sealed class ProviderMetadata {
			readonly ComponentName mComponentName;
			internal ProviderMetadata (ComponentName componentName) { mComponentName = componentName; }
			public string getPackageName () => mComponentName.PackageName;
			public ComponentName getComponentName () => mComponentName;
		}

		public class RouteController {
			public virtual void onRelease () => Jvm.Up (this, "onRelease", out _);
			public virtual void onSelect () => Jvm.Up (this, "onSelect", out _);
			public virtual void onUnselect () => Jvm.Up (this, "onUnselect", out _);
			public virtual void onSetVolume (int volume) => Jvm.Up (this, "onSetVolume", out _, volume);
			public virtual void onUpdateVolume (int delta) => Jvm.Up (this, "onUpdateVolume", out _, delta);
			public virtual bool onControlRequest (Intent intent, MediaRouter.ControlRequestCallback callback)
				=> Jvm.Up (this, "onControlRequest", out var r, intent, callback) && (bool) r;
		}
	}

	/// The system's own provider: publishes the default route, which plays on this device.
	sealed class SystemMediaRouteProvider : MediaRouteProvider {
		public const string DEFAULT_ROUTE_ID = "DEFAULT_ROUTE";

		public SystemMediaRouteProvider (Context context) : base (context)
		{
			var audio = new IntentFilter ();
			audio.AddCategory ("android.media.intent.category.LIVE_AUDIO");
			var video = new IntentFilter ();
			video.AddCategory ("android.media.intent.category.LIVE_VIDEO");
			// The default route gets a fixed name and fixed volume handling here, whereas the
			// library's system provider takes the name from resources and reports the device's
			// stream volume as variable.
			var route = new MediaRouteDescriptor.Builder (DEFAULT_ROUTE_ID, "Phone")
				.addControlFilter (audio).addControlFilter (video)
				.setPlaybackType (MediaRouter.RouteInfo.PLAYBACK_TYPE_LOCAL).setVolumeHandling (MediaRouter.RouteInfo.PLAYBACK_VOLUME_FIXED).build ();
			setDescriptor (new MediaRouteProviderDescriptor.Builder ().addRoute (route).build ());
		}

		/// <summary>
		/// Any route id gets a controller here, while the library's system provider gives one only
		/// for the default route id and null otherwise.
		/// </summary>
		public override RouteController onCreateRouteController (string routeId) => new RouteController ();
	}
}
