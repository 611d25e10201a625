/*
 * Binds the Java dotted-version type and makes it comparable from both sides, since Java's
 * compareTo reaches the managed CompareTo through a cached native callback. The callback rebuilds
 * wrappers for this object and the other version. It then returns the int from CompareTo, which is
 * negative, zero or positive under the usual comparable convention.
 */
using System;

using Android.Runtime;

namespace OpenId.AppAuth.Browser {
	/// <summary>
	/// Utility class allowing comparing delimited versions such as
	/// "47.0.2526.58".
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='DelimitedVersion']"
	[global::Android.Runtime.Register ("net/openid/appauth/browser/DelimitedVersion", DoNotGenerateAcw=true)]
	public partial class DelimitedVersion : global::Java.Lang.Object, global::Java.Lang.IComparable {

		internal new static IntPtr java_class_handle;
		static IntPtr id_ctor_arrayJ;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='DelimitedVersion']/constructor[@name='DelimitedVersion' and count(parameter)=1]"
		[Register (".ctor", "([J)V", "")]
		public unsafe DelimitedVersion (long[] numbers) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_numbers = JNIEnv.NewArray (numbers);
			try {
				JValue[] __args = new JValue[] { new JValue (native_numbers) };
				if (GetType () != typeof (DelimitedVersion)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "([J)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "([J)V", __args);
					return;
				}
				if (id_ctor_arrayJ == IntPtr.Zero)
					id_ctor_arrayJ = JNIEnv.GetMethodID (class_ref, "<init>", "([J)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayJ, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayJ, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_numbers);
			}
		}


		static Delegate cb_compareTo_Lnet_openid_appauth_browser_DelimitedVersion_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Lnet_openid_appauth_browser_DelimitedVersion_Handler ()
		{
			// Created once on demand; every later registration reuses the cached delegate.
			if (cb_compareTo_Lnet_openid_appauth_browser_DelimitedVersion_ == null)
				cb_compareTo_Lnet_openid_appauth_browser_DelimitedVersion_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Lnet_openid_appauth_browser_DelimitedVersion_);
			return cb_compareTo_Lnet_openid_appauth_browser_DelimitedVersion_;
		}

		static int n_CompareTo_Lnet_openid_appauth_browser_DelimitedVersion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
		{
			global::OpenId.AppAuth.Browser.DelimitedVersion __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.DelimitedVersion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The other version arrives as a borrowed handle, so DoNotTransfer leaves its
			// reference to the JVM.
			global::OpenId.AppAuth.Browser.DelimitedVersion other = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.DelimitedVersion> (native_other, JniHandleOwnership.DoNotTransfer);
			// The int is returned unchanged, so Java sorting and comparison see exactly the
			// managed result.
			return __this.CompareTo (other);
		}
#pragma warning restore 0169

		static IntPtr id_compareTo_Lnet_openid_appauth_browser_DelimitedVersion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='DelimitedVersion']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='net.openid.appauth.browser.DelimitedVersion']]"
		[Register ("compareTo", "(Lnet/openid/appauth/browser/DelimitedVersion;)I", "GetCompareTo_Lnet_openid_appauth_browser_DelimitedVersion_Handler")]
		public virtual unsafe int CompareTo (global::OpenId.AppAuth.Browser.DelimitedVersion other)
		{
			if (id_compareTo_Lnet_openid_appauth_browser_DelimitedVersion_ == IntPtr.Zero)
				id_compareTo_Lnet_openid_appauth_browser_DelimitedVersion_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Lnet/openid/appauth/browser/DelimitedVersion;)I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_compareTo_Lnet_openid_appauth_browser_DelimitedVersion_, new JValue (other));
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compareTo", "(Lnet/openid/appauth/browser/DelimitedVersion;)I"), new JValue (other));
		}

		int global::Java.Lang.IComparable.CompareTo (global::Java.Lang.Object other)
		{
			return CompareTo (global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.DelimitedVersion> (other.Handle, JniHandleOwnership.DoNotTransfer));
		}

		static IntPtr id_parse_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='DelimitedVersion']/method[@name='parse' and count(parameter)=1]"
		[Register ("parse", "(Ljava/lang/String;)Lnet/openid/appauth/browser/DelimitedVersion;", "")]
		public static unsafe global::OpenId.AppAuth.Browser.DelimitedVersion Parse (string versionString)
		{
			if (id_parse_Ljava_lang_String_ == IntPtr.Zero)
				id_parse_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parse", "(Ljava/lang/String;)Lnet/openid/appauth/browser/DelimitedVersion;");
			IntPtr native_versionString = JNIEnv.NewString (versionString);
			try {
				return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.DelimitedVersion> (JNIEnv.CallStaticObjectMethod (class_ref, id_parse_Ljava_lang_String_, new JValue (native_versionString)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_versionString);
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/openid/appauth/browser/DelimitedVersion", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DelimitedVersion); }
		}

		/// <summary>
		/// Wraps a version object that already exists in Java, such as the one read from Chrome's
		/// minimum custom-tab version field.
		/// </summary>
		protected DelimitedVersion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
