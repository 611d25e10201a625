/*
 * Wraps the Java DefaultConnectionBuilder, a ConnectionBuilder reached through the static Instance
 * field rather than a public constructor. Instance reads the Java field and wraps it.
 * OpenConnection passes an Android Uri to the Java method and wraps the HttpURLConnection it
 * returns.
 */
using System;
using Android.Runtime;

namespace OpenId.AppAuth.Connectivity {

	// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth.connectivity']/class[@name='DefaultConnectionBuilder']"
	[global::Android.Runtime.Register ("net/openid/appauth/connectivity/DefaultConnectionBuilder", DoNotGenerateAcw=true)]
	public sealed partial class DefaultConnectionBuilder : global::Java.Lang.Object, global::OpenId.AppAuth.Connectivity.IConnectionBuilder {

		/// <summary>
		/// Field ID for INSTANCE, zero until Instance is first read.
		/// </summary>
		static IntPtr INSTANCE_jfieldId;
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Resolves the Java class once and keeps the handle.
				return JNIEnv.FindClass ("net/openid/appauth/connectivity/DefaultConnectionBuilder", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultConnectionBuilder); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth.connectivity']/class[@name='DefaultConnectionBuilder']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::OpenId.AppAuth.Connectivity.DefaultConnectionBuilder Instance {
			get {
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lnet/openid/appauth/connectivity/DefaultConnectionBuilder;");
				// Read anew on each access; GetObject takes ownership of the returned local
				// reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Connectivity.DefaultConnectionBuilder> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Internal, so this assembly alone can wrap an existing Java reference.
		/// </summary>
		internal DefaultConnectionBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_openConnection_Landroid_net_Uri_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.connectivity']/class[@name='DefaultConnectionBuilder']/method[@name='openConnection' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("openConnection", "(Landroid/net/Uri;)Ljava/net/HttpURLConnection;", "")]
		public unsafe global::Java.Net.HttpURLConnection OpenConnection (global::Android.Net.Uri uri)
		{
			// Method ID cached once. The class is sealed and the call is always a plain virtual
			// Java call, with no subclass dispatch branch.
			if (id_openConnection_Landroid_net_Uri_ == IntPtr.Zero)
				id_openConnection_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "openConnection", "(Landroid/net/Uri;)Ljava/net/HttpURLConnection;");
			// The returned connection reference passes to the wrapper with TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (JNIEnv.CallObjectMethod (Handle, id_openConnection_Landroid_net_Uri_, new JValue (uri)), JniHandleOwnership.TransferLocalRef);
		}

	} /* class DefaultConnectionBuilder */
}
