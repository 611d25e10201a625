/*
 * Wraps the Java GrantTypeValues class; its grant type strings appear here as C# constants that
 * are compiled into callers. The class can be wrapped from an existing Java reference or created
 * through its no-argument Java constructor, and it has no other members.
 */
using System;
using Android.Runtime;

namespace OpenId.AppAuth {

	// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='GrantTypeValues']"
	[global::Android.Runtime.Register ("net/openid/appauth/GrantTypeValues", DoNotGenerateAcw=true)]
	public partial class GrantTypeValues : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='GrantTypeValues']/field[@name='AUTHORIZATION_CODE']"
		[Register ("AUTHORIZATION_CODE")]
		public const string AuthorizationCode = "authorization_code";

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='GrantTypeValues']/field[@name='IMPLICIT']"
		[Register ("IMPLICIT")]
		public const string Implicit = "implicit";

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='GrantTypeValues']/field[@name='REFRESH_TOKEN']"
		[Register ("REFRESH_TOKEN")]
		public const string RefreshToken = "refresh_token";
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Looks up the Java class on first use and keeps the handle for later.
				return JNIEnv.FindClass ("net/openid/appauth/GrantTypeValues", ref java_class_handle);
			}
		}

		/// <summary>
		/// Threshold members identify the Java class and managed type to the base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GrantTypeValues); }
		}

		/// <summary>
		/// Wraps an existing Java instance instead of creating one.
		/// </summary>
		protected GrantTypeValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth']/class[@name='GrantTypeValues']/constructor[@name='GrantTypeValues' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public GrantTypeValues () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A bound handle means the Java peer already exists, so nothing is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created as its own registered Java type with the
				// no-argument signature.
				if (GetType () != typeof (GrantTypeValues)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is cached once; allocation comes before construction so the
				// handle is set when the Java constructor runs.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	} /* class GrantTypeValues */
}
