// Stand-in for the Android runtime's JavaList<T> and JavaCollection<T>: a Java-side list is any
// .NET list of Java-side objects. JavaList<T> wraps one in place, so that reads, removals and adds
// reach it, and hands that same list back to Java; a plain managed list is copied.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime {

	public sealed class JavaList<T> : IList<T> {
		readonly IList list;

		JavaList (IList list) { this.list = list; }

		/// <summary>
		/// transfer is ignored and nothing is released, unlike Xamarin.Android, which takes over
		/// the reference when told to; here the handle must name a .NET IList in Jvm's table.
		/// </summary>
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaList<T> ((IList) Jvm.Get (handle));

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
			if (items is JavaList<T> wrapper)
				return Jvm.Register (wrapper.list);
			var list = new List<object> ();
			foreach (var item in items)
				list.Add (Jvm.Unwrap (item));
			return Jvm.Register (list);
		}

		public T this [int index] { get => Wrap (list [index]); set => list [index] = Jvm.Unwrap (value); }
		public int Count => list.Count;
		public bool IsReadOnly => list.IsReadOnly;
		public void Add (T item) => list.Add (Jvm.Unwrap (item));
		public void Clear () => list.Clear ();
		public bool Contains (T item) => IndexOf (item) >= 0;
		public void CopyTo (T [] array, int arrayIndex)
		{
			for (int i = 0; i < list.Count; i++)
				array [arrayIndex + i] = this [i];
		}
		public int IndexOf (T item) => list.IndexOf (Jvm.Unwrap (item));
		public void Insert (int index, T item) => list.Insert (index, Jvm.Unwrap (item));
		public bool Remove (T item)
		{
			int index = IndexOf (item);
			if (index >= 0)
				list.RemoveAt (index);
			return index >= 0;
		}
		public void RemoveAt (int index) => list.RemoveAt (index);
		public IEnumerator<T> GetEnumerator ()
		{
			for (int i = 0; i < list.Count; i++)
				yield return this [i];
		}
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	public static class JavaCollection<T> {

		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaList<T>.FromJniHandle (handle, transfer);

		public static IntPtr ToLocalJniHandle (ICollection<T> items) => items == null ? IntPtr.Zero : JavaList<T>.ToLocalJniHandle (new List<T> (items));
	}
}
