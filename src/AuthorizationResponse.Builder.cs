/*
 * Wraps the Java builder class net/openid/appauth/AuthorizationResponse$Builder so managed code
 * can assemble an AuthorizationResponse. The constructor creates the Java builder from a managed
 * AuthorizationRequest. Each setter converts its managed argument to a JNI local reference, calls
 * the matching Java method on Handle and wraps the builder reference it returns, so calls can be
 * chained before Build produces the response. All members share one lazily resolved class
 * reference and per-method IDs held in static fields, and every temporary local reference is
 * deleted in a finally block whether or not the Java call throws.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Json;

namespace OpenId.AppAuth
{
    public partial class AuthorizationResponse
    {

        /// <summary>
        /// DoNotGenerateAcw=true binds this type to an existing Java class, so no Java callable
        /// wrapper is emitted for it. Because the class is also sealed, no managed subclass can
        /// override the Java methods, which is why every member below calls them with plain virtual
        /// dispatch and needs no nonvirtual fallback.
        /// </summary>
        [global::Android.Runtime.Register ("net/openid/appauth/AuthorizationResponse$Builder", DoNotGenerateAcw=true)]
        public sealed class Builder : global::Java.Lang.Object {
            /// <summary>
            /// Starts at IntPtr.Zero; FindClass with the ref argument fills it on first access and
            /// returns the stored handle afterwards, so the class lookup runs once per process
            /// rather than once per call.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("net/openid/appauth/AuthorizationResponse$Builder", ref java_class_handle);
                }
            }

            /// <summary>
            /// Used by the runtime when an existing Java builder reference must be wrapped, such as
            /// the builder returned by each setter; transfer says whether this wrapper takes over
            /// the reference and later releases it.
            /// </summary>
            internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// ThresholdClass and ThresholdType give Java.Lang.Object the Java class and managed
            /// type at which this binding starts; both must name this builder, or peer lookup and
            /// dispatch would target the wrong class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Returns the exact type declared here; since the class is sealed, GetType() on any
            /// instance always equals this value.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (Builder); }
            }

            /// <summary>
            /// Each method ID starts at IntPtr.Zero and is resolved with GetMethodID the first time
            /// its member runs, then reused. The signature string in each lookup must match the
            /// Java method exactly, including the return type, or the lookup fails.
            /// </summary>
            static IntPtr id_ctor_Lnet_openid_appauth_AuthorizationRequest_;
            static IntPtr id_build;
            [global::Android.Runtime.Register ("build", "()Lnet/openid/appauth/AuthorizationResponse;", "")]
            public global::OpenId.AppAuth.AuthorizationResponse Build ()
            {
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lnet/openid/appauth/AuthorizationResponse;");
                try {

                    // CallObjectMethod returns a new local reference to the Java
                    // AuthorizationResponse; TransferLocalRef hands it to GetObject, which wraps
                    // it as an AuthorizationResponse and takes over releasing it, so nothing is
                    // deleted here.
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationResponse> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// One ID per Java overload: setScopes needs two entries because the Iterable and
            /// String[] signatures are distinct Java methods with distinct IDs.
            /// </summary>
            static IntPtr id_fromUri_Landroid_net_Uri_;
            static IntPtr id_setAccessToken_Ljava_lang_String_;
            static IntPtr id_setAccessTokenExpirationTime_Ljava_lang_Long_;
            static IntPtr id_setAccessTokenExpiresIn_Ljava_lang_Long_;
            static IntPtr id_setAdditionalParameters_Ljava_util_Map_;
            static IntPtr id_setAuthorizationCode_Ljava_lang_String_;
            static IntPtr id_setIdToken_Ljava_lang_String_;
            static IntPtr id_setScope_Ljava_lang_String_;
            static IntPtr id_setScopes_Ljava_lang_Iterable_;
            static IntPtr id_setScopes_arrayLjava_lang_String_;
            static IntPtr id_setState_Ljava_lang_String_;
            static IntPtr id_setTokenType_Ljava_lang_String_;

            // Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationResponse.Builder']/constructor[@name='AuthorizationResponse.Builder' and count(parameter)=1]"
            [Register (".ctor", "(Lnet/openid/appauth/AuthorizationRequest;)V", "")]
            public unsafe Builder (global::OpenId.AppAuth.AuthorizationRequest request) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A nonzero Handle means a Java peer is already attached to this managed object,
                // so the constructor returns instead of creating a second Java builder that
                // nothing would own.
                if (Handle != IntPtr.Zero)
                    return;

                // The request reference must stay valid until FinishCreateInstance has run, so it
                // is deleted only in the finally block, which also runs if either creation step
                // throws.
                IntPtr native_request = JNIEnv.ToLocalJniHandle (request);
                try {
                    // The same argument array goes to both creation steps, so the constructor call
                    // receives exactly the request passed in.
                    JValue[] __args = new JValue[] { new JValue (native_request) };
                    if (id_ctor_Lnet_openid_appauth_AuthorizationRequest_ == IntPtr.Zero)
                        id_ctor_Lnet_openid_appauth_AuthorizationRequest_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lnet/openid/appauth/AuthorizationRequest;)V");
                    // Creation is split in two: StartCreateInstance obtains the Java instance and
                    // SetHandle binds it to this wrapper, then FinishCreateInstance completes the
                    // <init>(AuthorizationRequest) call. The handle has to be set between the
                    // steps because FinishCreateInstance works on Handle.
                    SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lnet_openid_appauth_AuthorizationRequest_, __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lnet_openid_appauth_AuthorizationRequest_, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_request);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationResponse.Builder']/method[@name='fromUri' and count(parameter)=1]"
            [Register ("fromUri", "(Landroid/net/Uri;)Lnet/openid/appauth/AuthorizationResponse$Builder;", "")]
            public unsafe global::OpenId.AppAuth.AuthorizationResponse.Builder FromUri (global::Android.Net.Uri uri)
            {
                // The ID check comes before the argument conversion, so if the lookup fails no
                // local reference has been created yet and nothing leaks.
                if (id_fromUri_Landroid_net_Uri_ == IntPtr.Zero)
                    id_fromUri_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "fromUri", "(Landroid/net/Uri;)Lnet/openid/appauth/AuthorizationResponse$Builder;");
                // Java objects such as Uri are passed with ToLocalJniHandle, which gives a local
                // reference to the existing Java object behind the managed wrapper.
                IntPtr native_uri = JNIEnv.ToLocalJniHandle (uri);
                try {
                    // The Java method returns a builder reference, and GetObject maps it to a
                    // managed Builder, reusing an already registered peer for that Java object
                    // where one exists.
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_fromUri_Landroid_net_Uri_, new JValue (native_uri)), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_uri);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationResponse.Builder']/method[@name='setAccessToken' and count(parameter)=1]"
            [Register ("setAccessToken", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationResponse$Builder;", "")]
            public unsafe global::OpenId.AppAuth.AuthorizationResponse.Builder SetAccessToken (string accessToken)
            {
                if (id_setAccessToken_Ljava_lang_String_ == IntPtr.Zero)
                    id_setAccessToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAccessToken", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationResponse$Builder;");
                // Managed strings have no Java object behind them, so NewString creates a Java
                // string whose local reference lives only for this call and is deleted in finally.
                IntPtr native_accessToken = JNIEnv.NewString (accessToken);
                try {
                    // Returning the wrapped builder lets calls chain, for example new
                    // Builder(request).SetAccessToken(token).SetTokenType(type).Build().
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setAccessToken_Ljava_lang_String_, new JValue (native_accessToken)), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_accessToken);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationResponse.Builder']/method[@name='setAccessTokenExpirationTime' and count(parameter)=1]"
            [Register ("setAccessTokenExpirationTime", "(Ljava/lang/Long;)Lnet/openid/appauth/AuthorizationResponse$Builder;", "")]
            public unsafe global::OpenId.AppAuth.AuthorizationResponse.Builder SetAccessTokenExpirationTime (global::Java.Lang.Long expirationTime)
            {
                if (id_setAccessTokenExpirationTime_Ljava_lang_Long_ == IntPtr.Zero)
                    id_setAccessTokenExpirationTime_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setAccessTokenExpirationTime", "(Ljava/lang/Long;)Lnet/openid/appauth/AuthorizationResponse$Builder;");
                // The parameter is a Java.Lang.Long object, not a C# long, to match the
                // Ljava/lang/Long; signature; a number must be wrapped first, for example new
                // Java.Lang.Long(3600), before it is passed here.
                IntPtr native_expirationTime = JNIEnv.ToLocalJniHandle (expirationTime);
                try {
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setAccessTokenExpirationTime_Ljava_lang_Long_, new JValue (native_expirationTime)), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_expirationTime);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationResponse.Builder']/method[@name='setAccessTokenExpiresIn' and count(parameter)=1]"
            [Register ("setAccessTokenExpiresIn", "(Ljava/lang/Long;)Lnet/openid/appauth/AuthorizationResponse$Builder;", "")]
            public unsafe global::OpenId.AppAuth.AuthorizationResponse.Builder SetAccessTokenExpiresIn (global::Java.Lang.Long expiresIn)
            {
                if (id_setAccessTokenExpiresIn_Ljava_lang_Long_ == IntPtr.Zero)
                    id_setAccessTokenExpiresIn_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setAccessTokenExpiresIn", "(Ljava/lang/Long;)Lnet/openid/appauth/AuthorizationResponse$Builder;");
                // Uses the same Long-object convention as SetAccessTokenExpirationTime but targets
                // the separate Java method setAccessTokenExpiresIn, with its own cached ID.
                IntPtr native_expiresIn = JNIEnv.ToLocalJniHandle (expiresIn);
                try {
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setAccessTokenExpiresIn_Ljava_lang_Long_, new JValue (native_expiresIn)), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_expiresIn);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationResponse.Builder']/method[@name='setAdditionalParameters' and count(parameter)=1]"
            [Register ("setAdditionalParameters", "(Ljava/util/Map;)Lnet/openid/appauth/AuthorizationResponse$Builder;", "")]
            public unsafe global::OpenId.AppAuth.AuthorizationResponse.Builder SetAdditionalParameters (global::System.Collections.Generic.IDictionary<string, string> additionalParameters)
            {
                if (id_setAdditionalParameters_Ljava_util_Map_ == IntPtr.Zero)
                    id_setAdditionalParameters_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setAdditionalParameters", "(Ljava/util/Map;)Lnet/openid/appauth/AuthorizationResponse$Builder;");
                // JavaDictionary<string, string>.ToLocalJniHandle turns the managed dictionary
                // into a java.util.Map reference to match the Ljava/util/Map; signature, with keys
                // and values crossing as Java strings.
                IntPtr native_additionalParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (additionalParameters);
                try {
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setAdditionalParameters_Ljava_util_Map_, new JValue (native_additionalParameters)), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_additionalParameters);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationResponse.Builder']/method[@name='setAuthorizationCode' and count(parameter)=1]"
            [Register ("setAuthorizationCode", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationResponse$Builder;", "")]
            public unsafe global::OpenId.AppAuth.AuthorizationResponse.Builder SetAuthorizationCode (string authorizationCode)
            {
                // Each setter must read and write its own ID field; pairing this method with
                // another setter's ID would silently call the wrong Java setter, because all of
                // them share the same String-to-Builder shape.
                if (id_setAuthorizationCode_Ljava_lang_String_ == IntPtr.Zero)
                    id_setAuthorizationCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAuthorizationCode", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationResponse$Builder;");
                IntPtr native_authorizationCode = JNIEnv.NewString (authorizationCode);
                try {
                    // The pattern matches SetAccessToken; only the Java method name and the cached
                    // ID differ.
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setAuthorizationCode_Ljava_lang_String_, new JValue (native_authorizationCode)), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_authorizationCode);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationResponse.Builder']/method[@name='setIdToken' and count(parameter)=1]"
            [Register ("setIdToken", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationResponse$Builder;", "")]
            public unsafe global::OpenId.AppAuth.AuthorizationResponse.Builder SetIdToken (string idToken)
            {
                if (id_setIdToken_Ljava_lang_String_ == IntPtr.Zero)
                    id_setIdToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIdToken", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationResponse$Builder;");
                // The Java string built from idToken is released in finally even when the Java
                // call throws.
                IntPtr native_idToken = JNIEnv.NewString (idToken);
                try {
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setIdToken_Ljava_lang_String_, new JValue (native_idToken)), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_idToken);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationResponse.Builder']/method[@name='setScope' and count(parameter)=1]"
            [Register ("setScope", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationResponse$Builder;", "")]
            public unsafe global::OpenId.AppAuth.AuthorizationResponse.Builder SetScope (string scope)
            {
                if (id_setScope_Ljava_lang_String_ == IntPtr.Zero)
                    id_setScope_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setScope", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationResponse$Builder;");
                // SetScope passes a single string unchanged; the two SetScopes overloads below
                // take a collection or an array instead.
                IntPtr native_scope = JNIEnv.NewString (scope);
                try {
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setScope_Ljava_lang_String_, new JValue (native_scope)), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_scope);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationResponse.Builder']/method[@name='setScopes' and count(parameter)=1]"
            [Register ("setScopes", "(Ljava/lang/Iterable;)Lnet/openid/appauth/AuthorizationResponse$Builder;", "")]
            public unsafe global::OpenId.AppAuth.AuthorizationResponse.Builder SetScopes (global::System.Collections.Generic.IEnumerable<string> scopes)
            {
                if (id_setScopes_Ljava_lang_Iterable_ == IntPtr.Zero)
                    id_setScopes_Ljava_lang_Iterable_ = JNIEnv.GetMethodID (class_ref, "setScopes", "(Ljava/lang/Iterable;)Lnet/openid/appauth/AuthorizationResponse$Builder;");
                // JavaList<string>.ToLocalJniHandle produces a Java list, which satisfies the
                // java.lang.Iterable parameter. C# picks this overload for a List<string>
                // argument, while SetScopes("openid", "email") or a string[] binds to the params
                // overload below.
                IntPtr native_scopes = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (scopes);
                try {
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setScopes_Ljava_lang_Iterable_, new JValue (native_scopes)), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_scopes);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationResponse.Builder']/method[@name='setScopes' and count(parameter)=1]"
            [Register ("setScopes", "([Ljava/lang/String;)Lnet/openid/appauth/AuthorizationResponse$Builder;", "")]
            public unsafe global::OpenId.AppAuth.AuthorizationResponse.Builder SetScopes (params string[] scopes)
            {
                if (id_setScopes_arrayLjava_lang_String_ == IntPtr.Zero)
                    id_setScopes_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setScopes", "([Ljava/lang/String;)Lnet/openid/appauth/AuthorizationResponse$Builder;");
                // NewArray builds a Java String[] from scopes; with params, SetScopes("openid",
                // "email") produces a two-element array and SetScopes() an empty one.
                IntPtr native_scopes = JNIEnv.NewArray (scopes);
                try {
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setScopes_arrayLjava_lang_String_, new JValue (native_scopes)), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_scopes);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationResponse.Builder']/method[@name='setState' and count(parameter)=1]"
            [Register ("setState", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationResponse$Builder;", "")]
            public unsafe global::OpenId.AppAuth.AuthorizationResponse.Builder SetState (string state)
            {
                if (id_setState_Ljava_lang_String_ == IntPtr.Zero)
                    id_setState_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setState", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationResponse$Builder;");
                // The state string crosses as a Java string through the same NewString and
                // DeleteLocalRef pairing as the other string setters.
                IntPtr native_state = JNIEnv.NewString (state);
                try {
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setState_Ljava_lang_String_, new JValue (native_state)), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_state);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationResponse.Builder']/method[@name='setTokenType' and count(parameter)=1]"
            [Register ("setTokenType", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationResponse$Builder;", "")]
            public unsafe global::OpenId.AppAuth.AuthorizationResponse.Builder SetTokenType (string tokenType)
            {
                if (id_setTokenType_Ljava_lang_String_ == IntPtr.Zero)
                    id_setTokenType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTokenType", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationResponse$Builder;");
                // AuthorizationResponse.TokenTypeBearer holds the string "bearer", which can be
                // passed here as tokenType.
                IntPtr native_tokenType = JNIEnv.NewString (tokenType);
                try {
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationResponse.Builder> (JNIEnv.CallObjectMethod (Handle, id_setTokenType_Ljava_lang_String_, new JValue (native_tokenType)), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_tokenType);
                }
            }
        }
    }
}
