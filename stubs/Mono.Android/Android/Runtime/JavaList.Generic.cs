// Stand-in for Android.Runtime.JavaList<T>: a Java list of T, here a plain managed list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	public class JavaList<T> : JavaList, IList<T>
	{
		public JavaList (IEnumerable<T> items) : base (items) { }

		public new T this [int index] { get => (T) base [index]; set => base [index] = value; }
		public void Add (T item) => base.Add (item);
		public bool Contains (T item) => base.Contains (item);
		public void CopyTo (T [] array, int arrayIndex) => base.CopyTo (array, arrayIndex);
		public int IndexOf (T item) => base.IndexOf (item);
		public void Insert (int index, T item) => base.Insert (index, item);
		public bool Remove (T item)
		{
			int index = IndexOf (item);
			if (index < 0) return false;
			RemoveAt (index);
			return true;
		}
		public new IEnumerator<T> GetEnumerator () => ((IEnumerable) this).Cast<T> ().GetEnumerator ();
	}
}
