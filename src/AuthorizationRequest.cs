/*
 * Lets managed code work with a Java authorization-request object and its nested Java types
 * through JNI. The read-write properties each map onto one Java instance field, look up its field
 * ID on first use and cache it in a static slot. The get-only properties and the public methods
 * call the matching Java method and wrap the returned local reference in a managed object that
 * takes ownership of it. For the virtual members, a static handler delegate and an n_ callback let
 * Java call into a managed subclass, and each getter compares the runtime type with ThresholdType
 * to choose virtual or non-virtual dispatch. The nested classes carry string constants mapped onto
 * Java static fields, plus constructors that create the matching Java object.
 */
using System;
using Android.Runtime;

namespace OpenId.AppAuth {

	// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest']"
	[Register ("net/openid/appauth/AuthorizationRequest", DoNotGenerateAcw=true)]
	public class AuthorizationRequest : global::Java.Lang.Object {

		/// <summary>
		/// Register ties this constant to the Java static field of that name. Because it is a C#
		/// const, its value is copied into calling assemblies at build time, so a changed value
		/// reaches a caller only when that caller is rebuilt.
		/// </summary>
		[Register ("CODE_CHALLENGE_METHOD_PLAIN")]
		public const string CodeChallengeMethodPlain = "plain";

		[Register ("CODE_CHALLENGE_METHOD_S256")]
		public const string CodeChallengeMethodS256 = "S256";

		/// <summary>
		/// Cached JNI field IDs, one slot per Java field. IntPtr.Zero means the ID has not been
		/// looked up yet, and each accessor fills its own slot through GetFieldID against class_ref
		/// on first use. A field ID stays valid while the class stays loaded, and the global class
		/// handle kept by class_ref holds it loaded.
		/// </summary>
		static IntPtr additionalParameters_jfieldId;
		static IntPtr clientId_jfieldId;
		static IntPtr codeVerifier_jfieldId;
		static IntPtr codeVerifierChallenge_jfieldId;
		static IntPtr codeVerifierChallengeMethod_jfieldId;
		static IntPtr configuration_jfieldId;
		static IntPtr display_jfieldId;
		static IntPtr loginHint_jfieldId;
		static IntPtr prompt_jfieldId;
		static IntPtr redirectUri_jfieldId;
		static IntPtr responseMode_jfieldId;
		static IntPtr responseType_jfieldId;
		static IntPtr scope_jfieldId;
		static IntPtr state_jfieldId;

