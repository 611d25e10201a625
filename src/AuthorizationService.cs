/*
 * Wraps the Java AuthorizationService so managed code can open the sign-in page, register a client
 * and exchange codes for tokens, while Java code can call back into managed overrides. Each bound
 * method has three parts: a cached JNI method ID, a lazily built delegate that Java invokes
 * through the registered handler name, and a static n_ entry that turns raw handles back into
 * managed objects and calls the virtual member. The public token and registration overloads wrap a
 * managed delegate in a small Java-visible callback object, and the Async forms feed that delegate
 * into a TaskCompletionSource. The two invoker classes go the other way: they wrap a Java callback
 * handle so managed code can hold it as the callback interface. The static ID and delegate caches
 * are shared by all instances and filled on first use.
 */
using System;
using System.Threading.Tasks;
using Android.Runtime;

namespace OpenId.AppAuth {
// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationService']"
[global::Android.Runtime.Register ("net/openid/appauth/AuthorizationService", DoNotGenerateAcw=true)]
public partial class AuthorizationService : global::Java.Lang.Object {

	/// <summary>
	/// JNI class handle for net/openid/appauth/AuthorizationService. It starts as IntPtr.Zero, and
	/// JNIEnv.FindClass fills it through the ref argument on the first lookup.
	/// </summary>
	internal static IntPtr java_class_handle;
	/// <summary>
	/// Every method-ID lookup and non-virtual call below goes through this property, so the class
	/// is resolved only once per process and then read back from java_class_handle.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("net/openid/appauth/AuthorizationService", ref java_class_handle);
		}
	}

	/// <summary>
	/// Paired with ThresholdType, this tells the runtime which Java class and managed type this
	/// binding stands for. The dispatch checks below compare GetType() against it to tell a plain
	/// wrapper from a managed subclass.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (AuthorizationService); }
	}

	/// <summary>
	/// Builds a wrapper around a Java object that already exists. transfer says whether this
	/// wrapper now owns the JNI reference or only borrows it.
	/// </summary>
	protected AuthorizationService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Holds the JNI constructor ID for the overload that takes only an Android Context.
	/// </summary>
	static IntPtr id_ctor_Landroid_content_Context_;

	// Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationService']/constructor[@name='AuthorizationService' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[Register (".ctor", "(Landroid/content/Context;)V", "")]
	public unsafe AuthorizationService (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			JValue[] __args = new JValue[] { new JValue (context) };
			if (GetType () != typeof (AuthorizationService)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
					JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		} finally {
		}
	}

	/// <summary>
	/// Holds the JNI constructor ID for the overload that takes a Context and an
	/// AppAuthConfiguration.
	/// </summary>
	static IntPtr id_ctor_Landroid_content_Context_Lnet_openid_appauth_AppAuthConfiguration_;

	// Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationService']/constructor[@name='AuthorizationService' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='net.openid.appauth.AppAuthConfiguration']]"
	[Register (".ctor", "(Landroid/content/Context;Lnet/openid/appauth/AppAuthConfiguration;)V", "")]
	public unsafe AuthorizationService (global::Android.Content.Context context, AppAuthConfiguration clientConfiguration) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			JValue[] __args = new JValue[] { new JValue (context), new JValue (clientConfiguration) };
			if (GetType () != typeof (AuthorizationService)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lnet/openid/appauth/AppAuthConfiguration;)V", __args),
					JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lnet/openid/appauth/AppAuthConfiguration;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Lnet_openid_appauth_AppAuthConfiguration_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lnet_openid_appauth_AppAuthConfiguration_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lnet/openid/appauth/AppAuthConfiguration;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lnet_openid_appauth_AppAuthConfiguration_, __args),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lnet_openid_appauth_AppAuthConfiguration_, __args);
		} finally {
		}
	}

	/// <summary>
	/// Caches the marshalling delegate so that every Java call to createCustomTabsIntentBuilder
	/// reuses one instance.
	/// </summary>
	static Delegate cb_createCustomTabsIntentBuilder;
