/*
 * Exposes the Java VersionRange class to managed code. A range is built from two DelimitedVersion
 * bounds, from the AtLeast, AtMost and Between factories, or taken from the shared AnyVersion
 * instance. Two Matches overloads test a version given either as a string or as a
 * DelimitedVersion. Each member caches its JNI field or method ID in a static that stays zero
 * until first use, then forwards to the Java object behind Handle or to the Java class. String
 * arguments become Java string local references, freed after the call. The n_ callbacks and their
 * handler getters let Java reach a managed subclass that overrides Matches.
 */
using System;
using Android.Runtime;

namespace OpenId.AppAuth.Browser {

	[global::Android.Runtime.Register ("net/openid/appauth/browser/VersionRange", DoNotGenerateAcw=true)]
	public partial class VersionRange : global::Java.Lang.Object {

		/// <summary>
		/// Field ID for ANY_VERSION; zero until AnyVersion is first read.
		/// </summary>
		static IntPtr ANY_VERSION_jfieldId;
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Resolves the Java class on first access and stores it in java_class_handle for
				// reuse; every static call in this class goes through it.
				return JNIEnv.FindClass ("net/openid/appauth/browser/VersionRange", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this wrapper
		/// stands for; the Matches overloads compare against ThresholdType to pick their dispatch
		/// path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VersionRange); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='VersionRange']/field[@name='ANY_VERSION']"
		[Register ("ANY_VERSION")]
		public static global::OpenId.AppAuth.Browser.VersionRange AnyVersion {
			get {
				if (ANY_VERSION_jfieldId == IntPtr.Zero)
					ANY_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANY_VERSION", "Lnet/openid/appauth/browser/VersionRange;");
				// Read again on every access, so the result reflects whatever the Java field holds
				// at that moment; GetObject takes ownership of the local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANY_VERSION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.VersionRange> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed; transfer
		/// says whether the wrapper takes over the reference.
		/// </summary>
		protected VersionRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Separate caches for the two matches overloads, because their JNI signatures differ.
		/// </summary>
		static IntPtr id_matches_Ljava_lang_String_;
		static IntPtr id_matches_Lnet_openid_appauth_browser_DelimitedVersion_;

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='VersionRange']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("matches", "(Ljava/lang/String;)Z", "GetMatches_Ljava_lang_String_Handler")]
		public virtual unsafe bool Matches (string version)
		{
			if (id_matches_Ljava_lang_String_ == IntPtr.Zero)
				id_matches_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "matches", "(Ljava/lang/String;)Z");
			// The managed string becomes a Java string local reference; the finally block frees it
			// whether or not the call throws.
			IntPtr native_version = JNIEnv.NewString (version);
			try {
				// If the object is exactly VersionRange, a normal virtual call is made. For a
				// managed subclass, the Java method is called non-virtually on VersionRange
				// itself. That way a subclass override that calls base.Matches reaches the Java
				// code instead of looping back into its own override. The method ID in that branch
				// is looked up on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_matches_Ljava_lang_String_, new JValue (native_version));
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matches", "(Ljava/lang/String;)Z"), new JValue (native_version));
			} finally {
				JNIEnv.DeleteLocalRef (native_version);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='VersionRange']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='net.openid.appauth.browser.DelimitedVersion']]"
		[Register ("matches", "(Lnet/openid/appauth/browser/DelimitedVersion;)Z", "GetMatches_Lnet_openid_appauth_browser_DelimitedVersion_Handler")]
		public virtual unsafe bool Matches (global::OpenId.AppAuth.Browser.DelimitedVersion version)
		{
			if (id_matches_Lnet_openid_appauth_browser_DelimitedVersion_ == IntPtr.Zero)
				id_matches_Lnet_openid_appauth_browser_DelimitedVersion_ = JNIEnv.GetMethodID (class_ref, "matches", "(Lnet/openid/appauth/browser/DelimitedVersion;)Z");
			// Same dispatch choice as the string overload; the DelimitedVersion wrapper is passed
			// by its handle, so there is no temporary reference to free.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_matches_Lnet_openid_appauth_browser_DelimitedVersion_, new JValue (version));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matches", "(Lnet/openid/appauth/browser/DelimitedVersion;)Z"), new JValue (version));
		}

