// Stand-in for Mono.Android's JavaCollection, JavaSet and JavaList<T>: managed views of
// java.util collections held by the VM stand-in, and copies of managed collections into Java.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using StandIn.Jvm;

namespace Android.Runtime
{
	[Register ("java/util/Collection", DoNotGenerateAcw = true)]
	public class JavaCollection : Java.Lang.Object, ICollection
	{
		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>The Java collection's elements, as the Java side holds them (a List&lt;object&gt; or HashSet&lt;object&gt;).</summary>
		internal ICollection<object> Java => (ICollection<object>) JavaVM.Resolve (Handle);

		public int Count => Java.Count;
		public bool IsSynchronized => false;
		public object SyncRoot => this;

		public void CopyTo (Array array, int index)
		{
			foreach (var item in this)
				array.SetValue (item, index++);
		}

		/// <summary>Elements that are Java objects come back as their managed peers, strings as strings.</summary>
		public IEnumerator GetEnumerator ()
		{
			foreach (var item in Java.Cast<object> ().ToList ())
				yield return JavaVM.ToManaged (item);
		}

		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (JavaVM.PeerOf (JavaVM.Resolve (handle)) is JavaCollection peer) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JNIEnv.DeleteLocalRef (handle);
				return peer;
			}
			return new JavaCollection (handle, transfer);
		}

		/// <summary>A Java collection already held by Java goes as it is; any other is copied into a new java.util.ArrayList.</summary>
		public static IntPtr ToLocalJniHandle (ICollection items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is IJavaObject j)
				return JNIEnv.ToLocalJniHandle (j);
			return JavaVM.NewRef (items.Cast<object> ().Select (JavaVM.ToJava).ToList (), false);
		}
	}

	[Register ("java/util/Set", DoNotGenerateAcw = true)]
	public class JavaSet : JavaCollection
	{
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public static new ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (JavaVM.PeerOf (JavaVM.Resolve (handle)) is JavaSet peer) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JNIEnv.DeleteLocalRef (handle);
				return peer;
			}
			return new JavaSet (handle, transfer);
		}

		/// <summary>A Java set goes as it is; any other collection is copied into a new java.util.HashSet.</summary>
		public static new IntPtr ToLocalJniHandle (ICollection items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is JavaSet j)
				return JNIEnv.ToLocalJniHandle (j);
			return JavaVM.NewRef (new HashSet<object> (items.Cast<object> ().Select (JavaVM.ToJava)), false);
		}
	}

	[Register ("java/util/List", DoNotGenerateAcw = true)]
	public class JavaList<T> : JavaCollection, IList<T>
	{
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		IList List => (IList) JavaVM.Resolve (Handle);

		public T this [int index] {
			get => (T) JavaVM.ToManaged (List [index], typeof (T));
			set => List [index] = JavaVM.ToJava (value);
		}

		public bool IsReadOnly => false;
		public void Add (T item) => List.Add (JavaVM.ToJava (item));
		public void Clear () => List.Clear ();
		public bool Contains (T item) => List.Contains (JavaVM.ToJava (item));
		public int IndexOf (T item) => List.IndexOf (JavaVM.ToJava (item));
		public void Insert (int index, T item) => List.Insert (index, JavaVM.ToJava (item));
		public void RemoveAt (int index) => List.RemoveAt (index);

		public bool Remove (T item)
		{
			int i = IndexOf (item);
			if (i >= 0)
				List.RemoveAt (i);
			return i >= 0;
		}

		public void CopyTo (T[] array, int arrayIndex)
		{
			for (int i = 0; i < Count; i++)
				array [arrayIndex + i] = this [i];
		}

		public new IEnumerator<T> GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (JavaVM.PeerOf (JavaVM.Resolve (handle)) is JavaList<T> peer) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JNIEnv.DeleteLocalRef (handle);
				return peer;
			}
			return new JavaList<T> (handle, transfer);
		}

		/// <summary>A Java list goes as it is; any other list is copied into a new java.util.ArrayList.</summary>
		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is IJavaObject j)
				return JNIEnv.ToLocalJniHandle (j);
			return JavaVM.NewRef (items.Select (i => JavaVM.ToJava (i)).ToList (), false);
		}
	}
}
