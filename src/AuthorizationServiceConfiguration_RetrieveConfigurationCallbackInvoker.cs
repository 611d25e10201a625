/*
 * Holds a Java object that implements the fetch callback interface, so managed code can use it as
 * IRetrieveConfigurationCallback. It also provides the native entry point through which Java's
 * onFetchConfigurationCompleted reaches a managed implementation. A new instance first checks that
 * the handle's Java type implements the interface. It then keeps a global reference to the
 * object's concrete class, which Dispose releases. The handler named in the interface's Register
 * attribute builds its delegate once; that delegate turns the three JNI handles into managed
 * objects and calls the managed method.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace OpenId.AppAuth {
	public partial class AuthorizationServiceConfiguration {

		// Metadata.xml XPath interface reference: path="/api/package[@name='net.openid.appauth']/interface[@name='AuthorizationServiceConfiguration.RetrieveConfigurationCallback']"
		[Register ("net/openid/appauth/AuthorizationServiceConfiguration$RetrieveConfigurationCallback", DoNotGenerateAcw=true)]
		internal partial class IRetrieveConfigurationCallbackInvoker : global::Java.Lang.Object, IRetrieveConfigurationCallback {
			/// <summary>
			/// Resolved once when the type is first used; Validate compares handles against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("net/openid/appauth/AuthorizationServiceConfiguration$RetrieveConfigurationCallback");
			IntPtr class_ref;

			/// <summary>
			/// Validate runs inside the base constructor's argument list, so a handle of the wrong
			/// type is rejected before the base takes ownership of it.
			/// </summary>
			public IRetrieveConfigurationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// GetObjectClass returns a local reference that becomes invalid when the current
				// JNI frame ends, so it is promoted to a global reference and the local one is
				// dropped.
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Reports the wrapped object's concrete class rather than the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IRetrieveConfigurationCallbackInvoker); }
			}

			public static IRetrieveConfigurationCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IRetrieveConfigurationCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// A handle whose object does not implement the interface raises
				// InvalidCastException naming the actual Java class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "net.openid.appauth.AuthorizationServiceConfiguration.RetrieveConfigurationCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The zero check and the reset below keep a repeated Dispose from deleting the
				// global reference twice.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_onFetchConfigurationCompleted_Lnet_openid_appauth_AuthorizationServiceConfiguration_Lnet_openid_appauth_AuthorizationException_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the native-call delegate on the first request and reuses it afterward.
			/// </summary>
			static Delegate GetOnFetchConfigurationCompleted_Lnet_openid_appauth_AuthorizationServiceConfiguration_Lnet_openid_appauth_AuthorizationException_Handler ()
			{
				if (cb_onFetchConfigurationCompleted_Lnet_openid_appauth_AuthorizationServiceConfiguration_Lnet_openid_appauth_AuthorizationException_ == null)
					cb_onFetchConfigurationCompleted_Lnet_openid_appauth_AuthorizationServiceConfiguration_Lnet_openid_appauth_AuthorizationException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFetchConfigurationCompleted_Lnet_openid_appauth_AuthorizationServiceConfiguration_Lnet_openid_appauth_AuthorizationException_);
				return cb_onFetchConfigurationCompleted_Lnet_openid_appauth_AuthorizationServiceConfiguration_Lnet_openid_appauth_AuthorizationException_;
			}

			static void n_OnFetchConfigurationCompleted_Lnet_openid_appauth_AuthorizationServiceConfiguration_Lnet_openid_appauth_AuthorizationException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				// DoNotTransfer on all three handles because those references belong to the Java
				// caller; a zero handle for either argument gives null.
				global::OpenId.AppAuth.AuthorizationServiceConfiguration.IRetrieveConfigurationCallback __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceConfiguration.IRetrieveConfigurationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::OpenId.AppAuth.AuthorizationServiceConfiguration p0 = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::OpenId.AppAuth.AuthorizationException p1 = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationException> (native_p1, JniHandleOwnership.DoNotTransfer);
				// For a RetrieveConfigurationCallback instance, this forwards to the wrapped
				// Action.
				__this.OnFetchConfigurationCompleted (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onFetchConfigurationCompleted_Lnet_openid_appauth_AuthorizationServiceConfiguration_Lnet_openid_appauth_AuthorizationException_;
			public unsafe void OnFetchConfigurationCompleted (global::OpenId.AppAuth.AuthorizationServiceConfiguration p0, global::OpenId.AppAuth.AuthorizationException p1)
			{
				if (id_onFetchConfigurationCompleted_Lnet_openid_appauth_AuthorizationServiceConfiguration_Lnet_openid_appauth_AuthorizationException_ == IntPtr.Zero)
					id_onFetchConfigurationCompleted_Lnet_openid_appauth_AuthorizationServiceConfiguration_Lnet_openid_appauth_AuthorizationException_ = JNIEnv.GetMethodID (class_ref, "onFetchConfigurationCompleted", "(Lnet/openid/appauth/AuthorizationServiceConfiguration;Lnet/openid/appauth/AuthorizationException;)V");
				JNIEnv.CallVoidMethod (Handle, id_onFetchConfigurationCompleted_Lnet_openid_appauth_AuthorizationServiceConfiguration_Lnet_openid_appauth_AuthorizationException_, new JValue (p0), new JValue (p1));
			}
		}
	}
}
