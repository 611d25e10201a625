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
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {

				if (GetType () != typeof (BrowserSelector)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", new JValue [0]);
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
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}

		static IntPtr id_ctor;
		static IntPtr id_getAllBrowsers_Landroid_content_Context_;

		static IntPtr id_select_Landroid_content_Context_Lnet_openid_appauth_browser_BrowserMatcher_;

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
