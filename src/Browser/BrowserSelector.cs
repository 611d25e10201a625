/*
 * Creates and wraps the Java browser selector. The public constructor builds a new Java instance
 * through JNI and binds it to this managed object. The internal constructor wraps an instance that
 * already exists. The class reference and constructor ID are looked up once and cached in static
 * fields.
 */
using System;

using Android.Runtime;

namespace OpenId.AppAuth.Browser {
	/// <summary>
	/// Selects a browser to be used by AppAuth for its authorization request.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='BrowserSelector']"
	[global::Android.Runtime.Register ("net/openid/appauth/browser/BrowserSelector", DoNotGenerateAcw=true)]
	public sealed class BrowserSelector : global::Java.Lang.Object {

		internal new static IntPtr java_class_handle;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='BrowserSelector']/constructor[@name='BrowserSelector' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BrowserSelector () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this wrapper is already bound to a Java object, so no second
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				if (GetType () != typeof (BrowserSelector)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocation and construction happen in two steps: SetHandle binds the allocated
				// object to this wrapper before FinishCreateInstance runs the Java constructor, so
				// Java code invoked during construction already finds the managed peer.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}

		static IntPtr id_ctor;
		static IntPtr id_getAllBrowsers_Landroid_content_Context_;

		static IntPtr id_select_Landroid_content_Context_Lnet_openid_appauth_browser_BrowserMatcher_;

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='BrowserSelector']/method[@name='getAllBrowsers' and count(parameter)=1]"
		[Register ("getAllBrowsers", "(Landroid/content/Context;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::OpenId.AppAuth.Browser.BrowserDescriptor> GetAllBrowsers (global::Android.Content.Context context)
		{
			if (id_getAllBrowsers_Landroid_content_Context_ == IntPtr.Zero)
				id_getAllBrowsers_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getAllBrowsers", "(Landroid/content/Context;)Ljava/util/List;");
			IntPtr native_context = JNIEnv.ToLocalJniHandle (context);
			try {
				return global::Android.Runtime.JavaList<global::OpenId.AppAuth.Browser.BrowserDescriptor>.FromJniHandle (JNIEnv.CallStaticObjectMethod (class_ref, id_getAllBrowsers_Landroid_content_Context_, new JValue (native_context)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='BrowserSelector']/method[@name='select' and count(parameter)=2]"
		[Register ("select", "(Landroid/content/Context;Lnet/openid/appauth/browser/BrowserMatcher;)Lnet/openid/appauth/browser/BrowserDescriptor;", "")]
		public static unsafe global::OpenId.AppAuth.Browser.BrowserDescriptor Select (global::Android.Content.Context context, global::OpenId.AppAuth.Browser.IBrowserMatcher browserMatcher)
		{
			if (id_select_Landroid_content_Context_Lnet_openid_appauth_browser_BrowserMatcher_ == IntPtr.Zero)
				id_select_Landroid_content_Context_Lnet_openid_appauth_browser_BrowserMatcher_ = JNIEnv.GetStaticMethodID (class_ref, "select", "(Landroid/content/Context;Lnet/openid/appauth/browser/BrowserMatcher;)Lnet/openid/appauth/browser/BrowserDescriptor;");
			IntPtr native_context = JNIEnv.ToLocalJniHandle (context);
			IntPtr native_browserMatcher = JNIEnv.ToLocalJniHandle (browserMatcher);
			try {
				return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.BrowserDescriptor> (JNIEnv.CallStaticObjectMethod (class_ref, id_select_Landroid_content_Context_Lnet_openid_appauth_browser_BrowserMatcher_, new JValue (native_context), new JValue (native_browserMatcher)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_context);
				JNIEnv.DeleteLocalRef (native_browserMatcher);
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/openid/appauth/browser/BrowserSelector", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BrowserSelector); }
		}

		/// <summary>
		/// Wraps a selector that Java already created, taking the handle with whatever ownership
		/// the caller passes.
		/// </summary>
		internal BrowserSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
