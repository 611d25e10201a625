/*
 * Binds the Java redirect-receiving activity so managed code can construct it, subclass it and
 * handle its creation callback. Construction has three paths: a handle that is already attached is
 * kept, a managed subclass gets a Java peer of its own type, and otherwise the Java class's
 * no-argument constructor runs. Java calls to onCreate come back through a cached delegate into
 * the managed OnCreate.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace OpenId.AppAuth
{
	[Register ("net/openid/appauth/RedirectUriReceiverActivity", DoNotGenerateAcw=true)]
	public partial class RedirectUriReceiverActivity : Android.App.Activity {
		internal static new IntPtr java_class_handle;
		static IntPtr id_ctor;

		protected RedirectUriReceiverActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[Register (".ctor", "()V", "")]
		public unsafe RedirectUriReceiverActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so no second Java object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is instantiated from its own registered type, so Java
				// callbacks reach the subclass's overrides.
				if (GetType () != typeof (RedirectUriReceiverActivity)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is cached on the first plain construction.
				// FinishCreateInstance runs the Java constructor after SetHandle has taken over
				// the local reference.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
		
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/openid/appauth/RedirectUriReceiverActivity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RedirectUriReceiverActivity); }
		}

	    private static Delegate cb_onCreate_Landroid_os_Bundle_;

        /// <summary>
        /// Delegate for Java's onCreate callback. It is built once and held statically so it stays
        /// alive while Java may call it.
        /// </summary>
        static Delegate GetOnCreate_Landroid_os_Bundle_Handler()
        {
            if (cb_onCreate_Landroid_os_Bundle_ == null)
                cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnCreate_Landroid_os_Bundle_);
            return cb_onCreate_Landroid_os_Bundle_;
        }

        /// <summary>
        /// Both references are borrowed from the Java caller (DoNotTransfer). OnCreate is called
        /// virtually on the wrapper, so a managed subclass's override receives the converted
        /// bundle.
        /// </summary>
        static void n_OnCreate_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceBundle)
        {
            global::OpenId.AppAuth.RedirectUriReceiverActivity __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.RedirectUriReceiverActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Bundle savedInstanceBundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_savedInstanceBundle, JniHandleOwnership.DoNotTransfer);
            __this.OnCreate(savedInstanceBundle);
        }

#pragma warning disable 0169
        static IntPtr id_onCreate_Landroid_os_Bundle_;
#pragma warning restore 0169

        [Register("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
        protected override unsafe void OnCreate(global::Android.OS.Bundle savedInstanceBundle)
        {
            if (id_onCreate_Landroid_os_Bundle_ == IntPtr.Zero)
                id_onCreate_Landroid_os_Bundle_ = JNIEnv.GetMethodID(class_ref, "onCreate", "(Landroid/os/Bundle;)V");
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onCreate_Landroid_os_Bundle_, new JValue(savedInstanceBundle));
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onCreate", "(Landroid/os/Bundle;)V"), new JValue(savedInstanceBundle));
        }
	}

}
