// Stand-in for the resource ids of the Java media router library's own views (R.id in
// android.support.v7.mediarouter): the ids the replaced dialogs give the views they build.
namespace android.support.v7.mediarouter {

	public static class R {
		public static class id {
			public const int media_route_list = 1, media_route_disconnect = 2, media_route_volume_slider = 3, media_route_control = 4;
		}
	}
}