#pragma warning disable 0169
	/// <summary>
	/// The Register attribute on CreateCustomTabsIntentBuilder names this method, and the runtime
	/// calls it to get the native entry point. The delegate is built on the first call and returned
	/// from the cache after that.
	/// </summary>
	static Delegate GetCreateCustomTabsIntentBuilderHandler ()
	{
		if (cb_createCustomTabsIntentBuilder == null)
			cb_createCustomTabsIntentBuilder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateCustomTabsIntentBuilder);
		return cb_createCustomTabsIntentBuilder;
	}

	/// <summary>
	/// Entry point for Java calls into a managed subclass. It routes through the virtual
	/// CreateCustomTabsIntentBuilder, so a managed override is the code that runs.
	/// </summary>
	static IntPtr n_CreateCustomTabsIntentBuilder (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer is used because the handle belongs to the calling Java frame. The wrapper
		// must not delete that reference when it is collected.
		AuthorizationService __this = global::Java.Lang.Object.GetObject<AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The managed Builder is turned into a fresh local reference, and that reference is what
		// the Java caller gets as the return value.
		return JNIEnv.ToLocalJniHandle (__this.CreateCustomTabsIntentBuilder ());
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached JNI method ID for createCustomTabsIntentBuilder. It stays IntPtr.Zero until the first
	/// call looks it up.
	/// </summary>
	static IntPtr id_createCustomTabsIntentBuilder;
	// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationService']/method[@name='createCustomTabsIntentBuilder' and count(parameter)=0]"
	[Register ("createCustomTabsIntentBuilder", "()Landroid/support/customtabs/CustomTabsIntent$Builder;", "GetCreateCustomTabsIntentBuilderHandler")]
	public virtual unsafe global::Android.Support.CustomTabs.CustomTabsIntent.Builder CreateCustomTabsIntentBuilder ()
	{
		// The lookup happens only on the first call. Method IDs stay valid for as long as the
		// class is loaded, so caching them in a static is sound.
		if (id_createCustomTabsIntentBuilder == IntPtr.Zero)
			id_createCustomTabsIntentBuilder = JNIEnv.GetMethodID (class_ref, "createCustomTabsIntentBuilder", "()Landroid/support/customtabs/CustomTabsIntent$Builder;");
		try {

			// For an exact AuthorizationService a normal virtual Java call is made. For a managed
			// subclass the call is non-virtual on ThresholdClass. A virtual call there would land
			// back in n_CreateCustomTabsIntentBuilder and then in the managed override, and an
			// override that calls base would recurse without end. The non-virtual branch looks up
			// its method ID again on every call. The returned local reference is handed over with
			// TransferLocalRef so the wrapper frees it.
			if (GetType () == ThresholdType)
				return GetObject<global::Android.Support.CustomTabs.CustomTabsIntent.Builder> (JNIEnv.CallObjectMethod  (Handle, id_createCustomTabsIntentBuilder), JniHandleOwnership.TransferLocalRef);
			else
				return GetObject<global::Android.Support.CustomTabs.CustomTabsIntent.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createCustomTabsIntentBuilder", "()Landroid/support/customtabs/CustomTabsIntent$Builder;")), JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	/// <summary>
	/// Caches the delegate that Java uses to reach the managed Dispose.
	/// </summary>
	static Delegate cb_dispose;
#pragma warning disable 0169
	/// <summary>
	/// Resolved through the "GetDisposeHandler" name in Dispose's Register attribute. It builds the
	/// delegate only once.
	/// </summary>
	static Delegate GetDisposeHandler ()
	{
		if (cb_dispose == null)
			cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
		return cb_dispose;
	}

	/// <summary>
	/// Java-side dispose calls land here and go on to the virtual managed Dispose, so subclasses
	/// can hook cleanup.
	/// </summary>
	static void n_Dispose (IntPtr jnienv, IntPtr native__this)
	{
		// The handle is borrowed from the Java caller, so the wrapper must not take ownership of
		// it.
		AuthorizationService __this = global::Java.Lang.Object.GetObject<AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Dispose ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached JNI method ID for the Java dispose()V method.
	/// </summary>
	static IntPtr id_dispose;
	// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationService']/method[@name='dispose' and count(parameter)=0]"
	[Register ("dispose", "()V", "GetDisposeHandler")]
	public virtual unsafe void Dispose ()
	{
		// Looked up on first use against class_ref and reused after that.
		if (id_dispose == IntPtr.Zero)
			id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
		try {

			// Uses the same split as CreateCustomTabsIntentBuilder: a virtual call for the base
			// wrapper and a non-virtual call for subclasses, which keeps an overriding Dispose
			// that calls base from looping back into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dispose);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
		} finally {
		}
	}

	/// <summary>
	/// Delegate cache for the two-argument performAuthorizationRequest, which takes a request and a
	/// completion PendingIntent.
	/// </summary>
	static Delegate cb_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_;
#pragma warning disable 0169
	/// <summary>
	/// Resolved by name from a Register attribute and created on the first request for it.
	/// </summary>
	static Delegate GetPerformAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Handler ()
	{
		if (cb_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_ == null)
			cb_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_);
		return cb_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_;
	}

	/// <summary>
	/// Java-to-managed entry for the request-plus-completedIntent overload. Each argument handle is
	/// wrapped without taking ownership before the virtual managed overload is called.
	/// </summary>
	static void n_PerformAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_completedIntent)
	{
		AuthorizationService __this = global::Java.Lang.Object.GetObject<AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// GetObject reuses an existing managed peer for the handle where one is registered.
		// Otherwise it makes a new wrapper of the requested type.
		AuthorizationRequest request = global::Java.Lang.Object.GetObject<AuthorizationRequest> (native_request, JniHandleOwnership.DoNotTransfer);
		global::Android.App.PendingIntent completedIntent = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_completedIntent, JniHandleOwnership.DoNotTransfer);
		__this.PerformAuthorizationRequest (request, completedIntent);
	}
#pragma warning restore 0169

	/// <summary>
	/// Holds the JNI method ID for the request-plus-completedIntent performAuthorizationRequest.
	/// </summary>
	static IntPtr id_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_;

	[Register ("performAuthorizationRequest", "(Lnet/openid/appauth/AuthorizationRequest;Landroid/app/PendingIntent;)V", "GetPerformAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Handler")]
	public virtual unsafe void PerformAuthorizationRequest (AuthorizationRequest request, global::Android.App.PendingIntent completedIntent)
	{
		if (id_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_ == IntPtr.Zero)
			id_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_ = JNIEnv.GetMethodID (class_ref, "performAuthorizationRequest", "(Lnet/openid/appauth/AuthorizationRequest;Landroid/app/PendingIntent;)V");
		try {
			JValue[] __args = new JValue[] { new JValue (request), new JValue (completedIntent) };

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performAuthorizationRequest", "(Lnet/openid/appauth/AuthorizationRequest;Landroid/app/PendingIntent;)V"), __args);
		} finally {
		}
	}

	/// <summary>
	/// Delegate cache for the overload that adds a canceled PendingIntent after the completed one.
	/// </summary>
	static Delegate cb_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_;
#pragma warning disable 0169
	/// <summary>
	/// Built once and then shared by every instance, like the other handler getters.
	/// </summary>
	static Delegate GetPerformAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Handler ()
	{
		if (cb_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_ == null)
			cb_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_);
		return cb_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_;
	}

	/// <summary>
	/// Unwraps the request, the completed intent and the canceled intent in the same order as the
	/// Java signature, then calls the matching managed overload.
	/// </summary>
	static void n_PerformAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_completedIntent, IntPtr native_canceledIntent)
	{
		AuthorizationService __this = global::Java.Lang.Object.GetObject<AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		AuthorizationRequest request = global::Java.Lang.Object.GetObject<AuthorizationRequest> (native_request, JniHandleOwnership.DoNotTransfer);
		global::Android.App.PendingIntent completedIntent = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_completedIntent, JniHandleOwnership.DoNotTransfer);
		// The canceled intent is wrapped with DoNotTransfer like the other arguments, because
		// every handle here belongs to the Java caller.
		global::Android.App.PendingIntent canceledIntent = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_canceledIntent, JniHandleOwnership.DoNotTransfer);
		__this.PerformAuthorizationRequest (request, completedIntent, canceledIntent);
	}
