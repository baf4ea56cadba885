// Stand-in for the Android runtime's Java.Lang.Object and Java.Util.IComparator. A Java.Lang.Object
// is either a Java-side object itself (made with the parameterless constructor, it is its own
// handle's object) or a managed wrapper/peer linked to a Java-side object through SetHandle.
using System;
using Android.Runtime;

namespace Java.Lang {

	public class Object : IJavaObject, IDisposable {

		IntPtr handle;

		/// A Java-side object: gets its own handle.
		public Object ()
		{
			handle = Jvm.Register (this);
		}

		/// A managed wrapper or peer of the Java-side object behind the handle.
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if (value != IntPtr.Zero)
				Jvm.SetPeer (value, this);
		}

		/// The Java-side object behind this one when it is a wrapper, else null.
		protected T JavaSide<T> () where T : class
		{
			var o = handle == IntPtr.Zero ? null : Jvm.Get (handle);
			return ReferenceEquals (o, this) ? null : o as T;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> Jvm.GetObject<T> (handle);

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> Jvm.GetObject<T> (handle);

		public override bool Equals (object obj)
		{
			var self = JavaSide<object> ();
			if (self == null)
				return base.Equals (obj);
			return obj is IJavaObject other && (other.Handle == handle || self.Equals (Jvm.Get (other.Handle)));
		}

		public override int GetHashCode () => JavaSide<object> ()?.GetHashCode () ?? base.GetHashCode ();

		public override string ToString () => JavaSide<object> ()?.ToString () ?? base.ToString ();

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing) { }
	}
}

namespace Java.Util {

	[Register ("java/util/Comparator", DoNotGenerateAcw = true)]
	public interface IComparator : IJavaObject {
		int Compare (Java.Lang.Object lhs, Java.Lang.Object rhs);
	}
}

namespace Java.Interop {

	/// The namespace that src/ names in its usings; the stand-in needs nothing of it.
	static class Namespace { }
}
