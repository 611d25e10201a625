/*
 * Exposes a Java AppAuth registration request to managed code by holding a JNI handle and reading,
 * writing and invoking through it. Each property accessor looks up its Java field ID once, caches
 * it in a static, then reads or writes the field through JNIEnv. Strings, lists, maps and the
 * configuration object are converted to and from local JNI references on the way. The three
 * serialization methods call into Java, while the static n_ callbacks and their lazily built
 * delegates let Java call managed overrides. The nested Builder creates the Java builder from a
 * configuration and redirect URIs, and Build returns a wrapped request.
 */
using System;
using System.Collections;
using Android.Runtime;

namespace OpenId.AppAuth
{
    /// <summary>
    /// Binds to the existing Java class at this path. DoNotGenerateAcw means no Java callable
    /// wrapper is generated for this type, so Java keeps using its own class.
    /// </summary>
    [Register("net/openid/appauth/RegistrationRequest", DoNotGenerateAcw = true)]
    public class RegistrationRequest : Java.Lang.Object
    {
        /// <summary>
        /// These constants carry the values of the Java static fields named in each Register
        /// attribute and are compiled into callers as literals.
        /// </summary>
        [Register("APPLICATION_TYPE_NATIVE")]
        public const string ApplicationTypeNative = "native";

        [Register("SUBJECT_TYPE_PAIRWISE")]
        public const string SubjectTypePairwise = "pairwise";

        [Register("SUBJECT_TYPE_PUBLIC")]
        public const string SubjectTypePublic = "public";

        /// <summary>
        /// JNI type signatures used when looking up field IDs; the map and configuration fields
        /// spell their signatures inline instead.
        /// </summary>
        private const string StringSignature = "Ljava/lang/String;";
        private const string ListSignature = "Ljava/util/List;";

        /// <summary>
        /// Cached JNI field IDs, one per Java field, where zero means the ID has not been looked up
        /// yet. Being static, each is looked up once and shared by all instances.
        /// </summary>
        private static IntPtr additionalParameters_jfieldId;
        private static IntPtr applicationType_jfieldId;
        private static IntPtr configuration_jfieldId;
        private static IntPtr grantTypes_jfieldId;
        private static IntPtr redirectUris_jfieldId;
        private static IntPtr responseTypes_jfieldId;
        private static IntPtr subjectType_jfieldId;
        private static IntPtr tokenEndpointAuthenticationMethod_jfieldId;

