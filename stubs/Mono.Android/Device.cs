// Stand-ins for the Android host's package manager types and for the device itself (no Android
// device here): thin wrappers of the Java stand-ins under stubs/java/android/content/pm and of
// standin.Device, whose installed browsers a caller, the example or a test sets, and which hands
// the app the intents that were sent to it.
using System;
using Android.Runtime;

namespace Android.Content.PM {
	[Flags]
	public enum PackageInfoFlags {
		Signatures = 64,
	}

	[Register ("android/content/pm/Signature", DoNotGenerateAcw=true)]
	public class Signature : global::Java.Lang.Object {
		static IntPtr java_class_handle_signature, id_ctor, id_toByteArray;
		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/content/pm/Signature", ref java_class_handle_signature); }
		}

		protected Signature (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public Signature (byte[] signature) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "([B)V");
			IntPtr native_signature = JNIEnv.NewArray (signature);
			try {
				SetHandle (JNIEnv.NewObject (class_ref, id_ctor, new JValue (native_signature)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_signature);
			}
		}

		public byte[] ToByteArray ()
		{
			if (id_toByteArray == IntPtr.Zero)
				id_toByteArray = JNIEnv.GetMethodID (class_ref, "toByteArray", "()[B");
			IntPtr array = JNIEnv.CallObjectMethod (Handle, id_toByteArray);
			try {
				return JNIEnv.GetByteArray (array);
			} finally {
				JNIEnv.DeleteLocalRef (array);
			}
		}
	}

	[Register ("android/content/pm/PackageInfo", DoNotGenerateAcw=true)]
	public class PackageInfo : global::Java.Lang.Object {
		static IntPtr java_class_handle_info, packageName_jfieldId, versionName_jfieldId;
		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/content/pm/PackageInfo", ref java_class_handle_info); }
		}

		protected PackageInfo (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		string GetString (ref IntPtr fieldId, string name)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetFieldID (class_ref, name, "Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, fieldId), JniHandleOwnership.TransferLocalRef);
		}

		public string PackageName {
			get { return GetString (ref packageName_jfieldId, "packageName"); }
		}

		public string VersionName {
			get { return GetString (ref versionName_jfieldId, "versionName"); }
		}
	}

	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw=true)]
	public class PackageManager : global::Java.Lang.Object {
		static IntPtr java_class_handle_pm, id_getPackageInfo;
		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/content/pm/PackageManager", ref java_class_handle_pm); }
		}

		protected PackageManager (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>An installed package; one that is not installed throws NameNotFoundException.</summary>
		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			if (id_getPackageInfo == IntPtr.Zero)
				id_getPackageInfo = JNIEnv.GetMethodID (class_ref, "getPackageInfo", "(Ljava/lang/String;I)Landroid/content/pm/PackageInfo;");
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				return global::Java.Lang.Object.GetObject<PackageInfo> (JNIEnv.CallObjectMethod (Handle, id_getPackageInfo, new JValue (native_packageName), new JValue ((int) flags)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}
	}
}

namespace Android.Content {
	public abstract partial class Context {
		static IntPtr id_getPackageManager;

		public virtual global::Android.Content.PM.PackageManager PackageManager {
			get {
				if (id_getPackageManager == IntPtr.Zero)
					id_getPackageManager = JNIEnv.GetMethodID (class_ref, "getPackageManager", "()Landroid/content/pm/PackageManager;");
				return global::Java.Lang.Object.GetObject<global::Android.Content.PM.PackageManager> (JNIEnv.CallObjectMethod (Handle, id_getPackageManager), JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	/// <summary>The concrete peer of a Java Context, as the runtime makes one for an abstract bound class.</summary>
	sealed class ContextInvoker : Context {
		public ContextInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.App {
	/// <summary>The app's application, as far as callers reach it: its context on the stand-in device.</summary>
	public static class Application {
		public static global::Android.Content.Context Context {
			get { return StandIn.Device.Context; }
		}
	}
}

namespace StandIn {
	/// <summary>The stand-in Android device (standin.Device in the stand-in jar).</summary>
	public static class Device {
		static IntPtr java_class_handle, id_installBrowser, id_uninstallAllBrowsers, id_getContext;
		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("standin/Device", ref java_class_handle); }
		}

		/// <summary>Installs a browser, or replaces the one of that package.</summary>
		public static void InstallBrowser (string packageName, string versionName, byte[] signature, bool isDefault, bool customTabs)
		{
			if (id_installBrowser == IntPtr.Zero)
				id_installBrowser = JNIEnv.GetStaticMethodID (class_ref, "installBrowser", "(Ljava/lang/String;Ljava/lang/String;[BZZ)V");
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			IntPtr native_versionName = JNIEnv.NewString (versionName);
			IntPtr native_signature = JNIEnv.NewArray (signature);
			try {
				JNIEnv.CallStaticVoidMethod (class_ref, id_installBrowser, new JValue (native_packageName), new JValue (native_versionName),
						new JValue (native_signature), new JValue (isDefault), new JValue (customTabs));
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
				JNIEnv.DeleteLocalRef (native_versionName);
				JNIEnv.DeleteLocalRef (native_signature);
			}
		}

		public static void UninstallAllBrowsers ()
		{
			if (id_uninstallAllBrowsers == IntPtr.Zero)
				id_uninstallAllBrowsers = JNIEnv.GetStaticMethodID (class_ref, "uninstallAllBrowsers", "()V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_uninstallAllBrowsers);
		}

		static IntPtr id_takeDeliveredIntent;
		/// <summary>An intent that was sent to the app (e.g. by its PendingIntent), waiting up to the timeout; null if none came.</summary>
		public static global::Android.Content.Intent TakeDeliveredIntent (TimeSpan timeout)
		{
			if (id_takeDeliveredIntent == IntPtr.Zero)
				id_takeDeliveredIntent = JNIEnv.GetStaticMethodID (class_ref, "takeDeliveredIntent", "(J)Landroid/content/Intent;");
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (
				JNIEnv.CallStaticObjectMethod (class_ref, id_takeDeliveredIntent, new JValue ((long) timeout.TotalMilliseconds)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>The app's context on the device.</summary>
		public static global::Android.Content.Context Context {
			get {
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetStaticMethodID (class_ref, "getContext", "()Landroid/content/Context;");
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallStaticObjectMethod (class_ref, id_getContext), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
