/*
 * Wraps a Java media-route selector: the set of control categories a caller wants routes for.
 * MediaRouter, discovery requests and the dialogs take it; Builder makes one from categories.
 * Each member finds its Java method once by name and JNI signature, caches that ID in a static
 * field, then calls through JNIEnv on the object's Handle.
 */
using Android.Runtime;
using System;

namespace Android.Support.V7.Media
{

	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteSelector']"
	[global::Android.Runtime.Register ("android/support/v7/media/MediaRouteSelector", DoNotGenerateAcw=true)]
	public sealed class MediaRouteSelector : global::Java.Lang.Object {
		/// <summary>
		/// Filled on the first read of class_ref, which then returns the stored class handle rather
		/// than looking the class up again.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v7/media/MediaRouteSelector", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaRouteSelector); }
		}

		/// <summary>
		/// Wraps an existing Java selector. This is how Build and other bindings hand one out;
		/// `transfer` says whether the wrapper takes over the reference.
		/// </summary>
		internal MediaRouteSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteSelector.Builder']"
		[global::Android.Runtime.Register ("android/support/v7/media/MediaRouteSelector$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			internal static new IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v7/media/MediaRouteSelector$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The JNI ID of the no-argument constructor, looked up on first construction and
			/// reused after that.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteSelector.Builder']/constructor[@name='MediaRouteSelector.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means the Java object exists, so nothing new is
				// created.
				if (Handle != IntPtr.Zero)
					return;
				if (GetType () != typeof (Builder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Every other construction creates a plain Java builder through the cached
				// constructor ID. Start and finish are two steps of creating one instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			static IntPtr id_addControlCategory_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteSelector.Builder']/method[@name='addControlCategory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("addControlCategory", "(Ljava/lang/String;)Landroid/support/v7/media/MediaRouteSelector$Builder;", "")]
			public global::Android.Support.V7.Media.MediaRouteSelector.Builder AddControlCategory (string category)
			{
				// The method ID is looked up by name and signature only once; a wrong signature
				// would fail here at first use.
				if (id_addControlCategory_Ljava_lang_String_ == IntPtr.Zero)
					id_addControlCategory_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addControlCategory", "(Ljava/lang/String;)Landroid/support/v7/media/MediaRouteSelector$Builder;");
				// The Java copy of the category is a local reference that this method owns and
				// must free.
				IntPtr native_category = JNIEnv.NewString (category);
				// TransferLocalRef hands the returned local reference to the wrapper, so this
				// method does not delete it.
				global::Android.Support.V7.Media.MediaRouteSelector.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteSelector.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addControlCategory_Ljava_lang_String_, new JValue (native_category)), JniHandleOwnership.TransferLocalRef);
				// Freed only after the call, because the Java method reads the string during the
				// call.
				JNIEnv.DeleteLocalRef (native_category);
				return __ret;
			}

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteSelector.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Landroid/support/v7/media/MediaRouteSelector;", "")]
			public global::Android.Support.V7.Media.MediaRouteSelector Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Landroid/support/v7/media/MediaRouteSelector;");
				// Each call gives a new managed wrapper around the selector that the Java builder
				// returns.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteSelector> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