        /// <summary>
        /// Cache slot that FindClass fills on the first use of class_ref, so the class lookup
        /// happens only once.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// The cb_ delegates are built lazily by the Get...Handler methods and kept in static
        /// fields so they stay referenced while Java may call them. The id_ fields cache method IDs
        /// for the outgoing calls.
        /// </summary>
        private static Delegate cb_jsonSerialize;
        private static IntPtr id_jsonSerialize;
        private static Delegate cb_jsonSerializeString;
        private static IntPtr id_jsonSerializeString;
        private static Delegate cb_toJsonString;
        private static IntPtr id_toJsonString;

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
        /// that JNI reference and must release it.
        /// </summary>
        protected RegistrationRequest(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("net/openid/appauth/RegistrationRequest", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell CallObject which Java class and managed type mark
        /// the line between a plain wrapper and a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(RegistrationRequest); }
        }

        /// <summary>
        /// Returns the cached field ID, looking it up on class_ref by name and signature the first
        /// time. A name or signature that does not match the Java field makes the lookup fail.
        /// </summary>
        private static IntPtr FieldId(ref IntPtr fieldId, string name, string signature)
        {
            if (fieldId == IntPtr.Zero)
            {
                fieldId = JNIEnv.GetFieldID(class_ref, name, signature);
            }
            return fieldId;
        }

        /// <summary>
        /// Reads a String field; TransferLocalRef lets GetString release the local reference once
        /// it has been converted to a managed string.
        /// </summary>
        private string GetStringField(ref IntPtr fieldId, string name)
        {
            IntPtr handle = JNIEnv.GetObjectField(Handle, FieldId(ref fieldId, name, StringSignature));
            return JNIEnv.GetString(handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Converts value to a new Java string and stores it in the field. The local reference is
        /// deleted in finally, even if SetField throws, because the field holds its own reference
        /// and local references are limited.
        /// </summary>
        private void SetStringField(ref IntPtr fieldId, string name, string value)
        {
            IntPtr id = FieldId(ref fieldId, name, StringSignature);
            IntPtr handle = JNIEnv.NewString(value);
            try
            {
                JNIEnv.SetField(Handle, id, handle);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(handle);
            }
        }

        /// <summary>
        /// Returns a JavaList for the Java List held in the field, taking over the local reference
        /// that GetObjectField returned.
        /// </summary>
        private IList GetListField(ref IntPtr fieldId, string name)
        {
            IntPtr handle = JNIEnv.GetObjectField(Handle, FieldId(ref fieldId, name, ListSignature));
            return JavaList.FromJniHandle(handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// ToLocalJniHandle turns the managed list into a Java list local reference. The field
        /// keeps its own reference, so the local one is deleted whether or not SetField throws.
        /// </summary>
        private void SetListField(ref IntPtr fieldId, string name, IList value)
        {
            IntPtr id = FieldId(ref fieldId, name, ListSignature);
            IntPtr handle = JavaList.ToLocalJniHandle(value);
            try
            {
                JNIEnv.SetField(Handle, id, handle);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(handle);
            }
        }

        /// <summary>
        /// Follows the same get and set pattern as the list helpers, but for a java.util.Map field
        /// converted through JavaDictionary.
        /// </summary>
        [Register("additionalParameters")]
        public IDictionary AdditionalParameters
        {
            get
            {
                IntPtr handle = JNIEnv.GetObjectField(Handle, FieldId(ref additionalParameters_jfieldId, "additionalParameters", "Ljava/util/Map;"));
                return JavaDictionary.FromJniHandle(handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr id = FieldId(ref additionalParameters_jfieldId, "additionalParameters", "Ljava/util/Map;");
                IntPtr handle = JavaDictionary.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, id, handle);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        [Register("applicationType")]
        public string ApplicationType
        {
            get { return GetStringField(ref applicationType_jfieldId, "applicationType"); }
            set { SetStringField(ref applicationType_jfieldId, "applicationType", value); }
        }

        /// <summary>
        /// GetObject returns the Java object as a managed AuthorizationServiceConfiguration
        /// wrapper. The setter passes the value through a temporary local reference that is deleted
        /// afterwards.
        /// </summary>
        [Register("configuration")]
        public AuthorizationServiceConfiguration Configuration
        {
            get
            {
                IntPtr handle = JNIEnv.GetObjectField(Handle, FieldId(ref configuration_jfieldId, "configuration", "Lnet/openid/appauth/AuthorizationServiceConfiguration;"));
                return GetObject<AuthorizationServiceConfiguration>(handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr id = FieldId(ref configuration_jfieldId, "configuration", "Lnet/openid/appauth/AuthorizationServiceConfiguration;");
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, id, handle);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// GrantTypes, RedirectUris and ResponseTypes share the list helpers and differ only in
        /// their cached ID slot and field name.
        /// </summary>
        [Register("grantTypes")]
        public IList GrantTypes
        {
            get { return GetListField(ref grantTypes_jfieldId, "grantTypes"); }
            set { SetListField(ref grantTypes_jfieldId, "grantTypes", value); }
        }

        [Register("redirectUris")]
        public IList RedirectUris
        {
            get { return GetListField(ref redirectUris_jfieldId, "redirectUris"); }
            set { SetListField(ref redirectUris_jfieldId, "redirectUris", value); }
        }

        [Register("responseTypes")]
        public IList ResponseTypes
        {
            get { return GetListField(ref responseTypes_jfieldId, "responseTypes"); }
            set { SetListField(ref responseTypes_jfieldId, "responseTypes", value); }
        }

        /// <summary>
        /// The subject-type constants above hold values named for this field, but the setter stores
        /// any string it is given.
        /// </summary>
        [Register("subjectType")]
        public string SubjectType
        {
            get { return GetStringField(ref subjectType_jfieldId, "subjectType"); }
            set { SetStringField(ref subjectType_jfieldId, "subjectType", value); }
        }

        [Register("tokenEndpointAuthenticationMethod")]
        public string TokenEndpointAuthenticationMethod
        {
            get { return GetStringField(ref tokenEndpointAuthenticationMethod_jfieldId, "tokenEndpointAuthenticationMethod"); }
            set { SetStringField(ref tokenEndpointAuthenticationMethod_jfieldId, "tokenEndpointAuthenticationMethod", value); }
        }

        /// <summary>
        /// Looks up and caches the method ID on first use. When this object is exactly a
        /// RegistrationRequest, the call is virtual and Java dispatch picks the method. For a
        /// managed subclass it calls the RegistrationRequest implementation non-virtually, so an
        /// override that calls base does not bounce back through Java into itself.
        /// </summary>
        private IntPtr CallObject(ref IntPtr methodId, string name, string signature)
        {
            if (methodId == IntPtr.Zero)
            {
                methodId = JNIEnv.GetMethodID(class_ref, name, signature);
            }
            if (GetType() == ThresholdType)
            {
                return JNIEnv.CallObjectMethod(Handle, methodId);
            }
            return JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, name, signature));
        }

        /// <summary>
        /// Builds the delegate that Java invokes for jsonSerialize on the first request and reuses
        /// it afterwards. CreateDelegate wraps n_JsonSerialize so that managed exceptions are
        /// handled at the JNI boundary.
        /// </summary>
        private static Delegate GetJsonSerializeHandler()
        {
            if (cb_jsonSerialize == null)
            {
                cb_jsonSerialize = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_JsonSerialize);
            }
            return cb_jsonSerialize;
        }

        /// <summary>
        /// Entry point from Java: finds the managed peer for native__this without taking ownership
        /// of that reference. It then runs the possibly overridden JsonSerialize and returns the
        /// result as a local reference for Java.
        /// </summary>
        private static IntPtr n_JsonSerialize(IntPtr jnienv, IntPtr native__this)
        {
            RegistrationRequest request = GetObject<RegistrationRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(request.JsonSerialize());
        }

        /// <summary>
        /// Calls the Java jsonSerialize and wraps the resulting JSONObject, with the wrapper taking
        /// over the returned local reference.
        /// </summary>
        [Register("jsonSerialize", "()Lorg/json/JSONObject;", "GetJsonSerializeHandler")]
        public virtual Org.Json.JSONObject JsonSerialize()
        {
            IntPtr result = CallObject(ref id_jsonSerialize, "jsonSerialize", "()Lorg/json/JSONObject;");
            return GetObject<Org.Json.JSONObject>(result, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same lazy delegate caching as GetJsonSerializeHandler, for jsonSerializeString.
        /// </summary>
        private static Delegate GetJsonSerializeStringHandler()
        {
            if (cb_jsonSerializeString == null)
            {
                cb_jsonSerializeString = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_JsonSerializeString);
            }
            return cb_jsonSerializeString;
        }

        /// <summary>
        /// Same callback shape as n_JsonSerialize, but returns the managed result as a new Java
        /// string.
        /// </summary>
        private static IntPtr n_JsonSerializeString(IntPtr jnienv, IntPtr native__this)
        {
            RegistrationRequest request = GetObject<RegistrationRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(request.JsonSerializeString());
        }

        /// <summary>
        /// Calls the Java jsonSerializeString and converts the result to a managed string,
        /// releasing the local reference.
        /// </summary>
        [Register("jsonSerializeString", "()Ljava/lang/String;", "GetJsonSerializeStringHandler")]
        public virtual string JsonSerializeString()
        {
            IntPtr result = CallObject(ref id_jsonSerializeString, "jsonSerializeString", "()Ljava/lang/String;");
            return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same lazy delegate caching, for toJsonString.
        /// </summary>
        private static Delegate GetToJsonStringHandler()
        {
            if (cb_toJsonString == null)
            {
                cb_toJsonString = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ToJsonString);
            }
            return cb_toJsonString;
        }

        /// <summary>
        /// Java-side entry for toJsonString, which routes to the managed ToJsonString so overrides
        /// run.
        /// </summary>
        private static IntPtr n_ToJsonString(IntPtr jnienv, IntPtr native__this)
        {
            RegistrationRequest request = GetObject<RegistrationRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(request.ToJsonString());
        }

        /// <summary>
        /// Calls the Java toJsonString through CallObject and converts the returned reference to a
        /// managed string.
        /// </summary>
        [Register("toJsonString", "()Ljava/lang/String;", "GetToJsonStringHandler")]
        public virtual string ToJsonString()
        {
            IntPtr result = CallObject(ref id_toJsonString, "toJsonString", "()Ljava/lang/String;");
            return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Wraps the Java builder class. Because it is sealed, Build calls CallObjectMethod
        /// directly, without the subclass check that CallObject makes.
        /// </summary>
        [Register("net/openid/appauth/RegistrationRequest$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            /// <summary>
            /// The Builder keeps its own class handle and method IDs, separate from the outer
            /// class's statics.
            /// </summary>
            internal static IntPtr java_class_handle;

            private static IntPtr id_build;
            private static IntPtr id_ctor;

            /// <summary>
            /// Used when an existing Java builder reference is wrapped rather than newly
            /// constructed.
            /// </summary>
            internal Builder(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a Java builder from a configuration and a redirect URI list; the base call
            /// starts the peer with no handle.
            /// </summary>
            [Register(".ctor", "(Lnet/openid/appauth/AuthorizationServiceConfiguration;Ljava/util/List;)V", "")]
            public Builder(AuthorizationServiceConfiguration configuration, System.Collections.Generic.IList<Android.Net.Uri> redirectUri)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // If a handle is already attached, a Java object already exists for this peer, so
                // no second one is created.
                if (Handle != IntPtr.Zero)
                {
                    return;
                }
                // Both arguments become local references for the JNI constructor call.
                IntPtr nativeConfiguration = JNIEnv.ToLocalJniHandle(configuration);
                IntPtr nativeRedirectUri = JavaList<Android.Net.Uri>.ToLocalJniHandle(redirectUri);
                try
                {
                    if (id_ctor == IntPtr.Zero)
                    {
                        id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "(Lnet/openid/appauth/AuthorizationServiceConfiguration;Ljava/util/List;)V");
                    }
                    // StartCreateInstance allocates the Java object and SetHandle binds it to this
                    // peer, taking over the local reference. FinishCreateInstance then runs the
                    // constructor with the same args.
                    JValue[] args = { new JValue(nativeConfiguration), new JValue(nativeRedirectUri) };
                    SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, args);
                }
                finally
                {
                    // The argument local references are released even if construction throws; the
                    // Java builder keeps any references it needs itself.
                    JNIEnv.DeleteLocalRef(nativeConfiguration);
                    JNIEnv.DeleteLocalRef(nativeRedirectUri);
                }
            }

            /// <summary>
            /// FindClass fills the Builder's own cache slot on first access.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("net/openid/appauth/RegistrationRequest$Builder", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(RegistrationRequest.Builder); }
            }

            [Register("build", "()Lnet/openid/appauth/RegistrationRequest;", "")]
            public RegistrationRequest Build()
            {
                // Caches the build method ID and calls it virtually. The returned Java request is
                // wrapped as a RegistrationRequest that takes over the local reference.
                if (id_build == IntPtr.Zero)
                {
                    id_build = JNIEnv.GetMethodID(class_ref, "build", "()Lnet/openid/appauth/RegistrationRequest;");
                }
                return GetObject<RegistrationRequest>(JNIEnv.CallObjectMethod(Handle, id_build), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
