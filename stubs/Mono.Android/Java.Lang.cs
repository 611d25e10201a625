// Stand-in for the Xamarin.Android runtime's Java.Lang types (no Xamarin here): managed peers
// of java.lang.Object and java.lang.Throwable that hold a global JNI reference, and the few
// java.lang classes that the binding names.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang {

	/// <summary>Links Java objects to the managed peers that wrap them.</summary>
	static class Peers {
		static readonly Dictionary<int, List<WeakReference<IJavaObject>>> peers = new Dictionary<int, List<WeakReference<IJavaObject>>> ();
		static IntPtr system_class, id_identityHashCode;

		internal static int IdentityHash (IntPtr handle)
		{
			if (id_identityHashCode == IntPtr.Zero) {
				system_class = JNIEnv.FindClass ("java/lang/System");
				id_identityHashCode = JNIEnv.GetStaticMethodID (system_class, "identityHashCode", "(Ljava/lang/Object;)I");
			}
			return JNIEnv.CallStaticIntMethod (system_class, id_identityHashCode, new JValue (handle));
		}

		/// <summary>Takes the reference given and returns the global one the peer keeps.</summary>
		internal static IntPtr Attach (IJavaObject peer, IntPtr value, JniHandleOwnership transfer, out int hash)
		{
			hash = 0;
			if (value == IntPtr.Zero)
				return IntPtr.Zero;
			var global = JNIEnv.NewGlobalRef (value);
			JNIEnv.Release (value, transfer);
			hash = IdentityHash (global);
			lock (peers) {
				if (!peers.TryGetValue (hash, out var list))
					peers [hash] = list = new List<WeakReference<IJavaObject>> ();
				list.Add (new WeakReference<IJavaObject> (peer));
			}
			return global;
		}

		internal static void Detach (IJavaObject peer, int hash)
		{
			lock (peers) {
				if (!peers.TryGetValue (hash, out var list))
					return;
				list.RemoveAll (w => !w.TryGetTarget (out var p) || ReferenceEquals (p, peer));
				if (list.Count == 0)
					peers.Remove (hash);
			}
		}

		internal static IJavaObject Find (IntPtr handle, Type wanted)
		{
			int hash = IdentityHash (handle);
			lock (peers) {
				if (!peers.TryGetValue (hash, out var list))
					return null;
				foreach (var w in list)
					if (w.TryGetTarget (out var p) && p.Handle != IntPtr.Zero && wanted.IsInstanceOfType (p) && JNIEnv.IsSameObject (p.Handle, handle))
						return p;
			}
			return null;
		}

		internal static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			var existing = Find (handle, typeof (T));
			if (existing != null) {
				JNIEnv.Release (handle, transfer);
				return (T) existing;
			}
			var type = Java.Interop.TypeManager.GetManagedType (handle, typeof (T));
			var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor == null)
				throw new InvalidCastException ("No (IntPtr, JniHandleOwnership) constructor on " + type);
			try {
				return (T) ctor.Invoke (new object [] { handle, transfer });
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				throw e.InnerException;
			}
		}
	}

	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject, IDisposable {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/lang/Object", ref java_class_handle); }
		}

		IntPtr handle;
		int identity;

		/// <summary>A managed class of the caller's own: its Java peer is made here.</summary>
		public Object ()
		{
			SetHandle (Java.Interop.TypeManager.CreatePeer (this), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		/// <summary>A java.lang.String, as the runtime turns a string into a Java object.</summary>
		public static implicit operator Object (string value)
		{
			// This stub makes the string into a plain Object peer that wraps a java.lang.String,
			// unlike Xamarin.Android, where the conversion gives a Java.Lang.String instance.
			return value == null ? null : new Object (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef);
		}

		protected virtual IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero) {
				Peers.Detach (this, identity);
				JNIEnv.DeleteGlobalRef (handle);
			}
			handle = Peers.Attach (this, value, transfer, out identity);
			Java.Interop.JavaPeers.KeepIfSubclassed (this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return Peers.GetObject<T> (handle, transfer);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return Peers.GetObject<T> (handle, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			Java.Interop.JavaPeers.Release (this);
			Peers.Detach (this, identity);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		static IntPtr id_equals, id_hashCode, id_toString;

		public override bool Equals (object obj)
		{
			if (ReferenceEquals (this, obj))
				return true;
			if (!(obj is IJavaObject other) || handle == IntPtr.Zero)
				return false;
			if (id_equals == IntPtr.Zero)
				id_equals = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			return JNIEnv.CallBooleanMethod (handle, id_equals, new JValue (other));
		}

		public override int GetHashCode ()
		{
			if (handle == IntPtr.Zero)
				return 0;
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			return JNIEnv.CallIntMethod (handle, id_hashCode);
		}

		public override string ToString ()
		{
			if (handle == IntPtr.Zero)
				return base.ToString ();
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>java.lang.Throwable as a C# exception: a pending Java exception is thrown as its peer.</summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw=true)]
	public class Throwable : System.Exception, IJavaObject {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/lang/Throwable", ref java_class_handle); }
		}

		IntPtr handle;
		int identity;

		/// <summary>
		/// This stub binds only the handle constructor. Xamarin.Android's Throwable also has
		/// constructors that take a message string, or a message and a cause, which create a new
		/// Java throwable.
		/// </summary>
		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Throwable); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero) {
				Peers.Detach (this, identity);
				JNIEnv.DeleteGlobalRef (handle);
			}
			handle = Peers.Attach (this, value, transfer, out identity);
			Java.Interop.JavaPeers.KeepIfSubclassed (this);
		}

		static IntPtr id_getMessage;

		public override string Message {
			get {
				if (handle == IntPtr.Zero)
					return base.Message;
				if (id_getMessage == IntPtr.Zero)
					id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, id_getMessage), JniHandleOwnership.TransferLocalRef)
					?? JNIEnv.GetClassNameFromInstance (handle);
			}
		}

		/// <summary>The Java class of the thrown object, e.g. java.lang.IllegalArgumentException.</summary>
		public string JavaClassName {
			get { return handle == IntPtr.Zero ? null : JNIEnv.GetClassNameFromInstance (handle); }
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			Java.Interop.JavaPeers.Release (this);
			Peers.Detach (this, identity);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw=true)]
	public class Exception : Throwable {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/lang/Exception", ref java_class_handle); }
		}

		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Exception); }
		}
	}

	[Register ("java/lang/Comparable", "", "")]
	public interface IComparable : IJavaObject {
		int CompareTo (Java.Lang.Object another);
	}

	[Register ("java/lang/Long", DoNotGenerateAcw=true)]
	public sealed class Long : Object {
		static IntPtr java_class_handle_long, id_ctor_J, id_longValue;
		static IntPtr long_class {
			get { return JNIEnv.FindClass ("java/lang/Long", ref java_class_handle_long); }
		}

		internal Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public Long (long value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor_J == IntPtr.Zero)
				id_ctor_J = JNIEnv.GetMethodID (long_class, "<init>", "(J)V");
			SetHandle (JNIEnv.NewObject (long_class, id_ctor_J, new JValue (value)), JniHandleOwnership.TransferLocalRef);
		}

		public long LongValue ()
		{
			if (id_longValue == IntPtr.Zero)
				id_longValue = JNIEnv.GetMethodID (long_class, "longValue", "()J");
			return JNIEnv.CallLongMethod (Handle, id_longValue);
		}

		public static explicit operator long (Long value)
		{
			return value.LongValue ();
		}
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw=true)]
	public sealed class Boolean : Object {
		static IntPtr java_class_handle_boolean, id_ctor_Z, id_booleanValue;
		static IntPtr boolean_class {
			get { return JNIEnv.FindClass ("java/lang/Boolean", ref java_class_handle_boolean); }
		}

		internal Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public Boolean (bool value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor_Z == IntPtr.Zero)
				id_ctor_Z = JNIEnv.GetMethodID (boolean_class, "<init>", "(Z)V");
			SetHandle (JNIEnv.NewObject (boolean_class, id_ctor_Z, new JValue (value)), JniHandleOwnership.TransferLocalRef);
		}

		public bool BooleanValue ()
		{
			if (id_booleanValue == IntPtr.Zero)
				id_booleanValue = JNIEnv.GetMethodID (boolean_class, "booleanValue", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_booleanValue);
		}

		public static explicit operator bool (Boolean value)
		{
			return value.BooleanValue ();
		}
	}
}

namespace Java.Security {
	/// <summary>Stand-in for java.security.SecureRandom: a wrapper over the JVM's own generator.</summary>
	[Register ("java/security/SecureRandom", DoNotGenerateAcw=true)]
	public class SecureRandom : global::Java.Lang.Object {
		/// <summary>
		/// This stub derives from Java.Lang.Object and binds only the no-argument constructor. In
		/// Xamarin.Android, SecureRandom derives from Java.Util.Random, so it also has the Random
		/// members, such as NextInt and NextBytes.
		/// </summary>
		static IntPtr java_class_handle_random, id_ctor;

		protected SecureRandom (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public SecureRandom () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var cls = JNIEnv.FindClass ("java/security/SecureRandom", ref java_class_handle_random);
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (cls, "<init>", "()V");
			SetHandle (JNIEnv.NewObject (cls, id_ctor), JniHandleOwnership.TransferLocalRef);
		}
	}
}