#pragma warning restore 0169

	/// <summary>
	/// Holds the JNI method ID for the request, completed and canceled intent overload.
	/// </summary>
	static IntPtr id_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_;

	[Register ("performAuthorizationRequest", "(Lnet/openid/appauth/AuthorizationRequest;Landroid/app/PendingIntent;Landroid/app/PendingIntent;)V", "GetPerformAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Handler")]
	public virtual unsafe void PerformAuthorizationRequest (AuthorizationRequest request, global::Android.App.PendingIntent completedIntent, global::Android.App.PendingIntent canceledIntent)
	{
		if (id_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_ == IntPtr.Zero)
			id_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_ = JNIEnv.GetMethodID (class_ref, "performAuthorizationRequest", "(Lnet/openid/appauth/AuthorizationRequest;Landroid/app/PendingIntent;Landroid/app/PendingIntent;)V");
		try {
			JValue[] __args = new JValue[] { new JValue (request), new JValue (completedIntent), new JValue (canceledIntent) };

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performAuthorizationRequest", "(Lnet/openid/appauth/AuthorizationRequest;Landroid/app/PendingIntent;Landroid/app/PendingIntent;)V"), __args);
		} finally {
		}
	}

	/// <summary>
	/// Delegate cache for the four-argument overload, which also takes a CustomTabsIntent.
	/// </summary>
	static Delegate cb_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_;
#pragma warning disable 0169
	/// <summary>
	/// Resolved through the long handler name and created on the first request.
	/// </summary>
	static Delegate GetPerformAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_Handler ()
	{
		if (cb_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_ == null)
			cb_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_);
		return cb_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_;
	}

	/// <summary>
	/// Entry for the fullest authorization overload. It passes request, completed intent, canceled
	/// intent and CustomTabsIntent through unchanged.
	/// </summary>
	static void n_PerformAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_completedIntent, IntPtr native_canceledIntent, IntPtr native_customTabsIntent)
	{
		AuthorizationService __this = global::Java.Lang.Object.GetObject<AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		AuthorizationRequest request = global::Java.Lang.Object.GetObject<AuthorizationRequest> (native_request, JniHandleOwnership.DoNotTransfer);
		global::Android.App.PendingIntent completedIntent = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_completedIntent, JniHandleOwnership.DoNotTransfer);
		global::Android.App.PendingIntent canceledIntent = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_canceledIntent, JniHandleOwnership.DoNotTransfer);
		// The CustomTabsIntent handle is wrapped as a Support Library CustomTabsIntent, to match
		// the Java parameter type in the signature.
		global::Android.Support.CustomTabs.CustomTabsIntent customTabsIntent = global::Java.Lang.Object.GetObject<global::Android.Support.CustomTabs.CustomTabsIntent> (native_customTabsIntent, JniHandleOwnership.DoNotTransfer);
		__this.PerformAuthorizationRequest (request, completedIntent, canceledIntent, customTabsIntent);
	}
#pragma warning restore 0169

	/// <summary>
	/// Holds the JNI method ID for the request, two intents and CustomTabsIntent overload.
	/// </summary>
	static IntPtr id_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_;

	[Register ("performAuthorizationRequest", "(Lnet/openid/appauth/AuthorizationRequest;Landroid/app/PendingIntent;Landroid/app/PendingIntent;Landroid/support/customtabs/CustomTabsIntent;)V", "GetPerformAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_Handler")]
	public virtual unsafe void PerformAuthorizationRequest (AuthorizationRequest request, global::Android.App.PendingIntent completedIntent, global::Android.App.PendingIntent canceledIntent, global::Android.Support.CustomTabs.CustomTabsIntent customTabsIntent)
	{
		if (id_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_ == IntPtr.Zero)
			id_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_ = JNIEnv.GetMethodID (class_ref, "performAuthorizationRequest", "(Lnet/openid/appauth/AuthorizationRequest;Landroid/app/PendingIntent;Landroid/app/PendingIntent;Landroid/support/customtabs/CustomTabsIntent;)V");
		try {
			JValue[] __args = new JValue[] { new JValue (request), new JValue (completedIntent), new JValue (canceledIntent), new JValue (customTabsIntent) };

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performAuthorizationRequest", "(Lnet/openid/appauth/AuthorizationRequest;Landroid/app/PendingIntent;Landroid/app/PendingIntent;Landroid/support/customtabs/CustomTabsIntent;)V"), __args);
		} finally {
		}
	}

	/// <summary>
	/// Delegate cache for the overload that takes a CustomTabsIntent but no canceled intent.
	/// </summary>
	static Delegate cb_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_;
#pragma warning disable 0169
	/// <summary>
	/// Built on first use. The delegate has five IntPtr parameters: the JNIEnv, this, and three
	/// arguments.
	/// </summary>
	static Delegate GetPerformAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_Handler ()
	{
		if (cb_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_ == null)
			cb_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_);
		return cb_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_;
	}

	/// <summary>
	/// Argument order here is request, completed intent, then CustomTabsIntent. It has to match the
	/// Java signature or the handles would be wrapped as the wrong types.
	/// </summary>
	static void n_PerformAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_completedIntent, IntPtr native_customTabsIntent)
	{
		AuthorizationService __this = global::Java.Lang.Object.GetObject<AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		AuthorizationRequest request = global::Java.Lang.Object.GetObject<AuthorizationRequest> (native_request, JniHandleOwnership.DoNotTransfer);
		global::Android.App.PendingIntent completedIntent = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_completedIntent, JniHandleOwnership.DoNotTransfer);
		global::Android.Support.CustomTabs.CustomTabsIntent customTabsIntent = global::Java.Lang.Object.GetObject<global::Android.Support.CustomTabs.CustomTabsIntent> (native_customTabsIntent, JniHandleOwnership.DoNotTransfer);
		__this.PerformAuthorizationRequest (request, completedIntent, customTabsIntent);
	}
