/*
 * Gives the runtime a concrete MediaRouteProvider type for wrapping a Java provider object by its
 * handle, adding only a constructor and ThresholdType.
 */
namespace Android.Support.V7.Media {

	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteProvider']"
	[global::Android.Runtime.Register ("android/support/v7/media/MediaRouteProvider", DoNotGenerateAcw=true)]
	internal class MediaRouteProviderInvoker : global::Android.Support.V7.Media.MediaRouteProvider {

		public MediaRouteProviderInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Reports this invoker class as the threshold type instead of MediaRouteProvider.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MediaRouteProviderInvoker); }
		}

	}
}