		/// <summary>
		/// Global reference to the Java class. FindClass in class_ref fills it lazily, and every
		/// field and method lookup in this class reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Each virtual member has a cb_ slot and an id_ slot. The cb_ slot holds the lazily built
		/// callback delegate that is handed to Java, and the id_ slot caches the method ID used for
		/// calls from managed code.
		/// </summary>
		static Delegate cb_getPromptValues;
		static IntPtr id_getPromptValues;
		static Delegate cb_getScopeSet;
		static IntPtr id_getScopeSet;
		static IntPtr id_jsonDeserialize_Ljava_lang_String_;
		static IntPtr id_jsonDeserialize_Lorg_json_JSONObject_;
		static Delegate cb_jsonSerialize;
		static IntPtr id_jsonSerialize;
		static Delegate cb_jsonSerializeString;
		static IntPtr id_jsonSerializeString;
		static Delegate cb_toUri;
		static IntPtr id_toUri;

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this wrapper takes over the
		/// given reference and later releases it (TransferLocalRef) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		protected AuthorizationRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest']/field[@name='additionalParameters']"
		[Register ("additionalParameters")]
		public global::System.Collections.IDictionary AdditionalParameters {
			// GetObjectField returns a new local reference to the Java map. Passing
			// TransferLocalRef hands that reference to the JavaDictionary wrapper, so this getter
			// never deletes it itself.
			get {
				// Both the getter and the setter run this lookup, so whichever runs first fills
				// the shared static. The "Ljava/util/Map;" signature must match the declared type
				// of the Java field exactly, or GetFieldID fails.
				if (additionalParameters_jfieldId == IntPtr.Zero)
					additionalParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, additionalParameters_jfieldId);
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__v, JniHandleOwnership.TransferLocalRef);
			}
			// ToLocalJniHandle produces a Java map as a local reference for the managed
			// dictionary, and SetField stores that map in the field.
			set {
				if (additionalParameters_jfieldId == IntPtr.Zero)
					additionalParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, additionalParameters_jfieldId, native_value);
				} finally {
					// Deleting in finally frees the local reference even when SetField throws. The
					// Java field holds its own reference, so dropping the local one does not lose
					// the stored value.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest']/field[@name='clientId']"
		[Register ("clientId")]
		public string ClientId {
			// GetString converts the Java string to a managed string. With TransferLocalRef it
			// also deletes the local reference that GetObjectField returned.
			get {
				if (clientId_jfieldId == IntPtr.Zero)
					clientId_jfieldId = JNIEnv.GetFieldID (class_ref, "clientId", "Ljava/lang/String;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, clientId_jfieldId);
				return global::Android.Runtime.JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (clientId_jfieldId == IntPtr.Zero)
					clientId_jfieldId = JNIEnv.GetFieldID (class_ref, "clientId", "Ljava/lang/String;");
				// NewString creates a Java string as a local reference. It only has to live until
				// SetField has stored it, which is why it is deleted right after.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, clientId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest']/field[@name='codeVerifier']"
		[Register ("codeVerifier")]
		public string CodeVerifier {
			// Each string property has its own field-ID slot and its own field name. When one of
			// these blocks is copied, both the static and the quoted name must be changed
			// together, or the property reads another field.
			get {
				if (codeVerifier_jfieldId == IntPtr.Zero)
					codeVerifier_jfieldId = JNIEnv.GetFieldID (class_ref, "codeVerifier", "Ljava/lang/String;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, codeVerifier_jfieldId);
				return global::Android.Runtime.JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (codeVerifier_jfieldId == IntPtr.Zero)
					codeVerifier_jfieldId = JNIEnv.GetFieldID (class_ref, "codeVerifier", "Ljava/lang/String;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// SetField writes straight into the Java field without running any Java
					// method. Setting CodeVerifier therefore leaves CodeVerifierChallenge and
					// CodeVerifierChallengeMethod exactly as they were.
					JNIEnv.SetField (Handle, codeVerifier_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest']/field[@name='codeVerifierChallenge']"
		[Register ("codeVerifierChallenge")]
		public string CodeVerifierChallenge {
			// The challenge is read back as stored. Nothing in this wrapper derives it from
			// CodeVerifier, so all three fields must be kept consistent by whoever writes them.
			get {
				if (codeVerifierChallenge_jfieldId == IntPtr.Zero)
					codeVerifierChallenge_jfieldId = JNIEnv.GetFieldID (class_ref, "codeVerifierChallenge", "Ljava/lang/String;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, codeVerifierChallenge_jfieldId);
				return global::Android.Runtime.JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (codeVerifierChallenge_jfieldId == IntPtr.Zero)
					codeVerifierChallenge_jfieldId = JNIEnv.GetFieldID (class_ref, "codeVerifierChallenge", "Ljava/lang/String;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, codeVerifierChallenge_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest']/field[@name='codeVerifierChallengeMethod']"
		[Register ("codeVerifierChallengeMethod")]
		public string CodeVerifierChallengeMethod {
			// The field is a plain string. CodeChallengeMethodPlain and CodeChallengeMethodS256 at
			// the top of the class are the values this class publishes for it.
			get {
				if (codeVerifierChallengeMethod_jfieldId == IntPtr.Zero)
					codeVerifierChallengeMethod_jfieldId = JNIEnv.GetFieldID (class_ref, "codeVerifierChallengeMethod", "Ljava/lang/String;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, codeVerifierChallengeMethod_jfieldId);
				return global::Android.Runtime.JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (codeVerifierChallengeMethod_jfieldId == IntPtr.Zero)
					codeVerifierChallengeMethod_jfieldId = JNIEnv.GetFieldID (class_ref, "codeVerifierChallengeMethod", "Ljava/lang/String;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, codeVerifierChallengeMethod_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest']/field[@name='configuration']"
		[Register ("configuration")]
		public global::OpenId.AppAuth.AuthorizationServiceConfiguration Configuration {
			// The field type is net/openid/appauth/AuthorizationServiceConfiguration. GetObject
			// maps the returned local reference to a managed wrapper of that type and takes
			// ownership of the reference.
			get {
				if (configuration_jfieldId == IntPtr.Zero)
					configuration_jfieldId = JNIEnv.GetFieldID (class_ref, "configuration", "Lnet/openid/appauth/AuthorizationServiceConfiguration;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, configuration_jfieldId);
				return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceConfiguration> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (configuration_jfieldId == IntPtr.Zero)
					configuration_jfieldId = JNIEnv.GetFieldID (class_ref, "configuration", "Lnet/openid/appauth/AuthorizationServiceConfiguration;");
				// For an object value, ToLocalJniHandle returns a new local reference to the
				// value's Java object. Deleting it in finally leaves the managed wrapper's own
				// handle untouched.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, configuration_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest']/field[@name='display']"
		[Register ("display")]
		public string Display {
			// The Displays nested class holds the standard strings for this field. Any other
			// string is stored unchanged, because the setter does no checking.
			get {
				if (display_jfieldId == IntPtr.Zero)
					display_jfieldId = JNIEnv.GetFieldID (class_ref, "display", "Ljava/lang/String;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, display_jfieldId);
				return global::Android.Runtime.JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (display_jfieldId == IntPtr.Zero)
					display_jfieldId = JNIEnv.GetFieldID (class_ref, "display", "Ljava/lang/String;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, display_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest']/field[@name='loginHint']"
		[Register ("loginHint")]
		public string LoginHint {
			// LoginHint follows the same string read path; the getter performs no defaulting or
			// trimming.
			get {
				if (loginHint_jfieldId == IntPtr.Zero)
					loginHint_jfieldId = JNIEnv.GetFieldID (class_ref, "loginHint", "Ljava/lang/String;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, loginHint_jfieldId);
				return global::Android.Runtime.JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (loginHint_jfieldId == IntPtr.Zero)
					loginHint_jfieldId = JNIEnv.GetFieldID (class_ref, "loginHint", "Ljava/lang/String;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, loginHint_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest']/field[@name='prompt']"
		[Register ("prompt")]
		public string Prompt {
			// Prompt reads the raw string field. PromptValues below calls the Java getPromptValues
			// method instead, and Prompts holds the standard values.
			get {
				if (prompt_jfieldId == IntPtr.Zero)
					prompt_jfieldId = JNIEnv.GetFieldID (class_ref, "prompt", "Ljava/lang/String;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, prompt_jfieldId);
				return global::Android.Runtime.JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (prompt_jfieldId == IntPtr.Zero)
					prompt_jfieldId = JNIEnv.GetFieldID (class_ref, "prompt", "Ljava/lang/String;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, prompt_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest']/field[@name='redirectUri']"
		[Register ("redirectUri")]
		public global::Android.Net.Uri RedirectUri {
			// The field type is android/net/Uri. The value comes back as an Android.Net.Uri
			// wrapper that owns the local reference.
			get {
				if (redirectUri_jfieldId == IntPtr.Zero)
					redirectUri_jfieldId = JNIEnv.GetFieldID (class_ref, "redirectUri", "Landroid/net/Uri;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, redirectUri_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (redirectUri_jfieldId == IntPtr.Zero)
					redirectUri_jfieldId = JNIEnv.GetFieldID (class_ref, "redirectUri", "Landroid/net/Uri;");
				// A null RedirectUri passes through ToLocalJniHandle like any other value, and the
				// finally block still runs for it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, redirectUri_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest']/field[@name='responseMode']"
		[Register ("responseMode")]
		public string ResponseMode {
			// ResponseModes lists the published values for this field, "fragment" and "query".
			get {
				if (responseMode_jfieldId == IntPtr.Zero)
					responseMode_jfieldId = JNIEnv.GetFieldID (class_ref, "responseMode", "Ljava/lang/String;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, responseMode_jfieldId);
				return global::Android.Runtime.JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (responseMode_jfieldId == IntPtr.Zero)
					responseMode_jfieldId = JNIEnv.GetFieldID (class_ref, "responseMode", "Ljava/lang/String;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, responseMode_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest']/field[@name='responseType']"
		[Register ("responseType")]
		public string ResponseType {
			// ResponseType is a free string; this class publishes no constants for it.
			get {
				if (responseType_jfieldId == IntPtr.Zero)
					responseType_jfieldId = JNIEnv.GetFieldID (class_ref, "responseType", "Ljava/lang/String;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, responseType_jfieldId);
				return global::Android.Runtime.JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (responseType_jfieldId == IntPtr.Zero)
					responseType_jfieldId = JNIEnv.GetFieldID (class_ref, "responseType", "Ljava/lang/String;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, responseType_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest']/field[@name='scope']"
		[Register ("scope")]
		public string Scope {
			// Scope is the single raw string. ScopeSet further down obtains a set from Java's
			// getScopeSet, and Scopes lists the standard entries.
			get {
				if (scope_jfieldId == IntPtr.Zero)
					scope_jfieldId = JNIEnv.GetFieldID (class_ref, "scope", "Ljava/lang/String;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, scope_jfieldId);
				return global::Android.Runtime.JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (scope_jfieldId == IntPtr.Zero)
					scope_jfieldId = JNIEnv.GetFieldID (class_ref, "scope", "Ljava/lang/String;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, scope_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest']/field[@name='state']"
		[Register ("state")]
		public string State {
			// State is read and written as stored, with no generation or checking in this wrapper.
			get {
				if (state_jfieldId == IntPtr.Zero)
					state_jfieldId = JNIEnv.GetFieldID (class_ref, "state", "Ljava/lang/String;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, state_jfieldId);
				return global::Android.Runtime.JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (state_jfieldId == IntPtr.Zero)
					state_jfieldId = JNIEnv.GetFieldID (class_ref, "state", "Ljava/lang/String;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, state_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// FindClass resolves the class the first time and stores the handle in java_class_handle,
		/// then returns the cached handle on later calls. Every GetFieldID and GetMethodID in this
		/// class depends on it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/openid/appauth/AuthorizationRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class and the getters below which Java
		/// class and managed type this binding stands for. A managed subclass inherits both values,
		/// so its GetType no longer equals ThresholdType, and that difference selects the
		/// non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (AuthorizationRequest); }
		}

		/// <summary>
		/// Builds the delegate once and caches it; the Register attribute on PromptValues names
		/// this method as its connector. CreateDelegate wraps n_GetPromptValues so that an
		/// exception thrown in managed code is caught at the JNI boundary instead of unwinding
		/// through Java frames.
		/// </summary>
		static Delegate GetGetPromptValuesHandler ()
		{
			if (cb_getPromptValues == null)
				cb_getPromptValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPromptValues);
			return cb_getPromptValues;
		}

		/// <summary>
		/// Java enters here when a managed subclass overrides PromptValues. DoNotTransfer leaves
		/// native__this owned by the Java caller. The managed property is then read, and the
		/// collection it returns becomes a new local reference that Java receives as the return
		/// value.
		/// </summary>
		static IntPtr n_GetPromptValues (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.PromptValues);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest']/method[@name='getPromptValues' and count(parameter)=0]"
		public virtual global::System.Collections.Generic.ICollection<string> PromptValues {
			// The attribute names the Java method, its JNI signature, which takes no arguments and
			// returns java.util.Set, and the connector method above.
			[Register ("getPromptValues", "()Ljava/util/Set;", "GetGetPromptValuesHandler")]
			get {
				// The cached ID serves only the virtual branch. The non-virtual branch looks the
				// ID up against ThresholdClass on every call.
				if (id_getPromptValues == IntPtr.Zero)
					id_getPromptValues = JNIEnv.GetMethodID (class_ref, "getPromptValues", "()Ljava/util/Set;");
				try {
					// For a plain AuthorizationRequest, GetType() equals
					// typeof(AuthorizationRequest), and CallObjectMethod dispatches normally in
					// Java. For a managed subclass, the call is made non-virtually on
					// ThresholdClass so that the Java base method runs; a virtual call would go
					// back through the subclass's override and, if that override calls base, end
					// up here again.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPromptValues), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPromptValues", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetScopeSetHandler ()
		{
			// ScopeSet uses the same lazily cached callback scheme as PromptValues, built from
			// n_GetScopeSet.
			if (cb_getScopeSet == null)
				cb_getScopeSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScopeSet);
			return cb_getScopeSet;
		}

		static IntPtr n_GetScopeSet (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of native__this. Only the returned set handle is
			// new, and it goes back to Java as a local reference.
			var __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.ScopeSet);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest']/method[@name='getScopeSet' and count(parameter)=0]"
		public virtual global::System.Collections.Generic.ICollection<string> ScopeSet {
			[Register ("getScopeSet", "()Ljava/util/Set;", "GetGetScopeSetHandler")]
			get {
				if (id_getScopeSet == IntPtr.Zero)
					id_getScopeSet = JNIEnv.GetMethodID (class_ref, "getScopeSet", "()Ljava/util/Set;");
				try {
					// JavaSet wraps the returned java.util.Set as an ICollection<string> and takes
					// over its local reference. The dispatch choice follows the same rule as
					// PromptValues.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getScopeSet), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScopeSet", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetJsonSerializeHandler ()
		{
			// This handler is referenced by name from the Register attribute on JsonSerialize.
			if (cb_jsonSerialize == null)
				cb_jsonSerialize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerialize);
			return cb_jsonSerialize;
		}

		static IntPtr n_JsonSerialize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the managed result's JSONObject,
			// which Java can return directly.
			return JNIEnv.ToLocalJniHandle (__this.JsonSerialize ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest']/method[@name='jsonSerialize' and count(parameter)=0]"
		[Register ("jsonSerialize", "()Lorg/json/JSONObject;", "GetJsonSerializeHandler")]
		public virtual global::Org.Json.JSONObject JsonSerialize ()
		{
			if (id_jsonSerialize == IntPtr.Zero)
				id_jsonSerialize = JNIEnv.GetMethodID (class_ref, "jsonSerialize", "()Lorg/json/JSONObject;");
			try {
				// The returned org.json.JSONObject is wrapped by GetObject, which takes ownership
				// of the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (JNIEnv.CallObjectMethod (Handle, id_jsonSerialize), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerialize", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetJsonSerializeStringHandler ()
		{
			if (cb_jsonSerializeString == null)
				cb_jsonSerializeString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerializeString);
			return cb_jsonSerializeString;
		}

		static IntPtr n_JsonSerializeString (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed override's result into the Java string that the Java
			// caller receives.
			return JNIEnv.NewString (__this.JsonSerializeString ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest']/method[@name='jsonSerializeString' and count(parameter)=0]"
		[Register ("jsonSerializeString", "()Ljava/lang/String;", "GetJsonSerializeStringHandler")]
		public virtual string JsonSerializeString ()
		{
			if (id_jsonSerializeString == IntPtr.Zero)
				id_jsonSerializeString = JNIEnv.GetMethodID (class_ref, "jsonSerializeString", "()Ljava/lang/String;");
			try {
				// GetString converts the Java result and releases its local reference. The same
				// ThresholdType test decides between a normal call and a non-virtual call on
				// ThresholdClass.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_jsonSerializeString), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerializeString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetToUriHandler ()
		{
			if (cb_toUri == null)
				cb_toUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToUri);
			return cb_toUri;
		}

		static IntPtr n_ToUri (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Android.Net.Uri from the managed override goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.ToUri ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest']/method[@name='toUri' and count(parameter)=0]"
		[Register ("toUri", "()Landroid/net/Uri;", "GetToUriHandler")]
		public virtual global::Android.Net.Uri ToUri ()
		{
			if (id_toUri == IntPtr.Zero)
				id_toUri = JNIEnv.GetMethodID (class_ref, "toUri", "()Landroid/net/Uri;");
			try {
				// The Java toUri result comes back as an android.net.Uri local reference, and
				// GetObject wraps it in a managed Uri.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_toUri), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toUri", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest']/method[@name='jsonDeserialize' and count(parameter)=1]"
		[Register ("jsonDeserialize", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest;", "")]
		public static unsafe global::OpenId.AppAuth.AuthorizationRequest JsonDeserialize (string jsonStr)
		{
			if (id_jsonDeserialize_Ljava_lang_String_ == IntPtr.Zero)
				id_jsonDeserialize_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest;");
			IntPtr native_jsonStr = JNIEnv.NewString (jsonStr);
			try {
				return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_jsonDeserialize_Ljava_lang_String_, new JValue (native_jsonStr)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonStr);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest']/method[@name='jsonDeserialize' and count(parameter)=1]"
		[Register ("jsonDeserialize", "(Lorg/json/JSONObject;)Lnet/openid/appauth/AuthorizationRequest;", "")]
		public static unsafe global::OpenId.AppAuth.AuthorizationRequest JsonDeserialize (global::Org.Json.JSONObject json)
		{
			if (id_jsonDeserialize_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_jsonDeserialize_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Lorg/json/JSONObject;)Lnet/openid/appauth/AuthorizationRequest;");
			IntPtr native_json = JNIEnv.ToLocalJniHandle (json);
			try {
				return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_jsonDeserialize_Lorg_json_JSONObject_, new JValue (native_json)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest.Builder']"
		[Register ("net/openid/appauth/AuthorizationRequest$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Global handle for the inner builder class, filled lazily by this nested class's own
			/// class_ref. It is separate from the outer class's handle.
			/// </summary>
			internal static IntPtr java_class_handle;

			static IntPtr id_ctor_Lnet_openid_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_Ljava_lang_String_Landroid_net_Uri_;
			static IntPtr id_build;
			static IntPtr id_setAdditionalParameters_Ljava_util_Map_;
			static IntPtr id_setAuthorizationServiceConfiguration_Lnet_openid_appauth_AuthorizationServiceConfiguration_;
			static IntPtr id_setClientId_Ljava_lang_String_;
			static IntPtr id_setCodeVerifier_Ljava_lang_String_;
			static IntPtr id_setCodeVerifier_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			static IntPtr id_setDisplay_Ljava_lang_String_;
			static IntPtr id_setLoginHint_Ljava_lang_String_;
			static IntPtr id_setPrompt_Ljava_lang_String_;
			static IntPtr id_setPromptValues_Ljava_lang_Iterable_;
			static IntPtr id_setPromptValues_arrayLjava_lang_String_;
			static IntPtr id_setRedirectUri_Landroid_net_Uri_;
			static IntPtr id_setResponseMode_Ljava_lang_String_;
			static IntPtr id_setResponseType_Ljava_lang_String_;
			static IntPtr id_setScope_Ljava_lang_String_;
			static IntPtr id_setScopes_Ljava_lang_Iterable_;
			static IntPtr id_setScopes_arrayLjava_lang_String_;
			static IntPtr id_setState_Ljava_lang_String_;

			/// <summary>
			/// The constructor is internal, so managed code obtains a Builder only by wrapping an
			/// existing Java reference.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			internal static IntPtr class_ref {
				get {
					// An inner class is found by its binary name, which joins the outer and inner
					// class names with '$'.
					return JNIEnv.FindClass ("net/openid/appauth/AuthorizationRequest$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (AuthorizationRequest.Builder); }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lnet/openid/appauth/AuthorizationRequest;", "")]
			public global::OpenId.AppAuth.AuthorizationRequest Build ()
			{
				// The ID for build is cached on first use, like the property field IDs.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lnet/openid/appauth/AuthorizationRequest;");
				try {
					// Builder is sealed, so no managed subclass can exist. The call therefore goes
					// straight through CallObjectMethod, without the ThresholdType test the outer
					// class uses. GetObject wraps the returned request and takes ownership of its
					// local reference.
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest.Builder']/constructor[@name='AuthorizationRequest.Builder' and count(parameter)=4]"
			[Register (".ctor", "(Lnet/openid/appauth/AuthorizationServiceConfiguration;Ljava/lang/String;Ljava/lang/String;Landroid/net/Uri;)V", "")]
			public unsafe Builder (global::OpenId.AppAuth.AuthorizationServiceConfiguration configuration, string clientId, string responseType, global::Android.Net.Uri redirectUri) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_configuration = JNIEnv.ToLocalJniHandle (configuration);
				IntPtr native_clientId = JNIEnv.NewString (clientId);
				IntPtr native_responseType = JNIEnv.NewString (responseType);
				IntPtr native_redirectUri = JNIEnv.ToLocalJniHandle (redirectUri);
				try {
					JValue[] __args = new JValue[] { new JValue (native_configuration), new JValue (native_clientId), new JValue (native_responseType), new JValue (native_redirectUri) };
					if (id_ctor_Lnet_openid_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_Ljava_lang_String_Landroid_net_Uri_ == IntPtr.Zero)
						id_ctor_Lnet_openid_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_Ljava_lang_String_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lnet/openid/appauth/AuthorizationServiceConfiguration;Ljava/lang/String;Ljava/lang/String;Landroid/net/Uri;)V");
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lnet_openid_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_Ljava_lang_String_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lnet_openid_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_Ljava_lang_String_Landroid_net_Uri_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_configuration);
					JNIEnv.DeleteLocalRef (native_clientId);
					JNIEnv.DeleteLocalRef (native_responseType);
					JNIEnv.DeleteLocalRef (native_redirectUri);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest.Builder']/method[@name='setAdditionalParameters' and count(parameter)=1]"
			[Register ("setAdditionalParameters", "(Ljava/util/Map;)Lnet/openid/appauth/AuthorizationRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.AuthorizationRequest.Builder SetAdditionalParameters (global::System.Collections.Generic.IDictionary<string, string> additionalParameters)
			{
				if (id_setAdditionalParameters_Ljava_util_Map_ == IntPtr.Zero)
					id_setAdditionalParameters_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setAdditionalParameters", "(Ljava/util/Map;)Lnet/openid/appauth/AuthorizationRequest$Builder;");
				IntPtr native_additionalParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (additionalParameters);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setAdditionalParameters_Ljava_util_Map_, new JValue (native_additionalParameters)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_additionalParameters);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest.Builder']/method[@name='setAuthorizationServiceConfiguration' and count(parameter)=1]"
			[Register ("setAuthorizationServiceConfiguration", "(Lnet/openid/appauth/AuthorizationServiceConfiguration;)Lnet/openid/appauth/AuthorizationRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.AuthorizationRequest.Builder SetAuthorizationServiceConfiguration (global::OpenId.AppAuth.AuthorizationServiceConfiguration configuration)
			{
				if (id_setAuthorizationServiceConfiguration_Lnet_openid_appauth_AuthorizationServiceConfiguration_ == IntPtr.Zero)
					id_setAuthorizationServiceConfiguration_Lnet_openid_appauth_AuthorizationServiceConfiguration_ = JNIEnv.GetMethodID (class_ref, "setAuthorizationServiceConfiguration", "(Lnet/openid/appauth/AuthorizationServiceConfiguration;)Lnet/openid/appauth/AuthorizationRequest$Builder;");
				IntPtr native_configuration = JNIEnv.ToLocalJniHandle (configuration);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setAuthorizationServiceConfiguration_Lnet_openid_appauth_AuthorizationServiceConfiguration_, new JValue (native_configuration)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_configuration);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest.Builder']/method[@name='setClientId' and count(parameter)=1]"
			[Register ("setClientId", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.AuthorizationRequest.Builder SetClientId (string clientId)
			{
				if (id_setClientId_Ljava_lang_String_ == IntPtr.Zero)
					id_setClientId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setClientId", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest$Builder;");
				IntPtr native_clientId = JNIEnv.NewString (clientId);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setClientId_Ljava_lang_String_, new JValue (native_clientId)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_clientId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest.Builder']/method[@name='setCodeVerifier' and count(parameter)=1]"
			[Register ("setCodeVerifier", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.AuthorizationRequest.Builder SetCodeVerifier (string codeVerifier)
			{
				if (id_setCodeVerifier_Ljava_lang_String_ == IntPtr.Zero)
					id_setCodeVerifier_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeVerifier", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest$Builder;");
				IntPtr native_codeVerifier = JNIEnv.NewString (codeVerifier);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setCodeVerifier_Ljava_lang_String_, new JValue (native_codeVerifier)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_codeVerifier);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest.Builder']/method[@name='setCodeVerifier' and count(parameter)=3]"
			[Register ("setCodeVerifier", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.AuthorizationRequest.Builder SetCodeVerifier (string codeVerifier, string codeVerifierChallenge, string codeVerifierChallengeMethod)
			{
				if (id_setCodeVerifier_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_setCodeVerifier_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeVerifier", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest$Builder;");
				IntPtr native_codeVerifier = JNIEnv.NewString (codeVerifier);
				IntPtr native_codeVerifierChallenge = JNIEnv.NewString (codeVerifierChallenge);
				IntPtr native_codeVerifierChallengeMethod = JNIEnv.NewString (codeVerifierChallengeMethod);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setCodeVerifier_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_codeVerifier), new JValue (native_codeVerifierChallenge), new JValue (native_codeVerifierChallengeMethod)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_codeVerifier);
					JNIEnv.DeleteLocalRef (native_codeVerifierChallenge);
					JNIEnv.DeleteLocalRef (native_codeVerifierChallengeMethod);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest.Builder']/method[@name='setDisplay' and count(parameter)=1]"
			[Register ("setDisplay", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.AuthorizationRequest.Builder SetDisplay (string display)
			{
				if (id_setDisplay_Ljava_lang_String_ == IntPtr.Zero)
					id_setDisplay_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDisplay", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest$Builder;");
				IntPtr native_display = JNIEnv.NewString (display);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setDisplay_Ljava_lang_String_, new JValue (native_display)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_display);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest.Builder']/method[@name='setLoginHint' and count(parameter)=1]"
			[Register ("setLoginHint", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.AuthorizationRequest.Builder SetLoginHint (string loginHint)
			{
				if (id_setLoginHint_Ljava_lang_String_ == IntPtr.Zero)
					id_setLoginHint_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLoginHint", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest$Builder;");
				IntPtr native_loginHint = JNIEnv.NewString (loginHint);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setLoginHint_Ljava_lang_String_, new JValue (native_loginHint)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_loginHint);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest.Builder']/method[@name='setPrompt' and count(parameter)=1]"
			[Register ("setPrompt", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.AuthorizationRequest.Builder SetPrompt (string prompt)
			{
				if (id_setPrompt_Ljava_lang_String_ == IntPtr.Zero)
					id_setPrompt_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPrompt", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest$Builder;");
				IntPtr native_prompt = JNIEnv.NewString (prompt);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setPrompt_Ljava_lang_String_, new JValue (native_prompt)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_prompt);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest.Builder']/method[@name='setPromptValues' and count(parameter)=1]"
			[Register ("setPromptValues", "(Ljava/lang/Iterable;)Lnet/openid/appauth/AuthorizationRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.AuthorizationRequest.Builder SetPromptValues (global::System.Collections.Generic.IEnumerable<string> promptValues)
			{
				if (id_setPromptValues_Ljava_lang_Iterable_ == IntPtr.Zero)
					id_setPromptValues_Ljava_lang_Iterable_ = JNIEnv.GetMethodID (class_ref, "setPromptValues", "(Ljava/lang/Iterable;)Lnet/openid/appauth/AuthorizationRequest$Builder;");
				IntPtr native_promptValues = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (promptValues);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setPromptValues_Ljava_lang_Iterable_, new JValue (native_promptValues)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_promptValues);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest.Builder']/method[@name='setPromptValues' and count(parameter)=1]"
			[Register ("setPromptValues", "([Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.AuthorizationRequest.Builder SetPromptValues (params string[] promptValues)
			{
				if (id_setPromptValues_arrayLjava_lang_String_ == IntPtr.Zero)
					id_setPromptValues_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPromptValues", "([Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest$Builder;");
				IntPtr native_promptValues = JNIEnv.NewArray (promptValues);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setPromptValues_arrayLjava_lang_String_, new JValue (native_promptValues)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_promptValues);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest.Builder']/method[@name='setRedirectUri' and count(parameter)=1]"
			[Register ("setRedirectUri", "(Landroid/net/Uri;)Lnet/openid/appauth/AuthorizationRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.AuthorizationRequest.Builder SetRedirectUri (global::Android.Net.Uri redirectUri)
			{
				if (id_setRedirectUri_Landroid_net_Uri_ == IntPtr.Zero)
					id_setRedirectUri_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "setRedirectUri", "(Landroid/net/Uri;)Lnet/openid/appauth/AuthorizationRequest$Builder;");
				IntPtr native_redirectUri = JNIEnv.ToLocalJniHandle (redirectUri);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setRedirectUri_Landroid_net_Uri_, new JValue (native_redirectUri)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_redirectUri);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest.Builder']/method[@name='setResponseMode' and count(parameter)=1]"
			[Register ("setResponseMode", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.AuthorizationRequest.Builder SetResponseMode (string responseMode)
			{
				if (id_setResponseMode_Ljava_lang_String_ == IntPtr.Zero)
					id_setResponseMode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setResponseMode", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest$Builder;");
				IntPtr native_responseMode = JNIEnv.NewString (responseMode);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setResponseMode_Ljava_lang_String_, new JValue (native_responseMode)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_responseMode);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest.Builder']/method[@name='setResponseType' and count(parameter)=1]"
			[Register ("setResponseType", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.AuthorizationRequest.Builder SetResponseType (string responseType)
			{
				if (id_setResponseType_Ljava_lang_String_ == IntPtr.Zero)
					id_setResponseType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setResponseType", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest$Builder;");
				IntPtr native_responseType = JNIEnv.NewString (responseType);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setResponseType_Ljava_lang_String_, new JValue (native_responseType)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_responseType);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest.Builder']/method[@name='setScope' and count(parameter)=1]"
			[Register ("setScope", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.AuthorizationRequest.Builder SetScope (string scope)
			{
				if (id_setScope_Ljava_lang_String_ == IntPtr.Zero)
					id_setScope_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setScope", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest$Builder;");
				IntPtr native_scope = JNIEnv.NewString (scope);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setScope_Ljava_lang_String_, new JValue (native_scope)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_scope);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest.Builder']/method[@name='setScopes' and count(parameter)=1]"
			[Register ("setScopes", "(Ljava/lang/Iterable;)Lnet/openid/appauth/AuthorizationRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.AuthorizationRequest.Builder SetScopes (global::System.Collections.Generic.IEnumerable<string> scopes)
			{
				if (id_setScopes_Ljava_lang_Iterable_ == IntPtr.Zero)
					id_setScopes_Ljava_lang_Iterable_ = JNIEnv.GetMethodID (class_ref, "setScopes", "(Ljava/lang/Iterable;)Lnet/openid/appauth/AuthorizationRequest$Builder;");
				IntPtr native_scopes = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (scopes);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setScopes_Ljava_lang_Iterable_, new JValue (native_scopes)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_scopes);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest.Builder']/method[@name='setScopes' and count(parameter)=1]"
			[Register ("setScopes", "([Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.AuthorizationRequest.Builder SetScopes (params string[] scopes)
			{
				if (id_setScopes_arrayLjava_lang_String_ == IntPtr.Zero)
					id_setScopes_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setScopes", "([Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest$Builder;");
				IntPtr native_scopes = JNIEnv.NewArray (scopes);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setScopes_arrayLjava_lang_String_, new JValue (native_scopes)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_scopes);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest.Builder']/method[@name='setState' and count(parameter)=1]"
			[Register ("setState", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest$Builder;", "")]
			public unsafe global::OpenId.AppAuth.AuthorizationRequest.Builder SetState (string state)
			{
				if (id_setState_Ljava_lang_String_ == IntPtr.Zero)
					id_setState_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setState", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationRequest$Builder;");
				IntPtr native_state = JNIEnv.NewString (state);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setState_Ljava_lang_String_, new JValue (native_state)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_state);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest.Display']"
		[Register ("net/openid/appauth/AuthorizationRequest$Display", DoNotGenerateAcw=true)]
		public sealed class Displays : global::Java.Lang.Object
		{
			/// <summary>
			/// Published display values, each tied by Register to the Java static field of the same
			/// name. Code uses them for the Display property.
			/// </summary>
			[Register ("PAGE")]
			public const string Page = "page";

			[Register ("POPUP")]
			public const string Popup = "popup";

			[Register ("TOUCH")]
			public const string Touch = "touch";

			[Register ("WAP")]
			public const string Wap = "wap";

			/// <summary>
			/// Class handle and cached no-argument constructor ID for the Display class.
			/// </summary>
			internal static IntPtr java_class_handle;
			static IntPtr id_ctor;

			internal Displays (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a new Java Display object for this wrapper. The base call starts with no
			/// handle, so this body decides how the Java side is created.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public Displays () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle after the base constructor means a Java object already exists
				// for this instance, so a second one is not created.
				if (Handle != IntPtr.Zero)
					return;
				try {
					// For a managed subclass, the Java type to instantiate is found from the
					// managed type itself rather than from class_ref.
					if (GetType () != typeof (AuthorizationRequest.Displays)) {
						// StartCreateInstance only allocates the object. SetHandle binds it to
						// this wrapper before FinishCreateInstance runs the Java constructor, so
						// any callback during construction already finds the managed instance.
						SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
						return;
					}
					// This path is for an exact Displays instance. It looks up the no-argument
					// "<init>" constructor once and creates the object against class_ref.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
				} finally {
				}
			}

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("net/openid/appauth/AuthorizationRequest$Display", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (AuthorizationRequest.Displays); }
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest.Prompt']"
		[Register ("net/openid/appauth/AuthorizationRequest$Prompt", DoNotGenerateAcw=true)]
		public sealed class Prompts : global::Java.Lang.Object
		{
			/// <summary>
			/// Published prompt values for the Prompt property. More than one can be requested,
			/// which is what the set returned by PromptValues represents.
			/// </summary>
			[Register ("CONSENT")]
			public const string Consent = "consent";

			[Register ("LOGIN")]
			public const string Login = "login";

			[Register ("NONE")]
			public const string None = "none";

			[Register ("SELECT_ACCOUNT")]
			public const string SelectAccount = "select_account";

			internal static IntPtr java_class_handle;
			static IntPtr id_ctor;

			internal Prompts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public Prompts () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The construction steps are the same as in Displays: return early when a handle
				// already exists, take the subclass path by managed type, or otherwise call the
				// cached "<init>" ID on class_ref.
				if (Handle != IntPtr.Zero)
					return;
				try {
					if (GetType () != typeof (AuthorizationRequest.Prompts)) {
						SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
						return;
					}
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
				} finally {
				}
			}

			internal static IntPtr class_ref {
				get {
					// The '$' binary name resolves the Prompt inner class; a wrong name makes
					// FindClass fail on first use.
					return JNIEnv.FindClass ("net/openid/appauth/AuthorizationRequest$Prompt", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (AuthorizationRequest.Prompts); }
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest.ResponseMode']"
		[Register ("net/openid/appauth/AuthorizationRequest$ResponseMode", DoNotGenerateAcw=true)]
		public sealed class ResponseModes : global::Java.Lang.Object
		{
			/// <summary>
			/// Published values for the ResponseMode property.
			/// </summary>
			[Register ("FRAGMENT")]
			public const string Fragment = "fragment";

			[Register ("QUERY")]
			public const string Query = "query";

			internal static IntPtr java_class_handle;
			static IntPtr id_ctor;

			internal ResponseModes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public ResponseModes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				try {
					// If the runtime type differs from ResponseModes, the Java object is created
					// for the subclass's own registered Java type.
					if (GetType () != typeof (AuthorizationRequest.ResponseModes)) {
						SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
						return;
					}
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// The handle is bound between allocation and the Java constructor call, as in
					// the other nested constructors.
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
				} finally {
				}
			}

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("net/openid/appauth/AuthorizationRequest$ResponseMode", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (AuthorizationRequest.ResponseModes); }
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationRequest.Scope']"
		[Register ("net/openid/appauth/AuthorizationRequest$Scope", DoNotGenerateAcw=true)]
		public sealed class Scopes : global::Java.Lang.Object
		{
			/// <summary>
			/// Published scope strings, tied by Register to the Java static fields. They are meant
			/// for the Scope property and appear as entries of ScopeSet.
			/// </summary>
			[Register ("ADDRESS")]
			public const string Address = "address";

			[Register ("EMAIL")]
			public const string Email = "email";

			[Register ("OFFLINE_ACCESS")]
			public const string OfflineAccess = "offline_access";

			[Register ("OPENID")]
			public const string Openid = "openid";

			[Register ("PHONE")]
			public const string Phone = "phone";

			[Register ("PROFILE")]
			public const string Profile = "profile";

			internal static IntPtr java_class_handle;
			static IntPtr id_ctor;

			internal Scopes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public Scopes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Construction follows the same three cases as the other nested classes: existing
				// handle, managed subclass, or direct creation of the Scope class.
				if (Handle != IntPtr.Zero)
					return;
				try {
					if (GetType () != typeof (AuthorizationRequest.Scopes)) {
						SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
						return;
					}
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
				} finally {
				}
			}

			internal static IntPtr class_ref {
				get {
					// The nested class_ref resolves the Scope inner class by its '$' binary name
					// and caches it in this class's own java_class_handle.
					return JNIEnv.FindClass ("net/openid/appauth/AuthorizationRequest$Scope", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (AuthorizationRequest.Scopes); }
			}
		}
	}
}