#pragma warning restore 0169

	/// <summary>
	/// Holds the JNI method ID for the request, completed intent and CustomTabsIntent overload.
	/// </summary>
	static IntPtr id_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_;

	[Register ("performAuthorizationRequest", "(Lnet/openid/appauth/AuthorizationRequest;Landroid/app/PendingIntent;Landroid/support/customtabs/CustomTabsIntent;)V", "GetPerformAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_Handler")]
	public virtual unsafe void PerformAuthorizationRequest (AuthorizationRequest request, global::Android.App.PendingIntent completedIntent, global::Android.Support.CustomTabs.CustomTabsIntent customTabsIntent)
	{
		if (id_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_ == IntPtr.Zero)
			id_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_ = JNIEnv.GetMethodID (class_ref, "performAuthorizationRequest", "(Lnet/openid/appauth/AuthorizationRequest;Landroid/app/PendingIntent;Landroid/support/customtabs/CustomTabsIntent;)V");
		try {
			JValue[] __args = new JValue[] { new JValue (request), new JValue (completedIntent), new JValue (customTabsIntent) };

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_performAuthorizationRequest_Lnet_openid_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performAuthorizationRequest", "(Lnet/openid/appauth/AuthorizationRequest;Landroid/app/PendingIntent;Landroid/support/customtabs/CustomTabsIntent;)V"), __args);
		} finally {
		}
	}

	/// <summary>
	/// Delegate cache for performRegistrationRequest with a RegistrationResponseCallback.
	/// </summary>
	static Delegate cb_performRegistrationRequest_Lnet_openid_appauth_RegistrationRequest_Lnet_openid_appauth_AuthorizationService_RegistrationResponseCallback_;
#pragma warning disable 0169
	/// <summary>
	/// Resolved by the name in the Register attribute for the registration overload that takes a
	/// callback.
	/// </summary>
	static Delegate GetPerformRegistrationRequest_Lnet_openid_appauth_RegistrationRequest_Lnet_openid_appauth_AuthorizationService_RegistrationResponseCallback_Handler ()
	{
		if (cb_performRegistrationRequest_Lnet_openid_appauth_RegistrationRequest_Lnet_openid_appauth_AuthorizationService_RegistrationResponseCallback_ == null)
			cb_performRegistrationRequest_Lnet_openid_appauth_RegistrationRequest_Lnet_openid_appauth_AuthorizationService_RegistrationResponseCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformRegistrationRequest_Lnet_openid_appauth_RegistrationRequest_Lnet_openid_appauth_AuthorizationService_RegistrationResponseCallback_);
		return cb_performRegistrationRequest_Lnet_openid_appauth_RegistrationRequest_Lnet_openid_appauth_AuthorizationService_RegistrationResponseCallback_;
	}

	/// <summary>
	/// Java-side entry for registration requests. The callback handle is wrapped as the managed
	/// callback interface before the virtual overload is called.
	/// </summary>
	static void n_PerformRegistrationRequest_Lnet_openid_appauth_RegistrationRequest_Lnet_openid_appauth_AuthorizationService_RegistrationResponseCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native__callback)
	{
		AuthorizationService __this = global::Java.Lang.Object.GetObject<AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		RegistrationRequest request = global::Java.Lang.Object.GetObject<RegistrationRequest> (native_request, JniHandleOwnership.DoNotTransfer);
		// If the handle belongs to a managed RegistrationResponseCallback, GetObject returns that
		// peer. Otherwise it returns an IRegistrationResponseCallbackInvoker around the Java
		// object.
		AuthorizationService.IRegistrationResponseCallback callback = global::Java.Lang.Object.GetObject<AuthorizationService.IRegistrationResponseCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
		__this.PerformRegistrationRequest (request, callback);
	}
