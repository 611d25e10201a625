/*
 * Wraps the Java class net/openid/appauth/RegistrationResponse and its nested Builder and
 * MissingArgumentException so managed code can read and write their fields and call their methods
 * through JNI. Each member resolves a JNI field or method ID on first use and keeps it in a static
 * field. It then turns managed arguments into local JNI references, makes the call, and wraps the
 * returned reference in a managed peer that owns it. Finally it deletes the argument references.
 * Virtual members choose virtual or nonvirtual dispatch by comparing GetType() with ThresholdType,
 * and the n_ callbacks let Java reach managed overrides.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;

namespace OpenId.AppAuth {

	// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse']"
	[global::Android.Runtime.Register ("net/openid/appauth/RegistrationResponse", DoNotGenerateAcw=true)]
	public partial class RegistrationResponse : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for the Java additionalParameters field. IntPtr.Zero means not yet
		/// resolved; both accessors fill it on first use, and later reads skip the lookup.
		/// </summary>
		static IntPtr additionalParameters_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse']/field[@name='additionalParameters']"
		[Register ("additionalParameters")]
		public IDictionary AdditionalParameters {
			get {
				// Looks the ID up on class_ref with the exact Java type descriptor. If the
				// descriptor did not match the field's declared Java type, GetFieldID would fail
				// instead of returning an ID.
				if (additionalParameters_jfieldId == IntPtr.Zero)
					additionalParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				// GetObjectField returns a new local reference to the Java Map held in this
				// object's field. The next line hands that reference to the managed wrapper.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, additionalParameters_jfieldId);
				// TransferLocalRef lets the JavaDictionary wrapper own the local reference, so it
				// is not deleted here. The result is the non-generic IDictionary, while the
				// Builder setter takes IDictionary<string, string>.
				return JavaDictionary.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (additionalParameters_jfieldId == IntPtr.Zero)
					additionalParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				// Converts the managed dictionary into a local JNI reference to a Java Map that
				// can be stored in the field.
				IntPtr native_value = JavaDictionary.ToLocalJniHandle (value);
				try {
					// Writes the Java field directly through JNI without invoking any Java method,
					// so the value is stored exactly as converted.
					JNIEnv.SetField (Handle, additionalParameters_jfieldId, native_value);
				} finally {
					// The field now holds its own reference, so the local one is released here.
					// Because this runs in finally, it happens even if SetField throws, and the
					// reference does not keep a slot in the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for the java.lang.String field clientId, resolved lazily like the other
		/// field IDs in this class.
		/// </summary>
		static IntPtr clientId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse']/field[@name='clientId']"
		[Register ("clientId")]
		public string ClientId {
			get {
				if (clientId_jfieldId == IntPtr.Zero)
					clientId_jfieldId = JNIEnv.GetFieldID (class_ref, "clientId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, clientId_jfieldId);
				// Converts the Java String to a managed string. With TransferLocalRef, GetString
				// also deletes the local reference afterwards.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (clientId_jfieldId == IntPtr.Zero)
					clientId_jfieldId = JNIEnv.GetFieldID (class_ref, "clientId", "Ljava/lang/String;");
				// NewString creates a Java String local reference from the managed value for the
				// field write.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, clientId_jfieldId, native_value);
				} finally {
					// Deleted in finally once SetField has stored the string in the Java object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for clientIdIssuedAt. Its Java type is the boxed java.lang.Long, so the
		/// field can hold a Java null, which a primitive long could not.
		/// </summary>
		static IntPtr clientIdIssuedAt_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse']/field[@name='clientIdIssuedAt']"
		[Register ("clientIdIssuedAt")]
		public global::Java.Lang.Long ClientIdIssuedAt {
			get {
				if (clientIdIssuedAt_jfieldId == IntPtr.Zero)
					clientIdIssuedAt_jfieldId = JNIEnv.GetFieldID (class_ref, "clientIdIssuedAt", "Ljava/lang/Long;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, clientIdIssuedAt_jfieldId);
				// Wraps the boxed value as a Java.Lang.Long peer rather than unboxing it to a C#
				// long. Callers receive the object and unbox it themselves.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (clientIdIssuedAt_jfieldId == IntPtr.Zero)
					clientIdIssuedAt_jfieldId = JNIEnv.GetFieldID (class_ref, "clientIdIssuedAt", "Ljava/lang/Long;");
				// ToLocalJniHandle yields a local reference to the Long peer's Java object for
				// SetField. It is deleted in finally after the field holds its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, clientIdIssuedAt_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for clientSecret, another java.lang.String field read through
		/// JNIEnv.GetString and written through JNIEnv.NewString.
		/// </summary>
		static IntPtr clientSecret_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse']/field[@name='clientSecret']"
		[Register ("clientSecret")]
		public string ClientSecret {
			get {
				if (clientSecret_jfieldId == IntPtr.Zero)
					clientSecret_jfieldId = JNIEnv.GetFieldID (class_ref, "clientSecret", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, clientSecret_jfieldId);
				// Returns the String field as a managed string; GetString releases the local
				// reference from GetObjectField.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (clientSecret_jfieldId == IntPtr.Zero)
					clientSecret_jfieldId = JNIEnv.GetFieldID (class_ref, "clientSecret", "Ljava/lang/String;");
				// Local String reference for the write, released in finally after SetField stores
				// it in the Java object.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, clientSecret_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for clientSecretExpiresAt, a boxed java.lang.Long field handled the same
		/// way as clientIdIssuedAt.
		/// </summary>
		static IntPtr clientSecretExpiresAt_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse']/field[@name='clientSecretExpiresAt']"
		[Register ("clientSecretExpiresAt")]
		public global::Java.Lang.Long ClientSecretExpiresAt {
			get {
				if (clientSecretExpiresAt_jfieldId == IntPtr.Zero)
					clientSecretExpiresAt_jfieldId = JNIEnv.GetFieldID (class_ref, "clientSecretExpiresAt", "Ljava/lang/Long;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, clientSecretExpiresAt_jfieldId);
				// Wraps the stored Long in a managed peer that owns the local reference.
				// HasClientSecretExpired calls into Java rather than reading this property.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (clientSecretExpiresAt_jfieldId == IntPtr.Zero)
					clientSecretExpiresAt_jfieldId = JNIEnv.GetFieldID (class_ref, "clientSecretExpiresAt", "Ljava/lang/Long;");
				// The peer's Java object is passed as a local reference and freed in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, clientSecretExpiresAt_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for registrationAccessToken, a java.lang.String field.
		/// </summary>
		static IntPtr registrationAccessToken_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse']/field[@name='registrationAccessToken']"
		[Register ("registrationAccessToken")]
		public string RegistrationAccessToken {
			get {
				if (registrationAccessToken_jfieldId == IntPtr.Zero)
					registrationAccessToken_jfieldId = JNIEnv.GetFieldID (class_ref, "registrationAccessToken", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, registrationAccessToken_jfieldId);
				// Converts the stored String and frees its local reference in one step through
				// TransferLocalRef.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (registrationAccessToken_jfieldId == IntPtr.Zero)
					registrationAccessToken_jfieldId = JNIEnv.GetFieldID (class_ref, "registrationAccessToken", "Ljava/lang/String;");
				// New Java String for the write; released in finally whether or not SetField
				// succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, registrationAccessToken_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for registrationClientUri. Its descriptor Landroid/net/Uri; makes the
		/// field hold an Android Uri object rather than a string.
		/// </summary>
		static IntPtr registrationClientUri_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse']/field[@name='registrationClientUri']"
		[Register ("registrationClientUri")]
		public global::Android.Net.Uri RegistrationClientUri {
			get {
				if (registrationClientUri_jfieldId == IntPtr.Zero)
					registrationClientUri_jfieldId = JNIEnv.GetFieldID (class_ref, "registrationClientUri", "Landroid/net/Uri;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, registrationClientUri_jfieldId);
				// Wraps the Java Uri reference as a managed Android.Net.Uri peer that takes over
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (registrationClientUri_jfieldId == IntPtr.Zero)
					registrationClientUri_jfieldId = JNIEnv.GetFieldID (class_ref, "registrationClientUri", "Landroid/net/Uri;");
				// Local reference to the Uri peer's Java object, deleted in finally once the field
				// is set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, registrationClientUri_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for request, whose descriptor names the Java RegistrationRequest class.
		/// </summary>
		static IntPtr request_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse']/field[@name='request']"
		[Register ("request")]
		public RegistrationRequest Request {
			get {
				if (request_jfieldId == IntPtr.Zero)
					request_jfieldId = JNIEnv.GetFieldID (class_ref, "request", "Lnet/openid/appauth/RegistrationRequest;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, request_jfieldId);
				// Wraps the stored Java RegistrationRequest as its managed peer, which owns the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<RegistrationRequest> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (request_jfieldId == IntPtr.Zero)
					request_jfieldId = JNIEnv.GetFieldID (class_ref, "request", "Lnet/openid/appauth/RegistrationRequest;");
				// The request peer's Java object is passed as a local reference and freed in
				// finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, request_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for tokenEndpointAuthMethod, a java.lang.String field.
		/// </summary>
		static IntPtr tokenEndpointAuthMethod_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse']/field[@name='tokenEndpointAuthMethod']"
		[Register ("tokenEndpointAuthMethod")]
		public string TokenEndpointAuthMethod {
			get {
				if (tokenEndpointAuthMethod_jfieldId == IntPtr.Zero)
					tokenEndpointAuthMethod_jfieldId = JNIEnv.GetFieldID (class_ref, "tokenEndpointAuthMethod", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, tokenEndpointAuthMethod_jfieldId);
				// Reads the String field and converts it to a managed string, releasing the local
				// reference.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tokenEndpointAuthMethod_jfieldId == IntPtr.Zero)
					tokenEndpointAuthMethod_jfieldId = JNIEnv.GetFieldID (class_ref, "tokenEndpointAuthMethod", "Ljava/lang/String;");
				// Creates the Java String for the write; the finally block below deletes this
				// local reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, tokenEndpointAuthMethod_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it. It starts at IntPtr.Zero
		/// and is shared by every member of this class. The nested classes keep their own.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass looks the class up by its JNI name only while java_class_handle is
				// IntPtr.Zero; otherwise it returns the cached reference. Every field and method
				// ID lookup in this class goes through this property.
				return JNIEnv.FindClass ("net/openid/appauth/RegistrationResponse", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used as the target of nonvirtual calls when the managed runtime type is a
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in the virtual members to choose between virtual and nonvirtual
		/// Java dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RegistrationResponse); }
		}

		/// <summary>
		/// Wraps an existing Java object handle, and transfer says whether this wrapper takes
		/// ownership of it. No public constructor is declared, so managed code obtains instances
		/// from FromJson, JsonDeserialize or Builder.Build.
		/// </summary>
		protected RegistrationResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the hasClientSecretExpired callback, created once by the handler
		/// method below.
		/// </summary>
		static Delegate cb_hasClientSecretExpired;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of HasClientSecretExpired. The runtime fetches this
		/// delegate when a managed subclass overrides the property and Java calls
		/// hasClientSecretExpired on it.
		/// </summary>
		static Delegate GetHasClientSecretExpiredHandler ()
		{
			if (cb_hasClientSecretExpired == null)
				cb_hasClientSecretExpired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasClientSecretExpired);
			return cb_hasClientSecretExpired;
		}

		/// <summary>
		/// Entry point Java reaches on an overriding managed subclass. It finds the managed peer of
		/// native__this and returns the property value as a JNI boolean.
		/// </summary>
		static bool n_HasClientSecretExpired (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller, and the wrapper must
			// not delete it.
			global::OpenId.AppAuth.RegistrationResponse __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.RegistrationResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasClientSecretExpired;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for hasClientSecretExpired, whose descriptor ()Z means no arguments and
		/// a boolean result.
		/// </summary>
		static IntPtr id_hasClientSecretExpired;
		public virtual bool HasClientSecretExpired {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse']/method[@name='hasClientSecretExpired' and count(parameter)=0]"
			[Register ("hasClientSecretExpired", "()Z", "GetHasClientSecretExpiredHandler")]
			get {
				if (id_hasClientSecretExpired == IntPtr.Zero)
					id_hasClientSecretExpired = JNIEnv.GetMethodID (class_ref, "hasClientSecretExpired", "()Z");
				try {

					// An exact RegistrationResponse gets a normal virtual call. For a managed
					// subclass that overrides this property, a virtual call would route back into
					// the override through n_HasClientSecretExpired. The Java base method is
					// therefore called nonvirtually on ThresholdClass, so
					// base.HasClientSecretExpired inside such an override reaches Java's own
					// implementation.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_hasClientSecretExpired);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasClientSecretExpired", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Separate cached static method IDs for the two fromJson overloads, since each JNI
		/// descriptor names a different second parameter type.
		/// </summary>
		static IntPtr id_fromJson_Lnet_openid_appauth_RegistrationRequest_Ljava_lang_String_;
		static IntPtr id_fromJson_Lnet_openid_appauth_RegistrationRequest_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse']/method[@name='fromJson' and count(parameter)=2]"
		[Register ("fromJson", "(Lnet/openid/appauth/RegistrationRequest;Ljava/lang/String;)Lnet/openid/appauth/RegistrationResponse;", "")]
		public static unsafe global::OpenId.AppAuth.RegistrationResponse FromJson (global::OpenId.AppAuth.RegistrationRequest request, string jsonStr)
		{
			// Resolved with GetStaticMethodID because fromJson is a static Java method called on
			// class_ref, not on an instance.
			if (id_fromJson_Lnet_openid_appauth_RegistrationRequest_Ljava_lang_String_ == IntPtr.Zero)
				id_fromJson_Lnet_openid_appauth_RegistrationRequest_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromJson", "(Lnet/openid/appauth/RegistrationRequest;Ljava/lang/String;)Lnet/openid/appauth/RegistrationResponse;");
			// Both arguments become local references: the request peer through ToLocalJniHandle
			// and the JSON text through a new Java String.
			IntPtr native_request = JNIEnv.ToLocalJniHandle (request);
			IntPtr native_jsonStr = JNIEnv.NewString (jsonStr);
			try {
				// The returned local reference is handed to the new managed RegistrationResponse
				// peer, so only the two argument references remain to release.
				return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.RegistrationResponse> (JNIEnv.CallStaticObjectMethod (class_ref, id_fromJson_Lnet_openid_appauth_RegistrationRequest_Ljava_lang_String_, new JValue (native_request), new JValue (native_jsonStr)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released in finally, so a Java exception from fromJson still frees both argument
				// references.
				JNIEnv.DeleteLocalRef (native_request);
				JNIEnv.DeleteLocalRef (native_jsonStr);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse']/method[@name='fromJson' and count(parameter)=2]"
		[Register ("fromJson", "(Lnet/openid/appauth/RegistrationRequest;Lorg/json/JSONObject;)Lnet/openid/appauth/RegistrationResponse;", "")]
		public static unsafe global::OpenId.AppAuth.RegistrationResponse FromJson (global::OpenId.AppAuth.RegistrationRequest request, global::Org.Json.JSONObject json)
		{
			// Same pattern as the string overload. The JSONObject argument is already a Java peer
			// and only needs ToLocalJniHandle.
			if (id_fromJson_Lnet_openid_appauth_RegistrationRequest_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_fromJson_Lnet_openid_appauth_RegistrationRequest_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "fromJson", "(Lnet/openid/appauth/RegistrationRequest;Lorg/json/JSONObject;)Lnet/openid/appauth/RegistrationResponse;");
			IntPtr native_request = JNIEnv.ToLocalJniHandle (request);
			IntPtr native_json = JNIEnv.ToLocalJniHandle (json);
			try {
				// The Java result is wrapped with TransferLocalRef, so the new peer owns it.
				return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.RegistrationResponse> (JNIEnv.CallStaticObjectMethod (class_ref, id_fromJson_Lnet_openid_appauth_RegistrationRequest_Lorg_json_JSONObject_, new JValue (native_request), new JValue (native_json)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both argument references are freed in finally after the call returns or throws.
				JNIEnv.DeleteLocalRef (native_request);
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		/// <summary>
		/// Cached IDs for the two static jsonDeserialize overloads, one taking a String and one a
		/// JSONObject.
		/// </summary>
		static IntPtr id_jsonDeserialize_Ljava_lang_String_;
		static IntPtr id_jsonDeserialize_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse']/method[@name='jsonDeserialize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("jsonDeserialize", "(Ljava/lang/String;)Lnet/openid/appauth/RegistrationResponse;", "")]
		public static RegistrationResponse JsonDeserialize (string jsonString)
		{
			if (id_jsonDeserialize_Ljava_lang_String_ == IntPtr.Zero)
				id_jsonDeserialize_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Ljava/lang/String;)Lnet/openid/appauth/RegistrationResponse;");
			// Java String holding the JSON text, passed as the only argument.
			IntPtr native_jsonString = JNIEnv.NewString (jsonString);
			// Wraps the Java result with TransferLocalRef before the argument reference is
			// deleted, so the argument stays valid for the whole call.
			RegistrationResponse __ret = global::Java.Lang.Object.GetObject<RegistrationResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_jsonDeserialize_Ljava_lang_String_, new JValue (native_jsonString)), JniHandleOwnership.TransferLocalRef);
			// The argument's local reference is released only after the result has been wrapped.
			JNIEnv.DeleteLocalRef (native_jsonString);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse']/method[@name='jsonDeserialize' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("jsonDeserialize", "(Lorg/json/JSONObject;)Lnet/openid/appauth/RegistrationResponse;", "")]
		public static RegistrationResponse JsonDeserialize (global::Org.Json.JSONObject json)
		{
			if (id_jsonDeserialize_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_jsonDeserialize_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Lorg/json/JSONObject;)Lnet/openid/appauth/RegistrationResponse;");
			// Local reference to the JSONObject peer's Java object, the only argument to the
			// static call.
			IntPtr native_json = JNIEnv.ToLocalJniHandle (json);
			// The returned RegistrationResponse reference is owned by the new managed peer.
			RegistrationResponse __ret = global::Java.Lang.Object.GetObject<RegistrationResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_jsonDeserialize_Lorg_json_JSONObject_, new JValue (native_json)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_json);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the jsonSerialize callback, built once on first request.
		/// </summary>
		static Delegate cb_jsonSerialize;
		#pragma warning disable 0169
		/// <summary>
		/// Handler named in JsonSerialize's Register attribute; the runtime uses it when a managed
		/// subclass overrides JsonSerialize.
		/// </summary>
		static Delegate GetJsonSerializeHandler ()
		{
			if (cb_jsonSerialize == null)
				cb_jsonSerialize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerialize);
			return cb_jsonSerialize;
		}

		/// <summary>
		/// Called from Java on an overriding subclass. It resolves the managed peer, runs its
		/// JsonSerialize and returns the JSONObject as a local reference for Java to consume.
		/// </summary>
		static IntPtr n_JsonSerialize (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.RegistrationResponse __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.RegistrationResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.JsonSerialize ());
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the instance method jsonSerialize, descriptor ()Lorg/json/JSONObject;.
		/// </summary>
		static IntPtr id_jsonSerialize;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse']/method[@name='jsonSerialize' and count(parameter)=0]"
		[Register ("jsonSerialize", "()Lorg/json/JSONObject;", "GetJsonSerializeHandler")]
		public virtual unsafe global::Org.Json.JSONObject JsonSerialize ()
		{
			if (id_jsonSerialize == IntPtr.Zero)
				id_jsonSerialize = JNIEnv.GetMethodID (class_ref, "jsonSerialize", "()Lorg/json/JSONObject;");
			try {

				// Uses the same dispatch choice as HasClientSecretExpired. An exact
				// RegistrationResponse gets a virtual call; a managed subclass gets a nonvirtual
				// call on ThresholdClass, so its override can reach the Java base method.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_jsonSerialize), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerialize", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate cache for jsonSerializeString, used the same way as the one for
		/// jsonSerialize.
		/// </summary>
		static Delegate cb_jsonSerializeString;
		#pragma warning disable 0169
		static Delegate GetJsonSerializeStringHandler ()
		{
			if (cb_jsonSerializeString == null)
				cb_jsonSerializeString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerializeString);
			return cb_jsonSerializeString;
		}

		/// <summary>
		/// Called from Java on an overriding managed subclass to produce the serialized string.
		/// </summary>
		static IntPtr n_JsonSerializeString (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.RegistrationResponse __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.RegistrationResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed override's string becomes a new Java String local reference returned to
			// the Java caller.
			return JNIEnv.NewString (__this.JsonSerializeString ());
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached ID for jsonSerializeString, descriptor ()Ljava/lang/String;.
		/// </summary>
		static IntPtr id_jsonSerializeString;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse']/method[@name='jsonSerializeString' and count(parameter)=0]"
		[Register ("jsonSerializeString", "()Ljava/lang/String;", "GetJsonSerializeStringHandler")]
		public virtual unsafe string JsonSerializeString ()
		{
			if (id_jsonSerializeString == IntPtr.Zero)
				id_jsonSerializeString = JNIEnv.GetMethodID (class_ref, "jsonSerializeString", "()Ljava/lang/String;");
			try {

				// The Java String result is converted to a managed string, and GetString releases
				// its local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_jsonSerializeString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerializeString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse.Builder']"
		[global::Android.Runtime.Register ("net/openid/appauth/RegistrationResponse$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {


			/// <summary>
			/// The Builder keeps its own cached class reference, separate from the outer class's,
			/// resolved from the nested JNI name RegistrationResponse$Builder.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("net/openid/appauth/RegistrationResponse$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Target class for nonvirtual calls and method ID lookups on the Builder.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java Builder handle. Because it is internal, outside code creates
			/// builders only through the RegistrationRequest constructor.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lnet_openid_appauth_RegistrationRequest_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse.Builder']/constructor[@name='RegistrationResponse.Builder' and count(parameter)=1 and parameter[1][@type='net.openid.appauth.RegistrationRequest']]"
			[Register (".ctor", "(Lnet/openid/appauth/RegistrationRequest;)V", "")]
			public Builder (global::OpenId.AppAuth.RegistrationRequest request) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (GetType () != typeof (Builder)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lnet/openid/appauth/RegistrationRequest;)V", new JValue (request)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lnet/openid/appauth/RegistrationRequest;)V", new JValue (request));
					return;
				}

				// The ID of the Java <init> taking a RegistrationRequest is cached like the method
				// IDs.
				if (id_ctor_Lnet_openid_appauth_RegistrationRequest_ == IntPtr.Zero)
					id_ctor_Lnet_openid_appauth_RegistrationRequest_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lnet/openid/appauth/RegistrationRequest;)V");
				// The base constructor received IntPtr.Zero, so no Java object exists yet.
				// StartCreateInstance allocates one, and SetHandle binds it to this managed object
				// before FinishCreateInstance runs the Java constructor with the same request
				// argument.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lnet_openid_appauth_RegistrationRequest_, new JValue (request)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lnet_openid_appauth_RegistrationRequest_, new JValue (request));
			}

			/// <summary>
			/// Cached ID for build, which returns a RegistrationResponse from this Builder.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lnet/openid/appauth/RegistrationResponse;", "")]
			public RegistrationResponse Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lnet/openid/appauth/RegistrationResponse;");
				try {
					// Wraps the new Java RegistrationResponse as its managed peer, which takes
					// ownership of the returned local reference.
					return global::Java.Lang.Object.GetObject<RegistrationResponse> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached method IDs for the Builder's chained methods, one per Java method and
			/// descriptor, each filled on its first call.
			/// </summary>
			static IntPtr id_fromResponseJson_Lorg_json_JSONObject_;
			static IntPtr id_fromResponseJsonString_Ljava_lang_String_;
			static IntPtr id_setAdditionalParameters_Ljava_util_Map_;
			static IntPtr id_setClientId_Ljava_lang_String_;
			static IntPtr id_setClientIdIssuedAt_Ljava_lang_Long_;
			static IntPtr id_setClientSecret_Ljava_lang_String_;
			static IntPtr id_setClientSecretExpiresAt_Ljava_lang_Long_;
			static IntPtr id_setRegistrationAccessToken_Ljava_lang_String_;
			static IntPtr id_setRegistrationClientUri_Landroid_net_Uri_;
			static IntPtr id_setRequest_Lnet_openid_appauth_RegistrationRequest_;
			static IntPtr id_setTokenEndpointAuthMethod_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='fromResponseJson' and count(parameter)=1]"
			[Register ("fromResponseJson", "(Lorg/json/JSONObject;)Lnet/openid/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::OpenId.AppAuth.RegistrationResponse.Builder FromResponseJson (global::Org.Json.JSONObject json)
			{
				if (id_fromResponseJson_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_fromResponseJson_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "fromResponseJson", "(Lorg/json/JSONObject;)Lnet/openid/appauth/RegistrationResponse$Builder;");
				// The JSONObject's local reference is the only argument and is released in
				// finally.
				IntPtr native_json = JNIEnv.ToLocalJniHandle (json);
				try {
					// Returns the Builder the Java method returns, wrapped as a managed peer, so
					// calls can be chained, e.g. new
					// Builder(request).FromResponseJson(json).Build().
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_fromResponseJson_Lorg_json_JSONObject_, new JValue (native_json)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_json);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='fromResponseJsonString' and count(parameter)=1]"
			[Register ("fromResponseJsonString", "(Ljava/lang/String;)Lnet/openid/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::OpenId.AppAuth.RegistrationResponse.Builder FromResponseJsonString (string jsonStr)
			{
				if (id_fromResponseJsonString_Ljava_lang_String_ == IntPtr.Zero)
					id_fromResponseJsonString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fromResponseJsonString", "(Ljava/lang/String;)Lnet/openid/appauth/RegistrationResponse$Builder;");
				// Like FromResponseJson, but passes the raw JSON text as a new Java String local
				// reference.
				IntPtr native_jsonStr = JNIEnv.NewString (jsonStr);
				try {
					// The returned Builder reference is wrapped with TransferLocalRef so chaining
					// can continue.
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_fromResponseJsonString_Ljava_lang_String_, new JValue (native_jsonStr)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_jsonStr);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setAdditionalParameters' and count(parameter)=1]"
			[Register ("setAdditionalParameters", "(Ljava/util/Map;)Lnet/openid/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::OpenId.AppAuth.RegistrationResponse.Builder SetAdditionalParameters (global::System.Collections.Generic.IDictionary<string, string> additionalParameters)
			{
				if (id_setAdditionalParameters_Ljava_util_Map_ == IntPtr.Zero)
					id_setAdditionalParameters_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setAdditionalParameters", "(Ljava/util/Map;)Lnet/openid/appauth/RegistrationResponse$Builder;");
				// Converts the generic managed dictionary with JavaDictionary<string, string> into
				// a Java Map local reference, matching the Ljava/util/Map; parameter.
				IntPtr native_additionalParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (additionalParameters);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setAdditionalParameters_Ljava_util_Map_, new JValue (native_additionalParameters)), JniHandleOwnership.TransferLocalRef);
				} finally {
					// The Map reference is freed in finally after setAdditionalParameters returns
					// or throws.
					JNIEnv.DeleteLocalRef (native_additionalParameters);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setClientId' and count(parameter)=1]"
			[Register ("setClientId", "(Ljava/lang/String;)Lnet/openid/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::OpenId.AppAuth.RegistrationResponse.Builder SetClientId (string clientId)
			{
				if (id_setClientId_Ljava_lang_String_ == IntPtr.Zero)
					id_setClientId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setClientId", "(Ljava/lang/String;)Lnet/openid/appauth/RegistrationResponse$Builder;");
				// The client ID becomes a Java String local reference, released in finally after
				// the call.
				IntPtr native_clientId = JNIEnv.NewString (clientId);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setClientId_Ljava_lang_String_, new JValue (native_clientId)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_clientId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setClientIdIssuedAt' and count(parameter)=1]"
			[Register ("setClientIdIssuedAt", "(Ljava/lang/Long;)Lnet/openid/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::OpenId.AppAuth.RegistrationResponse.Builder SetClientIdIssuedAt (global::Java.Lang.Long clientIdIssuedAt)
			{
				if (id_setClientIdIssuedAt_Ljava_lang_Long_ == IntPtr.Zero)
					id_setClientIdIssuedAt_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setClientIdIssuedAt", "(Ljava/lang/Long;)Lnet/openid/appauth/RegistrationResponse$Builder;");
				// The parameter is the boxed Java.Lang.Long, matching the Ljava/lang/Long;
				// descriptor of setClientIdIssuedAt.
				IntPtr native_clientIdIssuedAt = JNIEnv.ToLocalJniHandle (clientIdIssuedAt);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setClientIdIssuedAt_Ljava_lang_Long_, new JValue (native_clientIdIssuedAt)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_clientIdIssuedAt);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setClientSecret' and count(parameter)=1]"
			[Register ("setClientSecret", "(Ljava/lang/String;)Lnet/openid/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::OpenId.AppAuth.RegistrationResponse.Builder SetClientSecret (string clientSecret)
			{
				if (id_setClientSecret_Ljava_lang_String_ == IntPtr.Zero)
					id_setClientSecret_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setClientSecret", "(Ljava/lang/String;)Lnet/openid/appauth/RegistrationResponse$Builder;");
				// Java String for the secret, freed in finally.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setClientSecret_Ljava_lang_String_, new JValue (native_clientSecret)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_clientSecret);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setClientSecretExpiresAt' and count(parameter)=1]"
			[Register ("setClientSecretExpiresAt", "(Ljava/lang/Long;)Lnet/openid/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::OpenId.AppAuth.RegistrationResponse.Builder SetClientSecretExpiresAt (global::Java.Lang.Long clientSecretExpiresAt)
			{
				if (id_setClientSecretExpiresAt_Ljava_lang_Long_ == IntPtr.Zero)
					id_setClientSecretExpiresAt_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setClientSecretExpiresAt", "(Ljava/lang/Long;)Lnet/openid/appauth/RegistrationResponse$Builder;");
				// Boxed Long peer passed as a local reference, matching the Ljava/lang/Long;
				// descriptor.
				IntPtr native_clientSecretExpiresAt = JNIEnv.ToLocalJniHandle (clientSecretExpiresAt);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setClientSecretExpiresAt_Ljava_lang_Long_, new JValue (native_clientSecretExpiresAt)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_clientSecretExpiresAt);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setRegistrationAccessToken' and count(parameter)=1]"
			[Register ("setRegistrationAccessToken", "(Ljava/lang/String;)Lnet/openid/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::OpenId.AppAuth.RegistrationResponse.Builder SetRegistrationAccessToken (string registrationAccessToken)
			{
				if (id_setRegistrationAccessToken_Ljava_lang_String_ == IntPtr.Zero)
					id_setRegistrationAccessToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRegistrationAccessToken", "(Ljava/lang/String;)Lnet/openid/appauth/RegistrationResponse$Builder;");
				// Java String for the token, freed in finally once the call ends.
				IntPtr native_registrationAccessToken = JNIEnv.NewString (registrationAccessToken);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setRegistrationAccessToken_Ljava_lang_String_, new JValue (native_registrationAccessToken)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_registrationAccessToken);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setRegistrationClientUri' and count(parameter)=1]"
			[Register ("setRegistrationClientUri", "(Landroid/net/Uri;)Lnet/openid/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::OpenId.AppAuth.RegistrationResponse.Builder SetRegistrationClientUri (global::Android.Net.Uri registrationClientUri)
			{
				if (id_setRegistrationClientUri_Landroid_net_Uri_ == IntPtr.Zero)
					id_setRegistrationClientUri_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "setRegistrationClientUri", "(Landroid/net/Uri;)Lnet/openid/appauth/RegistrationResponse$Builder;");
				// Local reference to the Uri peer's Java object, the only argument.
				IntPtr native_registrationClientUri = JNIEnv.ToLocalJniHandle (registrationClientUri);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setRegistrationClientUri_Landroid_net_Uri_, new JValue (native_registrationClientUri)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_registrationClientUri);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setRequest' and count(parameter)=1]"
			[Register ("setRequest", "(Lnet/openid/appauth/RegistrationRequest;)Lnet/openid/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::OpenId.AppAuth.RegistrationResponse.Builder SetRequest (global::OpenId.AppAuth.RegistrationRequest request)
			{
				if (id_setRequest_Lnet_openid_appauth_RegistrationRequest_ == IntPtr.Zero)
					id_setRequest_Lnet_openid_appauth_RegistrationRequest_ = JNIEnv.GetMethodID (class_ref, "setRequest", "(Lnet/openid/appauth/RegistrationRequest;)Lnet/openid/appauth/RegistrationResponse$Builder;");
				// Local reference to the RegistrationRequest peer's Java object.
				IntPtr native_request = JNIEnv.ToLocalJniHandle (request);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setRequest_Lnet_openid_appauth_RegistrationRequest_, new JValue (native_request)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_request);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setTokenEndpointAuthMethod' and count(parameter)=1]"
			[Register ("setTokenEndpointAuthMethod", "(Ljava/lang/String;)Lnet/openid/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::OpenId.AppAuth.RegistrationResponse.Builder SetTokenEndpointAuthMethod (string tokenEndpointAuthMethod)
			{
				if (id_setTokenEndpointAuthMethod_Ljava_lang_String_ == IntPtr.Zero)
					id_setTokenEndpointAuthMethod_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTokenEndpointAuthMethod", "(Ljava/lang/String;)Lnet/openid/appauth/RegistrationResponse$Builder;");
				// Java String for the method name value, passed as the only argument.
				IntPtr native_tokenEndpointAuthMethod = JNIEnv.NewString (tokenEndpointAuthMethod);
				try {
					// Wraps the returned Builder so the chain can end with Build.
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setTokenEndpointAuthMethod_Ljava_lang_String_, new JValue (native_tokenEndpointAuthMethod)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_tokenEndpointAuthMethod);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse.MissingArgumentException']"
		[global::Android.Runtime.Register ("net/openid/appauth/RegistrationResponse$MissingArgumentException", DoNotGenerateAcw=true)]
		public partial class MissingArgumentException : global::Java.Lang.Exception {


			/// <summary>
			/// Own cached class reference for RegistrationResponse$MissingArgumentException,
			/// resolved separately from the outer classes.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("net/openid/appauth/RegistrationResponse$MissingArgumentException", ref java_class_handle);
				}
			}

			/// <summary>
			/// Target class for nonvirtual calls to getMissingField from managed subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MissingArgumentException); }
			}

			/// <summary>
			/// Wraps an existing Java exception handle with the given ownership.
			/// </summary>
			protected MissingArgumentException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached delegate for the getMissingField callback, created once by the handler below.
			/// </summary>
			static Delegate cb_getMissingField;
			#pragma warning disable 0169
			static Delegate GetGetMissingFieldHandler ()
			{
				if (cb_getMissingField == null)
					cb_getMissingField = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMissingField);
				return cb_getMissingField;
			}

			/// <summary>
			/// Java-side entry for a managed subclass that overrides MissingField. It returns the
			/// override's value as a new Java String local reference.
			/// </summary>
			static IntPtr n_GetMissingField (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because the Java caller still owns native__this.
				global::OpenId.AppAuth.RegistrationResponse.MissingArgumentException __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.RegistrationResponse.MissingArgumentException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.MissingField);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached ID of the Java constructor that takes the missing field's name as a String.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse.MissingArgumentException']/constructor[@name='RegistrationResponse.MissingArgumentException' and count(parameter)=1]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe MissingArgumentException (string field) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor was given IntPtr.Zero, so this returns early only if a
				// handle was already assigned, and no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				// The field name's Java String must outlive both creation steps, so it is deleted
				// only in finally.
				IntPtr native_field = JNIEnv.NewString (field);
				try {
					// One argument array serves both creation steps, so allocation and the Java
					// constructor see the same field name.
					JValue[] __args = new JValue[] { new JValue (native_field) };
					if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
					// Creation always targets class_ref, the Java MissingArgumentException class,
					// through the two-step start and finish calls.
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_field);
				}
			}

			/// <summary>
			/// Cached ID for getMissingField, exposed as the read-only MissingField property.
			/// </summary>
			static IntPtr id_getMissingField;
			public virtual string MissingField {
				// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='RegistrationResponse.MissingArgumentException']/method[@name='getMissingField' and count(parameter)=0]"
				[Register ("getMissingField", "()Ljava/lang/String;", "GetGetMissingFieldHandler")]
				get {
					if (id_getMissingField == IntPtr.Zero)
						id_getMissingField = JNIEnv.GetMethodID (class_ref, "getMissingField", "()Ljava/lang/String;");
					try {

						// An exact MissingArgumentException gets a virtual call; a managed
						// subclass gets a nonvirtual call on ThresholdClass, as in the outer
						// class's virtual members.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMissingField), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMissingField", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
		}
	}
}
