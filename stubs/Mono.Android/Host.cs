// Stand-in for the Xamarin.Android runtime's bindings of the Android host and of java.net and
// org.json (no Android device, no Xamarin here): each type wraps the Java class of the same name,
// which is Debian's OpenJDK class, Debian's org.json, or a plain Java stand-in under stubs/java/android.
using System;
using Android.Runtime;

namespace Android.Net {
	[Register ("android/net/Uri", DoNotGenerateAcw=true)]
	public abstract partial class Uri : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/net/Uri", ref java_class_handle); }
		}

		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Uri); }
		}

		static IntPtr id_parse;
		/// <summary>
		/// Parse is the only member of this stub's Uri, whereas the Xamarin binding's Uri also
		/// exposes accessors such as Scheme, Path and GetQueryParameter.
		/// </summary>
		public static Uri Parse (string uriString)
		{
			if (id_parse == IntPtr.Zero)
				id_parse = JNIEnv.GetStaticMethodID (class_ref, "parse", "(Ljava/lang/String;)Landroid/net/Uri;");
			IntPtr native_uriString = JNIEnv.NewString (uriString);
			try {
				return global::Java.Lang.Object.GetObject<Uri> (JNIEnv.CallStaticObjectMethod (class_ref, id_parse, new JValue (native_uriString)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_uriString);
			}
		}
	}

	/// <summary>The concrete peer of a Java Uri, as the runtime makes one for an abstract bound class.</summary>
	sealed class UriInvoker : Uri {
		public UriInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public abstract partial class Context : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/content/Context", ref java_class_handle); }
		}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Context); }
		}
	}
}

namespace Android.Content {
	[Register ("android/content/Intent", DoNotGenerateAcw=true)]
	public partial class Intent : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/content/Intent", ref java_class_handle); }
		}

		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Intent); }
		}

		static IntPtr id_ctor_String, id_getAction;
		/// <summary>
		/// This is the only public constructor here, whereas Xamarin's Intent also has others, such
		/// as Intent() and Intent(Context, Type), plus extras accessors this stub lacks.
		/// </summary>
		public Intent (string action) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor_String == IntPtr.Zero)
				id_ctor_String = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
			IntPtr native_action = JNIEnv.NewString (action);
			try {
				SetHandle (JNIEnv.NewObject (class_ref, id_ctor_String, new JValue (native_action)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_action);
			}
		}

		public string Action {
			get {
				if (id_getAction == IntPtr.Zero)
					id_getAction = JNIEnv.GetMethodID (class_ref, "getAction", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAction), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

namespace Android.App {
	[Register ("android/app/Activity", DoNotGenerateAcw=true)]
	public partial class Activity : global::Android.Content.Context {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/app/Activity", ref java_class_handle); }
		}

		/// <summary>
		/// Activity has no public constructor here, unlike Xamarin's, which has Activity().
		/// </summary>
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Activity); }
		}

		static IntPtr id_onCreate;
		/// <summary>Android calls this when the activity starts; the stand-in runs the Java activity's onCreate.</summary>
		protected virtual void OnCreate (global::Android.OS.Bundle savedInstanceState)
		{
			if (id_onCreate == IntPtr.Zero)
				id_onCreate = JNIEnv.GetMethodID (class_ref, "onCreate", "(Landroid/os/Bundle;)V");
			JNIEnv.CallNonvirtualVoidMethod (Handle, class_ref, id_onCreate, new JValue (savedInstanceState));
		}
	}
}

