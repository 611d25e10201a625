// Stand-in for the Xamarin.Android runtime's Java.Interop.TypeManager (no Xamarin here): maps
// Java class names to the managed types that bind them, from the binding's generated package
// registrations and the [Register] attributes of this stand-in's own types.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop {

	public static class TypeManager {
		static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>> ();
		static readonly Dictionary<string, Type> own = new Dictionary<string, Type> ();
		static readonly HashSet<Assembly> seen = new HashSet<Assembly> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (TypeManager.packages)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages [packages [i]] = lookups [i];
		}

		/// <summary>The managed type name of a "java/Name:Managed.Name" entry; nested types use '/'.</summary>
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			var prefix = javaType + ":";
			foreach (var m in mappings)
				if (m.StartsWith (prefix, StringComparison.Ordinal))
					return m.Substring (prefix.Length).Replace ('/', '+');
			return null;
		}

		internal static void RegisterAssembly (Assembly assembly)
		{
			lock (seen)
				if (!seen.Add (assembly))
					return;
			if (assembly == typeof (TypeManager).Assembly) {
				lock (own)
					foreach (var t in assembly.GetTypes ())
						if (t.IsClass && t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r)
							own [r.Name] = t;
				return;
			}
			if (assembly.IsDynamic || !assembly.GetReferencedAssemblies ().Any (a => a.Name == typeof (TypeManager).Assembly.GetName ().Name))
				return;
			var registrations = assembly.GetType ("Java.Interop.__TypeRegistrations");
			registrations?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.Static)?.Invoke (null, null);
		}

		static Type Lookup (string javaName)
		{
			int slash = javaName.LastIndexOf ('/');
			Converter<string, Type> lookup = null;
			lock (packages)
				if (slash > 0)
					packages.TryGetValue (javaName.Substring (0, slash), out lookup);
			var t = lookup?.Invoke (javaName);
			if (t != null)
				return t;
			lock (own)
				return own.TryGetValue (javaName, out t) ? t : null;
		}

		/// <summary>
		/// The managed type for a Java object that is to be seen as <paramref name="wanted"/>: the
		/// bound type of its class or nearest superclass, else the interface's or abstract class's invoker,
		/// else wanted.
		/// </summary>
		internal static Type GetManagedType (IntPtr handle, Type wanted)
		{
			var cls = JNIEnv.GetObjectClass (handle);
			while (cls != IntPtr.Zero) {
				var t = Lookup (JNIEnv.GetClassName (cls).Replace ('.', '/'));
				if (t != null && t.IsAbstract)
					t = t.Assembly.GetType (t.FullName + "Invoker");
				if (t != null && wanted.IsAssignableFrom (t)) {
					JNIEnv.DeleteLocalRef (cls);
					return t;
				}
				var super = JNIEnv.GetSuperclass (cls);
				JNIEnv.DeleteLocalRef (cls);
				cls = super;
			}
			if (wanted.IsInterface) {
				var r = wanted.GetCustomAttribute<RegisterAttribute> (false);
				var invoker = r?.Connector;
				if (string.IsNullOrEmpty (invoker))
					throw new InvalidCastException ("No invoker for " + wanted);
				var t = wanted.Assembly.GetType (invoker.Replace ('/', '+'));
				if (t == null)
					throw new InvalidCastException ("Invoker type not found: " + invoker);
				return t;
			}
			if (wanted.IsAbstract)
				return wanted.Assembly.GetType (wanted.FullName + "Invoker") ?? wanted;
			return wanted;
		}

		/// <summary>
		/// A global reference to the Java class of <paramref name="type"/>: the class that it binds,
		/// or for a C# subclass, the Java subclass of the nearest bound base that JavaPeers makes.
		/// </summary>
		internal static IntPtr GetJavaClass (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				if (t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r)
					return t == type ? JNIEnv.FindClass (r.Name) : JavaPeers.Subclass (type, t, r.Name);
			return JNIEnv.FindClass ("java/lang/Object");
		}

		/// <summary>The Java peer of a managed object of the caller's own class, as a local reference.</summary>
		internal static IntPtr CreatePeer (Java.Lang.Object obj)
		{
			var interfaces = JavaPeers.JavaInterfaces (obj.GetType ());
			if (interfaces.Length > 0)
				return JavaPeers.CreateProxy (obj, interfaces);
			return JNIEnv.StartCreateInstance (obj.GetType (), "()V");
		}
	}
}
