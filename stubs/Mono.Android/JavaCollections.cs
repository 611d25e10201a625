// Stand-in for the Xamarin.Android runtime's Android.Runtime collection marshalers (no Xamarin
// here): java.util.Map, Set and List are copied into managed collections, and managed ones into
// new Java collections. Strings stay strings; other Java objects come back as their peers.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime {

	static class JavaCollection {
		static IntPtr iterable_class, map_class, entry_class, collection_class;
		static IntPtr id_iterator, id_hasNext, id_next, id_entrySet, id_getKey, id_getValue, id_put, id_add;
		static IntPtr string_class, iterator_class;

		static void Init ()
		{
			if (id_iterator != IntPtr.Zero)
				return;
			iterable_class = JNIEnv.FindClass ("java/lang/Iterable");
			iterator_class = JNIEnv.FindClass ("java/util/Iterator");
			map_class = JNIEnv.FindClass ("java/util/Map");
			entry_class = JNIEnv.FindClass ("java/util/Map$Entry");
			collection_class = JNIEnv.FindClass ("java/util/Collection");
			string_class = JNIEnv.FindClass ("java/lang/String");
			id_hasNext = JNIEnv.GetMethodID (iterator_class, "hasNext", "()Z");
			id_next = JNIEnv.GetMethodID (iterator_class, "next", "()Ljava/lang/Object;");
			id_entrySet = JNIEnv.GetMethodID (map_class, "entrySet", "()Ljava/util/Set;");
			id_getKey = JNIEnv.GetMethodID (entry_class, "getKey", "()Ljava/lang/Object;");
			id_getValue = JNIEnv.GetMethodID (entry_class, "getValue", "()Ljava/lang/Object;");
			id_put = JNIEnv.GetMethodID (map_class, "put", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;");
			id_add = JNIEnv.GetMethodID (collection_class, "add", "(Ljava/lang/Object;)Z");
			id_iterator = JNIEnv.GetMethodID (iterable_class, "iterator", "()Ljava/util/Iterator;");
		}

		/// <summary>Each element of a java.lang.Iterable, as a local reference.</summary>
		internal static IEnumerable<IntPtr> Elements (IntPtr iterable)
		{
			Init ();
			var it = JNIEnv.CallObjectMethod (iterable, id_iterator);
			try {
				while (JNIEnv.CallBooleanMethod (it, id_hasNext))
					yield return JNIEnv.CallObjectMethod (it, id_next);
			} finally {
				JNIEnv.DeleteLocalRef (it);
			}
		}

		internal static object ToManaged (IntPtr value, Type wanted)
		{
			if (value == IntPtr.Zero)
				return null;
			Init ();
			if (wanted == typeof (string) || (wanted == typeof (object) && JNIEnv.IsInstanceOf (value, string_class)))
				return JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef);
			// Any other Java value, boxed numbers included, comes back as a Java object peer in
			// this stub even when wanted is a value type such as int, where Xamarin.Android
			// converts a java.lang.Integer to an int.
			return Java.Lang.Object.GetObject<IJavaObject> (value, JniHandleOwnership.TransferLocalRef);
		}

		internal static IntPtr ToJava (object value)
		{
			switch (value) {
			case null:
				return IntPtr.Zero;
			case string s:
				return JNIEnv.NewString (s);
			case IJavaObject o:
				return JNIEnv.ToLocalJniHandle (o);
			case bool b:
				return JNIEnv.ToLocalJniHandle (new Java.Lang.Boolean (b));
			case long l:
				return JNIEnv.ToLocalJniHandle (new Java.Lang.Long (l));
			// An int, double or other value with no case above is sent as its ToString text in
			// this stub, where Xamarin.Android boxes it as a java.lang.Integer, java.lang.Double
			// and so on.
			default:
				return JNIEnv.NewString (value.ToString ());
			}
		}

		internal static void ReadMap (IntPtr map, Action<IntPtr, IntPtr> entry)
		{
			Init ();
			var set = JNIEnv.CallObjectMethod (map, id_entrySet);
			try {
				foreach (var e in Elements (set)) {
					entry (JNIEnv.CallObjectMethod (e, id_getKey), JNIEnv.CallObjectMethod (e, id_getValue));
					JNIEnv.DeleteLocalRef (e);
				}
			} finally {
				JNIEnv.DeleteLocalRef (set);
			}
		}

		internal static IntPtr NewMap (IEnumerable<KeyValuePair<object, object>> entries)
		{
			Init ();
			var cls = JNIEnv.FindClass ("java/util/LinkedHashMap");
			try {
				var map = JNIEnv.NewObject (cls, JNIEnv.GetMethodID (cls, "<init>", "()V"));
				foreach (var kv in entries) {
					var k = ToJava (kv.Key);
					var v = ToJava (kv.Value);
					JNIEnv.DeleteLocalRef (JNIEnv.CallObjectMethod (map, id_put, new JValue (k), new JValue (v)));
					JNIEnv.DeleteLocalRef (k);
					JNIEnv.DeleteLocalRef (v);
				}
				return map;
			} finally {
				JNIEnv.DeleteGlobalRef (cls);
			}
		}

		internal static IntPtr NewCollection (string javaClass, IEnumerable items)
		{
			Init ();
			var cls = JNIEnv.FindClass (javaClass);
			try {
				var coll = JNIEnv.NewObject (cls, JNIEnv.GetMethodID (cls, "<init>", "()V"));
				foreach (var item in items) {
					var v = ToJava (item);
					JNIEnv.CallBooleanMethod (coll, id_add, new JValue (v));
					JNIEnv.DeleteLocalRef (v);
				}
				return coll;
			} finally {
				JNIEnv.DeleteGlobalRef (cls);
			}
		}

		internal static void ReadCollection (IntPtr handle, JniHandleOwnership transfer, Action<IntPtr> item)
		{
			try {
				foreach (var e in Elements (handle))
					item (e);
			} finally {
				JNIEnv.Release (handle, transfer);
			}
		}
	}

	/// <summary>
	/// Unlike Xamarin.Android, whose JavaDictionary keeps the Java map's handle and reads and
	/// writes through it, this stub returns a managed snapshot, so later changes on either side are
	/// not seen by the other.
	/// </summary>
	public class JavaDictionary : Dictionary<object, object> {
		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var d = new JavaDictionary ();
			try {
				JavaCollection.ReadMap (handle, (k, v) => d [JavaCollection.ToManaged (k, typeof (object))] = JavaCollection.ToManaged (v, typeof (object)));
			} finally {
				JNIEnv.Release (handle, transfer);
			}
			return d;
		}

		public static IntPtr ToLocalJniHandle (IDictionary dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			var entries = new List<KeyValuePair<object, object>> ();
			foreach (DictionaryEntry e in dictionary)
				entries.Add (new KeyValuePair<object, object> (e.Key, e.Value));
			return JavaCollection.NewMap (entries);
		}
	}

	public class JavaDictionary<K, V> : Dictionary<K, V> {
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var d = new JavaDictionary<K, V> ();
			try {
				JavaCollection.ReadMap (handle, (k, v) => d [(K) JavaCollection.ToManaged (k, typeof (K))] = (V) JavaCollection.ToManaged (v, typeof (V)));
			} finally {
				JNIEnv.Release (handle, transfer);
			}
			return d;
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			var entries = new List<KeyValuePair<object, object>> ();
			foreach (var e in dictionary)
				entries.Add (new KeyValuePair<object, object> (e.Key, e.Value));
			return JavaCollection.NewMap (entries);
		}
	}

	public class JavaSet : List<object> {
		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var s = new JavaSet ();
			JavaCollection.ReadCollection (handle, transfer, e => s.Add (JavaCollection.ToManaged (e, typeof (object))));
			return s;
		}

		public static IntPtr ToLocalJniHandle (ICollection items)
		{
			return items == null ? IntPtr.Zero : JavaCollection.NewCollection ("java/util/LinkedHashSet", items);
		}
	}

	public class JavaSet<T> : List<T> {
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var s = new JavaSet<T> ();
			JavaCollection.ReadCollection (handle, transfer, e => s.Add ((T) JavaCollection.ToManaged (e, typeof (T))));
			return s;
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			return items == null ? IntPtr.Zero : JavaCollection.NewCollection ("java/util/LinkedHashSet", items);
		}
	}

	/// <summary>
	/// Xamarin.Android's JavaList wraps the java.util.List itself, while this stub's is a detached
	/// copy, as with the dictionaries.
	/// </summary>
	public class JavaList : List<object> {
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var l = new JavaList ();
			JavaCollection.ReadCollection (handle, transfer, e => l.Add (JavaCollection.ToManaged (e, typeof (object))));
			return l;
		}

		public static IntPtr ToLocalJniHandle (ICollection items)
		{
			return items == null ? IntPtr.Zero : JavaCollection.NewCollection ("java/util/ArrayList", items);
		}
	}

	public class JavaList<T> : List<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var l = new JavaList<T> ();
			JavaCollection.ReadCollection (handle, transfer, e => l.Add ((T) JavaCollection.ToManaged (e, typeof (T))));
			return l;
		}

		public static IntPtr ToLocalJniHandle (IEnumerable<T> items)
		{
			return items == null ? IntPtr.Zero : JavaCollection.NewCollection ("java/util/ArrayList", items);
		}
	}
}