#pragma warning restore 0169

	/// <summary>
	/// Holds the JNI method ID for performRegistrationRequest with a callback.
	/// </summary>
	static IntPtr id_performRegistrationRequest_Lnet_openid_appauth_RegistrationRequest_Lnet_openid_appauth_AuthorizationService_RegistrationResponseCallback_;

	[Register ("performRegistrationRequest", "(Lnet/openid/appauth/RegistrationRequest;Lnet/openid/appauth/AuthorizationService$RegistrationResponseCallback;)V", "GetPerformRegistrationRequest_Lnet_openid_appauth_RegistrationRequest_Lnet_openid_appauth_AuthorizationService_RegistrationResponseCallback_Handler")]
	public virtual unsafe void PerformRegistrationRequest (RegistrationRequest request, AuthorizationService.IRegistrationResponseCallback callback)
	{
		if (id_performRegistrationRequest_Lnet_openid_appauth_RegistrationRequest_Lnet_openid_appauth_AuthorizationService_RegistrationResponseCallback_ == IntPtr.Zero)
			id_performRegistrationRequest_Lnet_openid_appauth_RegistrationRequest_Lnet_openid_appauth_AuthorizationService_RegistrationResponseCallback_ = JNIEnv.GetMethodID (class_ref, "performRegistrationRequest", "(Lnet/openid/appauth/RegistrationRequest;Lnet/openid/appauth/AuthorizationService$RegistrationResponseCallback;)V");
		try {
			JValue[] __args = new JValue[] { new JValue (request), new JValue (callback) };

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_performRegistrationRequest_Lnet_openid_appauth_RegistrationRequest_Lnet_openid_appauth_AuthorizationService_RegistrationResponseCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performRegistrationRequest", "(Lnet/openid/appauth/RegistrationRequest;Lnet/openid/appauth/AuthorizationService$RegistrationResponseCallback;)V"), __args);
		} finally {
		}
	}

	/// <summary>
	/// Lets callers pass a plain delegate. It is wrapped in a Java-visible
	/// RegistrationResponseCallback and handed to the overload that takes the callback interface.
	/// </summary>
	public void PerformRegistrationRequest (RegistrationRequest request, Action<RegistrationResponse, AuthorizationException> callback)
	{
		PerformRegistrationRequest (request, new RegistrationResponseCallback (callback));
	}

	/// <summary>
	/// Awaitable form of registration. The task fails with the AuthorizationException when one is
	/// reported, and otherwise completes with the response, which may be null.
	/// </summary>
	public Task<RegistrationResponse> PerformRegistrationRequestAsync (RegistrationRequest request)
	{
		// The task's only completion source. It completes only when the callback below runs.
		var tcs = new TaskCompletionSource<RegistrationResponse> ();
		// The lambda decides the task's outcome. A second invocation would make SetResult or
		// SetException throw, so the completion must arrive exactly once.
		PerformRegistrationRequest (request, (resp, ex) => {
			// A non-null exception takes priority. Any response passed alongside it is discarded.
			if (ex != null)
				tcs.SetException (ex);
			else
				tcs.SetResult (resp);
		});
		// Returned at once, before the request finishes. Callers await it to get the outcome.
		return tcs.Task;
	}

	/// <summary>
	/// Adapts a managed delegate to the Java callback interface. Because it derives from
	/// Java.Lang.Object it has a Java peer that Java code can hold and call.
	/// </summary>
	class RegistrationResponseCallback : Java.Lang.Object, AuthorizationService.IRegistrationResponseCallback {
		/// <summary>
		/// The delegate receives every completion. If it is null, invoking the callback throws
		/// NullReferenceException.
		/// </summary>
		Action<RegistrationResponse, AuthorizationException> callback;

		public RegistrationResponseCallback (Action<RegistrationResponse, AuthorizationException> callback)
		{
			this.callback = callback;
		}

		/// <summary>
		/// Explicit implementation, so the method is reached only through the interface. It
		/// forwards the response and the exception exactly as Java supplies them.
		/// </summary>
		void AuthorizationService.IRegistrationResponseCallback.OnRegistrationRequestCompleted (RegistrationResponse registrationResponse, AuthorizationException ex)
		{
			callback (registrationResponse, ex);
		}
	}

	/// <summary>
	/// Delegate cache for performTokenRequest with a ClientAuthentication and a
	/// TokenResponseCallback.
	/// </summary>
	static Delegate cb_performTokenRequest_Lnet_openid_appauth_TokenRequest_Lnet_openid_appauth_ClientAuthentication_Lnet_openid_appauth_AuthorizationService_TokenResponseCallback_;
#pragma warning disable 0169
	/// <summary>
	/// Created the first time the runtime resolves this handler name, then reused.
	/// </summary>
	static Delegate GetPerformTokenRequest_Lnet_openid_appauth_TokenRequest_Lnet_openid_appauth_ClientAuthentication_Lnet_openid_appauth_AuthorizationService_TokenResponseCallback_Handler ()
	{
		if (cb_performTokenRequest_Lnet_openid_appauth_TokenRequest_Lnet_openid_appauth_ClientAuthentication_Lnet_openid_appauth_AuthorizationService_TokenResponseCallback_ == null)
			cb_performTokenRequest_Lnet_openid_appauth_TokenRequest_Lnet_openid_appauth_ClientAuthentication_Lnet_openid_appauth_AuthorizationService_TokenResponseCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformTokenRequest_Lnet_openid_appauth_TokenRequest_Lnet_openid_appauth_ClientAuthentication_Lnet_openid_appauth_AuthorizationService_TokenResponseCallback_);
		return cb_performTokenRequest_Lnet_openid_appauth_TokenRequest_Lnet_openid_appauth_ClientAuthentication_Lnet_openid_appauth_AuthorizationService_TokenResponseCallback_;
	}

	/// <summary>
	/// Entry for Java calls to the three-argument token request. It unwraps the request, the client
	/// authentication and the callback, then calls the virtual overload.
	/// </summary>
	static void n_PerformTokenRequest_Lnet_openid_appauth_TokenRequest_Lnet_openid_appauth_ClientAuthentication_Lnet_openid_appauth_AuthorizationService_TokenResponseCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_clientAuthentication, IntPtr native__callback)
	{
		AuthorizationService __this = global::Java.Lang.Object.GetObject<AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		TokenRequest request = global::Java.Lang.Object.GetObject<TokenRequest> (native_request, JniHandleOwnership.DoNotTransfer);
		// ClientAuthentication is a Java interface, so GetObject returns either a managed
		// implementation or a wrapper around the Java object.
		IClientAuthentication clientAuthentication = global::Java.Lang.Object.GetObject<IClientAuthentication> (native_clientAuthentication, JniHandleOwnership.DoNotTransfer);
		AuthorizationService.ITokenResponseCallback callback = global::Java.Lang.Object.GetObject<AuthorizationService.ITokenResponseCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
		__this.PerformTokenRequest (request, clientAuthentication, callback);
	}
