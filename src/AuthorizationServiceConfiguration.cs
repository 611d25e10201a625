/*
 * Wraps the Java class that holds an OpenID Connect provider's endpoints, so managed code can
 * build, load, save and fetch that configuration through JNI. Instances come from the two
 * constructors, from FromJson, or asynchronously from FetchFromIssuer and FetchFromUrl. The fetch
 * methods take a Java callback object or a managed Action; the Async forms turn that callback into
 * a Task. Each member resolves and caches its JNI class, field or method ID on first use, converts
 * its arguments to local references, calls into Java and then releases those references. ToJson
 * and ToJsonString can also be entered from Java when a managed subclass overrides them.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace OpenId.AppAuth {
	[global::Android.Runtime.Register ("net/openid/appauth/AuthorizationServiceConfiguration", DoNotGenerateAcw=true)]
	public partial class AuthorizationServiceConfiguration
		: global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceConfiguration']/field[@name='OPENID_CONFIGURATION_RESOURCE']"
		[Register ("OPENID_CONFIGURATION_RESOURCE")]
		public const string OpenidConfigurationResource = "openid-configuration";
		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceConfiguration']/field[@name='WELL_KNOWN_PATH']"
		[Register ("WELL_KNOWN_PATH")]
		public const string WellKnownPath = ".well-known";

		/// <summary>
		/// Cached JNI field ID for authorizationEndpoint; IntPtr.Zero means it has not been looked
		/// up yet, so the first get or set resolves it and later calls reuse it.
		/// </summary>
		static IntPtr authorizationEndpoint_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceConfiguration']/field[@name='authorizationEndpoint']"
		[Register ("authorizationEndpoint")]
		public global::Android.Net.Uri AuthorizationEndpoint {
			get {
				if (authorizationEndpoint_jfieldId == IntPtr.Zero)
					authorizationEndpoint_jfieldId = JNIEnv.GetFieldID (class_ref, "authorizationEndpoint", "Landroid/net/Uri;");
				// GetObjectField returns a new local reference to the Java Uri, or zero when the
				// Java field is null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, authorizationEndpoint_jfieldId);
				// TransferLocalRef hands that local reference to GetObject, which releases it, so
				// the getter leaks no reference; a zero handle comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (authorizationEndpoint_jfieldId == IntPtr.Zero)
					authorizationEndpoint_jfieldId = JNIEnv.GetFieldID (class_ref, "authorizationEndpoint", "Landroid/net/Uri;");
				// A null value becomes a zero handle, which stores Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, authorizationEndpoint_jfieldId, native_value);
				} finally {
					// The temporary local reference is released even if SetField throws; the Java
					// field keeps its own reference to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same cached-ID get and set pattern as AuthorizationEndpoint, but the field holds the
		/// discovery document wrapper instead of a Uri.
		/// </summary>
		static IntPtr discoveryDoc_jfieldId;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceConfiguration']/field[@name='discoveryDoc']"
		[Register ("discoveryDoc")]
		public global::OpenId.AppAuth.AuthorizationServiceDiscovery DiscoveryDoc {
			get {
				if (discoveryDoc_jfieldId == IntPtr.Zero)
					discoveryDoc_jfieldId = JNIEnv.GetFieldID (class_ref, "discoveryDoc", "Lnet/openid/appauth/AuthorizationServiceDiscovery;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, discoveryDoc_jfieldId);
				return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (discoveryDoc_jfieldId == IntPtr.Zero)
					discoveryDoc_jfieldId = JNIEnv.GetFieldID (class_ref, "discoveryDoc", "Lnet/openid/appauth/AuthorizationServiceDiscovery;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, discoveryDoc_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same pattern as AuthorizationEndpoint for the registrationEndpoint field.
		/// </summary>
		static IntPtr registrationEndpoint_jfieldId;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceConfiguration']/field[@name='registrationEndpoint']"
		[Register ("registrationEndpoint")]
		public global::Android.Net.Uri RegistrationEndpoint {
			get {
				if (registrationEndpoint_jfieldId == IntPtr.Zero)
					registrationEndpoint_jfieldId = JNIEnv.GetFieldID (class_ref, "registrationEndpoint", "Landroid/net/Uri;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, registrationEndpoint_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (registrationEndpoint_jfieldId == IntPtr.Zero)
					registrationEndpoint_jfieldId = JNIEnv.GetFieldID (class_ref, "registrationEndpoint", "Landroid/net/Uri;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, registrationEndpoint_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same pattern as AuthorizationEndpoint for the tokenEndpoint field.
		/// </summary>
		static IntPtr tokenEndpoint_jfieldId;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceConfiguration']/field[@name='tokenEndpoint']"
		[Register ("tokenEndpoint")]
		public global::Android.Net.Uri TokenEndpoint {
			get {
				if (tokenEndpoint_jfieldId == IntPtr.Zero)
					tokenEndpoint_jfieldId = JNIEnv.GetFieldID (class_ref, "tokenEndpoint", "Landroid/net/Uri;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, tokenEndpoint_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tokenEndpoint_jfieldId == IntPtr.Zero)
					tokenEndpoint_jfieldId = JNIEnv.GetFieldID (class_ref, "tokenEndpoint", "Landroid/net/Uri;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, tokenEndpoint_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// FindClass fills this on the first class_ref access and returns the stored value
		/// afterward, so the class lookup happens once per process.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/openid/appauth/AuthorizationServiceConfiguration", ref java_class_handle);
			}
		}

		/// <summary>
		/// ToJson and ToJsonString compare against ThresholdClass and ThresholdType to tell an
		/// exact instance of this wrapper from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AuthorizationServiceConfiguration); }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists, such as the result of FromJson or a
		/// callback argument; transfer says whether this wrapper takes over the handle.
		/// </summary>
		protected AuthorizationServiceConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Adapts a managed Action to the Java callback interface. As a Java.Lang.Object it has a
		/// Java peer, so it can be passed through JNI to fetchFromIssuer or fetchFromUrl. When Java
		/// calls onFetchConfigurationCompleted on that peer, the call arrives at the explicit
		/// interface method below.
		/// </summary>
		class RetrieveConfigurationCallback : Java.Lang.Object, AuthorizationServiceConfiguration.IRetrieveConfigurationCallback {
			Action<AuthorizationServiceConfiguration, AuthorizationException> callback;

			public RetrieveConfigurationCallback (Action<AuthorizationServiceConfiguration, AuthorizationException> callback)
			{
				this.callback = callback;
			}

			void IRetrieveConfigurationCallback.OnFetchConfigurationCompleted (AuthorizationServiceConfiguration serviceConfiguration, AuthorizationException ex)
			{
				// Both arguments are passed on unchanged; the Async wrappers treat a non-null ex
				// as failure and otherwise use serviceConfiguration as the result.
				callback (serviceConfiguration, ex);
			}
		}

		static IntPtr id_ctor_Landroid_net_Uri_Landroid_net_Uri_Landroid_net_Uri_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceConfiguration']/constructor[@name='AuthorizationServiceConfiguration' and count(parameter)=3 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='android.net.Uri'] and parameter[3][@type='android.net.Uri']]"
		[Register (".ctor", "(Landroid/net/Uri;Landroid/net/Uri;Landroid/net/Uri;)V", "")]
		public unsafe AuthorizationServiceConfiguration (global::Android.Net.Uri authorizationEndpoint, global::Android.Net.Uri tokenEndpoint, global::Android.Net.Uri registrationEndpoint)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this managed object is already bound to a Java instance, so
			// creating a second one must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/net/Uri;Landroid/net/Uri;Landroid/net/Uri;)V";
			// Each Uri becomes a local JNI reference; a null Uri becomes a zero handle and reaches
			// the Java constructor as null.
			IntPtr native_authorizationEndpoint = JNIEnv.ToLocalJniHandle (authorizationEndpoint);
			IntPtr native_tokenEndpoint = JNIEnv.ToLocalJniHandle (tokenEndpoint);
			IntPtr native_registrationEndpoint = JNIEnv.ToLocalJniHandle (registrationEndpoint);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_authorizationEndpoint);
			__args [1] = new JValue (native_tokenEndpoint);
			__args [2] = new JValue (native_registrationEndpoint);
			try {
				// The new Java object is bound to this managed object with SetHandle between
				// StartCreateInstance and FinishCreateInstance, so the pairing exists before
				// construction is completed. A managed subclass gets a Java object of its own
				// class, so that Java calls reach its overrides.
				if (GetType () != typeof (AuthorizationServiceConfiguration)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}
				SetHandle (JNIEnv.StartCreateInstance (class_ref, "(Landroid/net/Uri;Landroid/net/Uri;Landroid/net/Uri;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, "(Landroid/net/Uri;Landroid/net/Uri;Landroid/net/Uri;)V", __args);
			} finally {
				// The argument references are released once the constructor has returned or
				// thrown; they were only needed for the call, and leaving them would fill the
				// local reference table in long-running native frames.
				JNIEnv.DeleteLocalRef (native_authorizationEndpoint);
				JNIEnv.DeleteLocalRef (native_tokenEndpoint);
				JNIEnv.DeleteLocalRef (native_registrationEndpoint);
			}
		}

		static IntPtr id_ctor_Lnet_openid_appauth_AuthorizationServiceDiscovery_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceConfiguration']/constructor[@name='AuthorizationServiceConfiguration' and count(parameter)=1 and parameter[1][@type='net.openid.appauth.AuthorizationServiceDiscovery']]"
		[Register (".ctor", "(Lnet/openid/appauth/AuthorizationServiceDiscovery;)V", "")]
		public unsafe AuthorizationServiceConfiguration (global::OpenId.AppAuth.AuthorizationServiceDiscovery docJson)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lnet/openid/appauth/AuthorizationServiceDiscovery;)V";
			// Same two-step creation as the three-Uri constructor, with the discovery document as
			// the only argument.
			IntPtr native_docJson = JNIEnv.ToLocalJniHandle (docJson);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_docJson);
			try {
				if (GetType () != typeof (AuthorizationServiceConfiguration)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}
				SetHandle (JNIEnv.StartCreateInstance (class_ref, "(Lnet/openid/appauth/AuthorizationServiceDiscovery;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, "(Lnet/openid/appauth/AuthorizationServiceDiscovery;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_docJson);
			}
		}

		static IntPtr id_fetchFromIssuer_Landroid_net_Uri_Lnet_openid_appauth_AuthorizationServiceConfiguration_RetrieveConfigurationCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceConfiguration']/method[@name='fetchFromIssuer' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='net.openid.appauth.AuthorizationServiceConfiguration.RetrieveConfigurationCallback']]"
		[Register ("fetchFromIssuer", "(Landroid/net/Uri;Lnet/openid/appauth/AuthorizationServiceConfiguration$RetrieveConfigurationCallback;)V", "")]
		public unsafe static void FetchFromIssuer (global::Android.Net.Uri openIdConnectIssuerUri, global::OpenId.AppAuth.AuthorizationServiceConfiguration.IRetrieveConfigurationCallback callback)
		{
			// The static method ID is resolved on the first call and reused afterward.
			if (id_fetchFromIssuer_Landroid_net_Uri_Lnet_openid_appauth_AuthorizationServiceConfiguration_RetrieveConfigurationCallback_ == IntPtr.Zero)
				id_fetchFromIssuer_Landroid_net_Uri_Lnet_openid_appauth_AuthorizationServiceConfiguration_RetrieveConfigurationCallback_ = JNIEnv.GetStaticMethodID (class_ref, "fetchFromIssuer", "(Landroid/net/Uri;Lnet/openid/appauth/AuthorizationServiceConfiguration$RetrieveConfigurationCallback;)V");
			IntPtr native_openIdConnectIssuerUri = JNIEnv.ToLocalJniHandle (openIdConnectIssuerUri);
			// For a RetrieveConfigurationCallback this is the handle of its Java peer, which is
			// how the result finds its way back to the managed Action.
			IntPtr native_callback = JNIEnv.ToLocalJniHandle (callback);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_openIdConnectIssuerUri);
			__args [1] = new JValue (native_callback);
			// Returns void; the configuration or error arrives only later through the callback.
			JNIEnv.CallStaticVoidMethod (class_ref, id_fetchFromIssuer_Landroid_net_Uri_Lnet_openid_appauth_AuthorizationServiceConfiguration_RetrieveConfigurationCallback_, __args);
			JNIEnv.DeleteLocalRef (native_openIdConnectIssuerUri);
			JNIEnv.DeleteLocalRef (native_callback);
		}

		public static void FetchFromIssuer (global::Android.Net.Uri openIdConnectIssuerUri, Action<AuthorizationServiceConfiguration, AuthorizationException> callback)
		{
			// Wraps the delegate so a plain lambda can be used where Java needs an object that
			// implements the callback interface.
			FetchFromIssuer (openIdConnectIssuerUri, new RetrieveConfigurationCallback (callback));
		}

		public static Task<AuthorizationServiceConfiguration> FetchFromIssuerAsync (global::Android.Net.Uri openIdConnectIssuerUri)
		{
			// The completion source turns the single callback into a Task the caller can await.
			var tcs = new TaskCompletionSource<AuthorizationServiceConfiguration> ();
			FetchFromIssuer (openIdConnectIssuerUri, (resp, ex) => {
				// A non-null exception faults the task, so awaiting it rethrows the
				// AuthorizationException; otherwise the task completes with resp.
				if (ex != null)
					tcs.SetException (ex);
				else
					tcs.SetResult (resp);
			});
			// Returned before the fetch finishes. Continuations may run on whichever thread
			// invokes the callback, because SetResult and SetException can run them inline.
			return tcs.Task;
		}

		static IntPtr id_fetchFromUrl_Landroid_net_Uri_Lnet_openid_appauth_AuthorizationServiceConfiguration_RetrieveConfigurationCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceConfiguration']/method[@name='fetchFromUrl' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='net.openid.appauth.AuthorizationServiceConfiguration.RetrieveConfigurationCallback']]"
		[Register ("fetchFromUrl", "(Landroid/net/Uri;Lnet/openid/appauth/AuthorizationServiceConfiguration$RetrieveConfigurationCallback;)V", "")]
		public unsafe static void FetchFromUrl (global::Android.Net.Uri openIdConnectDiscoveryUri, global::OpenId.AppAuth.AuthorizationServiceConfiguration.IRetrieveConfigurationCallback callback)
		{
			// Same marshalling as FetchFromIssuer, but the Uri is passed to Java fetchFromUrl
			// instead of fetchFromIssuer.
			if (id_fetchFromUrl_Landroid_net_Uri_Lnet_openid_appauth_AuthorizationServiceConfiguration_RetrieveConfigurationCallback_ == IntPtr.Zero)
				id_fetchFromUrl_Landroid_net_Uri_Lnet_openid_appauth_AuthorizationServiceConfiguration_RetrieveConfigurationCallback_ = JNIEnv.GetStaticMethodID (class_ref, "fetchFromUrl", "(Landroid/net/Uri;Lnet/openid/appauth/AuthorizationServiceConfiguration$RetrieveConfigurationCallback;)V");
			IntPtr native_openIdConnectDiscoveryUri = JNIEnv.ToLocalJniHandle (openIdConnectDiscoveryUri);
			IntPtr native_callback = JNIEnv.ToLocalJniHandle (callback);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_openIdConnectDiscoveryUri);
			__args [1] = new JValue (native_callback);
			JNIEnv.CallStaticVoidMethod (class_ref, id_fetchFromUrl_Landroid_net_Uri_Lnet_openid_appauth_AuthorizationServiceConfiguration_RetrieveConfigurationCallback_, __args);
			JNIEnv.DeleteLocalRef (native_openIdConnectDiscoveryUri);
			JNIEnv.DeleteLocalRef (native_callback);
		}

		public static void FetchFromUrl (global::Android.Net.Uri openIdConnectDiscoveryUri, Action<AuthorizationServiceConfiguration, AuthorizationException> callback)
		{
			// Delegate overload: wraps the Action exactly as the FetchFromIssuer overload does.
			FetchFromUrl (openIdConnectDiscoveryUri, new RetrieveConfigurationCallback (callback));
		}

		public static Task<AuthorizationServiceConfiguration> FetchFromUrlAsync (global::Android.Net.Uri openIdConnectDiscoveryUri)
		{
			var tcs = new TaskCompletionSource<AuthorizationServiceConfiguration> ();
			// Same bridging as FetchFromIssuerAsync, built on FetchFromUrl.
			FetchFromUrl (openIdConnectDiscoveryUri, (resp, ex) => {
				if (ex != null)
					tcs.SetException (ex);
				else
					tcs.SetResult (resp);
			});
			return tcs.Task;
		}

		static IntPtr id_fetchFromUrl_Landroid_net_Uri_Lnet_openid_appauth_AuthorizationServiceConfiguration_RetrieveConfigurationCallback_Lnet_openid_appauth_connectivity_ConnectionBuilder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceConfiguration']/method[@name='fetchFromUrl' and count(parameter)=3 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='net.openid.appauth.AuthorizationServiceConfiguration.RetrieveConfigurationCallback'] and parameter[3][@type='net.openid.appauth.connectivity.ConnectionBuilder']]"
		[Register ("fetchFromUrl", "(Landroid/net/Uri;Lnet/openid/appauth/AuthorizationServiceConfiguration$RetrieveConfigurationCallback;Lnet/openid/appauth/connectivity/ConnectionBuilder;)V", "")]
		public unsafe static void FetchFromUrl (global::Android.Net.Uri openIdConnectDiscoveryUri, global::OpenId.AppAuth.AuthorizationServiceConfiguration.IRetrieveConfigurationCallback callback, global::OpenId.AppAuth.Connectivity.IConnectionBuilder builder)
		{
			// This overload has its own cached method ID because its Java signature has a third
			// parameter.
			if (id_fetchFromUrl_Landroid_net_Uri_Lnet_openid_appauth_AuthorizationServiceConfiguration_RetrieveConfigurationCallback_Lnet_openid_appauth_connectivity_ConnectionBuilder_ == IntPtr.Zero)
				id_fetchFromUrl_Landroid_net_Uri_Lnet_openid_appauth_AuthorizationServiceConfiguration_RetrieveConfigurationCallback_Lnet_openid_appauth_connectivity_ConnectionBuilder_ = JNIEnv.GetStaticMethodID (class_ref, "fetchFromUrl", "(Landroid/net/Uri;Lnet/openid/appauth/AuthorizationServiceConfiguration$RetrieveConfigurationCallback;Lnet/openid/appauth/connectivity/ConnectionBuilder;)V");
			IntPtr native_openIdConnectDiscoveryUri = JNIEnv.ToLocalJniHandle (openIdConnectDiscoveryUri);
			IntPtr native_callback = JNIEnv.ToLocalJniHandle (callback);
			// The connection builder is passed as a third handle; a null builder reaches Java as
			// null.
			IntPtr native_builder = JNIEnv.ToLocalJniHandle (builder);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_openIdConnectDiscoveryUri);
			__args [1] = new JValue (native_callback);
			__args [2] = new JValue (native_builder);
			JNIEnv.CallStaticVoidMethod (class_ref, id_fetchFromUrl_Landroid_net_Uri_Lnet_openid_appauth_AuthorizationServiceConfiguration_RetrieveConfigurationCallback_Lnet_openid_appauth_connectivity_ConnectionBuilder_, __args);
			JNIEnv.DeleteLocalRef (native_openIdConnectDiscoveryUri);
			JNIEnv.DeleteLocalRef (native_callback);
			JNIEnv.DeleteLocalRef (native_builder);
		}

		static IntPtr id_fromJson_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceConfiguration']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromJson", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationServiceConfiguration;", "")]
		public unsafe static global::OpenId.AppAuth.AuthorizationServiceConfiguration FromJson (string jsonStr)
		{
			if (id_fromJson_Ljava_lang_String_ == IntPtr.Zero)
				id_fromJson_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromJson", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationServiceConfiguration;");
			// The .NET string is copied into a new Java string local reference, which is released
			// after the call.
			IntPtr native_jsonStr = JNIEnv.NewString (jsonStr);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_jsonStr);
			// The returned local reference is taken over by GetObject through TransferLocalRef, so
			// only the argument needs an explicit DeleteLocalRef.
			global::OpenId.AppAuth.AuthorizationServiceConfiguration __ret = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceConfiguration> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromJson_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_jsonStr);
			return __ret;
		}

		static IntPtr id_fromJson_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceConfiguration']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("fromJson", "(Lorg/json/JSONObject;)Lnet/openid/appauth/AuthorizationServiceConfiguration;", "")]
		public unsafe static global::OpenId.AppAuth.AuthorizationServiceConfiguration FromJson (global::Org.Json.JSONObject json)
		{
			if (id_fromJson_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_fromJson_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "fromJson", "(Lorg/json/JSONObject;)Lnet/openid/appauth/AuthorizationServiceConfiguration;");
			// Same as the string overload, except the argument is an existing JSONObject converted
			// to a local reference instead of a new Java string.
			IntPtr native_json = JNIEnv.ToLocalJniHandle (json);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_json);
			global::OpenId.AppAuth.AuthorizationServiceConfiguration __ret = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceConfiguration> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromJson_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_json);
			return __ret;
		}

		static Delegate cb_toJson;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ToJson, so it is used when Java's toJson must be
		/// routed to a managed override. The delegate is created on the first request and reused.
		/// </summary>
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Native entry point for Java calls to toJson on an object whose peer is a managed
		/// subclass.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this-reference belongs to the Java caller's frame; the
			// existing managed peer is looked up, not adopted.
			global::OpenId.AppAuth.AuthorizationServiceConfiguration __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual ToJson call runs the subclass override, and its result is returned to
			// Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ToJson ());
		}
#pragma warning restore 0169

		static IntPtr id_toJson;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceConfiguration']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Lorg/json/JSONObject;", "GetToJsonHandler")]
		public virtual unsafe global::Org.Json.JSONObject ToJson ()
		{
			// Instance method ID, resolved once and cached in the static.
			if (id_toJson == IntPtr.Zero)
				id_toJson = JNIEnv.GetMethodID (class_ref, "toJson", "()Lorg/json/JSONObject;");

			try {

				// For an exact instance of this wrapper, a normal virtual Java call is made. For a
				// managed subclass, the call is nonvirtual against ThresholdClass so that the Java
				// implementation of this class runs. A virtual call would dispatch to the
				// subclass's Java peer, come back through n_ToJson into the override, and make
				// base.ToJson() recurse.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod (Handle, id_toJson), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toJson", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_toJsonString;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate creation as GetToJsonHandler, for toJsonString.
		/// </summary>
		static Delegate GetToJsonStringHandler ()
		{
			if (cb_toJsonString == null)
				cb_toJsonString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJsonString);
			return cb_toJsonString;
		}

		static IntPtr n_ToJsonString (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceConfiguration __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string returned by the override is copied into a new Java string for the
			// Java caller.
			return JNIEnv.NewString (__this.ToJsonString ());
		}
#pragma warning restore 0169

		static IntPtr id_toJsonString;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceConfiguration']/method[@name='toJsonString' and count(parameter)=0]"
		[Register ("toJsonString", "()Ljava/lang/String;", "GetToJsonStringHandler")]
		public virtual unsafe string ToJsonString ()
		{
			if (id_toJsonString == IntPtr.Zero)
				id_toJsonString = JNIEnv.GetMethodID (class_ref, "toJsonString", "()Ljava/lang/String;");

			try {

				// Same exact-type versus subclass dispatch as ToJson, for the same reason;
				// GetString converts the result and releases the local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toJsonString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toJsonString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