		static Delegate cb_matches_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetMatches_Ljava_lang_String_Handler ()
		{
			// Named in the Register attribute of Matches(string); the delegate is created once and
			// then reused.
			if (cb_matches_Ljava_lang_String_ == null)
				cb_matches_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Matches_Ljava_lang_String_);
			return cb_matches_Ljava_lang_String_;
		}

		static bool n_Matches_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_version)
		{
			// Java keeps ownership of both incoming references, hence DoNotTransfer; the Java
			// string is read into a managed string before the managed Matches runs.
			global::OpenId.AppAuth.Browser.VersionRange __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.VersionRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string version = JNIEnv.GetString (native_version, JniHandleOwnership.DoNotTransfer);
			return __this.Matches (version);
		}
		#pragma warning restore 0169

		static Delegate cb_matches_Lnet_openid_appauth_browser_DelimitedVersion_;
		#pragma warning disable 0169
		static Delegate GetMatches_Lnet_openid_appauth_browser_DelimitedVersion_Handler ()
		{
			// Same caching as the string handler, for the DelimitedVersion overload.
			if (cb_matches_Lnet_openid_appauth_browser_DelimitedVersion_ == null)
				cb_matches_Lnet_openid_appauth_browser_DelimitedVersion_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Matches_Lnet_openid_appauth_browser_DelimitedVersion_);
			return cb_matches_Lnet_openid_appauth_browser_DelimitedVersion_;
		}

		static bool n_Matches_Lnet_openid_appauth_browser_DelimitedVersion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_version)
		{
			global::OpenId.AppAuth.Browser.VersionRange __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.VersionRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The version wrapper is built without taking the reference, so Java's argument stays
			// valid after the callback returns.
			global::OpenId.AppAuth.Browser.DelimitedVersion version = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.DelimitedVersion> (native_version, JniHandleOwnership.DoNotTransfer);
			return __this.Matches (version);
		}
		#pragma warning restore 0169

		static IntPtr id_ctor_Lnet_openid_appauth_browser_DelimitedVersion_Lnet_openid_appauth_browser_DelimitedVersion_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='VersionRange']/constructor[@name='VersionRange' and count(parameter)=2 and parameter[1][@type='net.openid.appauth.browser.DelimitedVersion'] and parameter[2][@type='net.openid.appauth.browser.DelimitedVersion']]"
		public VersionRange (global::OpenId.AppAuth.Browser.DelimitedVersion minVersion, global::OpenId.AppAuth.Browser.DelimitedVersion maxVersion) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java peer is already bound to this instance, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Android.Runtime.JValue[] __args = new global::Android.Runtime.JValue[] { new global::Android.Runtime.JValue (minVersion), new global::Android.Runtime.JValue (maxVersion) };
				// For a managed subclass, the Java type registered for that subclass is created
				// from the constructor signature, rather than VersionRange itself, so Java-side
				// calls reach the subclass.
				if (GetType () != typeof (VersionRange)) {
					// Creation happens in two steps: the object is allocated and its handle stored
					// first, and FinishCreateInstance then runs the Java constructor, so the
					// managed peer is already bound if that constructor calls back.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lnet/openid/appauth/browser/DelimitedVersion;Lnet/openid/appauth/browser/DelimitedVersion;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lnet/openid/appauth/browser/DelimitedVersion;Lnet/openid/appauth/browser/DelimitedVersion;)V", __args);
					return;
				}

				// Constructor ID for the plain VersionRange path, looked up once.
				if (id_ctor_Lnet_openid_appauth_browser_DelimitedVersion_Lnet_openid_appauth_browser_DelimitedVersion_ == IntPtr.Zero)
					id_ctor_Lnet_openid_appauth_browser_DelimitedVersion_Lnet_openid_appauth_browser_DelimitedVersion_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lnet/openid/appauth/browser/DelimitedVersion;Lnet/openid/appauth/browser/DelimitedVersion;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lnet_openid_appauth_browser_DelimitedVersion_Lnet_openid_appauth_browser_DelimitedVersion_, __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lnet_openid_appauth_browser_DelimitedVersion_Lnet_openid_appauth_browser_DelimitedVersion_, __args);
			} finally {
			}

		}

		static IntPtr id_atLeast_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='VersionRange']/method[@name='atLeast' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("atLeast", "(Ljava/lang/String;)Lnet/openid/appauth/browser/VersionRange;", "")]
		public unsafe static global::OpenId.AppAuth.Browser.VersionRange AtLeast (string minVersion)
		{
			// Static factory method ID, cached on first use like the instance method IDs.
			if (id_atLeast_Ljava_lang_String_ == IntPtr.Zero)
				id_atLeast_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "atLeast", "(Ljava/lang/String;)Lnet/openid/appauth/browser/VersionRange;");
			IntPtr native_minVersion = JNIEnv.NewString (minVersion);
			// The factory's returned local reference is handed to GetObject, which owns it from
			// then on.
			global::OpenId.AppAuth.Browser.VersionRange __ret = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.VersionRange> (JNIEnv.CallStaticObjectMethod  (class_ref, id_atLeast_Ljava_lang_String_, new JValue (native_minVersion)), JniHandleOwnership.TransferLocalRef);
			// Freed only after the call returns, because Java reads the string during the call.
			JNIEnv.DeleteLocalRef (native_minVersion);
			return __ret;
		}

		static IntPtr id_atLeast_Lnet_openid_appauth_browser_DelimitedVersion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='VersionRange']/method[@name='atLeast' and count(parameter)=1 and parameter[1][@type='net.openid.appauth.browser.DelimitedVersion']]"
		[Register ("atLeast", "(Lnet/openid/appauth/browser/DelimitedVersion;)Lnet/openid/appauth/browser/VersionRange;", "")]
		public unsafe static global::OpenId.AppAuth.Browser.VersionRange AtLeast (global::OpenId.AppAuth.Browser.DelimitedVersion minVersion)
		{
			if (id_atLeast_Lnet_openid_appauth_browser_DelimitedVersion_ == IntPtr.Zero)
				id_atLeast_Lnet_openid_appauth_browser_DelimitedVersion_ = JNIEnv.GetStaticMethodID (class_ref, "atLeast", "(Lnet/openid/appauth/browser/DelimitedVersion;)Lnet/openid/appauth/browser/VersionRange;");
			// The DelimitedVersion factories pass the existing wrapper's handle, so they create no
			// temporary reference and free nothing.
			return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.VersionRange> (JNIEnv.CallStaticObjectMethod  (class_ref, id_atLeast_Lnet_openid_appauth_browser_DelimitedVersion_, new JValue (minVersion)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_atMost_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='VersionRange']/method[@name='atMost' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("atMost", "(Ljava/lang/String;)Lnet/openid/appauth/browser/VersionRange;", "")]
		public unsafe static global::OpenId.AppAuth.Browser.VersionRange AtMost (string maxVersion)
		{
			if (id_atMost_Ljava_lang_String_ == IntPtr.Zero)
				id_atMost_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "atMost", "(Ljava/lang/String;)Lnet/openid/appauth/browser/VersionRange;");
			IntPtr native_maxVersion = JNIEnv.NewString (maxVersion);
			global::OpenId.AppAuth.Browser.VersionRange __ret = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.VersionRange> (JNIEnv.CallStaticObjectMethod  (class_ref, id_atMost_Ljava_lang_String_, new JValue (native_maxVersion)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_maxVersion);
			return __ret;
		}

		static IntPtr id_atMost_Lnet_openid_appauth_browser_DelimitedVersion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='VersionRange']/method[@name='atMost' and count(parameter)=1 and parameter[1][@type='net.openid.appauth.browser.DelimitedVersion']]"
		[Register ("atMost", "(Lnet/openid/appauth/browser/DelimitedVersion;)Lnet/openid/appauth/browser/VersionRange;", "")]
		public unsafe static global::OpenId.AppAuth.Browser.VersionRange AtMost (global::OpenId.AppAuth.Browser.DelimitedVersion maxVersion)
		{
			if (id_atMost_Lnet_openid_appauth_browser_DelimitedVersion_ == IntPtr.Zero)
				id_atMost_Lnet_openid_appauth_browser_DelimitedVersion_ = JNIEnv.GetStaticMethodID (class_ref, "atMost", "(Lnet/openid/appauth/browser/DelimitedVersion;)Lnet/openid/appauth/browser/VersionRange;");
			// Mirrors the DelimitedVersion AtLeast above, with the bound used as the maximum.
			return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.VersionRange> (JNIEnv.CallStaticObjectMethod  (class_ref, id_atMost_Lnet_openid_appauth_browser_DelimitedVersion_, new JValue (maxVersion)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_between_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='VersionRange']/method[@name='between' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("between", "(Ljava/lang/String;Ljava/lang/String;)Lnet/openid/appauth/browser/VersionRange;", "")]
		public unsafe static global::OpenId.AppAuth.Browser.VersionRange Between (string minVersion, string maxVersion)
		{
			if (id_between_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_between_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "between", "(Ljava/lang/String;Ljava/lang/String;)Lnet/openid/appauth/browser/VersionRange;");
			// Each bound becomes its own local reference. After the call, both are deleted, so two
			// strings are created and two are freed.
			IntPtr native_minVersion = JNIEnv.NewString (minVersion);
			IntPtr native_maxVersion = JNIEnv.NewString (maxVersion);
			global::OpenId.AppAuth.Browser.VersionRange __ret = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.VersionRange> (JNIEnv.CallStaticObjectMethod  (class_ref, id_between_Ljava_lang_String_Ljava_lang_String_, new JValue (native_minVersion), new JValue (native_maxVersion)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_minVersion);
			JNIEnv.DeleteLocalRef (native_maxVersion);
			return __ret;
		}
	} /* class VersionRange */
}
