/*
 * Gives managed code the static helpers of the Java CodeVerifierUtil class. They produce a random
 * code verifier, check one, derive its challenge string and read the challenge method name. The
 * length and entropy limits are C# constants, so callers can read them without calling Java. Each
 * method caches its static method ID on first use, calls the Java static method through class_ref,
 * turns any returned Java string into a managed string, and frees the temporary string arguments
 * it made.
 */
using System;
using Android.Runtime;

namespace OpenId.AppAuth {

	// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='CodeVerifierUtil']"
	[global::Android.Runtime.Register ("net/openid/appauth/CodeVerifierUtil", DoNotGenerateAcw=true)]
	public partial class CodeVerifierUtil : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='CodeVerifierUtil']/field[@name='DEFAULT_CODE_VERIFIER_ENTROPY']"
		[Register ("DEFAULT_CODE_VERIFIER_ENTROPY")]
		public const int DefaultCodeVerifierEntropy = 64;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='CodeVerifierUtil']/field[@name='MAX_CODE_VERIFIER_ENTROPY']"
		[Register ("MAX_CODE_VERIFIER_ENTROPY")]
		public const int MaxCodeVerifierEntropy = 96;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='CodeVerifierUtil']/field[@name='MAX_CODE_VERIFIER_LENGTH']"
		[Register ("MAX_CODE_VERIFIER_LENGTH")]
		public const int MaxCodeVerifierLength = 128;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='CodeVerifierUtil']/field[@name='MIN_CODE_VERIFIER_ENTROPY']"
		[Register ("MIN_CODE_VERIFIER_ENTROPY")]
		public const int MinCodeVerifierEntropy = 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='CodeVerifierUtil']/field[@name='MIN_CODE_VERIFIER_LENGTH']"
		[Register ("MIN_CODE_VERIFIER_LENGTH")]
		public const int MinCodeVerifierLength = 43;
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Java class resolved on first access and reused by every static call below.
				return JNIEnv.FindClass ("net/openid/appauth/CodeVerifierUtil", ref java_class_handle);
			}
		}

		/// <summary>
		/// Threshold members name the Java class and managed type for the base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CodeVerifierUtil); }
		}

		/// <summary>
		/// Only wraps an existing Java reference; no public constructor is exposed.
		/// </summary>
		protected CodeVerifierUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static method ID caches, zero until the matching method is first called.
		/// </summary>
		static IntPtr id_checkCodeVerifier_Ljava_lang_String_;
		static IntPtr id_deriveCodeVerifierChallenge_Ljava_lang_String_;
		static IntPtr id_generateRandomCodeVerifier_Ljava_security_SecureRandom_I;

		static IntPtr id_getCodeVerifierChallengeMethod;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='CodeVerifierUtil']/method[@name='getCodeVerifierChallengeMethod' and count(parameter)=0]"
		public static unsafe string CodeVerifierChallengeMethod {
			[Register ("getCodeVerifierChallengeMethod", "()Ljava/lang/String;", "GetGetCodeVerifierChallengeMethodHandler")]
			get {
				// Each read of this property calls the Java static getter again and converts its
				// result, taking ownership of the returned local reference.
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
			// No-argument form: the Java method alone decides how the verifier is produced.
			if (id_generateRandomCodeVerifier == IntPtr.Zero)
				id_generateRandomCodeVerifier = JNIEnv.GetStaticMethodID (class_ref, "generateRandomCodeVerifier", "()Ljava/lang/String;");
			try {
				// The returned Java string is converted and its local reference released by
				// GetString.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_generateRandomCodeVerifier), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='CodeVerifierUtil']/method[@name='checkCodeVerifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("checkCodeVerifier", "(Ljava/lang/String;)V", "")]
		public unsafe static void CheckCodeVerifier (string codeVerifier)
		{
			if (id_checkCodeVerifier_Ljava_lang_String_ == IntPtr.Zero)
				id_checkCodeVerifier_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "checkCodeVerifier", "(Ljava/lang/String;)V");
			// The verifier crosses as a Java string local reference, deleted in the finally block
			// even if the Java check throws.
			IntPtr native_codeVerifier = JNIEnv.NewString (codeVerifier);
			try {
				// Nothing is returned, so the only outcome visible here is whether this call
				// throws.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_checkCodeVerifier_Ljava_lang_String_, new JValue (native_codeVerifier));
			} finally {
				JNIEnv.DeleteLocalRef (native_codeVerifier);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='CodeVerifierUtil']/method[@name='deriveCodeVerifierChallenge' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deriveCodeVerifierChallenge", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string DeriveCodeVerifierChallenge (string codeVerifier)
		{
			if (id_deriveCodeVerifierChallenge_Ljava_lang_String_ == IntPtr.Zero)
				id_deriveCodeVerifierChallenge_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "deriveCodeVerifierChallenge", "(Ljava/lang/String;)Ljava/lang/String;");
			// Temporary Java copy of the verifier, freed once the challenge has been read back.
			IntPtr native_codeVerifier = JNIEnv.NewString (codeVerifier);
			try {
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_deriveCodeVerifierChallenge_Ljava_lang_String_, new JValue (native_codeVerifier)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_codeVerifier);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='CodeVerifierUtil']/method[@name='generateRandomCodeVerifier' and count(parameter)=2 and parameter[1][@type='java.security.SecureRandom'] and parameter[2][@type='int']]"
		[Register ("generateRandomCodeVerifier", "(Ljava/security/SecureRandom;I)Ljava/lang/String;", "")]
		public unsafe static string GenerateRandomCodeVerifier (global::Java.Security.SecureRandom entropySource, int entropyBytes)
		{
			// Cached ID for the two-argument overload; its signature differs from the no-argument
			// one, so it needs its own cache.
			if (id_generateRandomCodeVerifier_Ljava_security_SecureRandom_I == IntPtr.Zero)
				id_generateRandomCodeVerifier_Ljava_security_SecureRandom_I = JNIEnv.GetStaticMethodID (class_ref, "generateRandomCodeVerifier", "(Ljava/security/SecureRandom;I)Ljava/lang/String;");
			try {
				// entropySource crosses by its handle and entropyBytes as a JNI int, matching the
				// (SecureRandom, int) signature; no temporary reference is made, so nothing is
				// freed.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_generateRandomCodeVerifier_Ljava_security_SecureRandom_I, new JValue (entropySource), new JValue (entropyBytes)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	} /* class CodeVerifierUtil */
}