namespace Android.App {
	[Register ("android/app/PendingIntent", DoNotGenerateAcw=true)]
	public sealed partial class PendingIntent : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/app/PendingIntent", ref java_class_handle); }
		}

		protected PendingIntent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (PendingIntent); }
		}

		static IntPtr id_getActivity;
		/// <summary>A PendingIntent that, when sent, starts the intent (on the stand-in device: hands it to the app).</summary>
		public static PendingIntent GetActivity (global::Android.Content.Context context, int requestCode, global::Android.Content.Intent intent, PendingIntentFlags flags)
		{
			if (id_getActivity == IntPtr.Zero)
				id_getActivity = JNIEnv.GetStaticMethodID (class_ref, "getActivity", "(Landroid/content/Context;ILandroid/content/Intent;I)Landroid/app/PendingIntent;");
			return global::Java.Lang.Object.GetObject<PendingIntent> (JNIEnv.CallStaticObjectMethod (class_ref, id_getActivity,
					new JValue (context), new JValue (requestCode), new JValue (intent), new JValue ((int) flags)), JniHandleOwnership.TransferLocalRef);
		}
	}

	[Flags]
	public enum PendingIntentFlags {
		/// <summary>
		/// Only UpdateCurrent is defined, with Android's value, whereas Xamarin's enum also has
		/// OneShot, NoCreate, CancelCurrent, Immutable and more.
		/// </summary>
		UpdateCurrent = 0x08000000,
	}
}

namespace Android.OS {
	[Register ("android/os/Bundle", DoNotGenerateAcw=true)]
	public sealed partial class Bundle : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/os/Bundle", ref java_class_handle); }
		}

		/// <summary>
		/// Bundle has no public constructor here, unlike Xamarin's, which has Bundle() among
		/// others, so C# code cannot create one in this stub.
		/// </summary>
		protected Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Bundle); }
		}
	}
}

namespace Org.Json {
	[Register ("org/json/JSONObject", DoNotGenerateAcw=true)]
	public partial class JSONObject : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/json/JSONObject", ref java_class_handle); }
		}

		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (JSONObject); }
		}

		static IntPtr id_ctor_String;
		/// <summary>The object of a JSON text; a malformed one throws org.json.JSONException.</summary>
		public JSONObject (string json) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This is the only public constructor here, whereas Xamarin's JSONObject also has
			// JSONObject() and constructors from a map or a JSONTokener, along with the getters
			// and setters this stub lacks.
			if (id_ctor_String == IntPtr.Zero)
				id_ctor_String = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				SetHandle (JNIEnv.NewObject (class_ref, id_ctor_String, new JValue (native_json)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}
	}
}

namespace Java.Net {
	[Register ("java/net/URL", DoNotGenerateAcw=true)]
	public sealed class URL : global::Java.Lang.Object {
		static IntPtr java_class_handle_url, id_ctor, id_openConnection;
		static IntPtr url_class {
			get { return JNIEnv.FindClass ("java/net/URL", ref java_class_handle_url); }
		}

		internal URL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>A malformed spec throws java.net.MalformedURLException.</summary>
		public URL (string spec) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (url_class, "<init>", "(Ljava/lang/String;)V");
			IntPtr native_spec = JNIEnv.NewString (spec);
			try {
				SetHandle (JNIEnv.NewObject (url_class, id_ctor, new JValue (native_spec)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_spec);
			}
		}

		/// <summary>For an http(s) URL the connection is a HttpURLConnection.</summary>
		public URLConnection OpenConnection ()
		{
			if (id_openConnection == IntPtr.Zero)
				id_openConnection = JNIEnv.GetMethodID (url_class, "openConnection", "()Ljava/net/URLConnection;");
			return global::Java.Lang.Object.GetObject<URLConnection> (JNIEnv.CallObjectMethod (Handle, id_openConnection), JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("java/net/URLConnection", DoNotGenerateAcw=true)]
	public abstract partial class URLConnection : global::Java.Lang.Object {
		protected URLConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>The concrete peer of a Java HttpURLConnection, as the runtime makes one for an abstract bound class.</summary>
	sealed class HttpURLConnectionInvoker : HttpURLConnection {
		public HttpURLConnectionInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/net/HttpURLConnection", DoNotGenerateAcw=true)]
	public abstract partial class HttpURLConnection : URLConnection {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/net/HttpURLConnection", ref java_class_handle); }
		}

		protected HttpURLConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (HttpURLConnection); }
		}
	}
}
