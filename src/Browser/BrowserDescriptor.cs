/*
 * Mirrors four Java instance fields of a browser description as read/write managed properties:
 * package name, signature hash set, custom-tab flag and version. Each getter and setter resolves
 * its field ID once into a static cache, then reads or writes the field on this object's Java
 * handle. The values therefore live on the Java side, and every access crosses JNI. Setters create
 * a temporary local reference for the new value and delete it after storing it. A static callback
 * lets Java reach a managed ChangeUseCustomTab override.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Runtime;

namespace OpenId.AppAuth.Browser {


	/// <summary>
	/// Describes a browser package, along with the associated signature and ability to work
	///  with Custom Tabs.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='BrowserDescriptor']"
	[global::Android.Runtime.Register ("net/openid/appauth/browser/BrowserDescriptor", DoNotGenerateAcw=true)]
	public partial class BrowserDescriptor : global::Java.Lang.Object {

		/// <summary>
		/// Field IDs start as IntPtr.Zero and are filled on first access; a field ID is valid for
		/// every instance of the class.
		/// </summary>
		static IntPtr packageName_jfieldId;
		static IntPtr signatureHashes_jfieldId;
		static IntPtr useCustomTab_jfieldId;
		static IntPtr version_jfieldId;
		internal new static IntPtr java_class_handle;
		static IntPtr id_ctor_Landroid_content_pm_PackageInfo_Z;
		static IntPtr id_ctor_Ljava_lang_String_Ljava_util_Set_Ljava_lang_String_Z;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='BrowserDescriptor']/constructor[@name='BrowserDescriptor' and count(parameter)=2]"
		[Register (".ctor", "(Landroid/content/pm/PackageInfo;Z)V", "")]
		public unsafe BrowserDescriptor (global::Android.Content.PM.PackageInfo packageInfo, bool useCustomTab) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_packageInfo = JNIEnv.ToLocalJniHandle (packageInfo);
			try {
				JValue[] __args = new JValue[] { new JValue (native_packageInfo), new JValue (useCustomTab) };
				if (GetType () != typeof (BrowserDescriptor)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/pm/PackageInfo;Z)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/pm/PackageInfo;Z)V", __args);
					return;
				}
				if (id_ctor_Landroid_content_pm_PackageInfo_Z == IntPtr.Zero)
					id_ctor_Landroid_content_pm_PackageInfo_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/pm/PackageInfo;Z)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_pm_PackageInfo_Z, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_pm_PackageInfo_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageInfo);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='BrowserDescriptor']/constructor[@name='BrowserDescriptor' and count(parameter)=4]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/Set;Ljava/lang/String;Z)V", "")]
		public unsafe BrowserDescriptor (string packageName, global::System.Collections.Generic.ICollection<string> signatureHashes, string version, bool useCustomTab) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_packageName = JNIEnv.NewString (packageName);
			IntPtr native_signatureHashes = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (signatureHashes);
			IntPtr native_version = JNIEnv.NewString (version);
			try {
				JValue[] __args = new JValue[] { new JValue (native_packageName), new JValue (native_signatureHashes), new JValue (native_version), new JValue (useCustomTab) };
				if (GetType () != typeof (BrowserDescriptor)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/util/Set;Ljava/lang/String;Z)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/util/Set;Ljava/lang/String;Z)V", __args);
					return;
				}
				if (id_ctor_Ljava_lang_String_Ljava_util_Set_Ljava_lang_String_Z == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_util_Set_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/util/Set;Ljava/lang/String;Z)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_util_Set_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_util_Set_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
				JNIEnv.DeleteLocalRef (native_signatureHashes);
				JNIEnv.DeleteLocalRef (native_version);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='BrowserDescriptor']/field[@name='packageName']"
		[global::Android.Runtime.Register ("packageName")]
		public string PackageName {
			get {
				if (packageName_jfieldId == IntPtr.Zero)
					packageName_jfieldId = JNIEnv.GetFieldID (class_ref, "packageName", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, packageName_jfieldId);
				// GetString converts the Java string and, with TransferLocalRef, frees the local
				// reference; a null Java field yields null.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (packageName_jfieldId == IntPtr.Zero)
					packageName_jfieldId = JNIEnv.GetFieldID (class_ref, "packageName", "Ljava/lang/String;");
				// NewString makes a local reference that the JVM counts until it is deleted; the
				// finally block deletes it even if SetField throws, while the field keeps its own
				// reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, packageName_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='BrowserDescriptor']/field[@name='signatureHashes']"
		[global::Android.Runtime.Register ("signatureHashes")]
		public System.Collections.ICollection SignatureHashes {
			get {
				if (signatureHashes_jfieldId == IntPtr.Zero)
					signatureHashes_jfieldId = JNIEnv.GetFieldID (class_ref, "signatureHashes", "Ljava/util/Set;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, signatureHashes_jfieldId);
				// The Java Set is wrapped as a managed ICollection, and TransferLocalRef gives the
				// wrapper the local reference to release.
				return global::Android.Runtime.JavaSet.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (signatureHashes_jfieldId == IntPtr.Zero)
					signatureHashes_jfieldId = JNIEnv.GetFieldID (class_ref, "signatureHashes", "Ljava/util/Set;");
				// Converts the managed collection into a Java set reference for the field; that
				// local reference is deleted after the store.
				IntPtr native_value = global::Android.Runtime.JavaSet.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, signatureHashes_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='BrowserDescriptor']/field[@name='useCustomTab']"
		[global::Android.Runtime.Register ("useCustomTab")]
		public global::Java.Lang.Boolean UseCustomTab {
			get {
				if (useCustomTab_jfieldId == IntPtr.Zero)
					useCustomTab_jfieldId = JNIEnv.GetFieldID (class_ref, "useCustomTab", "Ljava/lang/Boolean;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, useCustomTab_jfieldId);
				// The field holds a boxed Java Boolean, so the result is null when the Java field
				// holds no object.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (useCustomTab_jfieldId == IntPtr.Zero)
					useCustomTab_jfieldId = JNIEnv.GetFieldID (class_ref, "useCustomTab", "Ljava/lang/Boolean;");
				// ToLocalJniHandle yields the Java object's handle as a new local reference, which
				// is released below after the store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, useCustomTab_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='BrowserDescriptor']/field[@name='version']"
		[global::Android.Runtime.Register ("version")]
		public string Version {
			get {
				if (version_jfieldId == IntPtr.Zero)
					version_jfieldId = JNIEnv.GetFieldID (class_ref, "version", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, version_jfieldId);
				// The version is returned as the raw Java string, with no parsing in this getter.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (version_jfieldId == IntPtr.Zero)
					version_jfieldId = JNIEnv.GetFieldID (class_ref, "version", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, version_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_changeUseCustomTab_Z;
#pragma warning disable 0169
		static Delegate GetChangeUseCustomTab_ZHandler ()
		{
			// Cached on first use so every registration of changeUseCustomTab shares a single
			// wrapped delegate.
			if (cb_changeUseCustomTab_Z == null)
				cb_changeUseCustomTab_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ChangeUseCustomTab_Z);
			return cb_changeUseCustomTab_Z;
		}

		static IntPtr n_ChangeUseCustomTab_Z (IntPtr jnienv, IntPtr native__this, bool newUseCustomTabValue)
		{
			global::OpenId.AppAuth.Browser.BrowserDescriptor __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.BrowserDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference, which the JVM frees
			// when the native call returns.
			return JNIEnv.ToLocalJniHandle (__this.ChangeUseCustomTab (newUseCustomTabValue));
		}
#pragma warning restore 0169

		static IntPtr id_changeUseCustomTab_Z;
		[Register ("changeUseCustomTab", "(Z)Lnet/openid/appauth/browser/BrowserDescriptor;", "GetChangeUseCustomTab_ZHandler")]
		public virtual unsafe global::OpenId.AppAuth.Browser.BrowserDescriptor ChangeUseCustomTab (bool newUseCustomTabValue)
		{
			if (id_changeUseCustomTab_Z == IntPtr.Zero)
				id_changeUseCustomTab_Z = JNIEnv.GetMethodID (class_ref, "changeUseCustomTab", "(Z)Lnet/openid/appauth/browser/BrowserDescriptor;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.BrowserDescriptor> (JNIEnv.CallObjectMethod (Handle, id_changeUseCustomTab_Z, new JValue (newUseCustomTabValue)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.BrowserDescriptor> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeUseCustomTab", "(Z)Lnet/openid/appauth/browser/BrowserDescriptor;"), new JValue (newUseCustomTabValue)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_generateSignatureHash_Landroid_content_pm_Signature_;
		static IntPtr id_generateSignatureHashes_arrayLandroid_content_pm_Signature_;

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='BrowserDescriptor']/method[@name='generateSignatureHash' and count(parameter)=1]"
		[Register ("generateSignatureHash", "(Landroid/content/pm/Signature;)Ljava/lang/String;", "")]
		public static unsafe string GenerateSignatureHash (global::Android.Content.PM.Signature signature)
		{
			if (id_generateSignatureHash_Landroid_content_pm_Signature_ == IntPtr.Zero)
				id_generateSignatureHash_Landroid_content_pm_Signature_ = JNIEnv.GetStaticMethodID (class_ref, "generateSignatureHash", "(Landroid/content/pm/Signature;)Ljava/lang/String;");
			IntPtr native_signature = JNIEnv.ToLocalJniHandle (signature);
			try {
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_generateSignatureHash_Landroid_content_pm_Signature_, new JValue (native_signature)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_signature);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.browser']/class[@name='BrowserDescriptor']/method[@name='generateSignatureHashes' and count(parameter)=1]"
		[Register ("generateSignatureHashes", "([Landroid/content/pm/Signature;)Ljava/util/Set;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<string> GenerateSignatureHashes (params global::Android.Content.PM.Signature[] signatures)
		{
			if (id_generateSignatureHashes_arrayLandroid_content_pm_Signature_ == IntPtr.Zero)
				id_generateSignatureHashes_arrayLandroid_content_pm_Signature_ = JNIEnv.GetStaticMethodID (class_ref, "generateSignatureHashes", "([Landroid/content/pm/Signature;)Ljava/util/Set;");
			IntPtr native_signatures = JNIEnv.NewArray (signatures);
			try {
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallStaticObjectMethod (class_ref, id_generateSignatureHashes_arrayLandroid_content_pm_Signature_, new JValue (native_signatures)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_signatures);
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/openid/appauth/browser/BrowserDescriptor", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BrowserDescriptor); }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java descriptor created on the Java side, such as one
		/// read from a field or passed to a callback.
		/// </summary>
		protected BrowserDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