#pragma warning restore 0169

	/// <summary>
	/// Holds the JNI method ID for the token request overload that includes client authentication.
	/// </summary>
	static IntPtr id_performTokenRequest_Lnet_openid_appauth_TokenRequest_Lnet_openid_appauth_ClientAuthentication_Lnet_openid_appauth_AuthorizationService_TokenResponseCallback_;

	[Register ("performTokenRequest", "(Lnet/openid/appauth/TokenRequest;Lnet/openid/appauth/ClientAuthentication;Lnet/openid/appauth/AuthorizationService$TokenResponseCallback;)V", "GetPerformTokenRequest_Lnet_openid_appauth_TokenRequest_Lnet_openid_appauth_ClientAuthentication_Lnet_openid_appauth_AuthorizationService_TokenResponseCallback_Handler")]
	public virtual unsafe void PerformTokenRequest (TokenRequest request, IClientAuthentication clientAuthentication, AuthorizationService.ITokenResponseCallback callback)
	{
		if (id_performTokenRequest_Lnet_openid_appauth_TokenRequest_Lnet_openid_appauth_ClientAuthentication_Lnet_openid_appauth_AuthorizationService_TokenResponseCallback_ == IntPtr.Zero)
			id_performTokenRequest_Lnet_openid_appauth_TokenRequest_Lnet_openid_appauth_ClientAuthentication_Lnet_openid_appauth_AuthorizationService_TokenResponseCallback_ = JNIEnv.GetMethodID (class_ref, "performTokenRequest", "(Lnet/openid/appauth/TokenRequest;Lnet/openid/appauth/ClientAuthentication;Lnet/openid/appauth/AuthorizationService$TokenResponseCallback;)V");
		try {
			JValue[] __args = new JValue[] { new JValue (request), new JValue (clientAuthentication), new JValue (callback) };

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_performTokenRequest_Lnet_openid_appauth_TokenRequest_Lnet_openid_appauth_ClientAuthentication_Lnet_openid_appauth_AuthorizationService_TokenResponseCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performTokenRequest", "(Lnet/openid/appauth/TokenRequest;Lnet/openid/appauth/ClientAuthentication;Lnet/openid/appauth/AuthorizationService$TokenResponseCallback;)V"), __args);
		} finally {
		}
	}

	/// <summary>
	/// Wraps the delegate in a TokenResponseCallback and passes clientAuthentication through
	/// unchanged.
	/// </summary>
	public void PerformTokenRequest (TokenRequest request, IClientAuthentication clientAuthentication, Action<TokenResponse, AuthorizationException> callback)
	{
		PerformTokenRequest (request, clientAuthentication, new TokenResponseCallback (callback));
	}

	/// <summary>
	/// Awaitable token exchange with explicit client authentication. It has the same outcome rule
	/// as the registration Async form: exception first, otherwise the response.
	/// </summary>
	public Task<TokenResponse> PerformTokenRequestAsync (TokenRequest request, IClientAuthentication clientAuthentication)
	{
		var tcs = new TaskCompletionSource<TokenResponse> ();
		// Reuses the delegate overload above, so every completion goes through
		// TokenResponseCallback before it reaches the task.
		PerformTokenRequest (request, clientAuthentication, (resp, ex) => {
			if (ex != null)
				tcs.SetException (ex);
			else
				tcs.SetResult (resp);
		});
		return tcs.Task;
	}

	/// <summary>
	/// Delegate cache for performTokenRequest without client authentication.
	/// </summary>
	static Delegate cb_performTokenRequest_Lnet_openid_appauth_TokenRequest_Lnet_openid_appauth_AuthorizationService_TokenResponseCallback_;
#pragma warning disable 0169
	/// <summary>
	/// Built once on the first lookup by name.
	/// </summary>
	static Delegate GetPerformTokenRequest_Lnet_openid_appauth_TokenRequest_Lnet_openid_appauth_AuthorizationService_TokenResponseCallback_Handler ()
	{
		if (cb_performTokenRequest_Lnet_openid_appauth_TokenRequest_Lnet_openid_appauth_AuthorizationService_TokenResponseCallback_ == null)
			cb_performTokenRequest_Lnet_openid_appauth_TokenRequest_Lnet_openid_appauth_AuthorizationService_TokenResponseCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformTokenRequest_Lnet_openid_appauth_TokenRequest_Lnet_openid_appauth_AuthorizationService_TokenResponseCallback_);
		return cb_performTokenRequest_Lnet_openid_appauth_TokenRequest_Lnet_openid_appauth_AuthorizationService_TokenResponseCallback_;
	}

	/// <summary>
	/// Java entry for the two-argument token request. Only the request and callback handles are
	/// wrapped.
	/// </summary>
	static void n_PerformTokenRequest_Lnet_openid_appauth_TokenRequest_Lnet_openid_appauth_AuthorizationService_TokenResponseCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native__callback)
	{
		AuthorizationService __this = global::Java.Lang.Object.GetObject<AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		TokenRequest request = global::Java.Lang.Object.GetObject<TokenRequest> (native_request, JniHandleOwnership.DoNotTransfer);
		AuthorizationService.ITokenResponseCallback callback = global::Java.Lang.Object.GetObject<AuthorizationService.ITokenResponseCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
		__this.PerformTokenRequest (request, callback);
	}
