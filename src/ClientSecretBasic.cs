/*
 * Wraps the Java ClientSecretBasic client-authentication method, built from a client secret. The
 * constructor turns the secret into a Java string, creates and binds the Java object, then frees
 * the temporary string. GetRequestHeaders and GetRequestParameters each take a client ID, call the
 * Java method of the same name, and return the Java Map it builds as a managed string dictionary.
 * Name is a compile-time constant, so reading it makes no Java call.
 */
using System;
using Android.Runtime;

namespace OpenId.AppAuth {

	// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='ClientSecretBasic']"
	[global::Android.Runtime.Register ("net/openid/appauth/ClientSecretBasic", DoNotGenerateAcw=true)]
	public partial class ClientSecretBasic : global::Java.Lang.Object, global::OpenId.AppAuth.IClientAuthentication {

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='ClientSecretBasic']/field[@name='NAME']"
		[Register ("NAME")]
		public const string Name = "client_secret_basic";
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Resolves and stores the Java class once; every method ID below is looked up
				// against it.
				return JNIEnv.FindClass ("net/openid/appauth/ClientSecretBasic", ref java_class_handle);
			}
		}

		/// <summary>
		/// Threshold members tell the base which Java class and managed type this wrapper stands
		/// for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ClientSecretBasic); }
		}

		/// <summary>
		/// Wraps an existing Java object; no new instance is created.
		/// </summary>
		protected ClientSecretBasic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth']/class[@name='ClientSecretBasic']/constructor[@name='ClientSecretBasic' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public ClientSecretBasic (string clientSecret) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java peer is already bound, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Temporary Java copy of the secret, freed in the finally block whether or not
			// creation succeeds.
			IntPtr native_clientSecret = global::Android.Runtime.JNIEnv.NewString (clientSecret);
			try {
				global::Android.Runtime.JValue[] __args = new global::Android.Runtime.JValue[] { new JValue (native_clientSecret) };
				// A managed subclass gets its own registered Java type, found from the constructor
				// signature.
				if (GetType () != typeof (ClientSecretBasic)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					// The handle is bound before the Java constructor runs, so a callback during
					// construction can find this wrapper.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// Cached constructor ID for the plain ClientSecretBasic path.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_clientSecret);
			}

		}

		/// <summary>
		/// Method ID cached once per type and shared by all instances.
		/// </summary>
		static IntPtr id_getRequestHeaders_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='ClientSecretBasic']/method[@name='getRequestHeaders' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getRequestHeaders", "(Ljava/lang/String;)Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, string> GetRequestHeaders (string clientId)
		{
			if (id_getRequestHeaders_Ljava_lang_String_ == IntPtr.Zero)
				id_getRequestHeaders_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getRequestHeaders", "(Ljava/lang/String;)Ljava/util/Map;");
			// Client ID passed as a temporary Java string and deleted once the call returns.
			IntPtr native_clientId = JNIEnv.NewString (clientId);
			// The returned Map reference goes to JavaDictionary with TransferLocalRef, so the
			// resulting dictionary owns it.
			global::System.Collections.Generic.IDictionary<string, string> __ret = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRequestHeaders_Ljava_lang_String_, new JValue (native_clientId)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_clientId);
			return __ret;
		}

		static IntPtr id_getRequestParameters_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='ClientSecretBasic']/method[@name='getRequestParameters' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getRequestParameters", "(Ljava/lang/String;)Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, string> GetRequestParameters (string clientId)
		{
			if (id_getRequestParameters_Ljava_lang_String_ == IntPtr.Zero)
				id_getRequestParameters_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getRequestParameters", "(Ljava/lang/String;)Ljava/util/Map;");
			IntPtr native_clientId = JNIEnv.NewString (clientId);
			// Same flow as GetRequestHeaders, but it returns the request parameters the Java
			// method builds for this client ID.
			global::System.Collections.Generic.IDictionary<string, string> __ret = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRequestParameters_Ljava_lang_String_, new JValue (native_clientId)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_clientId);
			return __ret;
		}

	} /* class ClientSecretBasic */
}
