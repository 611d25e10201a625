/*
 * Exposes a Java token-request object and its nested builder to C# through JNI. Each property,
 * method and constructor looks up a Java field or method ID once and keeps it in a static IntPtr.
 * It then reads, writes or invokes that ID on the Java instance behind Handle. Values cross as JNI
 * local references: arguments become new local refs that are deleted in finally blocks, and
 * results are wrapped with TransferLocalRef so the wrapper takes over and frees the returned ref.
 * Instances come from Builder, whose setters each return a builder and end with Build, or from the
 * JsonDeserialize overloads. The virtual members also expose n_ callbacks so Java can reach a
 * managed override.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;

namespace OpenId.AppAuth {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest']"
	[global::Android.Runtime.Register ("net/openid/appauth/TokenRequest", DoNotGenerateAcw=true)]
	public class TokenRequest : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest']/field[@name='GRANT_TYPE_CLIENT_CREDENTIALS']"
		[Register ("GRANT_TYPE_CLIENT_CREDENTIALS")]
		public const string GrantTypeClientCredentials = "client_credentials";
		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest']/field[@name='GRANT_TYPE_PASSWORD']"
		[Register ("GRANT_TYPE_PASSWORD")]
		public const string GrantTypePassword = "password";
		/// <summary>
		/// Cached JNI field ID for the Java additionalParameters field, where IntPtr.Zero means it
		/// has not been looked up yet. A JNI field ID stays valid while its class is loaded, so one
		/// lookup serves every instance and both accessors.
		/// </summary>
		static IntPtr id_additionalParameters;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest']/field[@name='additionalParameters']"
		[Register ("additionalParameters")]
		public System.Collections.IDictionary AdditionalParameters {
			get {
				// The lookup is lazy, on first get or set. The signature string must name the
				// field's exact Java type, here java.util.Map, or GetFieldID cannot resolve it.
				if (id_additionalParameters == IntPtr.Zero)
					id_additionalParameters = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				// GetObjectField returns a fresh local reference to the map the Java field holds.
				// A Java null comes back as IntPtr.Zero.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_additionalParameters);
				// TransferLocalRef gives the local reference to the dictionary wrapper, which
				// releases it. That is why the getter needs no finally block, unlike the setter.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_additionalParameters == IntPtr.Zero)
					id_additionalParameters = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				// Converts the managed dictionary into a local reference to a Java map, because
				// SetField can only store a Java object.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					// SetField stores the reference into the Java object's field. From then on the
					// Java object keeps the map reachable without the local ref.
					JNIEnv.SetField (Handle, id_additionalParameters, native_value);
				} finally {
					// The local ref is only needed for the duration of the call. Freeing it in
					// finally stops local references from piling up over repeated sets, even when
					// SetField throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache slot for the authorizationCode field ID. Each field needs its own slot because JNI
		/// IDs are specific to one field name and signature pair.
		/// </summary>
		static IntPtr id_authorizationCode;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest']/field[@name='authorizationCode']"
		[Register ("authorizationCode")]
		public string AuthorizationCode {
			get {
				if (id_authorizationCode == IntPtr.Zero)
					id_authorizationCode = JNIEnv.GetFieldID (class_ref, "authorizationCode", "Ljava/lang/String;");
				// Reads the Java string reference stored in the field, which is IntPtr.Zero when
				// the Java field is null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_authorizationCode);
				// GetString copies the Java characters into a managed string, and TransferLocalRef
				// makes it free the local ref afterwards.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_authorizationCode == IntPtr.Zero)
					id_authorizationCode = JNIEnv.GetFieldID (class_ref, "authorizationCode", "Ljava/lang/String;");
				// NewString builds a Java string local ref from the managed value. It lives only
				// until the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_authorizationCode, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the clientId string field, following the same lazy pattern as the other
		/// fields.
		/// </summary>
		static IntPtr id_clientId;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest']/field[@name='clientId']"
		[Register ("clientId")]
		public string ClientId {
			get {
				if (id_clientId == IntPtr.Zero)
					id_clientId = JNIEnv.GetFieldID (class_ref, "clientId", "Ljava/lang/String;");
				// Same read path as AuthorizationCode: fetch the string reference, then convert it
				// and free the reference in one step.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_clientId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_clientId == IntPtr.Zero)
					id_clientId = JNIEnv.GetFieldID (class_ref, "clientId", "Ljava/lang/String;");
				// The new Java string is stored by SetField and then its local ref is deleted. The
				// Java field keeps its own reference to the string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_clientId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the codeVerifier string field.
		/// </summary>
		static IntPtr id_codeVerifier;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest']/field[@name='codeVerifier']"
		[Register ("codeVerifier")]
		public string CodeVerifier {
			get {
				if (id_codeVerifier == IntPtr.Zero)
					id_codeVerifier = JNIEnv.GetFieldID (class_ref, "codeVerifier", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_codeVerifier);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_codeVerifier == IntPtr.Zero)
					id_codeVerifier = JNIEnv.GetFieldID (class_ref, "codeVerifier", "Ljava/lang/String;");
				// Converts the managed verifier text to a Java string before storing it in the
				// field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_codeVerifier, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the configuration field. Its signature names the Java
		/// AuthorizationServiceConfiguration class rather than String, so it has its own slot and
		/// lookup string.
		/// </summary>
		static IntPtr id_configuration;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest']/field[@name='configuration']"
		[Register ("configuration")]
		public AuthorizationServiceConfiguration Configuration {
			get {
				if (id_configuration == IntPtr.Zero)
					id_configuration = JNIEnv.GetFieldID (class_ref, "configuration", "Lnet/openid/appauth/AuthorizationServiceConfiguration;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_configuration);
				// GetObject wraps the returned reference as the managed
				// AuthorizationServiceConfiguration type and takes ownership of the local ref.
				return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceConfiguration> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_configuration == IntPtr.Zero)
					id_configuration = JNIEnv.GetFieldID (class_ref, "configuration", "Lnet/openid/appauth/AuthorizationServiceConfiguration;");
				// ToLocalJniHandle yields a new local reference to the wrapper's underlying Java
				// object. Deleting it after SetField leaves the field's stored reference intact.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_configuration, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the grantType string field. Setting it to GrantTypePassword, for example,
		/// stores the Java string "password".
		/// </summary>
		static IntPtr id_grantType;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest']/field[@name='grantType']"
		[Register ("grantType")]
		public string GrantType {
			get {
				if (id_grantType == IntPtr.Zero)
					id_grantType = JNIEnv.GetFieldID (class_ref, "grantType", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_grantType);
				// Returns the field's text as a managed string, or null when the Java field is
				// null.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_grantType == IntPtr.Zero)
					id_grantType = JNIEnv.GetFieldID (class_ref, "grantType", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_grantType, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the redirectUri field, whose Java type is android.net.Uri.
		/// </summary>
		static IntPtr id_redirectUri;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest']/field[@name='redirectUri']"
		[Register ("redirectUri")]
		public global::Android.Net.Uri RedirectUri {
			get {
				if (id_redirectUri == IntPtr.Zero)
					id_redirectUri = JNIEnv.GetFieldID (class_ref, "redirectUri", "Landroid/net/Uri;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_redirectUri);
				// Wraps the Java Uri reference as Android.Net.Uri, transferring the local ref to
				// that wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_redirectUri == IntPtr.Zero)
					id_redirectUri = JNIEnv.GetFieldID (class_ref, "redirectUri", "Landroid/net/Uri;");
				// Passes the Uri wrapper's Java object as a local ref, which is released right
				// after the store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_redirectUri, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the refreshToken string field.
		/// </summary>
		static IntPtr id_refreshToken;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest']/field[@name='refreshToken']"
		[Register ("refreshToken")]
		public string RefreshToken {
			get {
				if (id_refreshToken == IntPtr.Zero)
					id_refreshToken = JNIEnv.GetFieldID (class_ref, "refreshToken", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_refreshToken);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_refreshToken == IntPtr.Zero)
					id_refreshToken = JNIEnv.GetFieldID (class_ref, "refreshToken", "Ljava/lang/String;");
				// Creates the Java string for the token text. It is freed in finally once the
				// field holds it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_refreshToken, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the single scope string field. ScopeSet further below is read through a
		/// Java method instead of this field.
		/// </summary>
		static IntPtr id_scope;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest']/field[@name='scope']"
		[Register ("scope")]
		public string Scope {
			get {
				if (id_scope == IntPtr.Zero)
					id_scope = JNIEnv.GetFieldID (class_ref, "scope", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_scope);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_scope == IntPtr.Zero)
					id_scope = JNIEnv.GetFieldID (class_ref, "scope", "Ljava/lang/String;");
				// Stores the scope text as one Java string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_scope, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reference to the Java class object, filled on first use through class_ref and reused
		/// afterwards. Every field and method ID lookup in the outer class goes through it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the resolved class there,
				// so later reads reuse it instead of resolving the class by name again.
				return JNIEnv.FindClass ("net/openid/appauth/TokenRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, marks where this binding stops. The virtual members compare
		/// GetType() against ThresholdType to detect a managed subclass and then call this Java
		/// class non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type that corresponds exactly to the Java class. Any other runtime type is a
		/// subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TokenRequest); }
		}

		/// <summary>
		/// Wraps an existing Java instance. The transfer argument says whether this wrapper takes
		/// over the passed reference or leaves it with the caller, which is how GetObject builds
		/// TokenRequest wrappers for objects created in Java.
		/// </summary>
		protected TokenRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Two separate cached IDs, one per JsonDeserialize overload. JNI resolves methods by name
		/// plus signature, and these overloads differ only in their parameter type.
		/// </summary>
		static IntPtr id_jsonDeserialize_Ljava_lang_String_;
		static IntPtr id_jsonDeserialize_Lorg_json_JSONObject_;

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest']/method[@name='jsonDeserialize' and count(parameter)=1]"
		[Register ("jsonDeserialize", "(Ljava/lang/String;)Lnet/openid/appauth/TokenRequest;", "")]
		public static unsafe global::OpenId.AppAuth.TokenRequest JsonDeserialize (string json)
		{
			// Static Java methods must be found with GetStaticMethodID, and the ID is only valid
			// for static calls on class_ref.
			if (id_jsonDeserialize_Ljava_lang_String_ == IntPtr.Zero)
				id_jsonDeserialize_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Ljava/lang/String;)Lnet/openid/appauth/TokenRequest;");
			// Copies the JSON text into a Java string for the call.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				// Runs the Java deserializer and wraps the returned reference as a TokenRequest.
				// The finally block frees native_json whether the call returns or throws.
				return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.TokenRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_jsonDeserialize_Ljava_lang_String_, new JValue (native_json)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest']/method[@name='jsonDeserialize' and count(parameter)=1]"
		[Register ("jsonDeserialize", "(Lorg/json/JSONObject;)Lnet/openid/appauth/TokenRequest;", "")]
		public static unsafe global::OpenId.AppAuth.TokenRequest JsonDeserialize (global::Org.Json.JSONObject json)
		{
			// Lazy lookup of the JSONObject overload, using its own signature and cache slot.
			if (id_jsonDeserialize_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_jsonDeserialize_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Lorg/json/JSONObject;)Lnet/openid/appauth/TokenRequest;");
			// Passes the existing Java JSONObject by local reference, so no text conversion
			// happens on the managed side.
			IntPtr native_json = JNIEnv.ToLocalJniHandle (json);
			try {
				// Wraps the Java result as TokenRequest, transferring the returned local ref to
				// the wrapper.
				return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.TokenRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_jsonDeserialize_Lorg_json_JSONObject_, new JValue (native_json)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		/// <summary>
		/// Method ID for getRequestParameters and a cached delegate. The runtime uses the delegate
		/// when Java must call into a managed override.
		/// </summary>
		static IntPtr id_getRequestParameters;
		static Delegate cb_getRequestParameters;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the Register attribute on RequestParameters. It creates the
		/// JNI-callable delegate around n_GetRequestParameters once and returns the same instance
		/// afterwards.
		/// </summary>
		static Delegate GetGetRequestParametersHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the function in a delegate that Java can
			// invoke. Keeping it in a static field keeps it reachable for as long as Java may call
			// it.
			if (cb_getRequestParameters == null)
				cb_getRequestParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestParameters);
			return cb_getRequestParameters;
		}

		/// <summary>
		/// Java calls this when getRequestParameters is invoked on a Java object backed by a
		/// managed instance. It resolves that instance and returns its RequestParameters as a Java
		/// map.
		/// </summary>
		static IntPtr n_GetRequestParameters (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the Java caller and must
			// not be freed here.
			global::OpenId.AppAuth.TokenRequest __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.TokenRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed dictionary into a new Java map local ref, which is returned to
			// Java as the method result.
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.RequestParameters);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getRequestParameters and exposes the resulting java.util.Map as a
		/// string-to-string dictionary.
		/// </summary>
		public virtual unsafe System.Collections.Generic.IDictionary<string, string> RequestParameters {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest']/method[@name='getRequestParameters' and count(parameter)=0]"
			[Register ("getRequestParameters", "()Ljava/util/Map;", "GetGetRequestParametersHandler")]
			get {
				if (id_getRequestParameters == IntPtr.Zero)
					id_getRequestParameters = JNIEnv.GetMethodID (class_ref, "getRequestParameters", "()Ljava/util/Map;");
				try {

					// When the runtime type is exactly TokenRequest, a normal virtual call is
					// used. For a managed subclass, a virtual call would dispatch back into the
					// override, so the Java base implementation is invoked non-virtually on
					// ThresholdClass instead. That lets an override call base without recursing.
					if (GetType () == ThresholdType)
						return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRequestParameters), JniHandleOwnership.TransferLocalRef);
					else
						return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequestParameters", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID and delegate cache for getScopeSet, used in the same way as the
		/// getRequestParameters pair above.
		/// </summary>
		static IntPtr id_getScopeSet;
		static Delegate cb_getScopeSet;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in ScopeSet's Register attribute. It builds the callback delegate around
		/// n_GetScopeSet once.
		/// </summary>
		static Delegate GetGetScopeSetHandler ()
		{
			if (cb_getScopeSet == null)
				cb_getScopeSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScopeSet);
			return cb_getScopeSet;
		}

		/// <summary>
		/// Java entry point for getScopeSet on a managed instance. It returns the managed ScopeSet
		/// as a Java set.
		/// </summary>
		static IntPtr n_GetScopeSet (IntPtr jnienv, IntPtr native__this)
		{
			// The this reference stays owned by the Java caller, hence DoNotTransfer.
			global::OpenId.AppAuth.TokenRequest __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.TokenRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaSet converts the managed collection into a java.util.Set local ref for the
			// return value.
			return JavaSet<string>.ToLocalJniHandle (__this.ScopeSet);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the scopes through the Java getScopeSet method, not the scope field, and wraps the
		/// java.util.Set as an ICollection of strings.
		/// </summary>
		public virtual unsafe System.Collections.Generic.ICollection<string> ScopeSet {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest']/method[@name='getScopeSet' and count(parameter)=0]"
			[Register ("getScopeSet", "()Ljava/util/Set;", "GetGetScopeSetHandler")]
			get {
				if (id_getScopeSet == IntPtr.Zero)
					id_getScopeSet = JNIEnv.GetMethodID (class_ref, "getScopeSet", "()Ljava/util/Set;");
				try {

					// The same exact-type check as in RequestParameters selects a virtual call or
					// a non-virtual call to the base Java method.
					if (GetType () == ThresholdType)
						return JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getScopeSet), JniHandleOwnership.TransferLocalRef);
					else
						return JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScopeSet", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID and delegate cache for jsonSerialize.
		/// </summary>
		static IntPtr id_jsonSerialize;
		static Delegate cb_jsonSerialize;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in JsonSerialize's Register attribute, built once around n_JsonSerialize.
		/// </summary>
		static Delegate GetJsonSerializeHandler ()
		{
			if (cb_jsonSerialize == null)
				cb_jsonSerialize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerialize);
			return cb_jsonSerialize;
		}

		/// <summary>
		/// Java entry point when jsonSerialize is called on a managed instance.
		/// </summary>
		static IntPtr n_JsonSerialize (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.TokenRequest __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.TokenRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed override's JSONObject result into a local reference that Java
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.JsonSerialize ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest']/method[@name='jsonSerialize' and count(parameter)=0]"
		[Register ("jsonSerialize", "()Lorg/json/JSONObject;", "GetJsonSerializeHandler")]
		public virtual unsafe global::Org.Json.JSONObject JsonSerialize ()
		{
			// Lazy lookup of jsonSerialize, an instance method that returns org.json.JSONObject.
			if (id_jsonSerialize == IntPtr.Zero)
				id_jsonSerialize = JNIEnv.GetMethodID (class_ref, "jsonSerialize", "()Lorg/json/JSONObject;");
			try {

				// The exact-type check decides between a virtual call and a non-virtual call to
				// the Java base method. The result is wrapped as a managed JSONObject.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_jsonSerialize), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerialize", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Method ID and delegate cache for jsonSerializeString.
		/// </summary>
		static IntPtr id_jsonSerializeString;
		static Delegate cb_jsonSerializeString;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in JsonSerializeString's Register attribute, built once around
		/// n_JsonSerializeString.
		/// </summary>
		static Delegate GetJsonSerializeStringHandler ()
		{
			if (cb_jsonSerializeString == null)
				cb_jsonSerializeString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerializeString);
			return cb_jsonSerializeString;
		}

		/// <summary>
		/// Java entry point when jsonSerializeString is called on a managed instance.
		/// </summary>
		static IntPtr n_JsonSerializeString (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.TokenRequest __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.TokenRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the override's managed string into a Java string local ref for the
			// return value.
			return JNIEnv.NewString (__this.JsonSerializeString ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest']/method[@name='jsonSerializeString' and count(parameter)=0]"
		[Register ("jsonSerializeString", "()Ljava/lang/String;", "GetJsonSerializeStringHandler")]
		public virtual unsafe string JsonSerializeString ()
		{
			// Lazy lookup of jsonSerializeString, which returns java.lang.String.
			if (id_jsonSerializeString == IntPtr.Zero)
				id_jsonSerializeString = JNIEnv.GetMethodID (class_ref, "jsonSerializeString", "()Ljava/lang/String;");
			try {

				// Both branches convert the returned Java string to a managed string and free the
				// local ref through TransferLocalRef.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_jsonSerializeString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerializeString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest']/class[@name='TokenRequest.Builder']"
		[global::Android.Runtime.Register ("net/openid/appauth/TokenRequest$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Builder keeps its own class handle for the nested Java class TokenRequest$Builder.
			/// Inside Builder, class_ref refers to this property and not the outer one.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("net/openid/appauth/TokenRequest$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Builder is sealed and its methods call Java directly. These overrides still tell the
			/// runtime which Java class and managed type this wrapper represents.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Used when the runtime wraps a Builder reference that came from Java, as each setter
			/// does with its result.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID for build(). Because it sits inside Builder, the class_ref it uses is the
		/// Builder class.
		/// </summary>
		static IntPtr id_build;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest']/class[@name='TokenRequest.Builder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Lnet/openid/appauth/TokenRequest;", "")]
		public unsafe global::OpenId.AppAuth.TokenRequest Build ()
		{
			if (id_build == IntPtr.Zero)
				id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lnet/openid/appauth/TokenRequest;");
			try {
				// Invokes build on the Java builder and wraps the TokenRequest it returns, taking
				// ownership of the local ref.
				return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.TokenRequest> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
			/// <summary>
			/// One cached method ID per constructor or setter signature. The two setScopes
			/// overloads need separate slots because their JNI signatures differ.
			/// </summary>
			static IntPtr id_ctor_Lnet_openid_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_;
			static IntPtr id_setAdditionalParameters_Ljava_util_Map_;
			static IntPtr id_setAuthorizationCode_Ljava_lang_String_;
			static IntPtr id_setClientId_Ljava_lang_String_;
			static IntPtr id_setCodeVerifier_Ljava_lang_String_;
			static IntPtr id_setConfiguration_Lnet_openid_appauth_AuthorizationServiceConfiguration_;
			static IntPtr id_setGrantType_Ljava_lang_String_;
			static IntPtr id_setRedirectUri_Landroid_net_Uri_;
			static IntPtr id_setRefreshToken_Ljava_lang_String_;
			static IntPtr id_setScope_Ljava_lang_String_;
			static IntPtr id_setScopes_Ljava_lang_Iterable_;
			static IntPtr id_setScopes_arrayLjava_lang_String_;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest.Builder']/constructor[@name='TokenRequest.Builder' and count(parameter)=2]"
			[Register (".ctor", "(Lnet/openid/appauth/AuthorizationServiceConfiguration;Ljava/lang/String;)V", "")]
			public unsafe Builder (global::OpenId.AppAuth.AuthorizationServiceConfiguration configuration, string clientId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor received IntPtr.Zero, so Handle is normally empty here. If
				// it is already set, a Java object already exists for this wrapper and no second
				// one is created.
				if (Handle != IntPtr.Zero)
					return;

				// Both arguments become local refs before the call. They are deleted in finally
				// whether or not construction succeeds.
				IntPtr native_configuration = JNIEnv.ToLocalJniHandle (configuration);
				IntPtr native_clientId = JNIEnv.NewString (clientId);
				try {
					// The argument order must match the constructor signature: configuration
					// first, then clientId.
					JValue[] __args = new JValue[] { new JValue (native_configuration), new JValue (native_clientId) };
					// The constructor is looked up under the JNI name <init> with a void return
					// type.
					if (id_ctor_Lnet_openid_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Lnet_openid_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lnet/openid/appauth/AuthorizationServiceConfiguration;Ljava/lang/String;)V");
					// StartCreateInstance creates the Java object and SetHandle makes it this
					// wrapper's Handle. FinishCreateInstance then completes construction with the
					// same constructor ID and arguments, which is why __args is built once and
					// reused.
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lnet_openid_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lnet_openid_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_, __args);
				} finally {
					// The argument refs were needed only for the JNI calls and are released even
					// if creation throws.
					JNIEnv.DeleteLocalRef (native_configuration);
					JNIEnv.DeleteLocalRef (native_clientId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest.Builder']/method[@name='setAdditionalParameters' and count(parameter)=1]"
			[Register ("setAdditionalParameters", "(Ljava/util/Map;)Lnet/openid/appauth/TokenRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.TokenRequest.Builder SetAdditionalParameters (global::System.Collections.Generic.IDictionary<string, string> additionalParameters)
			{
				// Every setter follows the same sequence: lazy ID lookup, argument conversion,
				// Java call, wrapping of the returned Builder, and freeing of the argument ref.
				if (id_setAdditionalParameters_Ljava_util_Map_ == IntPtr.Zero)
					id_setAdditionalParameters_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setAdditionalParameters", "(Ljava/util/Map;)Lnet/openid/appauth/TokenRequest$Builder;");
				// Converts the dictionary into a java.util.Map local ref, as the
				// setAdditionalParameters signature requires.
				IntPtr native_additionalParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (additionalParameters);
				try {
					// Wrapping the returned Builder reference allows chaining, for example new
					// Builder(config, id).SetGrantType(TokenRequest.GrantTypePassword).Build().
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.TokenRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setAdditionalParameters_Ljava_util_Map_, new JValue (native_additionalParameters)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_additionalParameters);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest.Builder']/method[@name='setAuthorizationCode' and count(parameter)=1]"
			[Register ("setAuthorizationCode", "(Ljava/lang/String;)Lnet/openid/appauth/TokenRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.TokenRequest.Builder SetAuthorizationCode (string authorizationCode)
			{
				// Lazy lookup of setAuthorizationCode, which takes a String and returns the
				// builder type.
				if (id_setAuthorizationCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setAuthorizationCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAuthorizationCode", "(Ljava/lang/String;)Lnet/openid/appauth/TokenRequest$Builder;");
				// The code text becomes a Java string that lives only for this call.
				IntPtr native_authorizationCode = JNIEnv.NewString (authorizationCode);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.TokenRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setAuthorizationCode_Ljava_lang_String_, new JValue (native_authorizationCode)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_authorizationCode);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest.Builder']/method[@name='setClientId' and count(parameter)=1]"
			[Register ("setClientId", "(Ljava/lang/String;)Lnet/openid/appauth/TokenRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.TokenRequest.Builder SetClientId (string clientId)
			{
				// Lazy lookup of setClientId.
				if (id_setClientId_Ljava_lang_String_ == IntPtr.Zero)
					id_setClientId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setClientId", "(Ljava/lang/String;)Lnet/openid/appauth/TokenRequest$Builder;");
				// The client ID is passed as a new Java string and freed afterwards.
				IntPtr native_clientId = JNIEnv.NewString (clientId);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.TokenRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setClientId_Ljava_lang_String_, new JValue (native_clientId)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_clientId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest.Builder']/method[@name='setCodeVerifier' and count(parameter)=1]"
			[Register ("setCodeVerifier", "(Ljava/lang/String;)Lnet/openid/appauth/TokenRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.TokenRequest.Builder SetCodeVerifier (string codeVerifier)
			{
				// Lazy lookup of setCodeVerifier.
				if (id_setCodeVerifier_Ljava_lang_String_ == IntPtr.Zero)
					id_setCodeVerifier_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeVerifier", "(Ljava/lang/String;)Lnet/openid/appauth/TokenRequest$Builder;");
				// The verifier text is copied into a Java string for the call.
				IntPtr native_codeVerifier = JNIEnv.NewString (codeVerifier);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.TokenRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setCodeVerifier_Ljava_lang_String_, new JValue (native_codeVerifier)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_codeVerifier);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest.Builder']/method[@name='setConfiguration' and count(parameter)=1]"
			[Register ("setConfiguration", "(Lnet/openid/appauth/AuthorizationServiceConfiguration;)Lnet/openid/appauth/TokenRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.TokenRequest.Builder SetConfiguration (global::OpenId.AppAuth.AuthorizationServiceConfiguration configuration)
			{
				// Lazy lookup of setConfiguration, whose parameter is the Java
				// AuthorizationServiceConfiguration type.
				if (id_setConfiguration_Lnet_openid_appauth_AuthorizationServiceConfiguration_ == IntPtr.Zero)
					id_setConfiguration_Lnet_openid_appauth_AuthorizationServiceConfiguration_ = JNIEnv.GetMethodID (class_ref, "setConfiguration", "(Lnet/openid/appauth/AuthorizationServiceConfiguration;)Lnet/openid/appauth/TokenRequest$Builder;");
				// Passes the configuration's Java object through a new local ref.
				IntPtr native_configuration = JNIEnv.ToLocalJniHandle (configuration);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.TokenRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setConfiguration_Lnet_openid_appauth_AuthorizationServiceConfiguration_, new JValue (native_configuration)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_configuration);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest.Builder']/method[@name='setGrantType' and count(parameter)=1]"
			[Register ("setGrantType", "(Ljava/lang/String;)Lnet/openid/appauth/TokenRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.TokenRequest.Builder SetGrantType (string grantType)
			{
				// Lazy lookup of setGrantType.
				if (id_setGrantType_Ljava_lang_String_ == IntPtr.Zero)
					id_setGrantType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGrantType", "(Ljava/lang/String;)Lnet/openid/appauth/TokenRequest$Builder;");
				// Passing TokenRequest.GrantTypeClientCredentials here sends the Java string
				// "client_credentials".
				IntPtr native_grantType = JNIEnv.NewString (grantType);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.TokenRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setGrantType_Ljava_lang_String_, new JValue (native_grantType)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_grantType);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest.Builder']/method[@name='setRedirectUri' and count(parameter)=1]"
			[Register ("setRedirectUri", "(Landroid/net/Uri;)Lnet/openid/appauth/TokenRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.TokenRequest.Builder SetRedirectUri (global::Android.Net.Uri redirectUri)
			{
				// Lazy lookup of setRedirectUri, whose parameter is android.net.Uri.
				if (id_setRedirectUri_Landroid_net_Uri_ == IntPtr.Zero)
					id_setRedirectUri_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "setRedirectUri", "(Landroid/net/Uri;)Lnet/openid/appauth/TokenRequest$Builder;");
				// The Uri wrapper's Java object is passed by local ref and released after the
				// call.
				IntPtr native_redirectUri = JNIEnv.ToLocalJniHandle (redirectUri);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.TokenRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setRedirectUri_Landroid_net_Uri_, new JValue (native_redirectUri)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_redirectUri);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest.Builder']/method[@name='setRefreshToken' and count(parameter)=1]"
			[Register ("setRefreshToken", "(Ljava/lang/String;)Lnet/openid/appauth/TokenRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.TokenRequest.Builder SetRefreshToken (string refreshToken)
			{
				// Lazy lookup of setRefreshToken.
				if (id_setRefreshToken_Ljava_lang_String_ == IntPtr.Zero)
					id_setRefreshToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRefreshToken", "(Ljava/lang/String;)Lnet/openid/appauth/TokenRequest$Builder;");
				// The token text becomes a Java string for the duration of the call.
				IntPtr native_refreshToken = JNIEnv.NewString (refreshToken);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.TokenRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setRefreshToken_Ljava_lang_String_, new JValue (native_refreshToken)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_refreshToken);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest.Builder']/method[@name='setScope' and count(parameter)=1]"
			[Register ("setScope", "(Ljava/lang/String;)Lnet/openid/appauth/TokenRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.TokenRequest.Builder SetScope (string scope)
			{
				// Lazy lookup of setScope, the single-string form.
				if (id_setScope_Ljava_lang_String_ == IntPtr.Zero)
					id_setScope_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setScope", "(Ljava/lang/String;)Lnet/openid/appauth/TokenRequest$Builder;");
				// The whole scope text is passed as one Java string. The setScopes overloads below
				// take separate items instead.
				IntPtr native_scope = JNIEnv.NewString (scope);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.TokenRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setScope_Ljava_lang_String_, new JValue (native_scope)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_scope);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest.Builder']/method[@name='setScopes' and count(parameter)=1]"
			[Register ("setScopes", "(Ljava/lang/Iterable;)Lnet/openid/appauth/TokenRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.TokenRequest.Builder SetScopes (global::System.Collections.Generic.IEnumerable<string> scopes)
			{
				// Lazy lookup of the setScopes overload that takes java.lang.Iterable.
				if (id_setScopes_Ljava_lang_Iterable_ == IntPtr.Zero)
					id_setScopes_Ljava_lang_Iterable_ = JNIEnv.GetMethodID (class_ref, "setScopes", "(Ljava/lang/Iterable;)Lnet/openid/appauth/TokenRequest$Builder;");
				// JavaList builds a java.util.List from the sequence, which satisfies the Iterable
				// parameter. A two-item List<string>, for example, becomes a Java list of two
				// strings.
				IntPtr native_scopes = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (scopes);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.TokenRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setScopes_Ljava_lang_Iterable_, new JValue (native_scopes)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_scopes);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenRequest.Builder']/method[@name='setScopes' and count(parameter)=1]"
			[Register ("setScopes", "([Ljava/lang/String;)Lnet/openid/appauth/TokenRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.TokenRequest.Builder SetScopes (params string[] scopes)
			{
				// Lazy lookup of the setScopes overload that takes a String array, kept in its own
				// cache slot.
				if (id_setScopes_arrayLjava_lang_String_ == IntPtr.Zero)
					id_setScopes_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setScopes", "([Ljava/lang/String;)Lnet/openid/appauth/TokenRequest$Builder;");
				// NewArray turns the params array into a Java String[] to match the array
				// signature. SetScopes("a", "b") passes a two-element array.
				IntPtr native_scopes = JNIEnv.NewArray (scopes);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.TokenRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setScopes_arrayLjava_lang_String_, new JValue (native_scopes)), JniHandleOwnership.TransferLocalRef);
				} finally {
					// The array local ref is freed after the call, as with every other setter
					// argument.
					JNIEnv.DeleteLocalRef (native_scopes);
				}
			}
		}
	}
}