#pragma warning restore 0169

	/// <summary>
	/// Holds the JNI method ID for the two-argument token request.
	/// </summary>
	static IntPtr id_performTokenRequest_Lnet_openid_appauth_TokenRequest_Lnet_openid_appauth_AuthorizationService_TokenResponseCallback_;

	[Register ("performTokenRequest", "(Lnet/openid/appauth/TokenRequest;Lnet/openid/appauth/AuthorizationService$TokenResponseCallback;)V", "GetPerformTokenRequest_Lnet_openid_appauth_TokenRequest_Lnet_openid_appauth_AuthorizationService_TokenResponseCallback_Handler")]
	public virtual unsafe void PerformTokenRequest (TokenRequest request, AuthorizationService.ITokenResponseCallback callback)
	{
		if (id_performTokenRequest_Lnet_openid_appauth_TokenRequest_Lnet_openid_appauth_AuthorizationService_TokenResponseCallback_ == IntPtr.Zero)
			id_performTokenRequest_Lnet_openid_appauth_TokenRequest_Lnet_openid_appauth_AuthorizationService_TokenResponseCallback_ = JNIEnv.GetMethodID (class_ref, "performTokenRequest", "(Lnet/openid/appauth/TokenRequest;Lnet/openid/appauth/AuthorizationService$TokenResponseCallback;)V");
		try {
			JValue[] __args = new JValue[] { new JValue (request), new JValue (callback) };

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_performTokenRequest_Lnet_openid_appauth_TokenRequest_Lnet_openid_appauth_AuthorizationService_TokenResponseCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performTokenRequest", "(Lnet/openid/appauth/TokenRequest;Lnet/openid/appauth/AuthorizationService$TokenResponseCallback;)V"), __args);
		} finally {
		}
	}

	/// <summary>
	/// Delegate form of the token request that takes no client authentication.
	/// </summary>
	public void PerformTokenRequest (TokenRequest request, Action<TokenResponse, AuthorizationException> callback)
	{
		PerformTokenRequest (request, new TokenResponseCallback (callback));
	}

	/// <summary>
	/// Awaitable form of the two-argument token request. It completes with the response, or fails
	/// with the reported AuthorizationException.
	/// </summary>
	public Task<TokenResponse> PerformTokenRequestAsync (TokenRequest request)
	{
		var tcs = new TaskCompletionSource<TokenResponse> ();
		PerformTokenRequest (request, (resp, ex) => {
			if (ex != null)
				tcs.SetException (ex);
			else
				tcs.SetResult (resp);
		});
		return tcs.Task;
	}

	/// <summary>
	/// Gives TokenResponse completions the same delegate-to-Java bridge that
	/// RegistrationResponseCallback gives registration.
	/// </summary>
	class TokenResponseCallback : Java.Lang.Object, AuthorizationService.ITokenResponseCallback {
		Action<TokenResponse, AuthorizationException> callback;

		public TokenResponseCallback (Action<TokenResponse, AuthorizationException> callback)
		{
			this.callback = callback;
		}

		/// <summary>
		/// Passes both values straight to the stored delegate and adds no checks of its own.
		/// </summary>
		void AuthorizationService.ITokenResponseCallback.OnTokenRequestCompleted (TokenResponse tokenResponse, AuthorizationException ex)
		{
			callback (tokenResponse, ex);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationService']/interface[@name='AuthorizationService.RegistrationResponseCallback']"
	[Register ("net/openid/appauth/AuthorizationService$RegistrationResponseCallback", "", "OpenId.AppAuth.AuthorizationService/IRegistrationResponseCallbackInvoker")]
	public interface IRegistrationResponseCallback : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationService']/interface[@name='AuthorizationService.RegistrationResponseCallback']/method[@name='onRegistrationRequestCompleted' and count(parameter)=2 and parameter[1][@type='net.openid.appauth.RegistrationResponse'] and parameter[2][@type='net.openid.appauth.AuthorizationException']]"
		[Register ("onRegistrationRequestCompleted", "(Lnet/openid/appauth/RegistrationResponse;Lnet/openid/appauth/AuthorizationException;)V", "GetOnRegistrationRequestCompleted_Lnet_openid_appauth_RegistrationResponse_Lnet_openid_appauth_AuthorizationException_Handler:OpenId.AppAuth.AuthorizationService/IRegistrationResponseCallbackInvoker, OpenId.AppAuth.Android")]
		void OnRegistrationRequestCompleted (RegistrationResponse p0, AuthorizationException p1);

	}

	[global::Android.Runtime.Register ("net/openid/appauth/AuthorizationService$RegistrationResponseCallback", DoNotGenerateAcw=true)]
	internal partial class IRegistrationResponseCallbackInvoker : global::Java.Lang.Object, AuthorizationService.IRegistrationResponseCallback {

		/// <summary>
		/// Resolved once when the type is initialised. Validate tests every incoming handle against
		/// this class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("net/openid/appauth/AuthorizationService$RegistrationResponseCallback");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. A local reference would
		/// become invalid once the constructor returns.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong type is
		/// rejected before the base class takes ownership of it.
		/// </summary>
		public IRegistrationResponseCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one and the
			// local one is released straight away, so local references do not pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// For an invoker this is the class of the actual Java object, not the interface class.
		/// Calls made through it dispatch on the real implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRegistrationResponseCallbackInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject. It returns the managed view of a Java callback handle, reusing
		/// an existing peer where there is one.
		/// </summary>
		public static new AuthorizationService.IRegistrationResponseCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject <AuthorizationService.IRegistrationResponseCallback> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when it is an instance of the callback interface. Otherwise
		/// it throws InvalidCastException naming the actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "net.openid.appauth.AuthorizationService.RegistrationResponseCallback"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before base disposal releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field means a repeated Dispose skips DeleteGlobalRef, so the same
			// reference is never freed twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Delegate cache used when Java calls onRegistrationRequestCompleted on a managed
		/// implementation.
		/// </summary>
		static Delegate cb_onRegistrationRequestCompleted_Lnet_openid_appauth_RegistrationResponse_Lnet_openid_appauth_AuthorizationException_;
#pragma warning disable 0169
		static Delegate GetOnRegistrationRequestCompleted_Lnet_openid_appauth_RegistrationResponse_Lnet_openid_appauth_AuthorizationException_Handler ()
		{
			if (cb_onRegistrationRequestCompleted_Lnet_openid_appauth_RegistrationResponse_Lnet_openid_appauth_AuthorizationException_ == null)
				cb_onRegistrationRequestCompleted_Lnet_openid_appauth_RegistrationResponse_Lnet_openid_appauth_AuthorizationException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRegistrationRequestCompleted_Lnet_openid_appauth_RegistrationResponse_Lnet_openid_appauth_AuthorizationException_);
			return cb_onRegistrationRequestCompleted_Lnet_openid_appauth_RegistrationResponse_Lnet_openid_appauth_AuthorizationException_;
		}

		/// <summary>
		/// Turns the response and exception handles into managed objects and calls the interface
		/// method on the managed callback, for example RegistrationResponseCallback.
		/// </summary>
		static void n_OnRegistrationRequestCompleted_Lnet_openid_appauth_RegistrationResponse_Lnet_openid_appauth_AuthorizationException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			AuthorizationService.IRegistrationResponseCallback __this = global::Java.Lang.Object.GetObject<AuthorizationService.IRegistrationResponseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			RegistrationResponse p0 = global::Java.Lang.Object.GetObject<RegistrationResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			AuthorizationException p1 = global::Java.Lang.Object.GetObject<AuthorizationException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnRegistrationRequestCompleted (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance slot for the onRegistrationRequestCompleted method ID. It is kept per
		/// object because class_ref differs from one wrapped object to the next.
		/// </summary>
		IntPtr id_onRegistrationRequestCompleted_Lnet_openid_appauth_RegistrationResponse_Lnet_openid_appauth_AuthorizationException_;

		public unsafe void OnRegistrationRequestCompleted (RegistrationResponse p0, AuthorizationException p1)
		{
			if (id_onRegistrationRequestCompleted_Lnet_openid_appauth_RegistrationResponse_Lnet_openid_appauth_AuthorizationException_ == IntPtr.Zero)
				id_onRegistrationRequestCompleted_Lnet_openid_appauth_RegistrationResponse_Lnet_openid_appauth_AuthorizationException_ = JNIEnv.GetMethodID (class_ref, "onRegistrationRequestCompleted", "(Lnet/openid/appauth/RegistrationResponse;Lnet/openid/appauth/AuthorizationException;)V");
			JValue[] __args = new JValue[] { new JValue (p0), new JValue (p1) };
			JNIEnv.CallVoidMethod (Handle, id_onRegistrationRequestCompleted_Lnet_openid_appauth_RegistrationResponse_Lnet_openid_appauth_AuthorizationException_, __args);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationService']/interface[@name='AuthorizationService.TokenResponseCallback']"
	[Register ("net/openid/appauth/AuthorizationService$TokenResponseCallback", "", "OpenId.AppAuth.AuthorizationService/ITokenResponseCallbackInvoker")]
	public interface ITokenResponseCallback : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationService']/interface[@name='AuthorizationService.TokenResponseCallback']/method[@name='onTokenRequestCompleted' and count(parameter)=2 and parameter[1][@type='net.openid.appauth.TokenResponse'] and parameter[2][@type='net.openid.appauth.AuthorizationException']]"
		[Register ("onTokenRequestCompleted", "(Lnet/openid/appauth/TokenResponse;Lnet/openid/appauth/AuthorizationException;)V", "GetOnTokenRequestCompleted_Lnet_openid_appauth_TokenResponse_Lnet_openid_appauth_AuthorizationException_Handler:OpenId.AppAuth.AuthorizationService/ITokenResponseCallbackInvoker, OpenId.AppAuth.Android")]
		void OnTokenRequestCompleted (TokenResponse p0, AuthorizationException p1);

	}

	[global::Android.Runtime.Register ("net/openid/appauth/AuthorizationService$TokenResponseCallback", DoNotGenerateAcw=true)]
	internal partial class ITokenResponseCallbackInvoker : global::Java.Lang.Object, AuthorizationService.ITokenResponseCallback {

		/// <summary>
		/// Java interface class that every handle given to this invoker must implement.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("net/openid/appauth/AuthorizationService$TokenResponseCallback");

		IntPtr class_ref;

		/// <summary>
		/// Same construction order as the registration invoker: check the type, take the handle,
		/// then hold a global reference to its runtime class.
		/// </summary>
		public ITokenResponseCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITokenResponseCallbackInvoker); }
		}

		/// <summary>
		/// Managed view of a Java token callback handle. This invoker type is what wraps handles
		/// that have no managed peer.
		/// </summary>
		public static new AuthorizationService.ITokenResponseCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject <AuthorizationService.ITokenResponseCallback> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles that do not implement TokenResponseCallback, naming their real class in
		/// the exception message.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "net.openid.appauth.AuthorizationService.TokenResponseCallback"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference once, and the zero check guards against a double
		/// free.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_onTokenRequestCompleted_Lnet_openid_appauth_TokenResponse_Lnet_openid_appauth_AuthorizationException_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Java-to-managed delegate for onTokenRequestCompleted on its first request.
		/// </summary>
		static Delegate GetOnTokenRequestCompleted_Lnet_openid_appauth_TokenResponse_Lnet_openid_appauth_AuthorizationException_Handler ()
		{
			if (cb_onTokenRequestCompleted_Lnet_openid_appauth_TokenResponse_Lnet_openid_appauth_AuthorizationException_ == null)
				cb_onTokenRequestCompleted_Lnet_openid_appauth_TokenResponse_Lnet_openid_appauth_AuthorizationException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTokenRequestCompleted_Lnet_openid_appauth_TokenResponse_Lnet_openid_appauth_AuthorizationException_);
			return cb_onTokenRequestCompleted_Lnet_openid_appauth_TokenResponse_Lnet_openid_appauth_AuthorizationException_;
		}

		/// <summary>
		/// Unwraps the token response and the exception as borrowed handles and hands them to the
		/// managed callback, which in turn may complete a PerformTokenRequestAsync task.
		/// </summary>
		static void n_OnTokenRequestCompleted_Lnet_openid_appauth_TokenResponse_Lnet_openid_appauth_AuthorizationException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			AuthorizationService.ITokenResponseCallback __this = global::Java.Lang.Object.GetObject<AuthorizationService.ITokenResponseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TokenResponse p0 = global::Java.Lang.Object.GetObject<TokenResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			AuthorizationException p1 = global::Java.Lang.Object.GetObject<AuthorizationException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnTokenRequestCompleted (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID slot for onTokenRequestCompleted, keyed to this object's own
		/// class_ref.
		/// </summary>
		IntPtr id_onTokenRequestCompleted_Lnet_openid_appauth_TokenResponse_Lnet_openid_appauth_AuthorizationException_;

		public unsafe void OnTokenRequestCompleted (TokenResponse p0, AuthorizationException p1)
		{
			if (id_onTokenRequestCompleted_Lnet_openid_appauth_TokenResponse_Lnet_openid_appauth_AuthorizationException_ == IntPtr.Zero)
				id_onTokenRequestCompleted_Lnet_openid_appauth_TokenResponse_Lnet_openid_appauth_AuthorizationException_ = JNIEnv.GetMethodID (class_ref, "onTokenRequestCompleted", "(Lnet/openid/appauth/TokenResponse;Lnet/openid/appauth/AuthorizationException;)V");
			JValue[] __args = new JValue[] { new JValue (p0), new JValue (p1) };
			JNIEnv.CallVoidMethod (Handle, id_onTokenRequestCompleted_Lnet_openid_appauth_TokenResponse_Lnet_openid_appauth_AuthorizationException_, __args);
		}

	}

}

}
