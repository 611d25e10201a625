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
	}
}
