/*
 * Exposes the Java class net/openid/appauth/AppAuthConfiguration and its nested Builder to managed
 * code through JNI. Class handles, field IDs, method IDs and callback delegates are each looked up
 * once and kept in static fields, so the first call pays the lookup cost and later calls reuse it.
 * Managed getters and builder methods call into Java and wrap the returned local reference in a
 * managed object. They make a virtual call for the exact wrapper type and a non-virtual call for
 * managed subclasses. The n_ methods run the other way: Java calls them for a managed subclass,
 * and they forward to the managed members and hand back a local JNI handle.
 */
using System;
using Android.Runtime;

namespace OpenId.AppAuth {

	/// <summary>
	/// This class encapsulates various configuration options with respect to the usage of AppAuth-Android.
	/// </summary>
	[global::Android.Runtime.Register ("net/openid/appauth/AppAuthConfiguration", DoNotGenerateAcw=true)]
	public partial class AppAuthConfiguration : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI ID of the static Java field DEFAULT; IntPtr.Zero means it has not been looked
		/// up yet.
		/// </summary>
		static IntPtr DEFAULT_jfieldId;

		[Register ("DEFAULT")]
		public static global::OpenId.AppAuth.AppAuthConfiguration Default {
			get {
				// Only the field ID is looked up once; the field value itself is read from Java
				// again on every get.
				if (DEFAULT_jfieldId == IntPtr.Zero)
					DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT", "Lnet/openid/appauth/AppAuthConfiguration;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEFAULT_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// wrapper, which releases it, so the caller has nothing to free.
				return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AppAuthConfiguration> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Filled in by JNIEnv.FindClass through the ref argument below, so the class lookup
		/// happens once and later reads return the stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/openid/appauth/AppAuthConfiguration", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the call sites tell whether this instance is
		/// exactly this wrapper or a managed subclass; see the GetType () == ThresholdType checks.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AppAuthConfiguration); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the given reference.
		/// </summary>
		protected AppAuthConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for Java-to-managed calls of getBrowserMatcher, created on first request and
		/// reused; the method ID beside it caches the JNI method lookup.
		/// </summary>
		static Delegate cb_getBrowserMatcher;
		static IntPtr id_getBrowserMatcher;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on BrowserMatcher, so it is found by
		/// that name when a managed subclass's override is bound to Java.
		/// </summary>
		static Delegate GetGetBrowserMatcherHandler ()
		{
			if (cb_getBrowserMatcher == null)
				cb_getBrowserMatcher = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBrowserMatcher);
			return cb_getBrowserMatcher;
		}

		/// <summary>
		/// Entry point from Java: DoNotTransfer wraps native__this without taking over its
		/// reference, which the JNI caller still owns, and the result goes back as a new local
		/// handle.
		/// </summary>
		static IntPtr n_GetBrowserMatcher (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AppAuthConfiguration __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AppAuthConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BrowserMatcher);
		}

