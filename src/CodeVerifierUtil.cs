using System;
using Android.Runtime;

namespace OpenId.AppAuth {

	// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='CodeVerifierUtil']"
	[global::Android.Runtime.Register ("net/openid/appauth/CodeVerifierUtil", DoNotGenerateAcw=true)]
	public partial class CodeVerifierUtil : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='CodeVerifierUtil']/field[@name='DEFAULT_CODE_VERIFIER_ENTROPY']"
		[Register ("DEFAULT_CODE_VERIFIER_ENTROPY")]
		public const int DefaultCodeVerifierEntropy = (int) 64;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='CodeVerifierUtil']/field[@name='MAX_CODE_VERIFIER_ENTROPY']"
		[Register ("MAX_CODE_VERIFIER_ENTROPY")]
		public const int MaxCodeVerifierEntropy = (int) 96;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='CodeVerifierUtil']/field[@name='MAX_CODE_VERIFIER_LENGTH']"
		[Register ("MAX_CODE_VERIFIER_LENGTH")]
		public const int MaxCodeVerifierLength = (int) 128;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='CodeVerifierUtil']/field[@name='MIN_CODE_VERIFIER_ENTROPY']"
		[Register ("MIN_CODE_VERIFIER_ENTROPY")]
		public const int MinCodeVerifierEntropy = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='CodeVerifierUtil']/field[@name='MIN_CODE_VERIFIER_LENGTH']"
		[Register ("MIN_CODE_VERIFIER_LENGTH")]
		public const int MinCodeVerifierLength = (int) 43;
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/openid/appauth/CodeVerifierUtil", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CodeVerifierUtil); }
		}

		protected CodeVerifierUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_checkCodeVerifier_Ljava_lang_String_;
		static IntPtr id_deriveCodeVerifierChallenge_Ljava_lang_String_;
		static IntPtr id_generateRandomCodeVerifier_Ljava_security_SecureRandom_I;

		static IntPtr id_getCodeVerifierChallengeMethod;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='CodeVerifierUtil']/method[@name='getCodeVerifierChallengeMethod' and count(parameter)=0]"
		public static unsafe string CodeVerifierChallengeMethod {
			[Register ("getCodeVerifierChallengeMethod", "()Ljava/lang/String;", "GetGetCodeVerifierChallengeMethodHandler")]
			get {
				if (id_getCodeVerifierChallengeMethod == IntPtr.Zero)
					id_getCodeVerifierChallengeMethod = JNIEnv.GetStaticMethodID (class_ref, "getCodeVerifierChallengeMethod", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCodeVerifierChallengeMethod), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_generateRandomCodeVerifier;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='CodeVerifierUtil']/method[@name='generateRandomCodeVerifier' and count(parameter)=0]"
		[Register ("generateRandomCodeVerifier", "()Ljava/lang/String;", "")]
		public unsafe static string GenerateRandomCodeVerifier ()
		{
			if (id_generateRandomCodeVerifier == IntPtr.Zero)
				id_generateRandomCodeVerifier = JNIEnv.GetStaticMethodID (class_ref, "generateRandomCodeVerifier", "()Ljava/lang/String;");
			try {
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_generateRandomCodeVerifier), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	} /* class CodeVerifierUtil */
}
