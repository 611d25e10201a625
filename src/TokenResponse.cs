/*
 * Wraps a Java TokenResponse object for .NET, and every member reaches the Java side through JNI.
 * The class reference and the field and method IDs are looked up on first use and then kept in
 * static fields. The properties read and write the Java object's fields directly, while ScopeSet
 * and the JSON methods call Java methods; the virtual ones can also be entered from Java through
 * the n_ callbacks. JsonDeserialize rebuilds an instance from a JSON string or object. The nested
 * Builder starts from a TokenRequest, takes values through chained setters or from response JSON,
 * and Build returns the TokenResponse.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Android.Content;
using Android.App;
using Android.OS;
using Java.Interop;
using Java.Lang;
using Android.Net;
using Java.Net;

namespace OpenId.AppAuth
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse']"
	[global::Android.Runtime.Register ("net/openid/appauth/TokenResponse", DoNotGenerateAcw=true)]
	public class TokenResponse : global::Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse']/field[@name='TOKEN_TYPE_BEARER']"
		[Register ("TOKEN_TYPE_BEARER")]
		public const string TokenTypeBearer = "bearer";
		/// <summary>
		/// Cached JNI field ID for accessToken. IntPtr.Zero means it has not been looked up yet,
		/// and the first get or set fills it for all instances.
		/// </summary>
		static IntPtr accessToken_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse']/field[@name='accessToken']"
		[Register ("accessToken")]
		public  string AccessToken {
			// Reads the Java field directly rather than calling a getter, so the value is whatever
			// the Java object holds right now.
			get {
				// Lazy lookup against class_ref. The setter repeats the same check, so either
				// accessor may run first.
				if (accessToken_jfieldId == IntPtr.Zero)
					accessToken_jfieldId = JNIEnv.GetFieldID (class_ref, "accessToken", "Ljava/lang/String;");
				// GetObjectField returns a local reference. TransferLocalRef lets GetString copy
				// the characters into a .NET string and release that reference, so no manual
				// delete is needed here.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, accessToken_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (accessToken_jfieldId == IntPtr.Zero)
					accessToken_jfieldId = JNIEnv.GetFieldID (class_ref, "accessToken", "Ljava/lang/String;");
				// NewString creates a Java string plus a local reference to it. Once SetField has
				// stored the string, the Java field keeps it reachable.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, accessToken_jfieldId, native_value);
				} finally {
					// Runs even if SetField throws, so each set releases the local reference it
					// created and does not fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for accessTokenExpirationTime, cached in the same lazy way as
		/// accessToken_jfieldId.
		/// </summary>
		static IntPtr accessTokenExpirationTime_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse']/field[@name='accessTokenExpirationTime']"
		[Register ("accessTokenExpirationTime")]
		public  Java.Lang.Long AccessTokenExpirationTime {
			// The Java field is a boxed java.lang.Long rather than a primitive long, so it can
			// hold null as well as a number.
			get {
				if (accessTokenExpirationTime_jfieldId == IntPtr.Zero)
					accessTokenExpirationTime_jfieldId = JNIEnv.GetFieldID (class_ref, "accessTokenExpirationTime", "Ljava/lang/Long;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, accessTokenExpirationTime_jfieldId);
				// GetObject wraps the returned reference as a Java.Lang.Long and takes over the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (accessTokenExpirationTime_jfieldId == IntPtr.Zero)
					accessTokenExpirationTime_jfieldId = JNIEnv.GetFieldID (class_ref, "accessTokenExpirationTime", "Ljava/lang/Long;");
				// ToLocalJniHandle yields a local reference to the Long's Java peer. The finally
				// deletes it after the field is written.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, accessTokenExpirationTime_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of the additionalParameters field, whose Java type is java.util.Map.
		/// </summary>
		static IntPtr additionalParameters_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse']/field[@name='additionalParameters']"
		[Register ("additionalParameters")]
		public  System.Collections.IDictionary AdditionalParameters {
			get {
				if (additionalParameters_jfieldId == IntPtr.Zero)
					additionalParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, additionalParameters_jfieldId);
				// JavaDictionary.FromJniHandle presents the Java Map as a non-generic IDictionary
				// and takes over the local reference.
				return Android.Runtime.JavaDictionary.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (additionalParameters_jfieldId == IntPtr.Zero)
					additionalParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				// The dictionary goes through JavaDictionary.ToLocalJniHandle so that the value
				// stored in the field is a java.util.Map reference, matching the field's
				// signature.
				IntPtr native_value = Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, additionalParameters_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of the idToken field. Get and set follow the same string pattern as
		/// AccessToken.
		/// </summary>
		static IntPtr idToken_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse']/field[@name='idToken']"
		[Register ("idToken")]
		public  string IdToken {
			get {
				if (idToken_jfieldId == IntPtr.Zero)
					idToken_jfieldId = JNIEnv.GetFieldID (class_ref, "idToken", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, idToken_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (idToken_jfieldId == IntPtr.Zero)
					idToken_jfieldId = JNIEnv.GetFieldID (class_ref, "idToken", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, idToken_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of the refreshToken field, handled like the other string fields.
		/// </summary>
		static IntPtr refreshToken_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse']/field[@name='refreshToken']"
		[Register ("refreshToken")]
		public  string RefreshToken {
			get {
				if (refreshToken_jfieldId == IntPtr.Zero)
					refreshToken_jfieldId = JNIEnv.GetFieldID (class_ref, "refreshToken", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, refreshToken_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (refreshToken_jfieldId == IntPtr.Zero)
					refreshToken_jfieldId = JNIEnv.GetFieldID (class_ref, "refreshToken", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, refreshToken_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of the request field, which holds a net.openid.appauth.TokenRequest.
		/// </summary>
		static IntPtr request_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse']/field[@name='request']"
		[Register ("request")]
		public  OpenId.AppAuth.TokenRequest Request {
			get {
				if (request_jfieldId == IntPtr.Zero)
					request_jfieldId = JNIEnv.GetFieldID (class_ref, "request", "Lnet/openid/appauth/TokenRequest;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, request_jfieldId);
				// Wraps the field value as a TokenRequest, taking over the local reference from
				// GetObjectField.
				return global::Java.Lang.Object.GetObject<OpenId.AppAuth.TokenRequest> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (request_jfieldId == IntPtr.Zero)
					request_jfieldId = JNIEnv.GetFieldID (class_ref, "request", "Lnet/openid/appauth/TokenRequest;");
				// Passes the TokenRequest's Java peer as a local reference, which the finally
				// deletes once the field is written.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, request_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of the scope field, a single Java string. ScopeSet instead gets a set through
		/// a Java method.
		/// </summary>
		static IntPtr scope_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse']/field[@name='scope']"
		[Register ("scope")]
		public  string Scope {
			get {
				if (scope_jfieldId == IntPtr.Zero)
					scope_jfieldId = JNIEnv.GetFieldID (class_ref, "scope", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, scope_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (scope_jfieldId == IntPtr.Zero)
					scope_jfieldId = JNIEnv.GetFieldID (class_ref, "scope", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, scope_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of the tokenType field. Get and set follow the string pattern above.
		/// </summary>
		static IntPtr tokenType_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse']/field[@name='tokenType']"
		[Register ("tokenType")]
		public  string TokenType {
			get {
				if (tokenType_jfieldId == IntPtr.Zero)
					tokenType_jfieldId = JNIEnv.GetFieldID (class_ref, "tokenType", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, tokenType_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tokenType_jfieldId == IntPtr.Zero)
					tokenType_jfieldId = JNIEnv.GetFieldID (class_ref, "tokenType", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, tokenType_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the Java class reference that FindClass stores through class_ref. Every field and
		/// method ID lookup in TokenResponse is made against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// java_class_handle is passed by ref, so the lookup by name runs once and later
				// calls reuse the stored handle.
				return JNIEnv.FindClass ("net/openid/appauth/TokenResponse", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base class which Java class this wrapper binds. The virtual members use it
		/// when they need a non-virtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in the virtual members. Equal means the object is exactly
		/// TokenResponse; anything else is a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TokenResponse); }
		}

		/// <summary>
		/// Builds a .NET wrapper around an existing Java reference. transfer says whether this
		/// wrapper takes ownership of that reference.
		/// </summary>
		protected TokenResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for Java-to-.NET calls of getScopeSet. GetGetScopeSetHandler creates it once,
		/// and holding it in a static field keeps it alive while Java may still call it.
		/// </summary>
		static Delegate cb_getScopeSet;
		/// <summary>
		/// The Register attribute on ScopeSet names this method, which is how a managed subclass's
		/// override is hooked to Java's getScopeSet.
		/// </summary>
		static Delegate GetGetScopeSetHandler ()
		{
			if (cb_getScopeSet == null)
				cb_getScopeSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScopeSet);
			return cb_getScopeSet;
		}

		/// <summary>
		/// Entry point when Java calls getScopeSet on a managed subclass. It finds the .NET object
		/// for native__this and returns that object's ScopeSet as a new local reference to a Java
		/// Set.
		/// </summary>
		static IntPtr n_GetScopeSet (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference to this belongs to the Java caller and must not
			// be deleted here.
			TokenResponse __this = global::Java.Lang.Object.GetObject<OpenId.AppAuth.TokenResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<string>.ToLocalJniHandle (__this.ScopeSet);
		}

		/// <summary>
		/// Cached method ID of getScopeSet, used only on the virtual-call path.
		/// </summary>
		static IntPtr id_getScopeSet;
		/// <summary>
		/// Unlike Scope, which reads the scope field, this calls the Java method getScopeSet and
		/// returns its Set as a collection of strings.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<string> ScopeSet {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse']/method[@name='getScopeSet' and count(parameter)=0]"
			[Register ("getScopeSet", "()Ljava/util/Set;", "GetGetScopeSetHandler")]
			get {
				if (id_getScopeSet == IntPtr.Zero)
					id_getScopeSet = JNIEnv.GetMethodID (class_ref, "getScopeSet", "()Ljava/util/Set;");
				try {

					// An exact TokenResponse uses normal virtual dispatch. A subclass calls
					// TokenResponse's Java implementation non-virtually through ThresholdClass, so
					// a .NET override that calls base.ScopeSet does not loop back into itself.
					// That branch looks up its method ID on every call.
					if (GetType () == ThresholdType)
						return Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getScopeSet), JniHandleOwnership.TransferLocalRef);
					else
						return Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScopeSet", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID for the static jsonDeserialize(String) overload. Each overload keeps its own
		/// ID because the JNI signatures differ.
		/// </summary>
		static IntPtr id_jsonDeserialize_Ljava_lang_String_;
		[Register ("jsonDeserialize", "(Ljava/lang/String;)Lnet/openid/appauth/TokenResponse;", "")]
		public static unsafe global::OpenId.AppAuth.TokenResponse JsonDeserialize (string jsonStrP)
		{
			// A static method, so the ID comes from GetStaticMethodID on class_ref.
			if (id_jsonDeserialize_Ljava_lang_String_ == IntPtr.Zero)
				id_jsonDeserialize_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Ljava/lang/String;)Lnet/openid/appauth/TokenResponse;");
			IntPtr native_jsonStrP = JNIEnv.NewString (jsonStrP);
			// The result is wrapped, taking over the returned local reference, before the argument
			// string is released.
			global::OpenId.AppAuth.TokenResponse __ret = global::Java.Lang.Object.GetObject<OpenId.AppAuth.TokenResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_jsonDeserialize_Ljava_lang_String_, new JValue (native_jsonStrP)), JniHandleOwnership.TransferLocalRef);
			// Releases the Java copy of the JSON text made by NewString.
			JNIEnv.DeleteLocalRef (native_jsonStrP);
			return __ret;
		}

		/// <summary>
		/// Method ID for the jsonDeserialize(JSONObject) overload.
		/// </summary>
		static IntPtr id_jsonDeserialize_Lorg_json_JSONObject_;
		[Register ("jsonDeserialize", "(Lorg/json/JSONObject;)Lnet/openid/appauth/TokenResponse;", "")]
		public static unsafe global::OpenId.AppAuth.TokenResponse JsonDeserialize (global::Org.Json.JSONObject jsonP)
		{
			if (id_jsonDeserialize_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_jsonDeserialize_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Lorg/json/JSONObject;)Lnet/openid/appauth/TokenResponse;");
			// A local reference to the JSONObject's Java peer is the single argument, and it is
			// deleted right after the call.
			IntPtr native_jsonP = JNIEnv.ToLocalJniHandle (jsonP);
			global::OpenId.AppAuth.TokenResponse __ret = global::Java.Lang.Object.GetObject<OpenId.AppAuth.TokenResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_jsonDeserialize_Lorg_json_JSONObject_, new JValue (native_jsonP)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_jsonP);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for jsonSerialize, built once on demand like cb_getScopeSet.
		/// </summary>
		static Delegate cb_jsonSerialize;
		static Delegate GetJsonSerializeHandler ()
		{
			if (cb_jsonSerialize == null)
				cb_jsonSerialize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerialize);
			return cb_jsonSerialize;
		}

		/// <summary>
		/// Called from Java on a managed subclass. It forwards to the .NET JsonSerialize and gives
		/// Java a local reference to the resulting JSONObject.
		/// </summary>
		static IntPtr n_JsonSerialize (IntPtr jnienv, IntPtr native__this)
		{
			TokenResponse __this = global::Java.Lang.Object.GetObject<OpenId.AppAuth.TokenResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.JsonSerialize ());
		}

		/// <summary>
		/// Cached ID for the virtual path of jsonSerialize.
		/// </summary>
		static IntPtr id_jsonSerialize;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse']/method[@name='jsonSerialize' and count(parameter)=0]"
		[Register ("jsonSerialize", "()Lorg/json/JSONObject;", "GetJsonSerializeHandler")]
		public virtual unsafe global::Org.Json.JSONObject JsonSerialize ()
		{
			if (id_jsonSerialize == IntPtr.Zero)
				id_jsonSerialize = JNIEnv.GetMethodID (class_ref, "jsonSerialize", "()Lorg/json/JSONObject;");
			try {

				// Same split as ScopeSet: a virtual call for an exact TokenResponse, and a
				// non-virtual call into the Java implementation for a subclass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (JNIEnv.CallObjectMethod (Handle, id_jsonSerialize), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerialize", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for jsonSerializeString, created on first request and kept in this
		/// static field.
		/// </summary>
		static Delegate cb_jsonSerializeString;
		static Delegate GetJsonSerializeStringHandler ()
		{
			if (cb_jsonSerializeString == null)
				cb_jsonSerializeString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerializeString);
			return cb_jsonSerializeString;
		}

		/// <summary>
		/// Java-to-.NET path for jsonSerializeString. The .NET result is copied into a new Java
		/// string whose local reference goes back to the caller.
		/// </summary>
		static IntPtr n_JsonSerializeString (IntPtr jnienv, IntPtr native__this)
		{
			TokenResponse __this = global::Java.Lang.Object.GetObject<OpenId.AppAuth.TokenResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.JsonSerializeString ());
		}

		/// <summary>
		/// Cached ID for jsonSerializeString.
		/// </summary>
		static IntPtr id_jsonSerializeString;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse']/method[@name='jsonSerializeString' and count(parameter)=0]"
		[Register ("jsonSerializeString", "()Ljava/lang/String;", "GetJsonSerializeStringHandler")]
		public virtual unsafe string JsonSerializeString ()
		{
			if (id_jsonSerializeString == IntPtr.Zero)
				id_jsonSerializeString = JNIEnv.GetMethodID (class_ref, "jsonSerializeString", "()Ljava/lang/String;");
			try {

				// GetString copies the returned Java string and releases its local reference. The
				// subclass branch mirrors ScopeSet.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_jsonSerializeString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerializeString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse.Builder']"
		[global::Android.Runtime.Register ("net/openid/appauth/TokenResponse$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object
		{
			/// <summary>
			/// Builder keeps its own class handle, separate from the outer one, because it binds
			/// the nested Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// In JNI the $ marks a nested class, so this resolves TokenResponse's Builder
					// and not TokenResponse itself.
					return JNIEnv.FindClass ("net/openid/appauth/TokenResponse$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Wraps an existing Java Builder, for example one handed back by a Java method.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Builder is sealed, so its methods call Java directly with no subclass split.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Constructor method ID. Java constructors are looked up under the name &lt;init&gt;.
			/// </summary>
			static IntPtr id_ctor_Lnet_openid_appauth_TokenRequest_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse.Builder']/constructor[@name='TokenResponse.Builder' and count(parameter)=1 and parameter[1][@type='net.openid.appauth.TokenRequest']]"
			[Register (".ctor", "(Lnet/openid/appauth/TokenRequest;)V", "")]
			public unsafe Builder (global::OpenId.AppAuth.TokenRequest request) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor was given IntPtr.Zero. A non-zero Handle here means a Java
				// peer is already bound, so no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				// Local reference for the request argument, released in the finally whether or not
				// construction succeeds.
				IntPtr native_request = JNIEnv.ToLocalJniHandle (request);
				try {
					JValue[] __args = new JValue[] { new JValue (native_request) };
					if (id_ctor_Lnet_openid_appauth_TokenRequest_ == IntPtr.Zero)
						id_ctor_Lnet_openid_appauth_TokenRequest_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lnet/openid/appauth/TokenRequest;)V");
					// StartCreateInstance returns the new Java object, and SetHandle binds it to
					// this wrapper and takes over the local reference. FinishCreateInstance then
					// completes construction with the same class, ID and arguments, so these two
					// calls must keep this order.
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lnet_openid_appauth_TokenRequest_, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lnet_openid_appauth_TokenRequest_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_request);
				}
			}

			/// <summary>
			/// Cached ID for build, the step that produces the TokenResponse.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lnet/openid/appauth/TokenResponse;", "")]
			public unsafe global::OpenId.AppAuth.TokenResponse Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lnet/openid/appauth/TokenResponse;");
				try {
					// Wraps the returned TokenResponse and takes over its local reference. There
					// are no argument references to release.
					return global::Java.Lang.Object.GetObject<OpenId.AppAuth.TokenResponse> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached ID for fromResponseJson, which takes a JSONObject and returns the Builder.
			/// </summary>
			static IntPtr id_fromResponseJson_Lorg_json_JSONObject_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse.Builder']/method[@name='fromResponseJson' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
			[Register ("fromResponseJson", "(Lorg/json/JSONObject;)Lnet/openid/appauth/TokenResponse$Builder;", "")]
			public unsafe OpenId.AppAuth.TokenResponse.Builder FromResponseJson (global::Org.Json.JSONObject jsonObject)
			{
				if (id_fromResponseJson_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_fromResponseJson_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "fromResponseJson", "(Lorg/json/JSONObject;)Lnet/openid/appauth/TokenResponse$Builder;");
				IntPtr native_jsonObject = JNIEnv.ToLocalJniHandle (jsonObject);
				try {
					// The Java method returns a Builder, which is wrapped and returned so calls
					// can be chained.
					return global::Java.Lang.Object.GetObject<OpenId.AppAuth.TokenResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_fromResponseJson_Lorg_json_JSONObject_, new JValue (native_jsonObject)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_jsonObject);
				}
			}

			/// <summary>
			/// Cached ID for fromResponseJsonString, the string-input counterpart of
			/// FromResponseJson.
			/// </summary>
			static IntPtr id_fromResponseJsonString_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse.Builder']/method[@name='fromResponseJsonString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("fromResponseJsonString", "(Ljava/lang/String;)Lnet/openid/appauth/TokenResponse$Builder;", "")]
			public unsafe OpenId.AppAuth.TokenResponse.Builder FromResponseJsonString (string jsonObject)
			{
				if (id_fromResponseJsonString_Ljava_lang_String_ == IntPtr.Zero)
					id_fromResponseJsonString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fromResponseJsonString", "(Ljava/lang/String;)Lnet/openid/appauth/TokenResponse$Builder;");
				// The parameter is named jsonObject but holds a string, which NewString copies
				// into a Java string for the call.
				IntPtr native_jsonObject = JNIEnv.NewString (jsonObject);
				try {
					return global::Java.Lang.Object.GetObject<OpenId.AppAuth.TokenResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_fromResponseJsonString_Ljava_lang_String_, new JValue (native_jsonObject)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_jsonObject);
				}
			}

			/// <summary>
			/// Cached ID for setAccessToken.
			/// </summary>
			static IntPtr id_setAccessToken_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse.Builder']/method[@name='setAccessToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAccessToken", "(Ljava/lang/String;)Lnet/openid/appauth/TokenResponse$Builder;", "")]
			public unsafe OpenId.AppAuth.TokenResponse.Builder SetAccessToken (string accessToken)
			{
				if (id_setAccessToken_Ljava_lang_String_ == IntPtr.Zero)
					id_setAccessToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAccessToken", "(Ljava/lang/String;)Lnet/openid/appauth/TokenResponse$Builder;");
				// Each setter follows one pattern: convert the argument to a local JNI reference,
				// call the Java setter, wrap the returned Builder, then delete the argument
				// reference in finally.
				IntPtr native_accessToken = JNIEnv.NewString (accessToken);
				try {
					return global::Java.Lang.Object.GetObject<OpenId.AppAuth.TokenResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setAccessToken_Ljava_lang_String_, new JValue (native_accessToken)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_accessToken);
				}
			}

			/// <summary>
			/// Cached ID for setAccessTokenExpirationTime, which takes a boxed Long named
			/// expiresAt.
			/// </summary>
			static IntPtr id_setAccessTokenExpirationTime_Ljava_lang_Long_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse.Builder']/method[@name='setAccessTokenExpirationTime' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("setAccessTokenExpirationTime", "(Ljava/lang/Long;)Lnet/openid/appauth/TokenResponse$Builder;", "")]
			public unsafe OpenId.AppAuth.TokenResponse.Builder SetAccessTokenExpirationTime (global::Java.Lang.Long expiresAt)
			{
				if (id_setAccessTokenExpirationTime_Ljava_lang_Long_ == IntPtr.Zero)
					id_setAccessTokenExpirationTime_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setAccessTokenExpirationTime", "(Ljava/lang/Long;)Lnet/openid/appauth/TokenResponse$Builder;");
				IntPtr native_expiresAt = JNIEnv.ToLocalJniHandle (expiresAt);
				try {
					return global::Java.Lang.Object.GetObject<OpenId.AppAuth.TokenResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setAccessTokenExpirationTime_Ljava_lang_Long_, new JValue (native_expiresAt)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_expiresAt);
				}
			}

			/// <summary>
			/// Cached ID for setAccessTokenExpiresIn. Its Long argument is named expiresIn, which
			/// keeps it apart from SetAccessTokenExpirationTime.
			/// </summary>
			static IntPtr id_setAccessTokenExpiresIn_Ljava_lang_Long_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse.Builder']/method[@name='setAccessTokenExpiresIn' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("setAccessTokenExpiresIn", "(Ljava/lang/Long;)Lnet/openid/appauth/TokenResponse$Builder;", "")]
			public unsafe OpenId.AppAuth.TokenResponse.Builder SetAccessTokenExpiresIn (global::Java.Lang.Long expiresIn)
			{
				if (id_setAccessTokenExpiresIn_Ljava_lang_Long_ == IntPtr.Zero)
					id_setAccessTokenExpiresIn_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setAccessTokenExpiresIn", "(Ljava/lang/Long;)Lnet/openid/appauth/TokenResponse$Builder;");
				IntPtr native_expiresIn = JNIEnv.ToLocalJniHandle (expiresIn);
				try {
					return global::Java.Lang.Object.GetObject<OpenId.AppAuth.TokenResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setAccessTokenExpiresIn_Ljava_lang_Long_, new JValue (native_expiresIn)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_expiresIn);
				}
			}

			/// <summary>
			/// Cached ID for setAdditionalParameters, whose argument is converted to a
			/// java.util.Map.
			/// </summary>
			static IntPtr id_setAdditionalParameters_Ljava_util_Map_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse.Builder']/method[@name='setAdditionalParameters' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[Register ("setAdditionalParameters", "(Ljava/util/Map;)Lnet/openid/appauth/TokenResponse$Builder;", "")]
			public unsafe OpenId.AppAuth.TokenResponse.Builder SetAdditionalParameters (System.Collections.IDictionary additionalParameters)
			{
				if (id_setAdditionalParameters_Ljava_util_Map_ == IntPtr.Zero)
					id_setAdditionalParameters_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setAdditionalParameters", "(Ljava/util/Map;)Lnet/openid/appauth/TokenResponse$Builder;");
				// JavaDictionary.ToLocalJniHandle converts the dictionary into a Java Map
				// reference, which the finally releases.
				IntPtr native_additionalParameters = Android.Runtime.JavaDictionary.ToLocalJniHandle (additionalParameters);
				try {
					return global::Java.Lang.Object.GetObject<OpenId.AppAuth.TokenResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setAdditionalParameters_Ljava_util_Map_, new JValue (native_additionalParameters)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_additionalParameters);
				}
			}

			/// <summary>
			/// Cached ID for setIdToken.
			/// </summary>
			static IntPtr id_setIdToken_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse.Builder']/method[@name='setIdToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setIdToken", "(Ljava/lang/String;)Lnet/openid/appauth/TokenResponse$Builder;", "")]
			public unsafe OpenId.AppAuth.TokenResponse.Builder SetIdToken (string idToken)
			{
				if (id_setIdToken_Ljava_lang_String_ == IntPtr.Zero)
					id_setIdToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIdToken", "(Ljava/lang/String;)Lnet/openid/appauth/TokenResponse$Builder;");
				IntPtr native_idToken = JNIEnv.NewString (idToken);
				try {
					return global::Java.Lang.Object.GetObject<OpenId.AppAuth.TokenResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setIdToken_Ljava_lang_String_, new JValue (native_idToken)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_idToken);
				}
			}

			/// <summary>
			/// Cached ID for setRefreshToken.
			/// </summary>
			static IntPtr id_setRefreshToken_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse.Builder']/method[@name='setRefreshToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRefreshToken", "(Ljava/lang/String;)Lnet/openid/appauth/TokenResponse$Builder;", "")]
			public unsafe OpenId.AppAuth.TokenResponse.Builder SetRefreshToken (string refreshToken)
			{
				if (id_setRefreshToken_Ljava_lang_String_ == IntPtr.Zero)
					id_setRefreshToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRefreshToken", "(Ljava/lang/String;)Lnet/openid/appauth/TokenResponse$Builder;");
				IntPtr native_refreshToken = JNIEnv.NewString (refreshToken);
				try {
					return global::Java.Lang.Object.GetObject<OpenId.AppAuth.TokenResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setRefreshToken_Ljava_lang_String_, new JValue (native_refreshToken)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_refreshToken);
				}
			}

			/// <summary>
			/// Cached ID for setRequest, which takes a TokenRequest just as the constructor does.
			/// </summary>
			static IntPtr id_setRequest_Lnet_openid_appauth_TokenRequest_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse.Builder']/method[@name='setRequest' and count(parameter)=1 and parameter[1][@type='net.openid.appauth.TokenRequest']]"
			[Register ("setRequest", "(Lnet/openid/appauth/TokenRequest;)Lnet/openid/appauth/TokenResponse$Builder;", "")]
			public unsafe OpenId.AppAuth.TokenResponse.Builder SetRequest (global::OpenId.AppAuth.TokenRequest request)
			{
				if (id_setRequest_Lnet_openid_appauth_TokenRequest_ == IntPtr.Zero)
					id_setRequest_Lnet_openid_appauth_TokenRequest_ = JNIEnv.GetMethodID (class_ref, "setRequest", "(Lnet/openid/appauth/TokenRequest;)Lnet/openid/appauth/TokenResponse$Builder;");
				IntPtr native_request = JNIEnv.ToLocalJniHandle (request);
				try {
					return global::Java.Lang.Object.GetObject<OpenId.AppAuth.TokenResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setRequest_Lnet_openid_appauth_TokenRequest_, new JValue (native_request)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_request);
				}
			}

			/// <summary>
			/// Cached ID for setScope, which takes scopes as one string; SetScopes takes them as
			/// separate values.
			/// </summary>
			static IntPtr id_setScope_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse.Builder']/method[@name='setScope' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setScope", "(Ljava/lang/String;)Lnet/openid/appauth/TokenResponse$Builder;", "")]
			public unsafe OpenId.AppAuth.TokenResponse.Builder SetScope (string scope)
			{
				if (id_setScope_Ljava_lang_String_ == IntPtr.Zero)
					id_setScope_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setScope", "(Ljava/lang/String;)Lnet/openid/appauth/TokenResponse$Builder;");
				IntPtr native_scope = JNIEnv.NewString (scope);
				try {
					return global::Java.Lang.Object.GetObject<OpenId.AppAuth.TokenResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setScope_Ljava_lang_String_, new JValue (native_scope)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_scope);
				}
			}

			/// <summary>
			/// Cached ID for the Iterable overload of setScopes. The array overload keeps its own
			/// ID because its JNI signature differs.
			/// </summary>
			static IntPtr id_setScopes_Ljava_lang_Iterable_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse.Builder']/method[@name='setScopes' and count(parameter)=1 and parameter[1][@type='java.lang.Iterable&lt;java.lang.String&gt;']]"
			[Register ("setScopes", "(Ljava/lang/Iterable;)Lnet/openid/appauth/TokenResponse$Builder;", "")]
			public unsafe OpenId.AppAuth.TokenResponse.Builder SetScopes (global::System.Collections.Generic.IEnumerable<string> scopes)
			{
				if (id_setScopes_Ljava_lang_Iterable_ == IntPtr.Zero)
					id_setScopes_Ljava_lang_Iterable_ = JNIEnv.GetMethodID (class_ref, "setScopes", "(Ljava/lang/Iterable;)Lnet/openid/appauth/TokenResponse$Builder;");
				// JavaList converts the sequence into a Java list, which satisfies the Iterable
				// parameter.
				IntPtr native_scopes = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (scopes);
				try {
					return global::Java.Lang.Object.GetObject<OpenId.AppAuth.TokenResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setScopes_Ljava_lang_Iterable_, new JValue (native_scopes)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_scopes);
				}
			}

			/// <summary>
			/// Cached ID for the String... overload, which JNI sees as a String array.
			/// </summary>
			static IntPtr id_setScopes_arrayLjava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse.Builder']/method[@name='setScopes' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
			[Register ("setScopes", "([Ljava/lang/String;)Lnet/openid/appauth/TokenResponse$Builder;", "")]
			public unsafe OpenId.AppAuth.TokenResponse.Builder SetScopes (params string[] scopes)
			{
				if (id_setScopes_arrayLjava_lang_String_ == IntPtr.Zero)
					id_setScopes_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setScopes", "([Ljava/lang/String;)Lnet/openid/appauth/TokenResponse$Builder;");
				// NewArray copies the params array into a Java String[]. Calling with no arguments
				// passes a zero-length C# array.
				IntPtr native_scopes = JNIEnv.NewArray (scopes);
				try {
					return global::Java.Lang.Object.GetObject<OpenId.AppAuth.TokenResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setScopes_arrayLjava_lang_String_, new JValue (native_scopes)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_scopes);
				}
			}

			/// <summary>
			/// Cached ID for setTokenType.
			/// </summary>
			static IntPtr id_setTokenType_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='TokenResponse.Builder']/method[@name='setTokenType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTokenType", "(Ljava/lang/String;)Lnet/openid/appauth/TokenResponse$Builder;", "")]
			public unsafe OpenId.AppAuth.TokenResponse.Builder SetTokenType (string tokenType)
			{
				if (id_setTokenType_Ljava_lang_String_ == IntPtr.Zero)
					id_setTokenType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTokenType", "(Ljava/lang/String;)Lnet/openid/appauth/TokenResponse$Builder;");
				IntPtr native_tokenType = JNIEnv.NewString (tokenType);
				try {
					// Returns the Builder from Java, so SetTokenType can go anywhere in a chain
					// before Build.
					return global::Java.Lang.Object.GetObject<OpenId.AppAuth.TokenResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setTokenType_Ljava_lang_String_, new JValue (native_tokenType)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_tokenType);
				}
			}
		}
	}
}
