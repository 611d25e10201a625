// Stand-in for the Xamarin.Android runtime's Java peers of C# objects (no Xamarin here): a C#
// object that implements bound interfaces gets a java.lang.reflect.Proxy of them (standin.Peer);
// the proxy's calls arrive in Dispatch, which runs the interface method's [Register] connector,
// so the binding's generated n_ methods and invokers do the marshalling. A C# subclass of a bound
// class that overrides its Java methods gets a Java subclass (standin.Subclass) that calls C# the
// same way. Calls may come from any JVM thread.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {

	static unsafe class JavaPeers {
		static readonly object registration_lock = new object ();
		static IntPtr peer_class, id_create;
		static readonly Dictionary<Type, IntPtr> subclasses = new Dictionary<Type, IntPtr> ();
		/// <summary>Java holds the proxies and generated subclasses, so their C# objects are kept until they are disposed.</summary>
		static readonly HashSet<object> alive = new HashSet<object> ();

		internal static string[] JavaInterfaces (Type type)
		{
			return type.GetInterfaces ()
				.Select (i => i.GetCustomAttribute<RegisterAttribute> (false))
				.Where (r => r != null && !r.DoNotGenerateAcw)
				.Select (r => r.Name).Distinct ().ToArray ();
		}

		static void RegisterDispatch ()
		{
			if (peer_class != IntPtr.Zero)
				return;
			peer_class = JNIEnv.FindClass ("standin/Peer");
			JNIEnv.RegisterNative (peer_class, "dispatch",
				"(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)Ljava/lang/Object;",
				(IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) &Dispatch);
			id_create = JNIEnv.GetStaticMethodID (peer_class, "create", "([Ljava/lang/String;)Ljava/lang/Object;");
		}

		/// <summary>A new proxy of the interfaces, as a local reference.</summary>
		internal static IntPtr CreateProxy (Java.Lang.Object obj, string[] interfaces)
		{
			lock (registration_lock) {
				RegisterDispatch ();
				alive.Add (obj);
			}
			IntPtr names = JNIEnv.NewArray (interfaces);
			try {
				return JNIEnv.CallStaticObjectMethod (peer_class, id_create, new JValue (names));
			} finally {
				JNIEnv.DeleteLocalRef (names);
			}
		}

		/// <summary>
		/// A global reference to the Java class of <paramref name="type"/>, a C# subclass of the
		/// bound class <paramref name="bound"/>: a generated subclass when it overrides methods that
		/// carry a connector, else the bound class itself.
		/// </summary>
		internal static IntPtr Subclass (Type type, Type bound, string boundName)
		{
			lock (registration_lock) {
				if (!subclasses.TryGetValue (type, out var cls)) {
					var methods = new List<string> ();
					for (var t = type; t != bound; t = t.BaseType)
						foreach (var m in t.GetMethods (BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
							var r = m.GetBaseDefinition ().GetCustomAttribute<RegisterAttribute> (false);
							if (m.GetBaseDefinition () != m && r != null && !string.IsNullOrEmpty (r.Connector) && !methods.Contains (r.Name + r.Signature))
								methods.Add (r.Name + r.Signature);
						}
					if (methods.Count == 0) {
						cls = IntPtr.Zero;
					} else {
						RegisterDispatch ();
						var define_class = JNIEnv.FindClass ("standin/Subclass");
						var names = JNIEnv.NewArray (methods.ToArray ());
						var name = JNIEnv.NewString (boundName);
						try {
							var local = JNIEnv.CallStaticObjectMethod (define_class, JNIEnv.GetStaticMethodID (define_class, "define",
								"(Ljava/lang/String;[Ljava/lang/String;)Ljava/lang/Class;"), new JValue (name), new JValue (names));
							cls = JNIEnv.NewGlobalRef (local);
							JNIEnv.DeleteLocalRef (local);
						} finally {
							JNIEnv.DeleteLocalRef (name);
							JNIEnv.DeleteLocalRef (names);
							JNIEnv.DeleteGlobalRef (define_class);
						}
					}
					subclasses [type] = cls;
				}
				return cls == IntPtr.Zero ? JNIEnv.FindClass (boundName) : JNIEnv.NewGlobalRef (cls);
			}
		}

		/// <summary>Java holds the objects of generated subclasses too, so they are kept the same way.</summary>
		internal static void KeepIfSubclassed (IJavaObject obj)
		{
			lock (registration_lock)
				if (subclasses.TryGetValue (obj.GetType (), out var cls) && cls != IntPtr.Zero)
					alive.Add (obj);
		}

		internal static void Release (IJavaObject obj)
		{
			lock (registration_lock)
				alive.Remove (obj);
		}

		static Delegate FindHandler (object peer, string name, string signature)
		{
			var classes = new List<Type> ();
			for (var t = peer.GetType (); t != null; t = t.BaseType)
				classes.Add (t);
			var candidates = classes.SelectMany (t => t.GetMethods (BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				.Concat (peer.GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ()));
			foreach (var method in candidates) {
				var r = method.GetCustomAttribute<RegisterAttribute> (false);
				if (r == null || r.Name != name || r.Signature != signature || string.IsNullOrEmpty (r.Connector))
					continue;
				var parts = r.Connector.Split (new [] { ':' }, 2);
				var type = parts.Length == 2 ? Type.GetType (parts [1].Replace ('/', '+'), true) : method.DeclaringType;
				var handler = type.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
				return (Delegate) handler.Invoke (null, null);
			}
			throw new MissingMethodException (peer.GetType () + " has no connector for " + name + signature);
		}

		/// <summary>The JNI type codes of a signature's parameters and its return.</summary>
		static List<char> ParameterCodes (string signature, out char returns)
		{
			var codes = new List<char> ();
			int i = 1;
			while (signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				codes.Add (i == start ? signature [i] : 'L');
				i++;
			}
			returns = signature [i + 1] == '[' ? 'L' : signature [i + 1];
			return codes;
		}

		static readonly Dictionary<char, (string cls, string unbox, string unboxSig, string boxSig)> boxes = new Dictionary<char, (string, string, string, string)> {
			['Z'] = ("java/lang/Boolean", "booleanValue", "()Z", "(Z)Ljava/lang/Boolean;"),
			['I'] = ("java/lang/Integer", "intValue", "()I", "(I)Ljava/lang/Integer;"),
			['J'] = ("java/lang/Long", "longValue", "()J", "(J)Ljava/lang/Long;"),
		};

		static object Unbox (char code, IntPtr value)
		{
			if (code == 'L')
				return value;
			if (!boxes.TryGetValue (code, out var box))
				throw new NotSupportedException ("JNI type " + code);
			var cls = JNIEnv.FindClass (box.cls);
			try {
				var id = JNIEnv.GetMethodID (cls, box.unbox, box.unboxSig);
				return code == 'Z' ? JNIEnv.CallBooleanMethod (value, id) : code == 'I' ? JNIEnv.CallIntMethod (value, id) : (object) JNIEnv.CallLongMethod (value, id);
			} finally {
				JNIEnv.DeleteGlobalRef (cls);
			}
		}

		static IntPtr Box (char code, object value)
		{
			if (code == 'V')
				return IntPtr.Zero;
			if (code == 'L')
				return (IntPtr) value;
			if (!boxes.TryGetValue (code, out var box))
				throw new NotSupportedException ("JNI type " + code);
			var cls = JNIEnv.FindClass (box.cls);
			try {
				var id = JNIEnv.GetStaticMethodID (cls, "valueOf", box.boxSig);
				var arg = code == 'Z' ? new JValue ((bool) value) : code == 'I' ? new JValue ((int) value) : new JValue ((long) value);
				return JNIEnv.CallStaticObjectMethod (cls, id, arg);
			} finally {
				JNIEnv.DeleteGlobalRef (cls);
			}
		}

		[UnmanagedCallersOnly]
		static IntPtr Dispatch (IntPtr env, IntPtr cls, IntPtr proxy, IntPtr name, IntPtr signature, IntPtr args)
		{
			try {
				string n = JNIEnv.GetString (name, JniHandleOwnership.DoNotTransfer);
				string s = JNIEnv.GetString (signature, JniHandleOwnership.DoNotTransfer);
				var peer = Java.Lang.Peers.Find (proxy, typeof (IJavaObject));
				if (peer == null)
					throw new InvalidOperationException ("The C# object of this Java peer is gone");
				var handler = FindHandler (peer, n, s);
				var codes = ParameterCodes (s, out char returns);
				var call = new object [codes.Count + 2];
				call [0] = env;
				call [1] = proxy;
				for (int i = 0; i < codes.Count; i++)
					call [i + 2] = Unbox (codes [i], JNIEnv.GetObjectArrayElement (args, i));
				return Box (returns, handler.DynamicInvoke (call));
			} catch (Exception e) {
				while (e is TargetInvocationException && e.InnerException != null)
					e = e.InnerException;
				if (e is Java.Lang.Throwable t && t.Handle != IntPtr.Zero)
					JNIEnv.Throw (t.Handle);
				else
					JNIEnv.ThrowNew ("java/lang/RuntimeException", e.GetType () + ": " + e.Message);
				return IntPtr.Zero;
			}
		}
	}
}
