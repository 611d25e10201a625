/*
 * Exposes the Java matcher that accepts any browser as a managed singleton. Instance reads the
 * Java class's static INSTANCE field through JNI. The class reference and field ID are looked up
 * on first use and cached, and the value is fetched again on every read.
 */
using System;

using Android.Runtime;

namespace OpenId.AppAuth.Browser {
	/// <summary>
	/// A <see cref="IBrowserMatcher" /> that matches any browser.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='AnyBrowserMatcher']"
	[global::Android.Runtime.Register ("net/openid/appauth/browser/AnyBrowserMatcher", DoNotGenerateAcw=true)]
	public sealed partial class AnyBrowserMatcher : global::Java.Lang.Object, global::OpenId.AppAuth.Browser.IBrowserMatcher {
		static IntPtr INSTANCE_jfieldId;
		internal new static IntPtr java_class_handle;
		static IntPtr id_matches_Lnet_openid_appauth_browser_BrowserDescriptor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='AnyBrowserMatcher']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='net.openid.appauth.browser.BrowserDescriptor']]"
		[Register ("matches", "(Lnet/openid/appauth/browser/BrowserDescriptor;)Z", "")]
		public unsafe bool Matches (global::OpenId.AppAuth.Browser.BrowserDescriptor descriptor)
		{
			if (id_matches_Lnet_openid_appauth_browser_BrowserDescriptor_ == IntPtr.Zero)
				id_matches_Lnet_openid_appauth_browser_BrowserDescriptor_ = JNIEnv.GetMethodID (class_ref, "matches", "(Lnet/openid/appauth/browser/BrowserDescriptor;)Z");
			return JNIEnv.CallBooleanMethod (Handle, id_matches_Lnet_openid_appauth_browser_BrowserDescriptor_, new JValue (descriptor));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='AnyBrowserMatcher']/field[@name='INSTANCE']"
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::OpenId.AppAuth.Browser.AnyBrowserMatcher Instance {
			get {
				// IntPtr.Zero marks an unresolved field ID; after the first read the cached ID is
				// reused.
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lnet/openid/appauth/browser/AnyBrowserMatcher;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId);
				// TransferLocalRef passes the local reference to the wrapper, which releases it.
				return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.AnyBrowserMatcher> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/openid/appauth/browser/AnyBrowserMatcher", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnyBrowserMatcher); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object, with the handle and ownership
		/// supplied by JNI.
		/// </summary>
		internal AnyBrowserMatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
