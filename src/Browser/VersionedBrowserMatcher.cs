/*
 * Wraps the Java VersionedBrowserMatcher, a BrowserMatcher configured by a browser package name,
 * extra holder package names, a custom-tab flag and a VersionRange. Five static properties return
 * matcher instances held in Java static fields; each is read fresh on access, with its field ID
 * cached. The two constructors differ only in whether the extra names arrive as one string or as a
 * collection turned into a Java Set. Both create a Java object and bind it to this wrapper.
 * Matches forwards a BrowserDescriptor to Java, and the n_ callback lets Java reach a managed
 * override of Matches.
 */
using System;
using Android.Runtime;

namespace OpenId.AppAuth.Browser {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='VersionedBrowserMatcher']"
	[global::Android.Runtime.Register ("net/openid/appauth/browser/VersionedBrowserMatcher", DoNotGenerateAcw=true)]
	public partial class VersionedBrowserMatcher : global::Java.Lang.Object, global::OpenId.AppAuth.Browser.IBrowserMatcher {

		/// <summary>
		/// Field IDs for the five static matcher fields, each zero until its property is first
		/// read.
		/// </summary>
		static IntPtr CHROME_BROWSER_jfieldId;
		static IntPtr CHROME_CUSTOM_TAB_jfieldId;
		static IntPtr FIREFOX_BROWSER_jfieldId;
		static IntPtr SAMSUNG_BROWSER_jfieldId;
		static IntPtr SAMSUNG_CUSTOM_TAB_jfieldId;
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Resolves the Java class once and reuses the stored handle; all static field and
				// method lookups below go through it.
				return JNIEnv.FindClass ("net/openid/appauth/browser/VersionedBrowserMatcher", ref java_class_handle);
			}
		}

		/// <summary>
		/// Threshold members tell the base and Matches which Java class and managed type this
		/// wrapper represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VersionedBrowserMatcher); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='VersionedBrowserMatcher']/field[@name='CHROME_BROWSER']"
		[Register ("CHROME_BROWSER")]
		public static global::OpenId.AppAuth.Browser.VersionedBrowserMatcher ChromeBrowser {
			get {
				if (CHROME_BROWSER_jfieldId == IntPtr.Zero)
					CHROME_BROWSER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHROME_BROWSER", "Lnet/openid/appauth/browser/VersionedBrowserMatcher;");
				// Each read fetches the Java field again; GetObject takes ownership of the local
				// reference it returns.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CHROME_BROWSER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.VersionedBrowserMatcher> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='VersionedBrowserMatcher']/field[@name='CHROME_CUSTOM_TAB']"
		[Register ("CHROME_CUSTOM_TAB")]
		public static global::OpenId.AppAuth.Browser.VersionedBrowserMatcher ChromeCustomTab {
			get {
				if (CHROME_CUSTOM_TAB_jfieldId == IntPtr.Zero)
					CHROME_CUSTOM_TAB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHROME_CUSTOM_TAB", "Lnet/openid/appauth/browser/VersionedBrowserMatcher;");
				// Same lookup as ChromeBrowser; only the Java field name differs, and the same
				// holds for the three properties below.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CHROME_CUSTOM_TAB_jfieldId);
				return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.VersionedBrowserMatcher> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='VersionedBrowserMatcher']/field[@name='FIREFOX_BROWSER']"
		[Register ("FIREFOX_BROWSER")]
		public static global::OpenId.AppAuth.Browser.VersionedBrowserMatcher FirefoxBrowser {
			get {
				if (FIREFOX_BROWSER_jfieldId == IntPtr.Zero)
					FIREFOX_BROWSER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIREFOX_BROWSER", "Lnet/openid/appauth/browser/VersionedBrowserMatcher;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIREFOX_BROWSER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.VersionedBrowserMatcher> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='VersionedBrowserMatcher']/field[@name='SAMSUNG_BROWSER']"
		[Register ("SAMSUNG_BROWSER")]
		public static global::OpenId.AppAuth.Browser.VersionedBrowserMatcher SamsungBrowser {
			get {
				if (SAMSUNG_BROWSER_jfieldId == IntPtr.Zero)
					SAMSUNG_BROWSER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SAMSUNG_BROWSER", "Lnet/openid/appauth/browser/VersionedBrowserMatcher;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SAMSUNG_BROWSER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.VersionedBrowserMatcher> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='VersionedBrowserMatcher']/field[@name='SAMSUNG_CUSTOM_TAB']"
		[Register ("SAMSUNG_CUSTOM_TAB")]
		public static global::OpenId.AppAuth.Browser.VersionedBrowserMatcher SamsungCustomTab {
			get {
				if (SAMSUNG_CUSTOM_TAB_jfieldId == IntPtr.Zero)
					SAMSUNG_CUSTOM_TAB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SAMSUNG_CUSTOM_TAB", "Lnet/openid/appauth/browser/VersionedBrowserMatcher;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SAMSUNG_CUSTOM_TAB_jfieldId);
				return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.VersionedBrowserMatcher> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps an existing Java matcher without creating one; transfer decides who owns the
		/// reference.
		/// </summary>
		protected VersionedBrowserMatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_matches_Lnet_openid_appauth_browser_BrowserDescriptor_;
#pragma warning disable 0169
		static Delegate GetMatches_Lnet_openid_appauth_browser_BrowserDescriptor_Handler ()
		{
			// Named in the Register attribute of Matches; created once so Java can call the
			// managed method.
			if (cb_matches_Lnet_openid_appauth_browser_BrowserDescriptor_ == null)
				cb_matches_Lnet_openid_appauth_browser_BrowserDescriptor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Matches_Lnet_openid_appauth_browser_BrowserDescriptor_);
			return cb_matches_Lnet_openid_appauth_browser_BrowserDescriptor_;
		}

		static bool n_Matches_Lnet_openid_appauth_browser_BrowserDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor)
		{
			// Neither incoming reference is taken over, since Java still owns both.
			global::OpenId.AppAuth.Browser.VersionedBrowserMatcher __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.VersionedBrowserMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::OpenId.AppAuth.Browser.BrowserDescriptor descriptor = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.BrowserDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
			return __this.Matches (descriptor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Constructor ID for the single-string form, looked up once on the plain-type path.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_ZLnet_openid_appauth_browser_VersionRange_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='VersionedBrowserMatcher']/constructor[@name='VersionedBrowserMatcher' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='net.openid.appauth.browser.VersionRange']]"
		public VersionedBrowserMatcher (string browserPackageName, string extraHolderPackageName, bool useCustomTab, global::OpenId.AppAuth.Browser.VersionRange versions) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java peer exists for this instance, so nothing more is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Both package names become Java string local references; the finally block frees both
			// even if creation throws.
			IntPtr native_browserPackageName = global::Android.Runtime.JNIEnv.NewString (browserPackageName);
			IntPtr native_extraHolderPackageName = global::Android.Runtime.JNIEnv.NewString (extraHolderPackageName);
			try {
				// Argument order and kinds must match the signature exactly: String, String,
				// boolean (Z), VersionRange. The flag goes as a primitive JValue, so it needs no
				// reference or cleanup.
				global::Android.Runtime.JValue[] __args = new global::Android.Runtime.JValue[] { new JValue (native_browserPackageName), new JValue (native_extraHolderPackageName), new JValue (useCustomTab), new global::Android.Runtime.JValue (versions) };
				// A managed subclass gets the Java type registered for it, so overridden Matches
				// calls from Java land in the subclass.
				if (GetType () != typeof (VersionedBrowserMatcher)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;ZLnet/openid/appauth/browser/VersionRange;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only after SetHandle has bound the new object, so
					// any callback during construction finds this wrapper.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;ZLnet/openid/appauth/browser/VersionRange;)V", __args);
					return;
				}

				// Plain VersionedBrowserMatcher path: cached constructor ID, then the same
				// allocate-then-construct sequence.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ZLnet_openid_appauth_browser_VersionRange_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ZLnet_openid_appauth_browser_VersionRange_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;ZLnet/openid/appauth/browser/VersionRange;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_ZLnet_openid_appauth_browser_VersionRange_, __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_ZLnet_openid_appauth_browser_VersionRange_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_browserPackageName);
				JNIEnv.DeleteLocalRef (native_extraHolderPackageName);
			}

		}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_util_Set_ZLnet_openid_appauth_browser_VersionRange_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='VersionedBrowserMatcher']/constructor[@name='VersionedBrowserMatcher' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Set&lt;java.lang.String&gt;'] and parameter[3][@type='boolean'] and parameter[4][@type='net.openid.appauth.browser.VersionRange']]"
		public VersionedBrowserMatcher (string browserPackageName, global::System.Collections.Generic.ICollection<string> extraHolderPackageNames, bool useCustomTab, global::OpenId.AppAuth.Browser.VersionRange versions) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_browserPackageName = global::Android.Runtime.JNIEnv.NewString (browserPackageName);
			// The collection is turned into a Java Set local reference, matching the java.util.Set
			// parameter of this constructor.
			IntPtr native_extraHolderPackageNames = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (extraHolderPackageNames);
			try {
				global::Android.Runtime.JValue[] __args = new global::Android.Runtime.JValue[] { new JValue (native_browserPackageName), new JValue (native_extraHolderPackageNames), new JValue (useCustomTab), new global::Android.Runtime.JValue (versions) };
				if (GetType () != typeof (VersionedBrowserMatcher)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/util/Set;ZLnet/openid/appauth/browser/VersionRange;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/util/Set;ZLnet/openid/appauth/browser/VersionRange;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_util_Set_ZLnet_openid_appauth_browser_VersionRange_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_util_Set_ZLnet_openid_appauth_browser_VersionRange_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/util/Set;ZLnet/openid/appauth/browser/VersionRange;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_util_Set_ZLnet_openid_appauth_browser_VersionRange_, __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_util_Set_ZLnet_openid_appauth_browser_VersionRange_, __args);
			} finally {
				// The package name reference is always freed.
				JNIEnv.DeleteLocalRef (native_browserPackageName);
				// The Set reference is deleted only when a collection was given and a handle was
				// produced, so a null collection leaves nothing to free.
				if (extraHolderPackageNames != null) {
					if (native_extraHolderPackageNames != IntPtr.Zero)
						JNIEnv.DeleteLocalRef (native_extraHolderPackageNames);
				}
			}

		}

		/// <summary>
		/// Static method ID shared by all instances and resolved against VersionedBrowserMatcher.
		/// </summary>
		static IntPtr id_matches_Lnet_openid_appauth_browser_BrowserDescriptor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='VersionedBrowserMatcher']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='net.openid.appauth.browser.BrowserDescriptor']]"
		[Register ("matches", "(Lnet/openid/appauth/browser/BrowserDescriptor;)Z", "GetMatches_Lnet_openid_appauth_browser_BrowserDescriptor_Handler")]
		public virtual unsafe bool Matches (global::OpenId.AppAuth.Browser.BrowserDescriptor descriptor)
		{
			if (id_matches_Lnet_openid_appauth_browser_BrowserDescriptor_ == IntPtr.Zero)
				id_matches_Lnet_openid_appauth_browser_BrowserDescriptor_ = JNIEnv.GetMethodID (class_ref, "matches", "(Lnet/openid/appauth/browser/BrowserDescriptor;)Z");
			try {
				// Exact type calls virtually. A managed subclass calls the Java implementation
				// non-virtually, so base.Matches in an override does not recurse into that
				// override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_matches_Lnet_openid_appauth_browser_BrowserDescriptor_, new JValue (descriptor));
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matches", "(Lnet/openid/appauth/browser/BrowserDescriptor;)Z"), new JValue (descriptor));
			} finally {
			}
		}

	}
}
