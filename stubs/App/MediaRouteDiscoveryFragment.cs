// Replacement for the Java media router library's android.support.v7.app.MediaRouteDiscoveryFragment,
// written from its binding in src/: while started, its callback is added to the router with its
// selector and flags, which starts discovery on the providers; stopping removes it.
using System;
using Android.OS;
using Android.Runtime;
using android.support.v7.media;

namespace android.support.v7.app {

	/// The route selector that a fragment keeps in its arguments.
	static class SelectorArgument {
		const string ARGUMENT_SELECTOR = "selector";

		public static MediaRouteSelector read (Android.Support.V4.App.Fragment fragment)
			=> MediaRouteSelector.fromBundle (fragment.Arguments?.GetBundle (ARGUMENT_SELECTOR)) ?? MediaRouteSelector.EMPTY;

		/// Stores a new selector; false when the arguments hold that selector already.
		public static bool write (Android.Support.V4.App.Fragment fragment, MediaRouteSelector selector)
		{
			if (selector == null)
				throw new ArgumentException ("selector must not be null");
			if (read (fragment).Equals (selector))
				return false;
			var args = fragment.Arguments ?? new Bundle ();
			args.PutBundle (ARGUMENT_SELECTOR, selector.asBundle ());
			fragment.Arguments = args;
			return true;
		}
	}

	public class MediaRouteDiscoveryFragment : Android.Support.V4.App.Fragment {
		MediaRouter mRouter;
		MediaRouter.Callback mCallback;
		bool mStarted;

		public virtual MediaRouter getMediaRouter ()
		{
			if (Jvm.Up (this, "getMediaRouter", out var r))
				return (MediaRouter) r;
			ensureRouter ();
			return mRouter;
		}

		void ensureRouter () => mRouter ??= MediaRouter.getInstance (Activity ?? Android.App.Application.Context);

		public virtual MediaRouteSelector getRouteSelector () => Jvm.Up (this, "getRouteSelector", out var r) ? (MediaRouteSelector) r : SelectorArgument.read (this);

		/// Keeps the selector in the arguments; a started fragment re-adds its callback with it.
		public virtual void setRouteSelector (MediaRouteSelector selector)
		{
			if (Jvm.Up (this, "setRouteSelector", out _, selector) || !SelectorArgument.write (this, selector))
				return;
			if (mStarted && mCallback != null) {
				mRouter.removeCallback (mCallback);
				mRouter.addCallback (selector, mCallback, onPrepareCallbackFlags ());
			}
		}

		public virtual MediaRouter.Callback onCreateCallback () => Jvm.Up (this, "onCreateCallback", out var r) ? (MediaRouter.Callback) r : new MediaRouter.Callback ();

		public virtual int onPrepareCallbackFlags () => Jvm.Up (this, "onPrepareCallbackFlags", out var r) ? (int) r : MediaRouter.CALLBACK_FLAG_REQUEST_DISCOVERY;

		public override void OnCreate (Bundle savedInstanceState)
		{
			ensureRouter ();
			mCallback = onCreateCallback ();
		}

		public override void OnStart ()
		{
			mStarted = true;
			if (mCallback != null)
				mRouter.addCallback (SelectorArgument.read (this), mCallback, onPrepareCallbackFlags ());
		}

		public override void OnStop ()
		{
			mStarted = false;
			if (mCallback != null)
				mRouter.removeCallback (mCallback);
		}
	}
}
