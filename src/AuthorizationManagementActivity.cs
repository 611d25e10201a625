/*
 * Makes the Java class net/openid/appauth/AuthorizationManagementActivity usable from .NET as an
 * Android Activity subclass, wrapping its no-argument constructor and two static methods that
 * build Intents. Each member looks up a JNI class or method ID on first use and caches it in a
 * static field. It then calls into Java through JNIEnv and wraps any returned local reference as a
 * managed Intent. Every lookup and call goes through the class handle returned by class_ref.
 */
using System;
using Android.Runtime;

namespace OpenId.AppAuth {

	[global::Android.Runtime.Register ("net/openid/appauth/AuthorizationManagementActivity", DoNotGenerateAcw=true)]
	public class AuthorizationManagementActivity : global::Android.App.Activity {
		/// <summary>
		/// Filled in by JNIEnv.FindClass through its ref argument and stays zero until class_ref is
		/// first read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/openid/appauth/AuthorizationManagementActivity", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this names the Java class and managed type this wrapper
		/// stands for, instead of the ones inherited from Activity.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AuthorizationManagementActivity); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer says how this wrapper
		/// treats the passed reference.
		/// </summary>
		protected AuthorizationManagementActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationManagementActivity']/constructor[@name='AuthorizationManagementActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public AuthorizationManagementActivity ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set by the base constructor means a Java peer exists, so no second
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java peer type, so the object is created from
				// GetType() with the "()V" signature instead of this class's cached constructor
				// ID.
				if (GetType () != typeof (AuthorizationManagementActivity)) {
					SetHandle (
							Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once and reused by later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance returns a local reference, which TransferLocalRef hands to
				// this wrapper. FinishCreateInstance then runs the Java constructor on that
				// object.
				SetHandle (
						Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_createResponseHandlingIntent_Landroid_content_Context_Landroid_net_Uri_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationManagementActivity']/method[@name='createResponseHandlingIntent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri']]"
		public static global::Android.Content.Intent CreateResponseHandlingIntent (global::Android.Content.Context p0, global::Android.Net.Uri p1)
		{
			// The static method ID is resolved on the first call only. Its descriptor must match
			// the Java signature exactly, or the lookup fails.
			if (id_createResponseHandlingIntent_Landroid_content_Context_Landroid_net_Uri_ == IntPtr.Zero)
				id_createResponseHandlingIntent_Landroid_content_Context_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "createResponseHandlingIntent", "(Landroid/content/Context;Landroid/net/Uri;)Landroid/content/Intent;");
			IntPtr intPtr = JNIEnv.CallStaticObjectMethod  (class_ref, id_createResponseHandlingIntent_Landroid_content_Context_Landroid_net_Uri_, new JValue (p0), new JValue (p1));
			// TransferLocalRef makes the returned Intent wrapper own the local reference produced
			// by the call.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (intPtr, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_createStartIntent_Landroid_content_Context_Lnet_openid_appauth_AuthorizationRequest_Landroid_content_Intent_Landroid_app_PendingIntent_Landroid_app_PendingIntent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationManagementActivity']/method[@name='createStartIntent' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='net.openid.appauth.AuthorizationRequest'] and parameter[3][@type='android.content.Intent'] and parameter[4][@type='android.app.PendingIntent'] and parameter[5][@type='android.app.PendingIntent']]"
		public static global::Android.Content.Intent CreateStartIntent (global::Android.Content.Context p0, global::OpenId.AppAuth.AuthorizationRequest p1, global::Android.Content.Intent p2, global::Android.App.PendingIntent p3, global::Android.App.PendingIntent p4)
		{
			// Same lazy caching as the other static method, keyed on the five-argument descriptor.
			if (id_createStartIntent_Landroid_content_Context_Lnet_openid_appauth_AuthorizationRequest_Landroid_content_Intent_Landroid_app_PendingIntent_Landroid_app_PendingIntent_ == IntPtr.Zero)
				id_createStartIntent_Landroid_content_Context_Lnet_openid_appauth_AuthorizationRequest_Landroid_content_Intent_Landroid_app_PendingIntent_Landroid_app_PendingIntent_ = JNIEnv.GetStaticMethodID (class_ref, "createStartIntent", "(Landroid/content/Context;Lnet/openid/appauth/AuthorizationRequest;Landroid/content/Intent;Landroid/app/PendingIntent;Landroid/app/PendingIntent;)Landroid/content/Intent;");
			// The JValue arguments follow the descriptor's order: Context, AuthorizationRequest,
			// Intent, then two PendingIntents. Swapping them would pass objects of the wrong types
			// to Java.
			IntPtr intPtr = JNIEnv.CallStaticObjectMethod  (class_ref, id_createStartIntent_Landroid_content_Context_Lnet_openid_appauth_AuthorizationRequest_Landroid_content_Intent_Landroid_app_PendingIntent_Landroid_app_PendingIntent_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (intPtr, JniHandleOwnership.TransferLocalRef);
		}

	}
}
