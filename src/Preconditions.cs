/*
 * Binds the Java Preconditions class so managed code can create or wrap instances of it. Class and
 * method IDs are looked up through JNI on first use and cached in static fields. The public
 * constructor either creates a plain Java instance or creates the Java peer of a managed subclass.
 */
using System;
using Android.Runtime;

namespace OpenId.AppAuth
{
    // Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='Preconditions']"
    [global::Android.Runtime.Register("net/openid/appauth/Preconditions", DoNotGenerateAcw = true)]
    public sealed partial class Preconditions : global::Java.Lang.Object
    {
        /// <summary>
        /// Cache that class_ref fills on its first JNIEnv.FindClass lookup.
        /// </summary>
        internal new static IntPtr java_class_handle;
        private static IntPtr id_ctor;
        private static IntPtr id_checkArgument_Z;
        private static IntPtr id_checkArgument_ZLjava_lang_Object_;
        private static IntPtr id_checkArgument_ZLjava_lang_String_arrayLjava_lang_Object_;
        private static IntPtr id_checkCollectionNotEmpty_Ljava_util_Collection_Ljava_lang_Object_;
        private static IntPtr id_checkNotEmpty_Ljava_lang_String_Ljava_lang_Object_;
        private static IntPtr id_checkNotNull_Ljava_lang_Object_;
        private static IntPtr id_checkNotNull_Ljava_lang_Object_Ljava_lang_Object_;
        private static IntPtr id_checkNullOrNotEmpty_Ljava_lang_String_Ljava_lang_Object_;

        /// <summary>
        /// Wraps an existing Java object; transfer decides who owns javaReference.
        /// </summary>
        internal Preconditions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal static new IntPtr class_ref
        {
            get { return JNIEnv.FindClass("net/openid/appauth/Preconditions", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(Preconditions); }
        }

        [Register(".ctor", "()V", "")]
        public unsafe Preconditions()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached, so the constructor stops
            // instead of creating and attaching a second one.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // A managed subclass needs a Java object of its own registered type, so that
                // object is created from GetType() with the no-argument signature rather than from
                // the Preconditions class.
                if (GetType() != typeof(Preconditions))
                {
                    SetHandle(
                        global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
                    return;
                }

                // The constructor ID is cached after the first plain construction.
                // TransferLocalRef makes this wrapper own the new local reference, and
                // FinishCreateInstance then runs the Java constructor on it.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(
                    global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
            }
            finally
            {
            }
        }

