/*
 * Wraps the Java class net/openid/appauth/AuthorizationResponse for managed code. Its Java fields
 * are exposed as properties that read and write those fields directly through cached JNI field
 * IDs. Its instance methods use a split dispatch plus a native callback path so managed subclasses
 * can override them. The static FromIntent and JsonDeserialize wrap responses built by Java from
 * an Intent or JSON, while the instance methods serialize, build an Intent or create a token
 * exchange request. All members share class_ref and lazily filled static ID caches, and each
 * temporary local reference is deleted in a finally block.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Org.Json;

namespace OpenId.AppAuth
{
    [Android.Runtime.Register("net/openid/appauth/AuthorizationResponse", DoNotGenerateAcw = true)]
    public partial class AuthorizationResponse : Java.Lang.Object
    {
        /// <summary>
        /// The Register attributes tie each constant to its Java static field name. As C# const
        /// values they are compiled into calling code, so a changed value only takes effect where
        /// that code is rebuilt.
        /// </summary>
        [Android.Runtime.Register("EXTRA_RESPONSE")]
        public const string ExtraResponse = "net.openid.appauth.AuthorizationResponse";
        [Android.Runtime.Register("TOKEN_TYPE_BEARER")]
        public const string TokenTypeBearer = "bearer";

        /// <summary>
        /// There is no public constructor here; instances come from wrapping existing Java
        /// references, such as the ones returned by Builder.Build, FromIntent or JsonDeserialize,
        /// with transfer deciding who releases the reference.
        /// </summary>
        protected AuthorizationResponse(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Each field ID is resolved by whichever accessor runs first and is then shared by the
        /// getter and setter.
        /// </summary>
        static IntPtr accessToken_jfieldId;
        [Android.Runtime.Register("accessToken")]
        public string AccessToken
        {
            get
            {
                if (accessToken_jfieldId == IntPtr.Zero)
                    accessToken_jfieldId = JNIEnv.GetFieldID(class_ref, "accessToken", "Ljava/lang/String;");
                // GetObjectField returns a local reference to the Java string; GetString converts
                // it to a managed string and, with TransferLocalRef, releases that reference.
                IntPtr __ret = JNIEnv.GetObjectField(Handle, accessToken_jfieldId);
                return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (accessToken_jfieldId == IntPtr.Zero)
                    accessToken_jfieldId = JNIEnv.GetFieldID(class_ref, "accessToken", "Ljava/lang/String;");
                // The setter writes the Java field itself through SetField rather than calling a
                // Java method, so no Java code runs on assignment; the temporary Java string is
                // deleted once SetField returns.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, accessToken_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static IntPtr accessTokenExpirationTime_jfieldId;
        [Android.Runtime.Register("accessTokenExpirationTime")]
        public Java.Lang.Long AccessTokenExpirationTime
        {
            get
            {
                if (accessTokenExpirationTime_jfieldId == IntPtr.Zero)
                    accessTokenExpirationTime_jfieldId = JNIEnv.GetFieldID(class_ref, "accessTokenExpirationTime", "Ljava/lang/Long;");
                IntPtr __ret = JNIEnv.GetObjectField(Handle, accessTokenExpirationTime_jfieldId);
                // GetObject wraps the field as a Java.Lang.Long object; callers needing a number
                // read it from that object, since the property type is not a C# long.
                return Java.Lang.Object.GetObject<Java.Lang.Long>(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (accessTokenExpirationTime_jfieldId == IntPtr.Zero)
                    accessTokenExpirationTime_jfieldId = JNIEnv.GetFieldID(class_ref, "accessTokenExpirationTime", "Ljava/lang/Long;");
                // ToLocalJniHandle gives a local reference to the Java Long behind value, which is
                // stored in the field and then released in finally.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, accessTokenExpirationTime_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static IntPtr additionalParameters_jfieldId;
        [Android.Runtime.Register("additionalParameters")]
        public System.Collections.IDictionary AdditionalParameters
        {
            get
            {
                if (additionalParameters_jfieldId == IntPtr.Zero)
                    additionalParameters_jfieldId = JNIEnv.GetFieldID(class_ref, "additionalParameters", "Ljava/util/Map;");
                IntPtr __ret = JNIEnv.GetObjectField(Handle, additionalParameters_jfieldId);
                // JavaDictionary.FromJniHandle returns a non-generic IDictionary over the Java
                // map, unlike the builder's SetAdditionalParameters, which takes
                // IDictionary<string, string>; entries read from it must be cast.
                return JavaDictionary.FromJniHandle(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (additionalParameters_jfieldId == IntPtr.Zero)
                    additionalParameters_jfieldId = JNIEnv.GetFieldID(class_ref, "additionalParameters", "Ljava/util/Map;");
                // The non-generic dictionary is converted to a java.util.Map reference, matching
                // the Ljava/util/Map; field signature used in the lookup.
                IntPtr native_value = JavaDictionary.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, additionalParameters_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static IntPtr authorizationCode_jfieldId;
        [Android.Runtime.Register("authorizationCode")]
        public string AuthorizationCode
        {
            get
            {
                if (authorizationCode_jfieldId == IntPtr.Zero)
                    authorizationCode_jfieldId = JNIEnv.GetFieldID(class_ref, "authorizationCode", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField(Handle, authorizationCode_jfieldId);
                // The code is read straight from the Java field each time; nothing is cached on
                // the managed side, so a value set from Java shows up on the next read.
                return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (authorizationCode_jfieldId == IntPtr.Zero)
                    authorizationCode_jfieldId = JNIEnv.GetFieldID(class_ref, "authorizationCode", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, authorizationCode_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static IntPtr idToken_jfieldId;
        [Android.Runtime.Register("idToken")]
        public string IdToken
        {
            get
            {
                if (idToken_jfieldId == IntPtr.Zero)
                    idToken_jfieldId = JNIEnv.GetFieldID(class_ref, "idToken", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField(Handle, idToken_jfieldId);
                // Reads the idToken field through the same GetObjectField and GetString path as
                // the other string properties.
                return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (idToken_jfieldId == IntPtr.Zero)
                    idToken_jfieldId = JNIEnv.GetFieldID(class_ref, "idToken", "Ljava/lang/String;");
                // NewString gives the Java field its own string object; the local reference can be
                // deleted afterwards because the field now holds the object.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, idToken_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static IntPtr request_jfieldId;
        [Android.Runtime.Register("request")]
        public AuthorizationRequest Request
        {
            get
            {
                if (request_jfieldId == IntPtr.Zero)
                    request_jfieldId = JNIEnv.GetFieldID(class_ref, "request", "Lnet/openid/appauth/AuthorizationRequest;");
                IntPtr __ret = JNIEnv.GetObjectField(Handle, request_jfieldId);
                // GetObject maps the stored Java AuthorizationRequest to its managed wrapper,
                // reusing a registered peer for that Java object where one exists.
                return GetObject<AuthorizationRequest>(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (request_jfieldId == IntPtr.Zero)
                    request_jfieldId = JNIEnv.GetFieldID(class_ref, "request", "Lnet/openid/appauth/AuthorizationRequest;");
                // value must wrap a Java AuthorizationRequest, because ToLocalJniHandle passes the
                // Java object behind it into a field typed
                // Lnet/openid/appauth/AuthorizationRequest;.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, request_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static IntPtr scope_jfieldId;
        [Android.Runtime.Register("scope")]
        public string Scope
        {
            get
            {
                if (scope_jfieldId == IntPtr.Zero)
                    scope_jfieldId = JNIEnv.GetFieldID(class_ref, "scope", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField(Handle, scope_jfieldId);
                // Scope returns the single string held in the Java field; ScopeSet below asks the
                // Java method getScopeSet for a set instead.
                return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (scope_jfieldId == IntPtr.Zero)
                    scope_jfieldId = JNIEnv.GetFieldID(class_ref, "scope", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, scope_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static IntPtr state_jfieldId;
        [Android.Runtime.Register("state")]
        public string State
        {
            get
            {
                if (state_jfieldId == IntPtr.Zero)
                    state_jfieldId = JNIEnv.GetFieldID(class_ref, "state", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField(Handle, state_jfieldId);
                // State is read as a managed string converted from the Java field value.
                return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (state_jfieldId == IntPtr.Zero)
                    state_jfieldId = JNIEnv.GetFieldID(class_ref, "state", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, state_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static IntPtr tokenType_jfieldId;
        [Android.Runtime.Register("tokenType")]
        public string TokenType
        {
            get
            {
                if (tokenType_jfieldId == IntPtr.Zero)
                    tokenType_jfieldId = JNIEnv.GetFieldID(class_ref, "tokenType", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField(Handle, tokenType_jfieldId);
                // TokenType can be compared against the TokenTypeBearer constant defined above.
                return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (tokenType_jfieldId == IntPtr.Zero)
                    tokenType_jfieldId = JNIEnv.GetFieldID(class_ref, "tokenType", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, tokenType_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        internal static IntPtr java_class_handle;
        /// <summary>
        /// FindClass stores the class reference in java_class_handle on first access, so later
        /// reads reuse it; every ID lookup in this class goes through it.
        /// </summary>
        internal static IntPtr class_ref => JNIEnv.FindClass("net/openid/appauth/AuthorizationResponse", ref java_class_handle);

        /// <summary>
        /// ThresholdClass is the Java class used for the nonvirtual calls below whenever the
        /// instance is a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass => class_ref;

        /// <summary>
        /// Used by the GetType() == ThresholdType checks below: only an instance whose exact type
        /// is AuthorizationResponse takes the virtual call path.
        /// </summary>
        protected override Type ThresholdType => typeof(AuthorizationResponse);

        /// <summary>
        /// Holds the callback delegate once created; keeping it in a static field keeps the same
        /// delegate alive for as long as Java may call it.
        /// </summary>
        static Delegate cb_hasAccessTokenExpired;
#pragma warning disable 0169
        /// <summary>
        /// Named as the third argument of HasAccessTokenExpired's Register attribute; the runtime
        /// calls it when registering native methods for a managed subclass, and it returns the
        /// cached delegate after the first call.
        /// </summary>
        static Delegate GetHasAccessTokenExpiredHandler()
        {
            if (cb_hasAccessTokenExpired == null)
                cb_hasAccessTokenExpired = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_HasAccessTokenExpired);
            return cb_hasAccessTokenExpired;
        }

        /// <summary>
        /// Entry point Java uses when a managed subclass overrides the property. native__this is
        /// wrapped with DoNotTransfer because that reference belongs to the JNI caller, and the
        /// managed property, possibly an override, supplies the result.
        /// </summary>
        static bool n_HasAccessTokenExpired(IntPtr jnienv, IntPtr native__this)
        {
            AuthorizationResponse __this = Java.Lang.Object.GetObject<AuthorizationResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HasAccessTokenExpired;
        }
#pragma warning restore 0169

        static IntPtr id_hasAccessTokenExpired;
        public virtual bool HasAccessTokenExpired
        {
            [Register("hasAccessTokenExpired", "()Z", "GetHasAccessTokenExpiredHandler")]
            get
            {
                if (id_hasAccessTokenExpired == IntPtr.Zero)
                    id_hasAccessTokenExpired = JNIEnv.GetMethodID(class_ref, "hasAccessTokenExpired", "()Z");
                try
                {
                    // For an exact AuthorizationResponse the Java method is called virtually. For
                    // a managed subclass the call is nonvirtual on ThresholdClass, so the Java
                    // implementation runs instead of being dispatched through the subclass's Java
                    // peer back into the managed override. The nonvirtual path resolves its method
                    // ID on every call instead of using the cache.
                    if (GetType() == ThresholdType)
                        return JNIEnv.CallBooleanMethod(Handle, id_hasAccessTokenExpired);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "hasAccessTokenExpired", "()Z"));
                }
                finally
                {
                }
            }
        }

        static Delegate cb_getScopeSet;
#pragma warning disable 0169
        static Delegate GetGetScopeSetHandler()
        {
            if (cb_getScopeSet == null)
                cb_getScopeSet = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetScopeSet);
            return cb_getScopeSet;
        }

        static IntPtr n_GetScopeSet(IntPtr jnienv, IntPtr native__this)
        {
            // As in the other callbacks, the wrapper for native__this is obtained without taking
            // ownership, so the caller's reference is not released here.
            AuthorizationResponse __this = Java.Lang.Object.GetObject<AuthorizationResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed collection from ScopeSet, possibly an override, is turned into a Java
            // Set reference; that local reference is the return value, so its ownership passes to
            // the Java caller.
            return JavaSet<string>.ToLocalJniHandle(__this.ScopeSet);
        }
#pragma warning restore 0169

        static IntPtr id_getScopeSet;
        public virtual ICollection<string> ScopeSet
        {
            [Register("getScopeSet", "()Ljava/util/Set;", "GetGetScopeSetHandler")]
            get
            {
                if (id_getScopeSet == IntPtr.Zero)
                    id_getScopeSet = JNIEnv.GetMethodID(class_ref, "getScopeSet", "()Ljava/util/Set;");
                try
                {
                    // JavaSet<string>.FromJniHandle takes over the returned Set reference and
                    // presents it as ICollection<string>; both dispatch branches convert the
                    // result the same way.
                    if (GetType() == ThresholdType)
                        return JavaSet<string>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getScopeSet), JniHandleOwnership.TransferLocalRef);
                    else
                        return JavaSet<string>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getScopeSet", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        static Delegate cb_createTokenExchangeRequest;
#pragma warning disable 0169
        static Delegate GetCreateTokenExchangeRequestHandler()
        {
            if (cb_createTokenExchangeRequest == null)
                cb_createTokenExchangeRequest = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_CreateTokenExchangeRequest);
            return cb_createTokenExchangeRequest;
        }

        static IntPtr n_CreateTokenExchangeRequest(IntPtr jnienv, IntPtr native__this)
        {
            AuthorizationResponse __this = Java.Lang.Object.GetObject<AuthorizationResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the managed TokenRequest result into a Java reference to hand
            // back to the Java caller.
            return JNIEnv.ToLocalJniHandle(__this.CreateTokenExchangeRequest());
        }
#pragma warning restore 0169

        static IntPtr id_createTokenExchangeRequest;
        [Register("createTokenExchangeRequest", "()Lnet/openid/appauth/TokenRequest;", "GetCreateTokenExchangeRequestHandler")]
        public virtual TokenRequest CreateTokenExchangeRequest()
        {
            if (id_createTokenExchangeRequest == IntPtr.Zero)
                id_createTokenExchangeRequest = JNIEnv.GetMethodID(class_ref, "createTokenExchangeRequest", "()Lnet/openid/appauth/TokenRequest;");
            try
            {
                // Uses the same dispatch rule as HasAccessTokenExpired; the Java TokenRequest
                // result is wrapped by GetObject, which takes over its local reference.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<TokenRequest>(JNIEnv.CallObjectMethod(Handle, id_createTokenExchangeRequest), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<TokenRequest>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "createTokenExchangeRequest", "()Lnet/openid/appauth/TokenRequest;")), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        static Delegate cb_createTokenExchangeRequest_Ljava_util_Map_;
#pragma warning disable 0169
        static Delegate GetCreateTokenExchangeRequest_Ljava_util_Map_Handler()
        {
            if (cb_createTokenExchangeRequest_Ljava_util_Map_ == null)
                cb_createTokenExchangeRequest_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_CreateTokenExchangeRequest_Ljava_util_Map_);
            return cb_createTokenExchangeRequest_Ljava_util_Map_;
        }

        static IntPtr n_CreateTokenExchangeRequest_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_additionalExchangeParameters)
        {
            AuthorizationResponse __this = Java.Lang.Object.GetObject<AuthorizationResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming map reference belongs to the Java caller, so it is wrapped with
            // DoNotTransfer and not released here, then passed to the managed overload, which may
            // be overridden.
            System.Collections.Generic.IDictionary<string, string> additionalExchangeParameters = JavaDictionary<string, string>.FromJniHandle(native_additionalExchangeParameters, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.CreateTokenExchangeRequest(additionalExchangeParameters));
        }
#pragma warning restore 0169

        static IntPtr id_createTokenExchangeRequest_Ljava_util_Map_;
        [Register("createTokenExchangeRequest", "(Ljava/util/Map;)Lnet/openid/appauth/TokenRequest;", "GetCreateTokenExchangeRequest_Ljava_util_Map_Handler")]
        public virtual TokenRequest CreateTokenExchangeRequest(System.Collections.Generic.IDictionary<string, string> additionalExchangeParameters)
        {
            if (id_createTokenExchangeRequest_Ljava_util_Map_ == IntPtr.Zero)
                id_createTokenExchangeRequest_Ljava_util_Map_ = JNIEnv.GetMethodID(class_ref, "createTokenExchangeRequest", "(Ljava/util/Map;)Lnet/openid/appauth/TokenRequest;");
            // The map is converted once before the dispatch check and deleted in finally, after
            // whichever call path ran, including when the Java call throws.
            IntPtr native_additionalExchangeParameters = JavaDictionary<string, string>.ToLocalJniHandle(additionalExchangeParameters);
            try
            {
                // Both branches pass the same converted map as the only argument; only the
                // dispatch style differs.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<TokenRequest>(JNIEnv.CallObjectMethod(Handle, id_createTokenExchangeRequest_Ljava_util_Map_, new JValue(native_additionalExchangeParameters)), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<TokenRequest>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "createTokenExchangeRequest", "(Ljava/util/Map;)Lnet/openid/appauth/TokenRequest;"), new JValue(native_additionalExchangeParameters)), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_additionalExchangeParameters);
            }
        }

        static IntPtr id_fromIntent_Landroid_content_Intent_;
        static IntPtr id_jsonDeserialize_Ljava_lang_String_;
        static IntPtr id_jsonDeserialize_Lorg_json_JSONObject_;

        // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationResponse']/method[@name='fromIntent' and count(parameter)=1]"
        [Register ("fromIntent", "(Landroid/content/Intent;)Lnet/openid/appauth/AuthorizationResponse;", "")]
        public static unsafe global::OpenId.AppAuth.AuthorizationResponse FromIntent (global::Android.Content.Intent dataIntent)
        {
            // Static methods are resolved with GetStaticMethodID and called on class_ref, so no
            // virtual or nonvirtual choice applies because no instance is involved.
            if (id_fromIntent_Landroid_content_Intent_ == IntPtr.Zero)
                id_fromIntent_Landroid_content_Intent_ = JNIEnv.GetStaticMethodID (class_ref, "fromIntent", "(Landroid/content/Intent;)Lnet/openid/appauth/AuthorizationResponse;");
            IntPtr native_dataIntent = JNIEnv.ToLocalJniHandle (dataIntent);
            try {
                // The Java method builds the response from the intent, and GetObject wraps the
                // returned reference as a managed AuthorizationResponse.
                return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationResponse> (JNIEnv.CallStaticObjectMethod (class_ref, id_fromIntent_Landroid_content_Intent_, new JValue (native_dataIntent)), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_dataIntent);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationResponse']/method[@name='jsonDeserialize' and count(parameter)=1]"
        [Register ("jsonDeserialize", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationResponse;", "")]
        public static unsafe global::OpenId.AppAuth.AuthorizationResponse JsonDeserialize (string jsonStr)
        {
            if (id_jsonDeserialize_Ljava_lang_String_ == IntPtr.Zero)
                id_jsonDeserialize_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationResponse;");
            // jsonStr crosses as a new Java string that is deleted after the static call returns.
            IntPtr native_jsonStr = JNIEnv.NewString (jsonStr);
            try {
                return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationResponse> (JNIEnv.CallStaticObjectMethod (class_ref, id_jsonDeserialize_Ljava_lang_String_, new JValue (native_jsonStr)), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_jsonStr);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationResponse']/method[@name='jsonDeserialize' and count(parameter)=1]"
        [Register ("jsonDeserialize", "(Lorg/json/JSONObject;)Lnet/openid/appauth/AuthorizationResponse;", "")]
        public static unsafe global::OpenId.AppAuth.AuthorizationResponse JsonDeserialize (global::Org.Json.JSONObject json)
        {
            // C# chooses between the two JsonDeserialize overloads by argument type: a string goes
            // to the one above, an Org.Json.JSONObject to this one, and each uses its own cached
            // ID because the Java signatures differ.
            if (id_jsonDeserialize_Lorg_json_JSONObject_ == IntPtr.Zero)
                id_jsonDeserialize_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Lorg/json/JSONObject;)Lnet/openid/appauth/AuthorizationResponse;");
            IntPtr native_json = JNIEnv.ToLocalJniHandle (json);
            try {
                return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationResponse> (JNIEnv.CallStaticObjectMethod (class_ref, id_jsonDeserialize_Lorg_json_JSONObject_, new JValue (native_json)), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_json);
            }
        }
        /// <summary>
        /// Cached callback delegate for JsonSerialize, filled on first request by
        /// GetJsonSerializeHandler.
        /// </summary>
        static Delegate cb_jsonSerialize;
#pragma warning disable 0169
        static Delegate GetJsonSerializeHandler()
        {
            if (cb_jsonSerialize == null)
                cb_jsonSerialize = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_JsonSerialize);
            return cb_jsonSerialize;
        }

        static IntPtr n_JsonSerialize(IntPtr jnienv, IntPtr native__this)
        {
            AuthorizationResponse __this = Java.Lang.Object.GetObject<AuthorizationResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The JSONObject from the managed method, possibly an override, becomes a local
            // reference returned to the Java caller.
            return JNIEnv.ToLocalJniHandle(__this.JsonSerialize());
        }
#pragma warning restore 0169

        static IntPtr id_jsonSerialize;
        [Register("jsonSerialize", "()Lorg/json/JSONObject;", "GetJsonSerializeHandler")]
        public virtual Org.Json.JSONObject JsonSerialize()
        {
            if (id_jsonSerialize == IntPtr.Zero)
                id_jsonSerialize = JNIEnv.GetMethodID(class_ref, "jsonSerialize", "()Lorg/json/JSONObject;");
            try
            {
                // The result is wrapped as an Org.Json.JSONObject; JsonSerializeString below
                // returns the string form instead.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<Org.Json.JSONObject>(JNIEnv.CallObjectMethod(Handle, id_jsonSerialize), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<Org.Json.JSONObject>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "jsonSerialize", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        static Delegate cb_jsonSerializeString;
#pragma warning disable 0169
        static Delegate GetJsonSerializeStringHandler()
        {
            if (cb_jsonSerializeString == null)
                cb_jsonSerializeString = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_JsonSerializeString);
            return cb_jsonSerializeString;
        }

        static IntPtr n_JsonSerializeString(IntPtr jnienv, IntPtr native__this)
        {
            AuthorizationResponse __this = Java.Lang.Object.GetObject<AuthorizationResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string result is turned into a new Java string, and its local reference
            // becomes the value returned to Java.
            return JNIEnv.NewString(__this.JsonSerializeString());
        }
#pragma warning restore 0169

        static IntPtr id_jsonSerializeString;
        [Register("jsonSerializeString", "()Ljava/lang/String;", "GetJsonSerializeStringHandler")]
        public virtual string JsonSerializeString()
        {
            if (id_jsonSerializeString == IntPtr.Zero)
                id_jsonSerializeString = JNIEnv.GetMethodID(class_ref, "jsonSerializeString", "()Ljava/lang/String;");
            try
            {
                // GetString converts the returned Java string and, through TransferLocalRef,
                // releases the local reference in both dispatch branches.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_jsonSerializeString), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "jsonSerializeString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        static Delegate cb_toIntent;
#pragma warning disable 0169
        static Delegate GetToIntentHandler()
        {
            if (cb_toIntent == null)
                cb_toIntent = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ToIntent);
            return cb_toIntent;
        }

        static IntPtr n_ToIntent(IntPtr jnienv, IntPtr native__this)
        {
            AuthorizationResponse __this = Java.Lang.Object.GetObject<AuthorizationResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed Intent, possibly from an override, is converted to a Java reference for
            // the Java caller.
            return JNIEnv.ToLocalJniHandle(__this.ToIntent());
        }
#pragma warning restore 0169

        static IntPtr id_toIntent;
        [Register("toIntent", "()Landroid/content/Intent;", "GetToIntentHandler")]
        public virtual Android.Content.Intent ToIntent()
        {
            if (id_toIntent == IntPtr.Zero)
                id_toIntent = JNIEnv.GetMethodID(class_ref, "toIntent", "()Landroid/content/Intent;");
            try
            {
                // The Java Intent is wrapped as an Android.Content.Intent, and GetObject takes
                // over the local reference from either call path.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<Android.Content.Intent>(JNIEnv.CallObjectMethod(Handle, id_toIntent), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<Android.Content.Intent>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "toIntent", "()Landroid/content/Intent;")), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }
    }
}
