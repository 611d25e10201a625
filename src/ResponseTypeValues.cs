/*
 * Exposes the Java ResponseTypeValues class to managed code. Its three string values are declared
 * as C# constants, so reading them needs no JNI call, while the constructor creates a backing Java
 * object.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace OpenId.AppAuth {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='ResponseTypeValues']"
	[global::Android.Runtime.Register ("net/openid/appauth/ResponseTypeValues", DoNotGenerateAcw=true)]
	public partial class ResponseTypeValues : global::Java.Lang.Object {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='ResponseTypeValues']/field[@name='CODE']"
		[Register ("CODE")]
		public const string Code = "code";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='ResponseTypeValues']/field[@name='ID_TOKEN']"
		[Register ("ID_TOKEN")]
		public const string IdToken = "id_token";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='ResponseTypeValues']/field[@name='TOKEN']"
		[Register ("TOKEN")]
		public const string Token = "token";

		/// <summary>
		/// Cached JNI reference to the Java class, filled by FindClass on the first use of
		/// class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/openid/appauth/ResponseTypeValues", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ResponseTypeValues); }
		}

		protected ResponseTypeValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Cached ID of the Java no-argument constructor.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth']/class[@name='ResponseTypeValues']/constructor[@name='ResponseTypeValues' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ResponseTypeValues () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns without creating a Java object if a handle is already set.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance is created from the subclass's own type
				// found through GetType(), not from the ResponseTypeValues class.
				if (GetType () != typeof (ResponseTypeValues)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocates and binds the Java object before FinishCreateInstance runs its
				// no-argument constructor.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}
	}
}
