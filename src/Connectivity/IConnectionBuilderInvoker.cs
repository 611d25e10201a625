/*
 * Wraps a Java object that implements ConnectionBuilder so managed code can call its
 * openConnection method, and carries Java calls into a managed implementation. The constructor
 * rejects handles that are not ConnectionBuilder instances and keeps a global reference to the
 * object's runtime class, which Dispose later releases. OpenConnection resolves its method ID
 * against that class once per instance. The handler and n_ callback convert the Java Uri, call the
 * managed OpenConnection, and return the result as a Java reference.
 */
using System;
using Android.Runtime;

namespace OpenId.AppAuth.Connectivity {

	[global::Android.Runtime.Register ("net/openid/appauth/connectivity/ConnectionBuilder", DoNotGenerateAcw=true)]
	internal class IConnectionBuilderInvoker : global::Java.Lang.Object, global::OpenId.AppAuth.Connectivity.IConnectionBuilder {

		/// <summary>
		/// Interface class loaded at type initialisation; only Validate uses it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("net/openid/appauth/connectivity/ConnectionBuilder");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IConnectionBuilderInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's actual class; method lookups and ThresholdClass
		/// rely on it until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::OpenId.AppAuth.Connectivity.IConnectionBuilder GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<OpenId.AppAuth.Connectivity.IConnectionBuilder> (handle, transfer);
		}

		/// <summary>
		/// Called before the base constructor stores the handle, so a wrong type fails with
		/// InvalidCastException and is never adopted.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "net.openid.appauth.connectivity.ConnectionBuilder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after deletion makes a repeated Dispose harmless.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConnectionBuilderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, which is promoted to a global reference
			// so it stays valid beyond this call, and the local one is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_openConnection_Landroid_net_Uri_;
		#pragma warning disable 0169
		static Delegate GetOpenConnection_Landroid_net_Uri_Handler ()
		{
			// Created once; the runtime reaches it by the handler name in the Register attribute.
			if (cb_openConnection_Landroid_net_Uri_ == null)
				cb_openConnection_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenConnection_Landroid_net_Uri_);
			return cb_openConnection_Landroid_net_Uri_;
		}

		static IntPtr n_OpenConnection_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
		{
			global::OpenId.AppAuth.Connectivity.IConnectionBuilder __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Connectivity.IConnectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Uri is wrapped without taking the reference, because Java still owns it.
			global::Android.Net.Uri uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted into a new local reference for Java to receive.
			return JNIEnv.ToLocalJniHandle (__this.OpenConnection (uri));
		}
		#pragma warning restore 0169

		/// <summary>
		/// Instance field because it is resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_openConnection_Landroid_net_Uri_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.connectivity']/interface[@name='ConnectionBuilder']/method[@name='openConnection' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("openConnection", "(Landroid/net/Uri;)Ljava/net/HttpURLConnection;", "GetOpenConnection_Landroid_net_Uri_Handler")]
		public unsafe global::Java.Net.HttpURLConnection OpenConnection (global::Android.Net.Uri uri)
		{
			if (id_openConnection_Landroid_net_Uri_ == IntPtr.Zero)
				id_openConnection_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "openConnection", "(Landroid/net/Uri;)Ljava/net/HttpURLConnection;");
			try {
				return global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (JNIEnv.CallObjectMethod (Handle, id_openConnection_Landroid_net_Uri_, new JValue (uri)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
