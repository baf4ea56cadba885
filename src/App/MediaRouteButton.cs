/*
 * Wraps the Java media-route button that MediaRouteActionProvider creates and hands out. It is a
 * View: PerformClick and the other view members act on the Java button behind Handle.
 */
using Android.Runtime;
using System;

namespace Android.Support.V7.App
{

	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteButton']"
	[global::Android.Runtime.Register ("android/support/v7/app/MediaRouteButton", DoNotGenerateAcw=true)]
	public class MediaRouteButton : global::Android.Views.View {
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v7/app/MediaRouteButton", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaRouteButton); }
		}

		protected MediaRouteButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
