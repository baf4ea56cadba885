// Stand-in for the Android runtime's JavaList<T> and JavaCollection<T>: a Java-side list is any
// .NET list of Java-side objects; these copy it to and from a managed IList<T> of wrappers.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime {

	public static class JavaList<T> {

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var list = new List<T> ();
			foreach (var item in (IEnumerable) Jvm.Get (handle))
				list.Add (Wrap (item));
			return list;
		}

		static T Wrap (object item)
		{
			if (item == null || item is string || typeof (T).IsValueType)
				return (T) item;
			return (T) typeof (Jvm).GetMethod ("GetObject").MakeGenericMethod (typeof (T)).Invoke (null, new object [] { Jvm.ToHandle (item) });
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			var list = new List<object> ();
			foreach (var item in items)
				list.Add (Jvm.Unwrap (item));
			return Jvm.Register (list);
		}
	}

	public static class JavaCollection<T> {

		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaList<T>.FromJniHandle (handle, transfer);

		public static IntPtr ToLocalJniHandle (ICollection<T> items) => items == null ? IntPtr.Zero : JavaList<T>.ToLocalJniHandle (new List<T> (items));
	}
}
