// Stand-in for the Xamarin.Android runtime's Android.Runtime.JNIEnv (no Android device, no
// Xamarin here): real JNI against the JVM of Debian's OpenJDK, created once per process with the
// class path of the stand-in jar (stubs/java) and Debian's org.json jar.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Android.Runtime {

	public static unsafe class JNIEnv {
		const int JNI_VERSION_1_8 = 0x00010008;
		static readonly object init_lock = new object ();
		static IntPtr vm;
		[ThreadStatic] static IntPtr env;

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMOption { public IntPtr optionString; public IntPtr extraInfo; }

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMInitArgs { public int version; public int nOptions; public JavaVMOption* options; public byte ignoreUnrecognized; }

		/// <summary>
		/// Unlike Xamarin's JNIEnv, which runs inside the VM that Android starts for the app, this
		/// stub loads a JVM itself. It looks for libjvm.so in JAVA_HOME, then
		/// /usr/lib/jvm/default-java, then the JDK above the first java on PATH, then each
		/// directory under /usr/lib/jvm in name order, taking the first home with lib/server or
		/// jre/lib/server.
		/// </summary>
		static string FindLibJvm ()
		{
			var homes = new List<string> ();
			var javaHome = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (!string.IsNullOrEmpty (javaHome))
				homes.Add (javaHome);
			homes.Add ("/usr/lib/jvm/default-java");
			// The JDK that the `java` on PATH belongs to, then any installed one.
			foreach (var dir in (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')) {
				var java = Path.Combine (dir, "java");
				if (File.Exists (java)) {
					var target = new FileInfo (java).ResolveLinkTarget (true)?.FullName ?? java;
					// Goes two levels up from the resolved binary: /usr/lib/jvm/x/bin/java gives
					// /usr/lib/jvm/x.
					homes.Add (Path.GetDirectoryName (Path.GetDirectoryName (target)));
					break;
				}
			}
			if (Directory.Exists ("/usr/lib/jvm"))
				homes.AddRange (Directory.GetDirectories ("/usr/lib/jvm").OrderBy (d => d));
			foreach (var home in homes) {
				foreach (var rel in new [] { "lib/server/libjvm.so", "jre/lib/server/libjvm.so" }) {
					var path = Path.Combine (home, rel);
					if (File.Exists (path))
						return path;
				}
			}
			throw new DllNotFoundException ("libjvm.so not found: set JAVA_HOME or install a JDK (openjdk-17-jdk-headless)");
		}

		static string ClassPath ()
		{
			var dir = Path.GetDirectoryName (typeof (JNIEnv).Assembly.Location);
			var parts = new List<string> { Path.Combine (dir, "appauth-stubs.jar") };
			foreach (var json in new [] { "/usr/share/java/com.android.json.jar", "/usr/share/java/json-android.jar" })
				if (File.Exists (json)) {
					parts.Add (json);
					break;
				}
			return string.Join (":", parts);
		}

		static void EnsureVm ()
		{
			// Runs once per process: a JVM already made in it is reused, or else one is created,
			// and the creating thread keeps its env while other threads get theirs from Handle.
			lock (init_lock) {
				if (vm != IntPtr.Zero)
					return;
				var lib = NativeLibrary.Load (FindLibJvm ());
				var getCreated = (delegate* unmanaged<IntPtr*, int, int*, int>) NativeLibrary.GetExport (lib, "JNI_GetCreatedJavaVMs");
				IntPtr existing;
				int count;
				if (getCreated (&existing, 1, &count) == 0 && count > 0) {
					vm = existing;
					return;
				}
				var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (lib, "JNI_CreateJavaVM");
				var options = new [] { "-Djava.class.path=" + ClassPath (), "-Xss4m" };
				var opts = stackalloc JavaVMOption [options.Length];
				for (int i = 0; i < options.Length; i++)
					opts [i].optionString = Marshal.StringToHGlobalAnsi (options [i]);
				// With ignoreUnrecognized set to 0, an option the JVM does not know makes
				// JNI_CreateJavaVM fail instead of being skipped.
				var args = new JavaVMInitArgs { version = JNI_VERSION_1_8, nOptions = options.Length, options = opts, ignoreUnrecognized = 0 };
				IntPtr newVm, newEnv;
				int rc = create (&newVm, &newEnv, &args);
				if (rc != 0)
					throw new InvalidOperationException ("JNI_CreateJavaVM failed: " + rc);
				env = newEnv;
				vm = newVm;
			}
			RegisterTypes ();
		}

		static void RegisterTypes ()
		{
			// What the Xamarin runtime does when it loads a binding assembly: run its generated
			// Java.Interop.__TypeRegistrations.RegisterPackages.
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ())
				Java.Interop.TypeManager.RegisterAssembly (asm);
			AppDomain.CurrentDomain.AssemblyLoad += (s, e) => Java.Interop.TypeManager.RegisterAssembly (e.LoadedAssembly);
		}

		/// <summary>The JNIEnv* of the calling thread, attaching the thread to the JVM on first use.</summary>
		public static IntPtr Handle {
			get {
				// env is per thread: the first check serves threads already attached, the check
				// after EnsureVm serves the thread that just created the VM, and any other thread
				// is attached below.
				if (env != IntPtr.Zero)
					return env;
				if (vm == IntPtr.Zero)
					EnsureVm ();
				if (env != IntPtr.Zero)
					return env;
				var fn = *(IntPtr**) vm;
				IntPtr e;
				// AttachCurrentThreadAsDaemon: index 7 of the invoke interface.
				int rc = ((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) fn [7]) (vm, &e, IntPtr.Zero);
				if (rc != 0)
					throw new InvalidOperationException ("AttachCurrentThread failed: " + rc);
				env = e;
				return env;
			}
		}

		/// <summary>
		/// The JNINativeInterface function table of the calling thread's env, which every wrapper
		/// below indexes with the constants that follow.
		/// </summary>
		static IntPtr* Fn {
			get { return *(IntPtr**) Handle; }
		}

		// JNI function table indices (JNINativeInterface).
		const int iFindClass = 6, iGetSuperclass = 10, iThrow = 13, iThrowNew = 14, iExceptionOccurred = 15, iExceptionClear = 17,
			iNewGlobalRef = 21, iDeleteGlobalRef = 22, iDeleteLocalRef = 23, iIsSameObject = 24, iNewLocalRef = 25,
			iNewObjectA = 30, iGetObjectClass = 31, iIsInstanceOf = 32, iGetMethodID = 33,
			iCallObjectMethodA = 36, iCallBooleanMethodA = 39, iCallIntMethodA = 51, iCallLongMethodA = 54, iCallVoidMethodA = 63,
			iCallNonvirtualObjectMethodA = 66, iCallNonvirtualBooleanMethodA = 69, iCallNonvirtualIntMethodA = 81, iCallNonvirtualVoidMethodA = 93,
			iGetFieldID = 94, iGetObjectField = 95, iGetBooleanField = 96, iGetIntField = 100, iGetLongField = 101,
			iSetObjectField = 104, iSetBooleanField = 105, iSetIntField = 109, iSetLongField = 110,
			iGetStaticMethodID = 113, iCallStaticObjectMethodA = 116, iCallStaticBooleanMethodA = 119, iCallStaticIntMethodA = 131,
			iCallStaticLongMethodA = 134, iCallStaticVoidMethodA = 143,
			iGetStaticFieldID = 144, iGetStaticObjectField = 145,
			iNewString = 163, iGetStringLength = 164, iGetStringChars = 165, iReleaseStringChars = 166,
			iGetArrayLength = 171, iNewObjectArray = 172, iGetObjectArrayElement = 173, iSetObjectArrayElement = 174,
			iNewByteArray = 176, iGetByteArrayRegion = 200, iSetByteArrayRegion = 208, iNewLongArray = 180, iSetLongArrayRegion = 212,
			iRegisterNatives = 215, iExceptionCheck = 228;

		/// <summary>Raises a pending Java exception as the C# exception that wraps it.</summary>
		static void Check ()
		{
			var e = Handle;
			var fn = *(IntPtr**) e;
			if (((delegate* unmanaged<IntPtr, byte>) fn [iExceptionCheck]) (e) == 0)
				return;
			var thrown = ((delegate* unmanaged<IntPtr, IntPtr>) fn [iExceptionOccurred]) (e);
			((delegate* unmanaged<IntPtr, void>) fn [iExceptionClear]) (e);
			var ex = Java.Lang.Object.GetObject<Java.Lang.Throwable> (thrown, JniHandleOwnership.TransferLocalRef);
			throw ex;
		}

		static IntPtr CheckRef (IntPtr r)
		{
			Check ();
			return r;
		}

		static IntPtr WithUtf8 (string s1, string s2, Func<IntPtr, IntPtr, IntPtr> f)
		{
			var a = Marshal.StringToCoTaskMemUTF8 (s1);
			var b = s2 == null ? IntPtr.Zero : Marshal.StringToCoTaskMemUTF8 (s2);
			try {
				return f (a, b);
			} finally {
				Marshal.FreeCoTaskMem (a);
				if (b != IntPtr.Zero)
					Marshal.FreeCoTaskMem (b);
			}
		}

		public static IntPtr FindClass (string classname)
		{
			var local = WithUtf8 (classname, null, (n, _) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [iFindClass]) (Handle, n));
			Check ();
			var global = NewGlobalRef (local);
			DeleteLocalRef (local);
			return global;
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle != IntPtr.Zero)
				return cachedJniClassHandle;
			cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetSuperclass (IntPtr jclass)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [iGetSuperclass]) (Handle, jclass);
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			if (jobject == IntPtr.Zero)
				return IntPtr.Zero;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [iNewGlobalRef]) (Handle, jobject);
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Fn [iDeleteGlobalRef]) (Handle, jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Fn [iDeleteLocalRef]) (Handle, jobject);
		}

		public static IntPtr NewLocalRef (IntPtr jobject)
		{
			if (jobject == IntPtr.Zero)
				return IntPtr.Zero;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [iNewLocalRef]) (Handle, jobject);
		}

		public static bool IsSameObject (IntPtr a, IntPtr b)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn [iIsSameObject]) (Handle, a, b) != 0;
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [iGetObjectClass]) (Handle, jobject);
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn [iIsInstanceOf]) (Handle, obj, clazz) != 0;
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			var cls = GetObjectClass (jobject);
			try {
				return GetClassName (cls);
			} finally {
				DeleteLocalRef (cls);
			}
		}

		static IntPtr id_Class_getName;
		internal static string GetClassName (IntPtr jclass)
		{
			if (id_Class_getName == IntPtr.Zero) {
				var c = FindClass ("java/lang/Class");
				id_Class_getName = GetMethodID (c, "getName", "()Ljava/lang/String;");
			}
			return GetString (CallObjectMethod (jclass, id_Class_getName), JniHandleOwnership.TransferLocalRef);
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			var id = WithUtf8 (name, signature, (n, s) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) Fn [iGetMethodID]) (Handle, kls, n, s));
			return CheckRef (id);
		}

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature)
		{
			var id = WithUtf8 (name, signature, (n, s) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) Fn [iGetStaticMethodID]) (Handle, kls, n, s));
			return CheckRef (id);
		}

		public static IntPtr GetFieldID (IntPtr kls, string name, string signature)
		{
			var id = WithUtf8 (name, signature, (n, s) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) Fn [iGetFieldID]) (Handle, kls, n, s));
			return CheckRef (id);
		}

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature)
		{
			var id = WithUtf8 (name, signature, (n, s) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) Fn [iGetStaticFieldID]) (Handle, kls, n, s));
			return CheckRef (id);
		}

		// Instance calls.
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallObjectMethod (jobject, jmethod, p);
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* p)
		{
			return CheckRef (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn [iCallObjectMethodA]) (Handle, jobject, jmethod, p));
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallBooleanMethod (jobject, jmethod, p);
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* p)
		{
			byte r;
			r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn [iCallBooleanMethodA]) (Handle, jobject, jmethod, p);
			Check ();
			return r != 0;
		}

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallIntMethod (jobject, jmethod, p);
		}

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* p)
		{
			int r;
			r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Fn [iCallIntMethodA]) (Handle, jobject, jmethod, p);
			Check ();
			return r;
		}

		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallLongMethod (jobject, jmethod, p);
		}

		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* p)
		{
			long r;
			r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, long>) Fn [iCallLongMethodA]) (Handle, jobject, jmethod, p);
			Check ();
			return r;
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				CallVoidMethod (jobject, jmethod, p);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* p)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Fn [iCallVoidMethodA]) (Handle, jobject, jmethod, p);
			Check ();
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallNonvirtualObjectMethod (jobject, jclass, jmethod, p);
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* p)
		{
			return CheckRef (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn [iCallNonvirtualObjectMethodA]) (Handle, jobject, jclass, jmethod, p));
		}

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallNonvirtualBooleanMethod (jobject, jclass, jmethod, p);
		}

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* p)
		{
			byte r;
			r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn [iCallNonvirtualBooleanMethodA]) (Handle, jobject, jclass, jmethod, p);
			Check ();
			return r != 0;
		}

		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallNonvirtualIntMethod (jobject, jclass, jmethod, p);
		}

		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* p)
		{
			int r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, int>) Fn [iCallNonvirtualIntMethodA]) (Handle, jobject, jclass, jmethod, p);
			Check ();
			return r;
		}

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				CallNonvirtualVoidMethod (jobject, jclass, jmethod, p);
		}

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* p)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) Fn [iCallNonvirtualVoidMethodA]) (Handle, jobject, jclass, jmethod, p);
			Check ();
		}

		// Static calls.
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallStaticObjectMethod (jclass, jmethod, p);
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* p)
		{
			return CheckRef (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn [iCallStaticObjectMethodA]) (Handle, jclass, jmethod, p));
		}

		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallStaticBooleanMethod (jclass, jmethod, p);
		}

		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* p)
		{
			byte r;
			r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn [iCallStaticBooleanMethodA]) (Handle, jclass, jmethod, p);
			Check ();
			return r != 0;
		}

		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallStaticIntMethod (jclass, jmethod, p);
		}

		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* p)
		{
			int r;
			r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Fn [iCallStaticIntMethodA]) (Handle, jclass, jmethod, p);
			Check ();
			return r;
		}

		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallStaticLongMethod (jclass, jmethod, p);
		}

		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, JValue* p)
		{
			long r;
			r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, long>) Fn [iCallStaticLongMethodA]) (Handle, jclass, jmethod, p);
			Check ();
			return r;
		}

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				CallStaticVoidMethod (jclass, jmethod, p);
		}

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* p)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Fn [iCallStaticVoidMethodA]) (Handle, jclass, jmethod, p);
			Check ();
		}

		// Fields.
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID)
		{
			return CheckRef (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn [iGetObjectField]) (Handle, jobject, jfieldID));
		}

		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn [iGetBooleanField]) (Handle, jobject, jfieldID) != 0;
		}

		public static int GetIntField (IntPtr jobject, IntPtr jfieldID)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) Fn [iGetIntField]) (Handle, jobject, jfieldID);
		}

		public static long GetLongField (IntPtr jobject, IntPtr jfieldID)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, long>) Fn [iGetLongField]) (Handle, jobject, jfieldID);
		}

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) Fn [iSetObjectField]) (Handle, jobject, jfieldID, val);
			Check ();
		}

		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte, void>) Fn [iSetBooleanField]) (Handle, jobject, jfieldID, (byte) (val ? 1 : 0));
			Check ();
		}

		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int, void>) Fn [iSetIntField]) (Handle, jobject, jfieldID, val);
			Check ();
		}

		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, long, void>) Fn [iSetLongField]) (Handle, jobject, jfieldID, val);
			Check ();
		}

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			return CheckRef (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn [iGetStaticObjectField]) (Handle, jclass, jfieldID));
		}

		// Object creation.
		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return NewObject (jclass, jmethod, p);
		}

		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, JValue* p)
		{
			return CheckRef (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn [iNewObjectA]) (Handle, jclass, jmethod, p));
		}

		/// <summary>Creates the Java object (the stand-in makes it whole here; FinishCreateInstance has nothing left to do).</summary>
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			return NewObject (jclass, constructorId, constructorParameters);
		}

		/// <summary>A managed subclass of a bound class: the Java object is one of the class that TypeManager.GetJavaClass gives.</summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			var cls = Java.Interop.TypeManager.GetJavaClass (type);
			try {
				return NewObject (cls, GetMethodID (cls, "<init>", jniCtorSignature), constructorParameters);
			} finally {
				DeleteGlobalRef (cls);
			}
		}

		/// <summary>
		/// Empty here, unlike Xamarin, where StartCreateInstance may only allocate the object and
		/// FinishCreateInstance then runs its constructor, so code working between the two calls
		/// sees a fully built object in this stub.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, string jniCtorSignature, JValue* constructorParameters)
		{
			return NewObject (jclass, GetMethodID (jclass, "<init>", jniCtorSignature), constructorParameters);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, string jniCtorSignature, JValue* constructorParameters)
		{
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			var cls = Java.Interop.TypeManager.GetJavaClass (type);
			try {
				return NewObject (cls, GetMethodID (cls, "<init>", jniCtorSignature), constructorParameters);
			} finally {
				DeleteGlobalRef (cls);
			}
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
		}

		// Strings.
		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* s = text)
				return CheckRef (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn [iNewString]) (Handle, s, text.Length));
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			try {
				int len = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn [iGetStringLength]) (Handle, value);
				var chars = ((delegate* unmanaged<IntPtr, IntPtr, byte*, char*>) Fn [iGetStringChars]) (Handle, value, null);
				try {
					return new string (chars, 0, len);
				} finally {
					((delegate* unmanaged<IntPtr, IntPtr, char*, void>) Fn [iReleaseStringChars]) (Handle, value, chars);
				}
			} finally {
				Release (value, transfer);
			}
		}

		internal static void Release (IntPtr value, JniHandleOwnership transfer)
		{
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				DeleteLocalRef (value);
			else if ((transfer & JniHandleOwnership.TransferGlobalRef) != 0)
				DeleteGlobalRef (value);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			if (value == null || value.Handle == IntPtr.Zero)
				return IntPtr.Zero;
			return NewLocalRef (value.Handle);
		}

		// Arrays.
		public static int GetArrayLength (IntPtr array)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn [iGetArrayLength]) (Handle, array);
		}

		public static IntPtr NewObjectArray (int length, IntPtr elementClass)
		{
			return CheckRef (((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) Fn [iNewObjectArray]) (Handle, length, elementClass, IntPtr.Zero));
		}

		public static IntPtr GetObjectArrayElement (IntPtr array, int index)
		{
			return CheckRef (((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Fn [iGetObjectArrayElement]) (Handle, array, index));
		}

		public static void SetObjectArrayElement (IntPtr array, int index, IntPtr value)
		{
			((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) Fn [iSetObjectArrayElement]) (Handle, array, index, value);
			Check ();
		}

		public static IntPtr NewArray (byte[] bytes)
		{
			if (bytes == null)
				return IntPtr.Zero;
			var array = CheckRef (((delegate* unmanaged<IntPtr, int, IntPtr>) Fn [iNewByteArray]) (Handle, bytes.Length));
			fixed (byte* b = bytes)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) Fn [iSetByteArrayRegion]) (Handle, array, 0, bytes.Length, b);
			return array;
		}

		public static IntPtr NewArray (long[] items)
		{
			if (items == null)
				return IntPtr.Zero;
			var array = CheckRef (((delegate* unmanaged<IntPtr, int, IntPtr>) Fn [iNewLongArray]) (Handle, items.Length));
			fixed (long* l = items)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, long*, void>) Fn [iSetLongArrayRegion]) (Handle, array, 0, items.Length, l);
			return array;
		}

		public static IntPtr NewArray (string[] items)
		{
			if (items == null)
				return IntPtr.Zero;
			var cls = FindClass ("java/lang/String");
			try {
				var array = NewObjectArray (items.Length, cls);
				for (int i = 0; i < items.Length; i++) {
					var item = NewString (items [i]);
					SetObjectArrayElement (array, i, item);
					DeleteLocalRef (item);
				}
				return array;
			} finally {
				DeleteGlobalRef (cls);
			}
		}

		/// <summary>A Java array whose element class is the one that T binds.</summary>
		public static IntPtr NewArray<T> (T[] items) where T : class, IJavaObject
		{
			if (items == null)
				return IntPtr.Zero;
			var cls = Java.Interop.TypeManager.GetJavaClass (typeof (T));
			try {
				var array = NewObjectArray (items.Length, cls);
				for (int i = 0; i < items.Length; i++)
					SetObjectArrayElement (array, i, items [i] == null ? IntPtr.Zero : items [i].Handle);
				return array;
			} finally {
				DeleteGlobalRef (cls);
			}
		}

		public static IntPtr NewArray (Java.Lang.Object[] items)
		{
			if (items == null)
				return IntPtr.Zero;
			var cls = FindClass ("java/lang/Object");
			try {
				var array = NewObjectArray (items.Length, cls);
				for (int i = 0; i < items.Length; i++)
					SetObjectArrayElement (array, i, items [i] == null ? IntPtr.Zero : items [i].Handle);
				return array;
			} finally {
				DeleteGlobalRef (cls);
			}
		}

		public static byte[] GetByteArray (IntPtr array)
		{
			if (array == IntPtr.Zero)
				return null;
			var bytes = new byte [GetArrayLength (array)];
			fixed (byte* b = bytes)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) Fn [iGetByteArrayRegion]) (Handle, array, 0, bytes.Length, b);
			return bytes;
		}

		/// <summary>Makes the throwable pending in Java, for a native method that returns to Java.</summary>
		internal static void Throw (IntPtr throwable)
		{
			((delegate* unmanaged<IntPtr, IntPtr, int>) Fn [iThrow]) (Handle, throwable);
		}

		internal static void ThrowNew (string javaClass, string message)
		{
			var cls = FindClass (javaClass);
			var m = Marshal.StringToCoTaskMemUTF8 (message);
			try {
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) Fn [iThrowNew]) (Handle, cls, m);
			} finally {
				Marshal.FreeCoTaskMem (m);
				DeleteGlobalRef (cls);
			}
		}

		/// <summary>RegisterNatives for one method of a class.</summary>
		internal static void RegisterNative (IntPtr jclass, string name, string signature, IntPtr fnPtr)
		{
			var n = Marshal.StringToCoTaskMemUTF8 (name);
			var s = Marshal.StringToCoTaskMemUTF8 (signature);
			try {
				// One JNINativeMethod, laid out as its three pointers: name, signature and
				// function.
				var method = stackalloc IntPtr [3];
				method [0] = n;
				method [1] = s;
				method [2] = fnPtr;
				int rc = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int, int>) Fn [iRegisterNatives]) (Handle, jclass, method, 1);
				Check ();
				if (rc != 0)
					throw new InvalidOperationException ("RegisterNatives failed for " + name);
			} finally {
				Marshal.FreeCoTaskMem (n);
				Marshal.FreeCoTaskMem (s);
			}
		}
	}
}
