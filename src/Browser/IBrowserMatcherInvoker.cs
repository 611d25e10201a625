/*
 * Wraps a Java object that implements the BrowserMatcher interface so managed code can call its
 * matches method. It also gives Java a way back into a managed implementation. The constructor
 * checks the handle against the interface, then keeps a global reference to the object's own
 * runtime class. Matches looks up its method ID against that class once per instance. Dispose
 * releases the class reference. The static handler and n_ callback form the reverse path: they
 * turn Java arguments into managed objects and call Matches on the managed peer.
 */
using System;
using Android.Runtime;

namespace OpenId.AppAuth.Browser {

	[global::Android.Runtime.Register ("net/openid/appauth/browser/BrowserMatcher", DoNotGenerateAcw=true)]
	internal class IBrowserMatcherInvoker : global::Java.Lang.Object, global::OpenId.AppAuth.Browser.IBrowserMatcher {

		/// <summary>
		/// Interface class, looked up once when the type is initialised; only Validate uses it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("net/openid/appauth/browser/BrowserMatcher");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBrowserMatcherInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, not the interface;
		/// ThresholdClass and Matches depend on it until Dispose clears it.
		/// </summary>
		IntPtr class_ref;

		public static new global::OpenId.AppAuth.Browser.IBrowserMatcher GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<OpenId.AppAuth.Browser.IBrowserMatcher> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong Java type throws
		/// InvalidCastException before the base takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "net.openid.appauth.browser.BrowserMatcher"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion stops a second Dispose from deleting the same global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBrowserMatcherInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that does not outlive the current native
			// frame, so it is promoted to a global one and the local copy is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_matches_Lnet_openid_appauth_browser_BrowserDescriptor_;
		#pragma warning disable 0169
		static Delegate GetMatches_Lnet_openid_appauth_browser_BrowserDescriptor_Handler ()
		{
			// Built once and cached; the runtime reaches it through the handler name given in the
			// Register attribute on Matches.
			if (cb_matches_Lnet_openid_appauth_browser_BrowserDescriptor_ == null)
				cb_matches_Lnet_openid_appauth_browser_BrowserDescriptor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Matches_Lnet_openid_appauth_browser_BrowserDescriptor_);
			return cb_matches_Lnet_openid_appauth_browser_BrowserDescriptor_;
		}

		static bool n_Matches_Lnet_openid_appauth_browser_BrowserDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor)
		{
			// DoNotTransfer because Java still owns the references it passed in, so the wrappers
			// must not free them.
			global::OpenId.AppAuth.Browser.IBrowserMatcher __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.IBrowserMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::OpenId.AppAuth.Browser.BrowserDescriptor descriptor = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.BrowserDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
			return __this.Matches (descriptor);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Per instance rather than static, because it is resolved against this instance's
		/// class_ref.
		/// </summary>
		IntPtr id_matches_Lnet_openid_appauth_browser_BrowserDescriptor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.browser']/interface[@name='BrowserMatcher']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='net.openid.appauth.browser.BrowserDescriptor']]"
		[Register ("matches", "(Lnet/openid/appauth/browser/BrowserDescriptor;)Z", "GetMatches_Lnet_openid_appauth_browser_BrowserDescriptor_Handler")]
		public bool Matches (global::OpenId.AppAuth.Browser.BrowserDescriptor descriptor)
		{
			if (id_matches_Lnet_openid_appauth_browser_BrowserDescriptor_ == IntPtr.Zero)
				id_matches_Lnet_openid_appauth_browser_BrowserDescriptor_ = JNIEnv.GetMethodID (class_ref, "matches", "(Lnet/openid/appauth/browser/BrowserDescriptor;)Z");
			try {
				return JNIEnv.CallBooleanMethod (Handle, id_matches_Lnet_openid_appauth_browser_BrowserDescriptor_, new JValue (descriptor));
			} finally {
			}
		}

	}
}
