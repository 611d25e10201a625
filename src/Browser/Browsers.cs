/*
 * Groups constants and static Java fields that identify three well-known browsers, with one nested
 * class for each. Package names and signature strings are C# constants compiled into callers, so
 * reading them makes no JNI call. The signature sets and Chrome's minimum custom-tab version are
 * read from Java static fields on each access. Each nested class caches its own field IDs and
 * class reference, resolved on first use.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace OpenId.AppAuth.Browser {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='Browsers']"
	[global::Android.Runtime.Register ("net/openid/appauth/browser/Browsers", DoNotGenerateAcw=true)]
	public sealed class Browsers : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='Browsers.Chrome']"
		[global::Android.Runtime.Register ("net/openid/appauth/browser/Browsers$Chrome", DoNotGenerateAcw=true)]
		public sealed class Chrome : global::Java.Lang.Object {
			/// <summary>
			/// Zero until the first read resolves the static field ID; each nested class keeps its
			/// own cache because a field ID belongs to one Java class.
			/// </summary>
			static IntPtr MINIMUM_VERSION_FOR_CUSTOM_TAB_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='Browsers.Chrome']/field[@name='MINIMUM_VERSION_FOR_CUSTOM_TAB']"
			[global::Android.Runtime.Register ("MINIMUM_VERSION_FOR_CUSTOM_TAB")]
			public static global::OpenId.AppAuth.Browser.DelimitedVersion MinimumVersionForCustomTab {
				get {
					if (MINIMUM_VERSION_FOR_CUSTOM_TAB_jfieldId == IntPtr.Zero)
						MINIMUM_VERSION_FOR_CUSTOM_TAB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MINIMUM_VERSION_FOR_CUSTOM_TAB", "Lnet/openid/appauth/browser/DelimitedVersion;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MINIMUM_VERSION_FOR_CUSTOM_TAB_jfieldId);
					// Returns a wrapper for the DelimitedVersion object stored in the Java static,
					// and hands it the local reference from GetStaticObjectField.
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.DelimitedVersion> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SIGNATURE_SET_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='Browsers.Chrome']/field[@name='SIGNATURE_SET']"
			[Register ("SIGNATURE_SET")]
			public static System.Collections.ICollection SignatureSet {
				get {
					// Only the field ID is cached, not the value, so every access performs a JNI
					// read of the static set.
					if (SIGNATURE_SET_jfieldId == IntPtr.Zero)
						SIGNATURE_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIGNATURE_SET", "Ljava/util/Set;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SIGNATURE_SET_jfieldId);
					return global::Android.Runtime.JavaSet.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Nested Java classes use the binary name with '$', as in Browsers$Chrome;
					// FindClass caches the resulting class reference in java_class_handle.
					return JNIEnv.FindClass ("net/openid/appauth/browser/Browsers$Chrome", ref java_class_handle);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='Browsers.Chrome']/field[@name='PACKAGE_NAME']"
			[Register ("PACKAGE_NAME")]
			public const string PackageName = "com.android.chrome";

			// Metadata.xml XPath constant reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='Browsers.Chrome']/field[@name='SIGNATURE']"
			[Register ("SIGNATURE")]
			public const string Signature = "7fmduHKTdHHrlMvldlEqAIlSfii1tl35bxj1OXN5Ve8c4lU6URVu4xtSHc3BVZxS6WWJnxMDhIfQN0N0K2NDJg==";

			static IntPtr id_customTab_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='Browsers.Chrome']/method[@name='customTab' and count(parameter)=1]"
			[Register ("customTab", "(Ljava/lang/String;)Lnet/openid/appauth/browser/BrowserDescriptor;", "")]
			public static unsafe global::OpenId.AppAuth.Browser.BrowserDescriptor CustomTab (string version)
			{
				if (id_customTab_Ljava_lang_String_ == IntPtr.Zero)
					id_customTab_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "customTab", "(Ljava/lang/String;)Lnet/openid/appauth/browser/BrowserDescriptor;");
				IntPtr native_version = JNIEnv.NewString (version);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.BrowserDescriptor> (JNIEnv.CallStaticObjectMethod (class_ref, id_customTab_Ljava_lang_String_, new JValue (native_version)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_version);
				}
			}

			static IntPtr id_standaloneBrowser_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='Browsers.Chrome']/method[@name='standaloneBrowser' and count(parameter)=1]"
			[Register ("standaloneBrowser", "(Ljava/lang/String;)Lnet/openid/appauth/browser/BrowserDescriptor;", "")]
			public static unsafe global::OpenId.AppAuth.Browser.BrowserDescriptor StandaloneBrowser (string version)
			{
				if (id_standaloneBrowser_Ljava_lang_String_ == IntPtr.Zero)
					id_standaloneBrowser_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "standaloneBrowser", "(Ljava/lang/String;)Lnet/openid/appauth/browser/BrowserDescriptor;");
				IntPtr native_version = JNIEnv.NewString (version);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.BrowserDescriptor> (JNIEnv.CallStaticObjectMethod (class_ref, id_standaloneBrowser_Ljava_lang_String_, new JValue (native_version)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_version);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// ThresholdType and ThresholdClass tell the Java.Lang.Object base which managed
				// type and Java class this binding stands for; the base uses them when deciding
				// how to dispatch calls.
				get { return typeof (Browsers.Chrome); }
			}

			/// <summary>
			/// Wraps an existing Java object; with no public constructor, managed code never
			/// creates these instances itself.
			/// </summary>
			internal Chrome (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='Browsers.Firefox']"
		[global::Android.Runtime.Register ("net/openid/appauth/browser/Browsers$Firefox", DoNotGenerateAcw=true)]
		public sealed class Firefox : global::Java.Lang.Object {
			/// <summary>
			/// Independent of Chrome's cache even though the Java field has the same name; unlike
			/// Chrome, Firefox has no minimum custom-tab version field.
			/// </summary>
			static IntPtr SIGNATURE_SET_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='Browsers.Firefox']/field[@name='SIGNATURE_SET']"
			[Register ("SIGNATURE_SET")]
			public static System.Collections.ICollection SignatureSet {
				get {
					if (SIGNATURE_SET_jfieldId == IntPtr.Zero)
						SIGNATURE_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIGNATURE_SET", "Ljava/util/Set;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SIGNATURE_SET_jfieldId);
					return global::Android.Runtime.JavaSet.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("net/openid/appauth/browser/Browsers$Firefox", ref java_class_handle);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='Browsers.Firefox']/field[@name='PACKAGE_NAME']"
			[Register ("PACKAGE_NAME")]
			public const string PackageName = "org.mozilla.firefox";

			// Metadata.xml XPath constant reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='Browsers.Firefox']/field[@name='SIGNATURE_HASH']"
			[Register ("SIGNATURE_HASH")]
			public const string SignatureHash = "2gCe6pR_AO_Q2Vu8Iep-4AsiKNnUHQxu0FaDHO_qa178GByKybdT_BuE8_dYk99G5Uvx_gdONXAOO2EaXidpVQ==";

			static IntPtr id_standaloneBrowser_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='Browsers.Firefox']/method[@name='standaloneBrowser' and count(parameter)=1]"
			[Register ("standaloneBrowser", "(Ljava/lang/String;)Lnet/openid/appauth/browser/BrowserDescriptor;", "")]
			public static unsafe global::OpenId.AppAuth.Browser.BrowserDescriptor StandaloneBrowser (string version)
			{
				if (id_standaloneBrowser_Ljava_lang_String_ == IntPtr.Zero)
					id_standaloneBrowser_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "standaloneBrowser", "(Ljava/lang/String;)Lnet/openid/appauth/browser/BrowserDescriptor;");
				IntPtr native_version = JNIEnv.NewString (version);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.BrowserDescriptor> (JNIEnv.CallStaticObjectMethod (class_ref, id_standaloneBrowser_Ljava_lang_String_, new JValue (native_version)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_version);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Browsers.Firefox); }
			}

			internal Firefox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='Browsers.SBrowser']"
		[global::Android.Runtime.Register ("net/openid/appauth/browser/Browsers$SBrowser", DoNotGenerateAcw=true)]
		public sealed class SBrowser : global::Java.Lang.Object {
			/// <summary>
			/// Follows the Firefox layout: a static signature set read through JNI, plus
			/// package-name and hash constants.
			/// </summary>
			static IntPtr SIGNATURE_SET_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='Browsers.SBrowser']/field[@name='SIGNATURE_SET']"
			[Register ("SIGNATURE_SET")]
			public static System.Collections.ICollection SignatureSet {
				get {
					if (SIGNATURE_SET_jfieldId == IntPtr.Zero)
						SIGNATURE_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIGNATURE_SET", "Ljava/util/Set;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SIGNATURE_SET_jfieldId);
					return global::Android.Runtime.JavaSet.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The '$' binary name selects the nested Java class Browsers$SBrowser.
					return JNIEnv.FindClass ("net/openid/appauth/browser/Browsers$SBrowser", ref java_class_handle);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='Browsers.SBrowser']/field[@name='PACKAGE_NAME']"
			[Register ("PACKAGE_NAME")]
			public const string PackageName = "com.sec.android.app.sbrowser";

			// Metadata.xml XPath constant reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='Browsers.SBrowser']/field[@name='SIGNATURE_HASH']"
			[Register ("SIGNATURE_HASH")]
			public const string SignatureHash = "ABi2fbt8vkzj7SJ8aD5jc4xJFTDFntdkMrYXL3itsvqY1QIw-dZozdop5rgKNxjbrQAd5nntAGpgh9w84O1Xgg==";

			static IntPtr id_customTab_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='Browsers.SBrowser']/method[@name='customTab' and count(parameter)=1]"
			[Register ("customTab", "(Ljava/lang/String;)Lnet/openid/appauth/browser/BrowserDescriptor;", "")]
			public static unsafe global::OpenId.AppAuth.Browser.BrowserDescriptor CustomTab (string version)
			{
				if (id_customTab_Ljava_lang_String_ == IntPtr.Zero)
					id_customTab_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "customTab", "(Ljava/lang/String;)Lnet/openid/appauth/browser/BrowserDescriptor;");
				IntPtr native_version = JNIEnv.NewString (version);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.BrowserDescriptor> (JNIEnv.CallStaticObjectMethod (class_ref, id_customTab_Ljava_lang_String_, new JValue (native_version)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_version);
				}
			}

			static IntPtr id_standaloneBrowser_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='Browsers.SBrowser']/method[@name='standaloneBrowser' and count(parameter)=1]"
			[Register ("standaloneBrowser", "(Ljava/lang/String;)Lnet/openid/appauth/browser/BrowserDescriptor;", "")]
			public static unsafe global::OpenId.AppAuth.Browser.BrowserDescriptor StandaloneBrowser (string version)
			{
				if (id_standaloneBrowser_Ljava_lang_String_ == IntPtr.Zero)
					id_standaloneBrowser_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "standaloneBrowser", "(Ljava/lang/String;)Lnet/openid/appauth/browser/BrowserDescriptor;");
				IntPtr native_version = JNIEnv.NewString (version);
				try {
					return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.BrowserDescriptor> (JNIEnv.CallStaticObjectMethod (class_ref, id_standaloneBrowser_Ljava_lang_String_, new JValue (native_version)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_version);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Browsers.SBrowser); }
			}

			/// <summary>
			/// Only the runtime creates these wrappers, from handles it already holds.
			/// </summary>
			internal SBrowser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// The outer class only serves as a namespace for the nested ones; its internal constructor
		/// wraps an existing Java object.
		/// </summary>
		internal Browsers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