		public virtual unsafe global::OpenId.AppAuth.Browser.IBrowserMatcher BrowserMatcher {
			[Register ("getBrowserMatcher", "()Lnet/openid/appauth/browser/BrowserMatcher;", "GetGetBrowserMatcherHandler")]
			get {
				if (id_getBrowserMatcher == IntPtr.Zero)
					id_getBrowserMatcher = JNIEnv.GetMethodID (class_ref, "getBrowserMatcher", "()Lnet/openid/appauth/browser/BrowserMatcher;");
				try {

					// For the exact wrapper type a normal virtual call is made with the cached ID.
					// For a managed subclass the Java method is called non-virtually on this
					// class, so the Java implementation runs instead of dispatching back into the
					// managed override through n_GetBrowserMatcher and recursing. That branch
					// looks up its method ID on every call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.IBrowserMatcher> (JNIEnv.CallObjectMethod  (Handle, id_getBrowserMatcher), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.IBrowserMatcher> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBrowserMatcher", "()Lnet/openid/appauth/browser/BrowserMatcher;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching and dispatch scheme as the BrowserMatcher members, applied to
		/// getConnectionBuilder.
		/// </summary>
		static Delegate cb_getConnectionBuilder;
		static IntPtr id_getConnectionBuilder;
#pragma warning disable 0169
		static Delegate GetGetConnectionBuilderHandler ()
		{
			if (cb_getConnectionBuilder == null)
				cb_getConnectionBuilder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectionBuilder);
			return cb_getConnectionBuilder;
		}

		static IntPtr n_GetConnectionBuilder (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AppAuthConfiguration __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AppAuthConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConnectionBuilder);
		}

		public virtual unsafe global::OpenId.AppAuth.Connectivity.IConnectionBuilder ConnectionBuilder {
			[Register ("getConnectionBuilder", "()Lnet/openid/appauth/connectivity/ConnectionBuilder;", "GetGetConnectionBuilderHandler")]
			get {
				if (id_getConnectionBuilder == IntPtr.Zero)
					id_getConnectionBuilder = JNIEnv.GetMethodID (class_ref, "getConnectionBuilder", "()Lnet/openid/appauth/connectivity/ConnectionBuilder;");
				try {

					// Virtual call for the exact type, non-virtual call on ThresholdClass for
					// managed subclasses to avoid re-entering an override; the new wrapper owns
					// the returned local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Connectivity.IConnectionBuilder> (JNIEnv.CallObjectMethod  (Handle, id_getConnectionBuilder), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Connectivity.IConnectionBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectionBuilder", "()Lnet/openid/appauth/connectivity/ConnectionBuilder;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore 0169



		/// <summary>
		/// Class to simplify the building of an AppAuthConfiguration
		/// </summary>
		[global::Android.Runtime.Register ("net/openid/appauth/AppAuthConfiguration$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Builder keeps its own class handle cache, separate from the outer class's, for the
			/// nested Java class AppAuthConfiguration$Builder.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("net/openid/appauth/AppAuthConfiguration$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java Builder, as when the setters below receive one back from
			/// Java.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle here means a Java object is already bound to this wrapper, so
				// no second Java instance is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// For a managed subclass the Java instance is created from the subclass's own
					// Java type, found from GetType (), with the no-argument signature, rather
					// than from the Builder class.
					if (GetType () != typeof (Builder)) {
						SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Exact Builder: the cached <init> method ID of the Java class is used, and
					// SetHandle takes ownership of the new local reference.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate and method ID cache for build, filled lazily like those of the
			/// outer class.
			/// </summary>
			static Delegate cb_build;
			static IntPtr id_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Called from Java when a managed subclass overrides Build; forwards to it and returns
			/// its result as a local handle.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::OpenId.AppAuth.AppAuthConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AppAuthConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}

			/// <summary>
			/// Builds the configuration from the input provided to the builder, and returns it.
			/// </summary>
			[Register ("build", "()Lnet/openid/appauth/AppAuthConfiguration;", "GetBuildHandler")]
			public virtual unsafe global::OpenId.AppAuth.AppAuthConfiguration Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lnet/openid/appauth/AppAuthConfiguration;");
				try {

					// Wraps whatever AppAuthConfiguration the Java builder returns, taking
					// ownership of the returned local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AppAuthConfiguration> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AppAuthConfiguration> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lnet/openid/appauth/AppAuthConfiguration;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache fields for setBrowserMatcher; the suffix spells out the Java parameter type,
			/// giving each signature its own names.
			/// </summary>
			static Delegate cb_setBrowserMatcher_Lnet_openid_appauth_browser_BrowserMatcher_;
			static IntPtr id_setBrowserMatcher_Lnet_openid_appauth_browser_BrowserMatcher_;
#pragma warning disable 0169
			static Delegate GetSetBrowserMatcher_Lnet_openid_appauth_browser_BrowserMatcher_Handler ()
			{
				if (cb_setBrowserMatcher_Lnet_openid_appauth_browser_BrowserMatcher_ == null)
					cb_setBrowserMatcher_Lnet_openid_appauth_browser_BrowserMatcher_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBrowserMatcher_Lnet_openid_appauth_browser_BrowserMatcher_);
				return cb_setBrowserMatcher_Lnet_openid_appauth_browser_BrowserMatcher_;
			}

			/// <summary>
			/// Both the builder and the argument are wrapped with DoNotTransfer, since Java still
			/// owns those references; only the returned builder becomes a fresh local handle.
			/// </summary>
			static IntPtr n_SetBrowserMatcher_Lnet_openid_appauth_browser_BrowserMatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_browserMatcher)
			{
				global::OpenId.AppAuth.AppAuthConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AppAuthConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::OpenId.AppAuth.Browser.IBrowserMatcher browserMatcher = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Browser.IBrowserMatcher> (native_browserMatcher, JniHandleOwnership.DoNotTransfer);
				global::OpenId.AppAuth.AppAuthConfiguration.Builder __ret = __this.SetBrowserMatcher (browserMatcher);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Same pattern for setConnectionBuilder.
			/// </summary>
			static Delegate cb_setConnectionBuilder_Lnet_openid_appauth_connectivity_ConnectionBuilder_;
			static IntPtr id_setConnectionBuilder_Lnet_openid_appauth_connectivity_ConnectionBuilder_;
#pragma warning disable 0169
			static Delegate GetSetConnectionBuilder_Lnet_openid_appauth_connectivity_ConnectionBuilder_Handler ()
			{
				if (cb_setConnectionBuilder_Lnet_openid_appauth_connectivity_ConnectionBuilder_ == null)
					cb_setConnectionBuilder_Lnet_openid_appauth_connectivity_ConnectionBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConnectionBuilder_Lnet_openid_appauth_connectivity_ConnectionBuilder_);
				return cb_setConnectionBuilder_Lnet_openid_appauth_connectivity_ConnectionBuilder_;
			}

			static IntPtr n_SetConnectionBuilder_Lnet_openid_appauth_connectivity_ConnectionBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connectionBuilder)
			{
				global::OpenId.AppAuth.AppAuthConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AppAuthConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::OpenId.AppAuth.Connectivity.IConnectionBuilder connectionBuilder = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.Connectivity.IConnectionBuilder> (native_connectionBuilder, JniHandleOwnership.DoNotTransfer);
				global::OpenId.AppAuth.AppAuthConfiguration.Builder __ret = __this.SetConnectionBuilder (connectionBuilder);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Returns a Builder wrapper around the object the Java setter returns, which allows
			/// chained calls such as SetBrowserMatcher (m).SetConnectionBuilder (c).Build ().
			/// </summary>
			[Register ("setBrowserMatcher", "(Lnet/openid/appauth/browser/BrowserMatcher;)Lnet/openid/appauth/AppAuthConfiguration$Builder;", "GetSetBrowserMatcher_Lnet_openid_appauth_browser_BrowserMatcher_Handler")]
			public virtual unsafe global::OpenId.AppAuth.AppAuthConfiguration.Builder SetBrowserMatcher (global::OpenId.AppAuth.Browser.IBrowserMatcher browserMatcher)
			{
				if (id_setBrowserMatcher_Lnet_openid_appauth_browser_BrowserMatcher_ == IntPtr.Zero)
					id_setBrowserMatcher_Lnet_openid_appauth_browser_BrowserMatcher_ = JNIEnv.GetMethodID (class_ref, "setBrowserMatcher", "(Lnet/openid/appauth/browser/BrowserMatcher;)Lnet/openid/appauth/AppAuthConfiguration$Builder;");
				try {
					// The argument is packed into a one-element JValue array to match the single
					// parameter in the JNI signature.
					JValue[] __args = new JValue[] { new JValue (browserMatcher) };

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AppAuthConfiguration.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setBrowserMatcher_Lnet_openid_appauth_browser_BrowserMatcher_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AppAuthConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBrowserMatcher", "(Lnet/openid/appauth/browser/BrowserMatcher;)Lnet/openid/appauth/AppAuthConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setConnectionBuilder", "(Lnet/openid/appauth/connectivity/ConnectionBuilder;)Lnet/openid/appauth/AppAuthConfiguration$Builder;", "GetSetConnectionBuilder_Lnet_openid_appauth_connectivity_ConnectionBuilder_Handler")]
			public virtual unsafe global::OpenId.AppAuth.AppAuthConfiguration.Builder SetConnectionBuilder (global::OpenId.AppAuth.Connectivity.IConnectionBuilder connectionBuilder)
			{
				if (id_setConnectionBuilder_Lnet_openid_appauth_connectivity_ConnectionBuilder_ == IntPtr.Zero)
					id_setConnectionBuilder_Lnet_openid_appauth_connectivity_ConnectionBuilder_ = JNIEnv.GetMethodID (class_ref, "setConnectionBuilder", "(Lnet/openid/appauth/connectivity/ConnectionBuilder;)Lnet/openid/appauth/AppAuthConfiguration$Builder;");
				try {
					// Same one-argument packing, here for the connection builder; the rest follows
					// SetBrowserMatcher.
					JValue[] __args = new JValue[] { new JValue (connectionBuilder) };

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AppAuthConfiguration.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setConnectionBuilder_Lnet_openid_appauth_connectivity_ConnectionBuilder_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AppAuthConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConnectionBuilder", "(Lnet/openid/appauth/connectivity/ConnectionBuilder;)Lnet/openid/appauth/AppAuthConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}
	}
}
