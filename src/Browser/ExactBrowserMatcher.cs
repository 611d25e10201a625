/*
 * Binds the Java matcher for one specific browser and version. Java calls to matches are routed
 * into a static native callback. That callback wraps the matcher and the candidate descriptor and
 * returns the result of the managed Matches call. The callback delegate and the class reference
 * are created lazily and cached in static fields.
 */
using System;

using Android.Runtime;

namespace OpenId.AppAuth.Browser {
	/// <summary>
	/// A <see cref="IBrowserMatcher" /> that will only match a particular browser and version.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='ExactBrowserMatcher']"
	[global::Android.Runtime.Register ("net/openid/appauth/browser/ExactBrowserMatcher", DoNotGenerateAcw=true)]
	public partial class ExactBrowserMatcher : global::Java.Lang.Object, global::OpenId.AppAuth.Browser.IBrowserMatcher {

		internal new static IntPtr java_class_handle;
		static IntPtr id_ctor_Lnet_openid_appauth_browser_BrowserDescriptor_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='ExactBrowserMatcher']/constructor[@name='ExactBrowserMatcher' and count(parameter)=1]"
		[Register (".ctor", "(Lnet/openid/appauth/browser/BrowserDescriptor;)V", "")]
		public unsafe ExactBrowserMatcher (global::OpenId.AppAuth.Browser.BrowserDescriptor browser) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_browser = JNIEnv.ToLocalJniHandle (browser);
			try {
				JValue[] __args = new JValue[] { new JValue (native_browser) };
				if (GetType () != typeof (ExactBrowserMatcher)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lnet/openid/appauth/browser/BrowserDescriptor;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lnet/openid/appauth/browser/BrowserDescriptor;)V", __args);
					return;
				}
				if (id_ctor_Lnet_openid_appauth_browser_BrowserDescriptor_ == IntPtr.Zero)
					id_ctor_Lnet_openid_appauth_browser_BrowserDescriptor_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lnet/openid/appauth/browser/BrowserDescriptor;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lnet_openid_appauth_browser_BrowserDescriptor_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lnet_openid_appauth_browser_BrowserDescriptor_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_browser);
			}
		}

		static Delegate cb_matches_Lnet_openid_appauth_browser_BrowserDescriptor_;
#pragma warning disable 0169
		static Delegate GetMatches_Lnet_openid_appauth_browser_BrowserDescriptor_Handler ()
		{
			// Built the first time it is requested; caching it keeps one wrapped delegate for all
			// registrations.
			if (cb_matches_Lnet_openid_appauth_browser_BrowserDescriptor_ == null)
				cb_matches_Lnet_openid_appauth_browser_BrowserDescriptor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Matches_Lnet_openid_appauth_browser_BrowserDescriptor_);
			return cb_matches_Lnet_openid_appauth_browser_BrowserDescriptor_;
		}

		static bool n_Matches_Lnet_openid_appauth_browser_BrowserDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor)
		{
			global::OpenId.AppAuth.Browser.ExactBrowserMatcher __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.ExactBrowserMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both handles are borrowed from the Java call, so they are wrapped with DoNotTransfer
			// and not released here.
			global::OpenId.AppAuth.Browser.BrowserDescriptor descriptor = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.BrowserDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
			// Java receives this bool directly as the outcome of its matches call.
			return __this.Matches (descriptor);
		}
#pragma warning restore 0169

		static IntPtr id_matches_Lnet_openid_appauth_browser_BrowserDescriptor_;

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='ExactBrowserMatcher']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='net.openid.appauth.browser.BrowserDescriptor']]"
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
				return JNIEnv.FindClass ("net/openid/appauth/browser/ExactBrowserMatcher", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ExactBrowserMatcher); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java matcher that already exists, and
		/// subclasses can chain to it.
		/// </summary>
		protected ExactBrowserMatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
