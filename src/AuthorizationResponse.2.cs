using System;
using Android.Runtime;
using Java.Interop;
using Org.Json;

namespace OpenId.AppAuth
{
    public partial class AuthorizationResponse
    {

        [global::Android.Runtime.Register ("net/openid/appauth/AuthorizationResponse$Builder", DoNotGenerateAcw=true)]
        public sealed class Builder : global::Java.Lang.Object {
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("net/openid/appauth/AuthorizationResponse$Builder", ref java_class_handle);
                }
            }

            internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (Builder); }
            }

            static IntPtr id_ctor_Lnet_openid_appauth_AuthorizationRequest_;
            static IntPtr id_build;
            [global::Android.Runtime.Register ("build", "()Lnet/openid/appauth/AuthorizationResponse;", "")]
            public global::OpenId.AppAuth.AuthorizationResponse Build ()
            {
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lnet/openid/appauth/AuthorizationResponse;");
                try {

                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationResponse> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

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
        }
    }
}