        [Register("checkNotNull", "(Ljava/lang/Object;)Ljava/lang/Object;", "")]
        public static unsafe global::Java.Lang.Object CheckNotNull(global::Java.Lang.Object reference)
        {
            if (id_checkNotNull_Ljava_lang_Object_ == IntPtr.Zero)
                id_checkNotNull_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID(class_ref, "checkNotNull", "(Ljava/lang/Object;)Ljava/lang/Object;");
            try
            {
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallStaticObjectMethod(class_ref, id_checkNotNull_Ljava_lang_Object_, new JValue(reference)), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        [Register("checkNotNull", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "")]
        public static unsafe global::Java.Lang.Object CheckNotNull(global::Java.Lang.Object reference, global::Java.Lang.Object errorMessage)
        {
            if (id_checkNotNull_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
                id_checkNotNull_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID(class_ref, "checkNotNull", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;");
            try
            {
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallStaticObjectMethod(class_ref, id_checkNotNull_Ljava_lang_Object_Ljava_lang_Object_, new JValue(reference), new JValue(errorMessage)), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        [Register("checkNotEmpty", "(Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/String;", "")]
        public static unsafe string CheckNotEmpty(string str, global::Java.Lang.Object errorMessage)
        {
            if (id_checkNotEmpty_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
                id_checkNotEmpty_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID(class_ref, "checkNotEmpty", "(Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/String;");
            IntPtr native_str = JNIEnv.NewString(str);
            try
            {
                return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_checkNotEmpty_Ljava_lang_String_Ljava_lang_Object_, new JValue(native_str), new JValue(errorMessage)), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_str);
            }
        }

        [Register("checkNullOrNotEmpty", "(Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/String;", "")]
        public static unsafe string CheckNullOrNotEmpty(string str, global::Java.Lang.Object errorMessage)
        {
            if (id_checkNullOrNotEmpty_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
                id_checkNullOrNotEmpty_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID(class_ref, "checkNullOrNotEmpty", "(Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/String;");
            IntPtr native_str = JNIEnv.NewString(str);
            try
            {
                return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_checkNullOrNotEmpty_Ljava_lang_String_Ljava_lang_Object_, new JValue(native_str), new JValue(errorMessage)), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_str);
            }
        }

        [Register("checkCollectionNotEmpty", "(Ljava/util/Collection;Ljava/lang/Object;)Ljava/util/Collection;", "")]
        public static unsafe global::System.Collections.ICollection CheckCollectionNotEmpty(global::System.Collections.ICollection collection, global::Java.Lang.Object errorMessage)
        {
            if (id_checkCollectionNotEmpty_Ljava_util_Collection_Ljava_lang_Object_ == IntPtr.Zero)
                id_checkCollectionNotEmpty_Ljava_util_Collection_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID(class_ref, "checkCollectionNotEmpty", "(Ljava/util/Collection;Ljava/lang/Object;)Ljava/util/Collection;");
            IntPtr native_collection = JavaList.ToLocalJniHandle(collection);
            try
            {
                return JavaList.FromJniHandle(JNIEnv.CallStaticObjectMethod(class_ref, id_checkCollectionNotEmpty_Ljava_util_Collection_Ljava_lang_Object_, new JValue(native_collection), new JValue(errorMessage)), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_collection);
            }
        }

        [Register("checkArgument", "(Z)V", "")]
        public static unsafe void CheckArgument(bool expression)
        {
            if (id_checkArgument_Z == IntPtr.Zero)
                id_checkArgument_Z = JNIEnv.GetStaticMethodID(class_ref, "checkArgument", "(Z)V");
            try
            {
                JNIEnv.CallStaticVoidMethod(class_ref, id_checkArgument_Z, new JValue(expression));
            }
            finally
            {
            }
        }

        [Register("checkArgument", "(ZLjava/lang/Object;)V", "")]
        public static unsafe void CheckArgument(bool expression, global::Java.Lang.Object errorMessage)
        {
            if (id_checkArgument_ZLjava_lang_Object_ == IntPtr.Zero)
                id_checkArgument_ZLjava_lang_Object_ = JNIEnv.GetStaticMethodID(class_ref, "checkArgument", "(ZLjava/lang/Object;)V");
            try
            {
                JNIEnv.CallStaticVoidMethod(class_ref, id_checkArgument_ZLjava_lang_Object_, new JValue(expression), new JValue(errorMessage));
            }
            finally
            {
            }
        }

        [Register("checkArgument", "(ZLjava/lang/String;[Ljava/lang/Object;)V", "")]
        public static unsafe void CheckArgument(bool expression, string errorTemplate, params global::Java.Lang.Object[] errorArgs)
        {
            if (id_checkArgument_ZLjava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
                id_checkArgument_ZLjava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetStaticMethodID(class_ref, "checkArgument", "(ZLjava/lang/String;[Ljava/lang/Object;)V");
            IntPtr native_errorTemplate = JNIEnv.NewString(errorTemplate);
            IntPtr native_errorArgs = JNIEnv.NewArray(errorArgs);
            try
            {
                JNIEnv.CallStaticVoidMethod(class_ref, id_checkArgument_ZLjava_lang_String_arrayLjava_lang_Object_, new JValue(expression), new JValue(native_errorTemplate), new JValue(native_errorArgs));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_errorTemplate);
                JNIEnv.DeleteLocalRef(native_errorArgs);
            }
        }
	}
}
