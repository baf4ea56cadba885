// The example: uses the library the way an app does, and prints what comes back.
using System;
using Android.Support.V7.Media;

static class Example {
	static void Main ()
	{
		// Job 1: describe a route, and read it back after a bundle round trip.
		var route = new MediaRouteDescriptor.Builder ("tv", "Living room TV")
			.SetDescription ("Idle")
			.SetVolume (5)
			.SetVolumeMax (10)
			.Build ();
		var copy = MediaRouteDescriptor.FromBundle (route.AsBundle ());
		Console.WriteLine ($"route {copy.Id}: {copy.Name} ({copy.Description}), volume {copy.Volume}/{copy.VolumeMax}, valid {copy.IsValid}");

		// Job 2: a selector for remote playback and a discovery request over it.
		var selector = new MediaRouteSelector.Builder ()
			.AddControlCategory (MediaControlIntent.CategoryRemotePlayback)
			.Build ();
		var request = new MediaRouteDiscoveryRequest (selector, true);
		Console.WriteLine ($"discovery request: active scan {request.IsActiveScan}, valid {request.IsValid}, same after bundle {request.Equals (MediaRouteDiscoveryRequest.FromBundle (request.AsBundle ()))}");
	}
}
