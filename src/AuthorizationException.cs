/*
 * Exposes the Java class net.openid.appauth.AuthorizationException and its four nested error
 * catalogs to C# by forwarding each non-constant member to Java through JNI. Each member looks up
 * its field or method ID on first use, keeps it in a static IntPtr that starts at zero, and then
 * reads, writes or calls through the Handle of the wrapped Java object. Strings sent to Java
 * become temporary local references that are deleted in a finally block. Objects coming back are
 * wrapped with TransferLocalRef, so the wrapper takes over the returned local reference. The
 * nested classes read predefined exception instances from Java static fields, and three of them
 * can also look one up by error string.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Content;
using Org.Json;
using Android.Net;

namespace OpenId.AppAuth
{
    // Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']"
    [global::Android.Runtime.Register("net/openid/appauth/AuthorizationException", DoNotGenerateAcw=true)]
    public sealed class AuthorizationException : global::Java.Lang.Exception
    {


        /// <summary>
        /// These constants are compiled into C#, not read from Java at run time, so a change to the
        /// Java values would not show up here. The TYPE codes are the values the Type property is
        /// compared against: general 0, OAuth authorization 1, token 2, resource server 3,
        /// registration 4. The declaration order is therefore not numeric order; for example
        /// registration is declared before token but has code 4. Code that switches on Type should
        /// use the names, not positions.
        /// </summary>
        [global::Android.Runtime.Register ("EXTRA_EXCEPTION")]
        public const string ExtraException = "net.openid.appauth.AuthorizationException";
        // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/field[@name='EXTRA_EXCEPTION']"

        [global::Android.Runtime.Register ("PARAM_ERROR")]
        public const string ParamError = "error";
        // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/field[@name='PARAM_ERROR']"

        [global::Android.Runtime.Register ("PARAM_ERROR_DESCRIPTION")]
        public const string ParamErrorDescription = "error_description";
        // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/field[@name='PARAM_ERROR_DESCRIPTION']"

        [global::Android.Runtime.Register ("PARAM_ERROR_URI")]
        public const string ParamErrorUri = "error_uri";
        // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/field[@name='PARAM_ERROR_URI']"

        [global::Android.Runtime.Register ("TYPE_GENERAL_ERROR")]
        public const int TypeGeneralError = 0;
        // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/field[@name='TYPE_GENERAL_ERROR']"

        [global::Android.Runtime.Register ("TYPE_OAUTH_AUTHORIZATION_ERROR")]
        public const int TypeOauthAuthorizationError = 1;
        // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/field[@name='TYPE_OAUTH_AUTHORIZATION_ERROR']"

        [global::Android.Runtime.Register ("TYPE_OAUTH_REGISTRATION_ERROR")]
        public const int TypeOauthRegistrationError = 4;
        // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/field[@name='TYPE_OAUTH_REGISTRATION_ERROR']"

        [global::Android.Runtime.Register ("TYPE_OAUTH_TOKEN_ERROR")]
        public const int TypeOauthTokenError = 2;
        // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/field[@name='TYPE_OAUTH_TOKEN_ERROR']"

        [global::Android.Runtime.Register ("TYPE_RESOURCE_SERVER_AUTHORIZATION_ERROR")]
        public const int TypeResourceServerAuthorizationError = 3;
        // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/field[@name='TYPE_RESOURCE_SERVER_AUTHORIZATION_ERROR']"

        // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/field[@name='code']"
        [Register ("code")]
        public int Code {
            // Reads the Java int field code straight from the wrapped object. No copy is kept on
            // the managed side, so each get crosses JNI and sees any change made from Java.
            get {
                // A zero ID means the field has not been resolved yet. It is then looked up by
                // name with the JNI signature I (int), and the getter and setter reuse it
                // afterwards.
                if (code_jfieldId == IntPtr.Zero)
                    code_jfieldId = JNIEnv.GetFieldID (class_ref, "code", "I");
                // Handle is the wrapped Java object, so every read reflects that object's current
                // field value.
                return JNIEnv.GetIntField (Handle, code_jfieldId);
            }
            // Writes straight through to the Java field, so Java code holding the same object sees
            // the new value at once.
            set {
                // Same lazy lookup as the getter; whichever accessor runs first fills the shared
                // cache for both.
                if (code_jfieldId == IntPtr.Zero)
                    code_jfieldId = JNIEnv.GetFieldID (class_ref, "code", "I");
                // An int travels by value and needs no JNI reference, so there is nothing to
                // release afterwards.
                try {
                    JNIEnv.SetField (Handle, code_jfieldId, value);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached JNI field ID for code. It is static because a field ID belongs to the Java class,
        /// not to one object, so every instance shares it. It stays zero until the first access.
        /// </summary>
        static IntPtr code_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/field[@name='error']"
        [Register ("error")]
        public string Error {
            // Returns the Java String field error as a C# string copy, read fresh from the wrapped
            // object on each call.
            get {
                // The signature Ljava/lang/String; has to match the Java field's declared type, or
                // the JNI field lookup fails.
                if (error_jfieldId == IntPtr.Zero)
                    error_jfieldId = JNIEnv.GetFieldID (class_ref, "error", "Ljava/lang/String;");
                // GetObjectField returns a new local reference to the Java string, which this
                // getter then owns.
                IntPtr __ret = JNIEnv.GetObjectField (Handle, error_jfieldId);
                // With TransferLocalRef, GetString takes over that local reference and releases it
                // after copying the characters, so the getter leaves no reference behind.
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Copies the C# string into a new Java string and stores that in the field.
            set {
                if (error_jfieldId == IntPtr.Zero)
                    error_jfieldId = JNIEnv.GetFieldID (class_ref, "error", "Ljava/lang/String;");
                // The Java string created here is a local reference owned by this setter until the
                // finally block below.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // After SetField, the Java object's field refers to the string by itself, so
                    // the temporary local reference is no longer needed.
                    JNIEnv.SetField (Handle, error_jfieldId, native_value);
                } finally {
                    // Deleted in finally so the reference is freed whether or not SetField throws.
                    // Without this, repeated sets would keep accumulating local references.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached field ID for error, shared by its getter and setter and zero until first use.
        /// </summary>
        static IntPtr error_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/field[@name='errorDescription']"
        [Register ("errorDescription")]
        public string ErrorDescription {
            // Same pattern as Error, applied to the Java field errorDescription: on get the text
            // is copied out and the reference released; on set it is copied in.
            get {
                // This needs its own cached ID even though it has the same String signature as
                // error, because every field name resolves to a distinct ID.
                if (errorDescription_jfieldId == IntPtr.Zero)
                    errorDescription_jfieldId = JNIEnv.GetFieldID (class_ref, "errorDescription", "Ljava/lang/String;");
                // Local reference to the Java string, handed straight on to GetString below.
                IntPtr __ret = JNIEnv.GetObjectField (Handle, errorDescription_jfieldId);
                // TransferLocalRef makes GetString responsible for freeing the reference it was
                // given.
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Setter mirrors the one on Error, but targets the errorDescription field.
            set {
                if (errorDescription_jfieldId == IntPtr.Zero)
                    errorDescription_jfieldId = JNIEnv.GetFieldID (class_ref, "errorDescription", "Ljava/lang/String;");
                // Temporary Java copy of the value, freed in the finally block below.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // Stores the reference into the object's errorDescription field.
                    JNIEnv.SetField (Handle, errorDescription_jfieldId, native_value);
                } finally {
                    // Released even when SetField throws, so a failed write does not leave a local
                    // reference behind.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached field ID for errorDescription, zero until first use.
        /// </summary>
        static IntPtr errorDescription_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/field[@name='errorUri']"
        [Register ("errorUri")]
        public global::Android.Net.Uri ErrorUri {
            // Returns the Java android.net.Uri field as a managed Android.Net.Uri wrapper. The
            // wrapper refers to the Java object itself, not to a copy of the URI text.
            get {
                // The Uri field is resolved with the android/net/Uri class signature; a different
                // type here would not match the Java field.
                if (errorUri_jfieldId == IntPtr.Zero)
                    errorUri_jfieldId = JNIEnv.GetFieldID (class_ref, "errorUri", "Landroid/net/Uri;");
                // A local reference to the Uri object, which is passed on to GetObject below.
                IntPtr __ret = JNIEnv.GetObjectField (Handle, errorUri_jfieldId);
                // GetObject wraps the reference as an Android.Net.Uri. TransferLocalRef hands it
                // the local reference, so no separate delete is needed here.
                return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Stores the Java side of the given Uri wrapper into the field.
            set {
                // Same lazy lookup as the getter; both accessors share errorUri_jfieldId.
                if (errorUri_jfieldId == IntPtr.Zero)
                    errorUri_jfieldId = JNIEnv.GetFieldID (class_ref, "errorUri", "Landroid/net/Uri;");
                // ToLocalJniHandle makes a fresh local reference to the Java object behind the Uri
                // wrapper, for use in this call only.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    // The field now refers to the Uri object directly, independent of the local
                    // reference.
                    JNIEnv.SetField (Handle, errorUri_jfieldId, native_value);
                } finally {
                    // Only the extra local reference made above is dropped here; the managed Uri
                    // wrapper passed in stays usable.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached field ID for errorUri, zero until first use.
        /// </summary>
        static IntPtr errorUri_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/field[@name='type']"
        [Register ("type")]
        public int Type {
            // Reads the Java int field type. Compare it against the Type constants: for example, a
            // value of 2 matches TypeOauthTokenError and 4 matches TypeOauthRegistrationError.
            get {
                // Lazily resolved int field ID, shared with the setter below.
                if (type_jfieldId == IntPtr.Zero)
                    type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
                // Read fresh from the Java object on each call; nothing is cached on the managed
                // side.
                return JNIEnv.GetIntField (Handle, type_jfieldId);
            }
            // Writes any int into the Java field; nothing on this side restricts the value to the
            // declared type codes.
            set {
                // Whichever of the two accessors runs first fills type_jfieldId.
                if (type_jfieldId == IntPtr.Zero)
                    type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
                try {
                    // The value passes by value, so no reference needs cleaning up.
                    JNIEnv.SetField (Handle, type_jfieldId, value);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached field ID for type, zero until first use.
        /// </summary>
        static IntPtr type_jfieldId;

        /// <summary>
        /// Holds the Java class reference once FindClass has found it; zero until the first lookup.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every field and method ID in the outer class is resolved against this class reference,
        /// so all lookups target net/openid/appauth/AuthorizationException.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                // FindClass fills java_class_handle on the first call and returns the stored value
                // after that.
                return JNIEnv.FindClass ("net/openid/appauth/AuthorizationException", ref java_class_handle);
            }
        }

        /// <summary>
        /// Reports to the Java.Lang.Object machinery which Java class this wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            // This is the same class reference all member lookups use.
            get { return class_ref; }
        }

        /// <summary>
        /// The managed type that pairs with ThresholdClass, which the base class uses together with
        /// it.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (AuthorizationException); }
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating one. The transfer argument says
        /// whether the wrapper takes over the given reference; this is the path used when GetObject
        /// wraps a returned AuthorizationException.
        /// </summary>
        internal AuthorizationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached method IDs, one per Java method or overload. Each name spells out the JNI
        /// parameter types, so the two fromJson overloads get separate entries. All start at zero
        /// and are filled on the first call of their method.
        /// </summary>
        static IntPtr id_ctor_IILjava_lang_String_Ljava_lang_String_Landroid_net_Uri_Ljava_lang_Throwable_;
        static IntPtr id_equals_Ljava_lang_Object_;
        static IntPtr id_fromIntent_Landroid_content_Intent_;
        static IntPtr id_fromJson_Ljava_lang_String_;
        static IntPtr id_fromJson_Lorg_json_JSONObject_;
        static IntPtr id_fromOAuthRedirect_Landroid_net_Uri_;
        static IntPtr id_fromOAuthTemplate_Lnet_openid_appauth_AuthorizationException_Ljava_lang_String_Ljava_lang_String_Landroid_net_Uri_;
        static IntPtr id_fromTemplate_Lnet_openid_appauth_AuthorizationException_Ljava_lang_Throwable_;
        static IntPtr id_hashCode;
        static IntPtr id_toIntent;
        static IntPtr id_toJson;
        static IntPtr id_toJsonString;
        static IntPtr id_toString;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/constructor[@name='AuthorizationException' and count(parameter)=6]"
        [Register (".ctor", "(IILjava/lang/String;Ljava/lang/String;Landroid/net/Uri;Ljava/lang/Throwable;)V", "")]
        public unsafe AuthorizationException (int type, int code, string error, string errorDescription, global::Android.Net.Uri errorUri, global::Java.Lang.Throwable rootCause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call above leaves the wrapper with no Java object. If Handle is already
            // non-zero at this point, a Java object is attached and the constructor returns
            // without creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // The two strings become Java local references for the constructor call. errorUri and
            // rootCause are already Java objects and are passed as they are.
            IntPtr native_error = JNIEnv.NewString (error);
            // Converted separately from error, so each string has its own reference to free in the
            // finally block.
            IntPtr native_errorDescription = JNIEnv.NewString (errorDescription);
            try {
                // The argument order has to match the JNI signature: type, code, error,
                // description, URI, then cause. Swapping type and code would compile, because both
                // are ints, but the Java object would get the wrong values.
                JValue[] __args = new JValue[] { new JValue (type), new JValue (code), new JValue (native_error), new JValue (native_errorDescription), new JValue (errorUri), new JValue (rootCause) };
                // The six-parameter constructor ID is looked up once and kept for all later
                // constructions.
                if (id_ctor_IILjava_lang_String_Ljava_lang_String_Landroid_net_Uri_Ljava_lang_Throwable_ == IntPtr.Zero)
                    id_ctor_IILjava_lang_String_Ljava_lang_String_Landroid_net_Uri_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(IILjava/lang/String;Ljava/lang/String;Landroid/net/Uri;Ljava/lang/Throwable;)V");
                // Creation is split into two steps, with SetHandle tying the new Java object to
                // this wrapper in between. The same __args array goes to both steps because,
                // depending on the runtime, either step may be the one that runs the Java
                // constructor.
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_IILjava_lang_String_Ljava_lang_String_Landroid_net_Uri_Ljava_lang_Throwable_, __args), JniHandleOwnership.TransferLocalRef);
                // Completes construction against the handle that SetHandle just attached.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IILjava_lang_String_Ljava_lang_String_Landroid_net_Uri_Ljava_lang_Throwable_, __args);
            } finally {
                // Freed in finally so both temporary strings are released whether construction
                // succeeds or throws; the local references are only needed for the call itself.
                JNIEnv.DeleteLocalRef (native_error);
                // Deleted separately; each NewString call above produced its own reference.
                JNIEnv.DeleteLocalRef (native_errorDescription);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [Register ("equals", "(Ljava/lang/Object;)Z", "")]
        public override bool Equals (object obj)
        {
            // Equality is decided by the Java equals method on the wrapped object, not by
            // comparing managed references.
            if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
                id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
            try {
                // The cast yields null for any managed object that is not a Java object, so such
                // arguments reach Java equals as null.
                return JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, new JValue (obj as IJavaObject));
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/method[@name='fromIntent']"
        [Register ("fromIntent", "(Landroid/content/Intent;)Lnet/openid/appauth/AuthorizationException;", "")]
        public static unsafe global::OpenId.AppAuth.AuthorizationException FromIntent (global::Android.Content.Intent data)
        {
            // Static factory: rebuilds an exception from an Intent by calling the Java static
            // fromIntent on the class, not on an instance.
            if (id_fromIntent_Landroid_content_Intent_ == IntPtr.Zero)
                id_fromIntent_Landroid_content_Intent_ = JNIEnv.GetStaticMethodID (class_ref, "fromIntent", "(Landroid/content/Intent;)Lnet/openid/appauth/AuthorizationException;");
            try {
                // The Intent goes in as its existing Java object. The returned local reference is
                // wrapped as an AuthorizationException, and GetObject takes it over.
                return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (JNIEnv.CallStaticObjectMethod (class_ref, id_fromIntent_Landroid_content_Intent_, new JValue (data)), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/method[@name='fromJson']"
        [Register ("fromJson", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationException;", "")]
        public static unsafe global::OpenId.AppAuth.AuthorizationException FromJson (string jsonStr)
        {
            // Parses a JSON string into an exception through the Java static fromJson(String).
            // Parsing and any failure on bad input happen on the Java side.
            if (id_fromJson_Ljava_lang_String_ == IntPtr.Zero)
                id_fromJson_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromJson", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationException;");
            // The JSON text is copied into a Java string for the call only.
            IntPtr native_jsonStr = JNIEnv.NewString (jsonStr);
            try {
                // The call goes to the class, so no instance is needed; the result is wrapped and
                // owned by GetObject.
                return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (JNIEnv.CallStaticObjectMethod (class_ref, id_fromJson_Ljava_lang_String_, new JValue (native_jsonStr)), JniHandleOwnership.TransferLocalRef);
            } finally {
                // Released in finally whether the Java call returns or throws.
                JNIEnv.DeleteLocalRef (native_jsonStr);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/method[@name='fromJson']"
        [Register ("fromJson", "(Lorg/json/JSONObject;)Lnet/openid/appauth/AuthorizationException;", "")]
        public static unsafe global::OpenId.AppAuth.AuthorizationException FromJson (global::Org.Json.JSONObject json)
        {
            // Overload for an already parsed Org.Json.JSONObject. It uses its own cached ID
            // because its JNI signature differs from the string overload.
            if (id_fromJson_Lorg_json_JSONObject_ == IntPtr.Zero)
                id_fromJson_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "fromJson", "(Lorg/json/JSONObject;)Lnet/openid/appauth/AuthorizationException;");
            try {
                // The JSONObject passes as its Java object, so no string conversion or cleanup is
                // needed.
                return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (JNIEnv.CallStaticObjectMethod (class_ref, id_fromJson_Lorg_json_JSONObject_, new JValue (json)), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/method[@name='fromOAuthRedirect']"
        [Register ("fromOAuthRedirect", "(Landroid/net/Uri;)Lnet/openid/appauth/AuthorizationException;", "")]
        public static unsafe global::OpenId.AppAuth.AuthorizationException FromOAuthRedirect (global::Android.Net.Uri redirectUri)
        {
            // Builds an exception from a redirect Uri through the Java static fromOAuthRedirect.
            // How the Uri's parameters are read is decided in Java.
            if (id_fromOAuthRedirect_Landroid_net_Uri_ == IntPtr.Zero)
                id_fromOAuthRedirect_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "fromOAuthRedirect", "(Landroid/net/Uri;)Lnet/openid/appauth/AuthorizationException;");
            try {
                // The Uri wrapper goes in as its Java object, and the returned reference is taken
                // over by GetObject.
                return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (JNIEnv.CallStaticObjectMethod (class_ref, id_fromOAuthRedirect_Landroid_net_Uri_, new JValue (redirectUri)), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/method[@name='fromOAuthTemplate']"
        [Register ("fromOAuthTemplate", "(Lnet/openid/appauth/AuthorizationException;Ljava/lang/String;Ljava/lang/String;Landroid/net/Uri;)Lnet/openid/appauth/AuthorizationException;", "")]
        public static unsafe global::OpenId.AppAuth.AuthorizationException FromOAuthTemplate (global::OpenId.AppAuth.AuthorizationException ex, string errorOverride, string errorDescriptionOverride, global::Android.Net.Uri errorUriOverride)
        {
            // Derives a new exception from the template ex with override values, through the Java
            // static fromOAuthTemplate. The template and Uri go in as Java objects, and the two
            // strings as temporary Java strings.
            if (id_fromOAuthTemplate_Lnet_openid_appauth_AuthorizationException_Ljava_lang_String_Ljava_lang_String_Landroid_net_Uri_ == IntPtr.Zero)
                id_fromOAuthTemplate_Lnet_openid_appauth_AuthorizationException_Ljava_lang_String_Ljava_lang_String_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "fromOAuthTemplate", "(Lnet/openid/appauth/AuthorizationException;Ljava/lang/String;Ljava/lang/String;Landroid/net/Uri;)Lnet/openid/appauth/AuthorizationException;");
            // Each override string gets its own local reference so each can be freed on its own.
            IntPtr native_errorOverride = JNIEnv.NewString (errorOverride);
            IntPtr native_errorDescriptionOverride = JNIEnv.NewString (errorDescriptionOverride);
            try {
                // The argument order follows the JNI signature: template, error, description, then
                // URI.
                return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (JNIEnv.CallStaticObjectMethod (class_ref, id_fromOAuthTemplate_Lnet_openid_appauth_AuthorizationException_Ljava_lang_String_Ljava_lang_String_Landroid_net_Uri_, new JValue (ex), new JValue (native_errorOverride), new JValue (native_errorDescriptionOverride), new JValue (errorUriOverride)), JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both override strings are freed even if the Java call throws.
                JNIEnv.DeleteLocalRef (native_errorOverride);
                JNIEnv.DeleteLocalRef (native_errorDescriptionOverride);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/method[@name='fromTemplate']"
        [Register ("fromTemplate", "(Lnet/openid/appauth/AuthorizationException;Ljava/lang/Throwable;)Lnet/openid/appauth/AuthorizationException;", "")]
        public static unsafe global::OpenId.AppAuth.AuthorizationException FromTemplate (global::OpenId.AppAuth.AuthorizationException ex, global::Java.Lang.Throwable rootCause)
        {
            // Derives a new exception from ex with rootCause attached, through the Java static
            // fromTemplate. No strings are involved, so there is nothing to release.
            if (id_fromTemplate_Lnet_openid_appauth_AuthorizationException_Ljava_lang_Throwable_ == IntPtr.Zero)
                id_fromTemplate_Lnet_openid_appauth_AuthorizationException_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "fromTemplate", "(Lnet/openid/appauth/AuthorizationException;Ljava/lang/Throwable;)Lnet/openid/appauth/AuthorizationException;");
            try {
                // The template and cause both pass as existing Java objects.
                return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (JNIEnv.CallStaticObjectMethod (class_ref, id_fromTemplate_Lnet_openid_appauth_AuthorizationException_Ljava_lang_Throwable_, new JValue (ex), new JValue (rootCause)), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/method[@name='hashCode' and count(parameter)=0]"
        [Register ("hashCode", "()I", "")]
        public override int GetHashCode ()
        {
            // Delegates to Java hashCode so the hash agrees with the Java-based Equals above;
            // equal objects must hash alike for dictionary and set lookups.
            if (id_hashCode == IntPtr.Zero)
                id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
            try {
                // Instance call on Handle, using the method ID cached in id_hashCode.
                return JNIEnv.CallIntMethod (Handle, id_hashCode);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/method[@name='toIntent' and count(parameter)=0]"
        [Register ("toIntent", "()Landroid/content/Intent;", "")]
        public Intent ToIntent ()
        {
            // Asks the Java object to package itself as an Intent; FromIntent takes an Intent in
            // the other direction.
            if (id_toIntent == IntPtr.Zero)
                id_toIntent = JNIEnv.GetMethodID (class_ref, "toIntent", "()Landroid/content/Intent;");
            try {
                // The returned Intent is wrapped, and GetObject takes over its local reference.
                return global::Java.Lang.Object.GetObject<Android.Content.Intent> (JNIEnv.CallObjectMethod (Handle, id_toIntent), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/method[@name='toJson' and count(parameter)=0]"
        [Register ("toJson", "()Lorg/json/JSONObject;", "")]
        public JSONObject ToJson ()
        {
            // Returns the Java object's JSON form as a wrapped JSONObject; FromJson(JSONObject)
            // accepts the same type.
            if (id_toJson == IntPtr.Zero)
                id_toJson = JNIEnv.GetMethodID (class_ref, "toJson", "()Lorg/json/JSONObject;");
            try {
                // The wrapper owns the returned local reference because of TransferLocalRef.
                return global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (JNIEnv.CallObjectMethod (Handle, id_toJson), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/method[@name='toJsonString' and count(parameter)=0]"
        [Register ("toJsonString", "()Ljava/lang/String;", "")]
        public string ToJsonString ()
        {
            // Like ToJson, but returned as text; FromJson(string) accepts this form.
            if (id_toJsonString == IntPtr.Zero)
                id_toJsonString = JNIEnv.GetMethodID (class_ref, "toJsonString", "()Ljava/lang/String;");
            try {
                // The Java string is copied into a C# string, and its local reference is released
                // by GetString.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toJsonString), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException']/method[@name='toString' and count(parameter)=0]"
        [Register ("toString", "()Ljava/lang/String;", "")]
        public override string ToString ()
        {
            // The text comes from the Java toString, which replaces the managed exception's
            // default formatting.
            if (id_toString == IntPtr.Zero)
                id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
            try {
                // Copied out of the returned Java string, whose local reference GetString then
                // frees.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.AuthorizationRequestErrors']"
        [global::Android.Runtime.Register("net/openid/appauth/AuthorizationException$AuthorizationRequestErrors", DoNotGenerateAcw=true)]
        public sealed class AuthorizationRequestErrors : global::Java.Lang.Object
        {

            /// <summary>
            /// Catalog of predefined exceptions for authorization-request errors, each read from a
            /// static field of the Java nested class
            /// AuthorizationException$AuthorizationRequestErrors. Each getter reads the Java static
            /// field on every access; only the field ID is cached, and the result wraps whatever
            /// Java object the field holds.
            /// </summary>
            static IntPtr ACCESS_DENIED_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.AuthorizationRequestErrors']/field[@name='ACCESS_DENIED']"
            [Register ("ACCESS_DENIED")]
            public static global::OpenId.AppAuth.AuthorizationException AccessDenied {
                // The field's JNI type is the outer AuthorizationException, so the value returned
                // is an AuthorizationException, not an instance of this catalog class.
                get {
                    // GetStaticFieldID is used because these are class fields; a static field
                    // needs no instance Handle.
                    if (ACCESS_DENIED_jfieldId == IntPtr.Zero)
                        ACCESS_DENIED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACCESS_DENIED", "Lnet/openid/appauth/AuthorizationException;");
                    // class_ref here is the nested class's own, declared further down, so the
                    // field is read from the nested Java class, not from the outer one.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ACCESS_DENIED_jfieldId);
                    // GetObject takes over the local reference returned by the static field read.
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// Cached ID for CLIENT_ERROR in this catalog. The ClientError properties of the
            /// authorization, registration and token catalogs read fields of three different Java
            /// classes.
            /// </summary>
            static IntPtr CLIENT_ERROR_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.AuthorizationRequestErrors']/field[@name='CLIENT_ERROR']"
            [Register ("CLIENT_ERROR")]
            public static global::OpenId.AppAuth.AuthorizationException ClientError {
                // Same read path as AccessDenied, for the CLIENT_ERROR field.
                get {
                    if (CLIENT_ERROR_jfieldId == IntPtr.Zero)
                        CLIENT_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLIENT_ERROR", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CLIENT_ERROR_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// Kept apart from the same-named INVALID_REQUEST caches in RegistrationRequestErrors
            /// and TokenRequestErrors, because field IDs are per class.
            /// </summary>
            static IntPtr INVALID_REQUEST_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.AuthorizationRequestErrors']/field[@name='INVALID_REQUEST']"
            [Register ("INVALID_REQUEST")]
            public static global::OpenId.AppAuth.AuthorizationException InvalidRequest {
                // Reads INVALID_REQUEST from this catalog's Java class on every access.
                get {
                    if (INVALID_REQUEST_jfieldId == IntPtr.Zero)
                        INVALID_REQUEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_REQUEST", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_REQUEST_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// Cached ID for INVALID_SCOPE; TokenRequestErrors has its own field of the same name.
            /// </summary>
            static IntPtr INVALID_SCOPE_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.AuthorizationRequestErrors']/field[@name='INVALID_SCOPE']"
            [Register ("INVALID_SCOPE")]
            public static global::OpenId.AppAuth.AuthorizationException InvalidScope {
                // Reads INVALID_SCOPE from the authorization-request catalog.
                get {
                    if (INVALID_SCOPE_jfieldId == IntPtr.Zero)
                        INVALID_SCOPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_SCOPE", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_SCOPE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// Cached ID for the OTHER field of this catalog.
            /// </summary>
            static IntPtr OTHER_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.AuthorizationRequestErrors']/field[@name='OTHER']"
            [Register ("OTHER")]
            public static global::OpenId.AppAuth.AuthorizationException Other {
                // Returns the catalog's OTHER instance. Nothing on this side maps strings to it;
                // ByString below asks Java for that mapping.
                get {
                    if (OTHER_jfieldId == IntPtr.Zero)
                        OTHER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OTHER", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OTHER_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// This SERVER_ERROR belongs to the authorization-request catalog and is separate from
            /// GeneralErrors.ServerError, which reads another Java class.
            /// </summary>
            static IntPtr SERVER_ERROR_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.AuthorizationRequestErrors']/field[@name='SERVER_ERROR']"
            [Register ("SERVER_ERROR")]
            public static global::OpenId.AppAuth.AuthorizationException ServerError {
                // Reads SERVER_ERROR from AuthorizationException$AuthorizationRequestErrors.
                get {
                    if (SERVER_ERROR_jfieldId == IntPtr.Zero)
                        SERVER_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVER_ERROR", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SERVER_ERROR_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// Cached ID for STATE_MISMATCH; no other catalog here declares it.
            /// </summary>
            static IntPtr STATE_MISMATCH_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.AuthorizationRequestErrors']/field[@name='STATE_MISMATCH']"
            [Register ("STATE_MISMATCH")]
            public static global::OpenId.AppAuth.AuthorizationException StateMismatch {
                // Reads STATE_MISMATCH afresh on every access.
                get {
                    if (STATE_MISMATCH_jfieldId == IntPtr.Zero)
                        STATE_MISMATCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_MISMATCH", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STATE_MISMATCH_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// Cached ID for TEMPORARILY_UNAVAILABLE, which exists only in this catalog.
            /// </summary>
            static IntPtr TEMPORARILY_UNAVAILABLE_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.AuthorizationRequestErrors']/field[@name='TEMPORARILY_UNAVAILABLE']"
            [Register ("TEMPORARILY_UNAVAILABLE")]
            public static global::OpenId.AppAuth.AuthorizationException TemporarilyUnavailable {
                // Reads TEMPORARILY_UNAVAILABLE through the nested class reference.
                get {
                    if (TEMPORARILY_UNAVAILABLE_jfieldId == IntPtr.Zero)
                        TEMPORARILY_UNAVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEMPORARILY_UNAVAILABLE", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TEMPORARILY_UNAVAILABLE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// Cached ID for UNAUTHORIZED_CLIENT; TokenRequestErrors keeps its own ID for its field
            /// of the same name.
            /// </summary>
            static IntPtr UNAUTHORIZED_CLIENT_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.AuthorizationRequestErrors']/field[@name='UNAUTHORIZED_CLIENT']"
            [Register ("UNAUTHORIZED_CLIENT")]
            public static global::OpenId.AppAuth.AuthorizationException UnauthorizedClient {
                // Reads UNAUTHORIZED_CLIENT from this catalog's Java class.
                get {
                    if (UNAUTHORIZED_CLIENT_jfieldId == IntPtr.Zero)
                        UNAUTHORIZED_CLIENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNAUTHORIZED_CLIENT", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNAUTHORIZED_CLIENT_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// Cached ID for UNSUPPORTED_RESPONSE_TYPE in this catalog.
            /// </summary>
            static IntPtr UNSUPPORTED_RESPONSE_TYPE_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.AuthorizationRequestErrors']/field[@name='UNSUPPORTED_RESPONSE_TYPE']"
            [Register ("UNSUPPORTED_RESPONSE_TYPE")]
            public static global::OpenId.AppAuth.AuthorizationException UnsupportedResponseType {
                // Last predefined entry of this catalog, read like the others.
                get {
                    if (UNSUPPORTED_RESPONSE_TYPE_jfieldId == IntPtr.Zero)
                        UNSUPPORTED_RESPONSE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNSUPPORTED_RESPONSE_TYPE", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNSUPPORTED_RESPONSE_TYPE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Holds this nested class's Java class reference, found lazily by class_ref.
            /// </summary>
            internal new static IntPtr java_class_handle;
            /// <summary>
            /// Inside this nested class, this class_ref takes the place of the outer class's member
            /// of the same name. Without it, every lookup above would run against
            /// net/openid/appauth/AuthorizationException and fail to find these fields.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    // The $ is the JNI form of a nested Java class name.
                    return JNIEnv.FindClass ("net/openid/appauth/AuthorizationException$AuthorizationRequestErrors", ref java_class_handle);
                }
            }

            /// <summary>
            /// Reports the nested Java class this wrapper stands for, not the outer exception
            /// class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Managed type paired with the nested class reference.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (AuthorizationException.AuthorizationRequestErrors); }
            }

            /// <summary>
            /// Wraps an existing Java instance of this catalog class; transfer says whether the
            /// reference is taken over.
            /// </summary>
            internal AuthorizationRequestErrors(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Cached ID of the no-argument Java constructor, zero until the first construction.
            /// </summary>
            static IntPtr id_ctor;
            // Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.AuthorizationRequestErrors']/constructor[@name='AuthorizationException.AuthorizationRequestErrors' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public AuthorizationRequestErrors () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // If a Java object is already attached, the constructor returns without creating
                // another one.
                if (Handle != IntPtr.Zero)
                    return;

                try {

                    if (GetType () != typeof (AuthorizationException.AuthorizationRequestErrors)) {
                        SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance (Handle, "()V");
                        return;
                    }

                    // The no-argument constructor is resolved against this nested class and cached
                    // for later constructions.
                    if (id_ctor == IntPtr.Zero)
                        id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                    // The object is created, attached with SetHandle, then finished with the same
                    // constructor ID, as in the outer constructor.
                    SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
                } finally {
                }
            }

            /// <summary>
            /// Cached ID of the static byString method of this catalog.
            /// </summary>
            static IntPtr id_byString_Ljava_lang_String_;

            // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.AuthorizationRequestErrors']/method[@name='byString']"
            [Register ("byString", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationException;", "")]
            public static unsafe global::OpenId.AppAuth.AuthorizationException ByString (string error)
            {
                // Looks up a predefined exception by its error string through the Java static
                // byString of this catalog. What comes back for an unknown string is decided in
                // Java.
                if (id_byString_Ljava_lang_String_ == IntPtr.Zero)
                    id_byString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "byString", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationException;");
                // The error string is copied into Java for the call only.
                IntPtr native_error = JNIEnv.NewString (error);
                try {
                    // The call goes to the nested class, so this lookup uses the
                    // authorization-request catalog only.
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (JNIEnv.CallStaticObjectMethod (class_ref, id_byString_Ljava_lang_String_, new JValue (native_error)), JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Freed in finally whether the lookup returns or throws.
                    JNIEnv.DeleteLocalRef (native_error);
                }
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.GeneralErrors']"
        [global::Android.Runtime.Register("net/openid/appauth/AuthorizationException$GeneralErrors", DoNotGenerateAcw=true)]
        public sealed class GeneralErrors : global::Java.Lang.Object
        {

            /// <summary>
            /// Catalog of general predefined exceptions read from static fields of
            /// AuthorizationException$GeneralErrors. Unlike the other three catalogs, it has no
            /// ByString lookup, so its entries can only be reached through these properties.
            /// </summary>
            static IntPtr INVALID_DISCOVERY_DOCUMENT_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.GeneralErrors']/field[@name='INVALID_DISCOVERY_DOCUMENT']"
            [Register ("INVALID_DISCOVERY_DOCUMENT")]
            public static global::OpenId.AppAuth.AuthorizationException InvalidDiscoveryDocument {
                // Reads INVALID_DISCOVERY_DOCUMENT from the general catalog on each access; only
                // the ID is cached.
                get {
                    if (INVALID_DISCOVERY_DOCUMENT_jfieldId == IntPtr.Zero)
                        INVALID_DISCOVERY_DOCUMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_DISCOVERY_DOCUMENT", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_DISCOVERY_DOCUMENT_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// Cached ID for INVALID_REGISTRATION_RESPONSE.
            /// </summary>
            static IntPtr INVALID_REGISTRATION_RESPONSE_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.GeneralErrors']/field[@name='INVALID_REGISTRATION_RESPONSE']"
            [Register ("INVALID_REGISTRATION_RESPONSE")]
            public static global::OpenId.AppAuth.AuthorizationException InvalidRegistrationResponse {
                // Same read path as the entry above, for INVALID_REGISTRATION_RESPONSE.
                get {
                    if (INVALID_REGISTRATION_RESPONSE_jfieldId == IntPtr.Zero)
                        INVALID_REGISTRATION_RESPONSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_REGISTRATION_RESPONSE", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_REGISTRATION_RESPONSE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// Cached ID for JSON_DESERIALIZATION_ERROR.
            /// </summary>
            static IntPtr JSON_DESERIALIZATION_ERROR_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.GeneralErrors']/field[@name='JSON_DESERIALIZATION_ERROR']"
            [Register ("JSON_DESERIALIZATION_ERROR")]
            public static global::OpenId.AppAuth.AuthorizationException JsonDeserializationError {
                // Reads JSON_DESERIALIZATION_ERROR as a wrapped AuthorizationException.
                get {
                    if (JSON_DESERIALIZATION_ERROR_jfieldId == IntPtr.Zero)
                        JSON_DESERIALIZATION_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JSON_DESERIALIZATION_ERROR", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JSON_DESERIALIZATION_ERROR_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// Cached ID for NETWORK_ERROR.
            /// </summary>
            static IntPtr NETWORK_ERROR_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.GeneralErrors']/field[@name='NETWORK_ERROR']"
            [Register ("NETWORK_ERROR")]
            public static global::OpenId.AppAuth.AuthorizationException NetworkError {
                // Reads NETWORK_ERROR from the general catalog's Java class.
                get {
                    if (NETWORK_ERROR_jfieldId == IntPtr.Zero)
                        NETWORK_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_ERROR", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETWORK_ERROR_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// Cached ID for PROGRAM_CANCELED_AUTH_FLOW.
            /// </summary>
            static IntPtr PROGRAM_CANCELED_AUTH_FLOW_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.GeneralErrors']/field[@name='PROGRAM_CANCELED_AUTH_FLOW']"
            [Register ("PROGRAM_CANCELED_AUTH_FLOW")]
            public static global::OpenId.AppAuth.AuthorizationException ProgramCanceledAuthFlow {
                // Reads PROGRAM_CANCELED_AUTH_FLOW; it is a separate field from
                // USER_CANCELED_AUTH_FLOW below.
                get {
                    if (PROGRAM_CANCELED_AUTH_FLOW_jfieldId == IntPtr.Zero)
                        PROGRAM_CANCELED_AUTH_FLOW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROGRAM_CANCELED_AUTH_FLOW", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PROGRAM_CANCELED_AUTH_FLOW_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// Separate from AuthorizationRequestErrors.SERVER_ERROR_jfieldId; this one belongs to
            /// the general catalog's Java class.
            /// </summary>
            static IntPtr SERVER_ERROR_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.GeneralErrors']/field[@name='SERVER_ERROR']"
            [Register ("SERVER_ERROR")]
            public static global::OpenId.AppAuth.AuthorizationException ServerError {
                // Reads the general catalog's SERVER_ERROR, which is not the same field as the
                // authorization-request one.
                get {
                    if (SERVER_ERROR_jfieldId == IntPtr.Zero)
                        SERVER_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVER_ERROR", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SERVER_ERROR_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// Cached ID for TOKEN_RESPONSE_CONSTRUCTION_ERROR.
            /// </summary>
            static IntPtr TOKEN_RESPONSE_CONSTRUCTION_ERROR_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.GeneralErrors']/field[@name='TOKEN_RESPONSE_CONSTRUCTION_ERROR']"
            [Register ("TOKEN_RESPONSE_CONSTRUCTION_ERROR")]
            public static global::OpenId.AppAuth.AuthorizationException TokenResponseConstructionError {
                // Reads TOKEN_RESPONSE_CONSTRUCTION_ERROR like the other entries.
                get {
                    if (TOKEN_RESPONSE_CONSTRUCTION_ERROR_jfieldId == IntPtr.Zero)
                        TOKEN_RESPONSE_CONSTRUCTION_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOKEN_RESPONSE_CONSTRUCTION_ERROR", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TOKEN_RESPONSE_CONSTRUCTION_ERROR_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// Cached ID for USER_CANCELED_AUTH_FLOW.
            /// </summary>
            static IntPtr USER_CANCELED_AUTH_FLOW_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.GeneralErrors']/field[@name='USER_CANCELED_AUTH_FLOW']"
            [Register ("USER_CANCELED_AUTH_FLOW")]
            public static global::OpenId.AppAuth.AuthorizationException UserCanceledAuthFlow {
                // Last entry of the general catalog, read through the nested class reference.
                get {
                    if (USER_CANCELED_AUTH_FLOW_jfieldId == IntPtr.Zero)
                        USER_CANCELED_AUTH_FLOW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USER_CANCELED_AUTH_FLOW", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USER_CANCELED_AUTH_FLOW_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Class reference for AuthorizationException$GeneralErrors, filled on first lookup.
            /// </summary>
            internal new static IntPtr java_class_handle;
            /// <summary>
            /// Takes the place of the outer class_ref within this catalog, so the static field
            /// reads above target the GeneralErrors Java class.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    // The nested Java class name uses the JNI $ separator.
                    return JNIEnv.FindClass ("net/openid/appauth/AuthorizationException$GeneralErrors", ref java_class_handle);
                }
            }

            /// <summary>
            /// Identifies the GeneralErrors Java class to the base class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Managed type paired with that class reference.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (AuthorizationException.GeneralErrors); }
            }

            /// <summary>
            /// Wraps an existing Java GeneralErrors object without creating one.
            /// </summary>
            internal GeneralErrors(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Cached no-argument constructor ID for this catalog, zero until used.
            /// </summary>
            static IntPtr id_ctor;
            // Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.GeneralErrors']/constructor[@name='AuthorizationException.GeneralErrors' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public GeneralErrors () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // An already attached Java object ends the constructor early.
                if (Handle != IntPtr.Zero)
                    return;

                try {

                    if (GetType () != typeof (AuthorizationException.GeneralErrors)) {
                        SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance (Handle, "()V");
                        return;
                    }

                    // Resolved against the GeneralErrors class reference, not the outer class.
                    if (id_ctor == IntPtr.Zero)
                        id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                    // The same two-step creation around SetHandle as the other constructors.
                    SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
                } finally {
                }
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.RegistrationRequestErrors']"
        [global::Android.Runtime.Register("net/openid/appauth/AuthorizationException$RegistrationRequestErrors", DoNotGenerateAcw=true)]
        public sealed class RegistrationRequestErrors : global::Java.Lang.Object
        {

            /// <summary>
            /// Catalog of predefined exceptions for registration-request errors, read from static
            /// fields of AuthorizationException$RegistrationRequestErrors. As in the other
            /// catalogs, each access reads Java again and only the field IDs are cached.
            /// </summary>
            static IntPtr CLIENT_ERROR_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.RegistrationRequestErrors']/field[@name='CLIENT_ERROR']"
            [Register ("CLIENT_ERROR")]
            public static global::OpenId.AppAuth.AuthorizationException ClientError {
                // Registration catalog's CLIENT_ERROR, which is distinct from the ones in the
                // authorization and token catalogs.
                get {
                    if (CLIENT_ERROR_jfieldId == IntPtr.Zero)
                        CLIENT_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLIENT_ERROR", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CLIENT_ERROR_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// Cached ID for INVALID_CLIENT_METADATA, found only in this catalog.
            /// </summary>
            static IntPtr INVALID_CLIENT_METADATA_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.RegistrationRequestErrors']/field[@name='INVALID_CLIENT_METADATA']"
            [Register ("INVALID_CLIENT_METADATA")]
            public static global::OpenId.AppAuth.AuthorizationException InvalidClientMetadata {
                // Reads INVALID_CLIENT_METADATA from the registration catalog.
                get {
                    if (INVALID_CLIENT_METADATA_jfieldId == IntPtr.Zero)
                        INVALID_CLIENT_METADATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_CLIENT_METADATA", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_CLIENT_METADATA_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// Cached ID for INVALID_REDIRECT_URI.
            /// </summary>
            static IntPtr INVALID_REDIRECT_URI_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.RegistrationRequestErrors']/field[@name='INVALID_REDIRECT_URI']"
            [Register ("INVALID_REDIRECT_URI")]
            public static global::OpenId.AppAuth.AuthorizationException InvalidRedirectUri {
                // Reads INVALID_REDIRECT_URI on each access.
                get {
                    if (INVALID_REDIRECT_URI_jfieldId == IntPtr.Zero)
                        INVALID_REDIRECT_URI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_REDIRECT_URI", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_REDIRECT_URI_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// This catalog's own INVALID_REQUEST ID, separate from the other catalogs'.
            /// </summary>
            static IntPtr INVALID_REQUEST_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.RegistrationRequestErrors']/field[@name='INVALID_REQUEST']"
            [Register ("INVALID_REQUEST")]
            public static global::OpenId.AppAuth.AuthorizationException InvalidRequest {
                // Reads the registration catalog's INVALID_REQUEST.
                get {
                    if (INVALID_REQUEST_jfieldId == IntPtr.Zero)
                        INVALID_REQUEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_REQUEST", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_REQUEST_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// Cached ID for this catalog's OTHER field.
            /// </summary>
            static IntPtr OTHER_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.RegistrationRequestErrors']/field[@name='OTHER']"
            [Register ("OTHER")]
            public static global::OpenId.AppAuth.AuthorizationException Other {
                // Returns the registration catalog's OTHER instance.
                get {
                    if (OTHER_jfieldId == IntPtr.Zero)
                        OTHER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OTHER", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OTHER_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Class reference for AuthorizationException$RegistrationRequestErrors.
            /// </summary>
            internal new static IntPtr java_class_handle;
            /// <summary>
            /// Used in place of the outer class_ref inside this catalog, so its field and method
            /// lookups hit the registration Java class.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("net/openid/appauth/AuthorizationException$RegistrationRequestErrors", ref java_class_handle);
                }
            }

            /// <summary>
            /// Identifies the registration catalog's Java class to the base class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Managed type paired with that Java class.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (AuthorizationException.RegistrationRequestErrors); }
            }

            /// <summary>
            /// Wraps an existing Java RegistrationRequestErrors object.
            /// </summary>
            internal RegistrationRequestErrors(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Cached no-argument constructor ID for this catalog.
            /// </summary>
            static IntPtr id_ctor;
            // Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.RegistrationRequestErrors']/constructor[@name='AuthorizationException.RegistrationRequestErrors' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public RegistrationRequestErrors () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Returns early when a Java object is already attached.
                if (Handle != IntPtr.Zero)
                    return;

                try {

                    if (GetType () != typeof (AuthorizationException.RegistrationRequestErrors)) {
                        SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance (Handle, "()V");
                        return;
                    }

                    // Resolved once against the registration catalog class.
                    if (id_ctor == IntPtr.Zero)
                        id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                    // Two-step creation with SetHandle in between, as elsewhere in this class.
                    SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
                } finally {
                }
            }

            /// <summary>
            /// Cached ID of this catalog's own byString, separate from the other two.
            /// </summary>
            static IntPtr id_byString_Ljava_lang_String_;

            // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.RegistrationRequestErrors']/method[@name='byString']"
            [Register ("byString", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationException;", "")]
            public static unsafe global::OpenId.AppAuth.AuthorizationException ByString (string error)
            {
                // Looks up an error string in the registration catalog only; the same string given
                // to another catalog's ByString calls a different Java method.
                if (id_byString_Ljava_lang_String_ == IntPtr.Zero)
                    id_byString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "byString", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationException;");
                // Temporary Java copy of the error string.
                IntPtr native_error = JNIEnv.NewString (error);
                try {
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (JNIEnv.CallStaticObjectMethod (class_ref, id_byString_Ljava_lang_String_, new JValue (native_error)), JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Freed whether or not the Java call throws.
                    JNIEnv.DeleteLocalRef (native_error);
                }
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.TokenRequestErrors']"
        [global::Android.Runtime.Register("net/openid/appauth/AuthorizationException$TokenRequestErrors", DoNotGenerateAcw=true)]
        public sealed class TokenRequestErrors : global::Java.Lang.Object
        {

            /// <summary>
            /// Catalog of predefined exceptions for token-request errors, read from static fields
            /// of AuthorizationException$TokenRequestErrors, with the same per-access reads and
            /// cached IDs as the other catalogs.
            /// </summary>
            static IntPtr CLIENT_ERROR_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.TokenRequestErrors']/field[@name='CLIENT_ERROR']"
            [Register ("CLIENT_ERROR")]
            public static global::OpenId.AppAuth.AuthorizationException ClientError {
                // Token catalog's CLIENT_ERROR, read from its own Java class.
                get {
                    if (CLIENT_ERROR_jfieldId == IntPtr.Zero)
                        CLIENT_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLIENT_ERROR", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CLIENT_ERROR_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// Cached ID for INVALID_CLIENT, which only this catalog declares.
            /// </summary>
            static IntPtr INVALID_CLIENT_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.TokenRequestErrors']/field[@name='INVALID_CLIENT']"
            [Register ("INVALID_CLIENT")]
            public static global::OpenId.AppAuth.AuthorizationException InvalidClient {
                // Reads INVALID_CLIENT from the token catalog.
                get {
                    if (INVALID_CLIENT_jfieldId == IntPtr.Zero)
                        INVALID_CLIENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_CLIENT", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_CLIENT_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// Cached ID for INVALID_GRANT.
            /// </summary>
            static IntPtr INVALID_GRANT_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.TokenRequestErrors']/field[@name='INVALID_GRANT']"
            [Register ("INVALID_GRANT")]
            public static global::OpenId.AppAuth.AuthorizationException InvalidGrant {
                // Reads INVALID_GRANT on each access.
                get {
                    if (INVALID_GRANT_jfieldId == IntPtr.Zero)
                        INVALID_GRANT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_GRANT", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_GRANT_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// The token catalog's own INVALID_REQUEST ID.
            /// </summary>
            static IntPtr INVALID_REQUEST_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.TokenRequestErrors']/field[@name='INVALID_REQUEST']"
            [Register ("INVALID_REQUEST")]
            public static global::OpenId.AppAuth.AuthorizationException InvalidRequest {
                // Reads the token catalog's INVALID_REQUEST, which is not the field of the same
                // name in the other catalogs.
                get {
                    if (INVALID_REQUEST_jfieldId == IntPtr.Zero)
                        INVALID_REQUEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_REQUEST", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_REQUEST_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// Separate from the INVALID_SCOPE ID in AuthorizationRequestErrors.
            /// </summary>
            static IntPtr INVALID_SCOPE_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.TokenRequestErrors']/field[@name='INVALID_SCOPE']"
            [Register ("INVALID_SCOPE")]
            public static global::OpenId.AppAuth.AuthorizationException InvalidScope {
                // Reads the token catalog's INVALID_SCOPE.
                get {
                    if (INVALID_SCOPE_jfieldId == IntPtr.Zero)
                        INVALID_SCOPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_SCOPE", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_SCOPE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// Cached ID for this catalog's OTHER field.
            /// </summary>
            static IntPtr OTHER_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.TokenRequestErrors']/field[@name='OTHER']"
            [Register ("OTHER")]
            public static global::OpenId.AppAuth.AuthorizationException Other {
                // Returns the token catalog's OTHER instance.
                get {
                    if (OTHER_jfieldId == IntPtr.Zero)
                        OTHER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OTHER", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OTHER_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// The token catalog's own UNAUTHORIZED_CLIENT ID.
            /// </summary>
            static IntPtr UNAUTHORIZED_CLIENT_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.TokenRequestErrors']/field[@name='UNAUTHORIZED_CLIENT']"
            [Register ("UNAUTHORIZED_CLIENT")]
            public static global::OpenId.AppAuth.AuthorizationException UnauthorizedClient {
                // Reads UNAUTHORIZED_CLIENT from the token catalog's Java class.
                get {
                    if (UNAUTHORIZED_CLIENT_jfieldId == IntPtr.Zero)
                        UNAUTHORIZED_CLIENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNAUTHORIZED_CLIENT", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNAUTHORIZED_CLIENT_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }


            /// <summary>
            /// Cached ID for UNSUPPORTED_GRANT_TYPE.
            /// </summary>
            static IntPtr UNSUPPORTED_GRANT_TYPE_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.TokenRequestErrors']/field[@name='UNSUPPORTED_GRANT_TYPE']"
            [Register ("UNSUPPORTED_GRANT_TYPE")]
            public static global::OpenId.AppAuth.AuthorizationException UnsupportedGrantType {
                // Last entry of the token catalog, read like the others.
                get {
                    if (UNSUPPORTED_GRANT_TYPE_jfieldId == IntPtr.Zero)
                        UNSUPPORTED_GRANT_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNSUPPORTED_GRANT_TYPE", "Lnet/openid/appauth/AuthorizationException;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNSUPPORTED_GRANT_TYPE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Class reference for AuthorizationException$TokenRequestErrors, zero until found.
            /// </summary>
            internal new static IntPtr java_class_handle;
            /// <summary>
            /// Used in place of the outer class_ref inside this catalog, so every lookup above
            /// targets the token Java class.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("net/openid/appauth/AuthorizationException$TokenRequestErrors", ref java_class_handle);
                }
            }

            /// <summary>
            /// Identifies the token catalog's Java class to the base class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Managed type paired with that Java class.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (AuthorizationException.TokenRequestErrors); }
            }

            /// <summary>
            /// Wraps an existing Java TokenRequestErrors object.
            /// </summary>
            internal TokenRequestErrors(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Cached no-argument constructor ID for this catalog.
            /// </summary>
            static IntPtr id_ctor;
            // Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.TokenRequestErrors']/constructor[@name='AuthorizationException.TokenRequestErrors' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public TokenRequestErrors () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A Java object that is already attached ends the constructor early.
                if (Handle != IntPtr.Zero)
                    return;

                try {

                    if (GetType () != typeof (AuthorizationException.TokenRequestErrors)) {
                        SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance (Handle, "()V");
                        return;
                    }

                    // Resolved against the token catalog's class reference.
                    if (id_ctor == IntPtr.Zero)
                        id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                    // The same allocate, attach and finish sequence as the other constructors.
                    SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
                } finally {
                }
            }

            /// <summary>
            /// Cached ID of the token catalog's byString.
            /// </summary>
            static IntPtr id_byString_Ljava_lang_String_;

            // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationException.TokenRequestErrors']/method[@name='byString']"
            [Register ("byString", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationException;", "")]
            public static unsafe global::OpenId.AppAuth.AuthorizationException ByString (string error)
            {
                // Maps an error string to a predefined token-request exception through Java. The
                // mapping and the result for unknown strings are decided on the Java side.
                if (id_byString_Ljava_lang_String_ == IntPtr.Zero)
                    id_byString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "byString", "(Ljava/lang/String;)Lnet/openid/appauth/AuthorizationException;");
                // The error string is copied into Java for this one call.
                IntPtr native_error = JNIEnv.NewString (error);
                try {
                    // The returned reference is wrapped as an AuthorizationException and taken
                    // over by GetObject.
                    return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (JNIEnv.CallStaticObjectMethod (class_ref, id_byString_Ljava_lang_String_, new JValue (native_error)), JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Released in finally so the temporary string never outlives the call.
                    JNIEnv.DeleteLocalRef (native_error);
                }
            }
        }

    }
}
