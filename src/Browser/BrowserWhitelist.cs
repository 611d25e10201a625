using System;

using Android.Runtime;

namespace OpenId.AppAuth.Browser {
	/// <summary>
	/// Specifies a list of <see cref="IBrowserMatcher" />s that should be considered for authorization
	/// requests. If a whitelist is specified for a provider, only browsers that are available and
	/// which match one or more of the matchers given will be considered.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='BrowserWhitelist']"
	[global::Android.Runtime.Register ("net/openid/appauth/browser/BrowserWhitelist", DoNotGenerateAcw=true)]
	public partial class BrowserWhitelist : global::Java.Lang.Object, global::OpenId.AppAuth.Browser.IBrowserMatcher {

		internal new static IntPtr java_class_handle;
		static IntPtr id_ctor_arrayLnet_openid_appauth_browser_BrowserMatcher_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='BrowserWhitelist']/constructor[@name='BrowserWhitelist' and count(parameter)=1]"
		[Register (".ctor", "([Lnet/openid/appauth/browser/BrowserMatcher;)V", "")]
		public unsafe BrowserWhitelist (params global::OpenId.AppAuth.Browser.IBrowserMatcher[] matchers) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_matchers = JNIEnv.NewArray (matchers);
			try {
				JValue[] __args = new JValue[] { new JValue (native_matchers) };
				if (GetType () != typeof (BrowserWhitelist)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "([Lnet/openid/appauth/browser/BrowserMatcher;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "([Lnet/openid/appauth/browser/BrowserMatcher;)V", __args);
					return;
				}
				if (id_ctor_arrayLnet_openid_appauth_browser_BrowserMatcher_ == IntPtr.Zero)
					id_ctor_arrayLnet_openid_appauth_browser_BrowserMatcher_ = JNIEnv.GetMethodID (class_ref, "<init>", "([Lnet/openid/appauth/browser/BrowserMatcher;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLnet_openid_appauth_browser_BrowserMatcher_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLnet_openid_appauth_browser_BrowserMatcher_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_matchers);
			}
		}

		static Delegate cb_matches_Lnet_openid_appauth_browser_BrowserDescriptor_;
#pragma warning disable 0169
		static Delegate GetMatches_Lnet_openid_appauth_browser_BrowserDescriptor_Handler ()
		{
			if (cb_matches_Lnet_openid_appauth_browser_BrowserDescriptor_ == null)
				cb_matches_Lnet_openid_appauth_browser_BrowserDescriptor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Matches_Lnet_openid_appauth_browser_BrowserDescriptor_);
			return cb_matches_Lnet_openid_appauth_browser_BrowserDescriptor_;
		}

		static bool n_Matches_Lnet_openid_appauth_browser_BrowserDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor)
		{
			global::OpenId.AppAuth.Browser.BrowserWhitelist __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.BrowserWhitelist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::OpenId.AppAuth.Browser.BrowserDescriptor descriptor = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.BrowserDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
			return __this.Matches (descriptor);
		}
#pragma warning restore 0169

		static IntPtr id_matches_Lnet_openid_appauth_browser_BrowserDescriptor_;

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='BrowserWhitelist']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='net.openid.appauth.browser.BrowserDescriptor']]"
		[Register ("matches", "(Lnet/openid/appauth/browser/BrowserDescriptor;)Z", "GetMatches_Lnet_openid_appauth_browser_BrowserDescriptor_Handler")]
		public virtual unsafe bool Matches (global::OpenId.AppAuth.Browser.BrowserDescriptor descriptor)
		{
			if (id_matches_Lnet_openid_appauth_browser_BrowserDescriptor_ == IntPtr.Zero)
				id_matches_Lnet_openid_appauth_browser_BrowserDescriptor_ = JNIEnv.GetMethodID (class_ref, "matches", "(Lnet/openid/appauth/browser/BrowserDescriptor;)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_matches_Lnet_openid_appauth_browser_BrowserDescriptor_, new JValue (descriptor));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matches", "(Lnet/openid/appauth/browser/BrowserDescriptor;)Z"), new JValue (descriptor));
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/openid/appauth/browser/BrowserWhitelist", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BrowserWhitelist); }
		}

		protected BrowserWhitelist (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
