/*
 * Exposes an AppAuth Java discovery object to .NET through JNI. The constructor creates the Java
 * instance from a JSONObject, DocJson reads and writes its docJson field, and the read-only
 * properties call the Java getters and turn their results into .NET strings, string lists, Android
 * Uri objects or bools. Every JNI class, field, method and constructor ID is looked up on first
 * use and kept in a static field shared by all instances. Each getter is paired with a static
 * handler factory and an n_ callback, through which Java can call into a managed subclass's
 * override. Each getter compares GetType() with ThresholdType to choose a virtual or a non-virtual
 * Java call, so an override that calls its base does not loop back into itself. The nested
 * exception type uses the same pattern for its single string getter.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Org.Json;
using System.Collections.Generic;
namespace OpenId.AppAuth {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']"
	[global::Android.Runtime.Register("net/openid/appauth/AuthorizationServiceDiscovery", DoNotGenerateAcw=true)]
	public class AuthorizationServiceDiscovery : global::Java.Lang.Object {
		
		/// <summary>
		/// Cached JNI field ID for the Java docJson field; IntPtr.Zero means it has not been looked
		/// up yet. Field IDs belong to the Java class, not to one object, so a single static value
		/// serves every instance once either accessor has filled it.
		/// </summary>
		static IntPtr docJson_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/field[@name='docJson']"
		[Register ("docJson")]
		public global::Org.Json.JSONObject DocJson {
			// No managed copy of the JSON object is kept here: each read goes to the Java field,
			// so a value assigned on the Java side shows up on the next read.
			get {
				// Lazy lookup; the descriptor must match the Java field's declared type exactly,
				// or the field lookup fails.
				if (docJson_jfieldId == IntPtr.Zero)
					docJson_jfieldId = JNIEnv.GetFieldID (class_ref, "docJson", "Lorg/json/JSONObject;");
				// GetObjectField returns a fresh local reference to the field's current value,
				// which the next line hands over.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, docJson_jfieldId);
				// TransferLocalRef gives the local reference to the wrapper lookup, which releases
				// it; with DoNotTransfer, each read would leave one local reference open in the
				// current JNI frame, and those are limited in number.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				// The setter repeats the lazy lookup because it may be the first docJson access
				// made on any instance.
				if (docJson_jfieldId == IntPtr.Zero)
					docJson_jfieldId = JNIEnv.GetFieldID (class_ref, "docJson", "Lorg/json/JSONObject;");
				// Builds a local JNI reference to the assigned JSONObject so it can be passed to
				// SetField.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Stores the reference in the Java object's field; from here the Java field,
					// not the local reference, keeps the JSON object reachable on the Java side.
					JNIEnv.SetField (Handle, docJson_jfieldId, native_value);
				} finally {
					// Released in finally so the local reference is freed even when SetField
					// throws; deleting it does not touch the value already stored in the field.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Holds the class reference that FindClass fills through its ref argument on first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every use goes through FindClass with the cached handle, so after the first call the
		/// stored class reference is returned without a new search; all field, method and
		/// constructor IDs in this class are looked up against it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/openid/appauth/AuthorizationServiceDiscovery", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// The Java class whose own implementations the getters call non-virtually when this object
		/// is an instance of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		/// <summary>
		/// Each getter compares GetType() with this value: equal means the object is exactly this
		/// wrapper type, so a plain virtual Java call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AuthorizationServiceDiscovery); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned from a Java call and
		/// looked up through GetObject; transfer tells the base class whether it takes over the
		/// given reference.
		/// </summary>
		protected AuthorizationServiceDiscovery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID of the Java constructor taking one JSONObject; only the exact-type
		/// path below fills and uses it, since the subclass path locates its constructor by managed
		/// type and signature.
		/// </summary>
		static IntPtr id_ctor_Lorg_json_JSONObject_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/constructor[@name='AuthorizationServiceDiscovery' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe AuthorizationServiceDiscovery (global::Org.Json.JSONObject discoveryDoc) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java object is already bound to this managed
			// instance, so creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The JSONObject is passed by its existing handle; no new reference is created for
				// the argument, so the finally block has nothing to release.
				JValue[] __args = new JValue[] { new JValue (discoveryDoc) };
				// A managed subclass has its own Java peer class. Example: for a class MyDiscovery
				// deriving from this one, GetType() is typeof(MyDiscovery), so this branch creates
				// an instance of MyDiscovery's Java peer, and Java calls to overridden getters
				// reach the subclass through the registered handlers.
				if (GetType () != typeof (AuthorizationServiceDiscovery)) {
					// Creation is split in two: StartCreateInstance allocates the Java object and
					// SetHandle binds it to this managed instance before the Java constructor
					// runs, so any call back into managed code during construction finds this
					// instance. TransferLocalRef lets the binding take over the local reference.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/json/JSONObject;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same signature and arguments on the
					// already bound object.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/json/JSONObject;)V", __args);
					// Returning here keeps the exact-type path below from creating a second Java
					// object.
					return;
				}

				// Looked up once against class_ref and reused by every later construction of this
				// exact type.
				if (id_ctor_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_ctor_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/json/JSONObject;)V");
				// Same two-step creation as the subclass branch, but against this Java class and
				// its cached constructor ID.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_json_JSONObject_, __args),
					JniHandleOwnership.TransferLocalRef);
				// Once this call returns, Handle refers to a constructed Java object and the
				// getters below can be used on it.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_json_JSONObject_, __args);
			} finally {
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getAcrValuesSupported' and count(parameter)=0]"
		static Delegate cb_getAcrValuesSupported;
		#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that Java invokes when a managed subclass overrides
		/// AcrValuesSupported; the Register attribute on the getter names this method, and it is
		/// called when the subclass's Java peer registers its native methods.
		/// </summary>
		static Delegate GetGetAcrValuesSupportedHandler ()
		{
			// The delegate is built once and kept in a static field, so it stays reachable for as
			// long as native code may call it; CreateDelegate wraps n_GetAcrValuesSupported so a
			// managed exception does not unwind through Java frames.
			if (cb_getAcrValuesSupported == null)
				cb_getAcrValuesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcrValuesSupported);
			return cb_getAcrValuesSupported;
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Entry point from Java: jnienv is the calling thread's JNI environment and native__this
		/// is the Java object whose getter was invoked.
		/// </summary>
		static IntPtr n_GetAcrValuesSupported (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller; the lookup returns
			// the managed object bound to that Java object, so the virtual property below runs the
			// subclass's override.
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list result is turned into a local JNI reference, which is returned to
			// Java and becomes the Java caller's value.
			return JavaList<string>.ToLocalJniHandle (__this.AcrValuesSupported);
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// Cached method ID for the virtual call; zero until the first read of AcrValuesSupported
		/// on any instance.
		/// </summary>
		static IntPtr id_getAcrValuesSupported;
		/// <summary>
		/// Virtual so a managed subclass can override it; Java's java.util.List result appears here
		/// as IList&lt;string&gt;, and the override is what n_GetAcrValuesSupported runs when Java
		/// calls the getter on the subclass's peer.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> AcrValuesSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getAcrValuesSupported' and count(parameter)=0]"
			[Register ("getAcrValuesSupported", "()Ljava/util/List;", "GetGetAcrValuesSupportedHandler")]
			get {
				if (id_getAcrValuesSupported == IntPtr.Zero)
					id_getAcrValuesSupported = JNIEnv.GetMethodID (class_ref, "getAcrValuesSupported", "()Ljava/util/List;");
				// Whichever call is made, the returned local reference to the Java list goes to
				// FromJniHandle with TransferLocalRef, so the resulting IList takes it over and
				// nothing is left to release here.
				try {
					// Dispatch choice, traced: for a plain AuthorizationServiceDiscovery,
					// GetType() equals ThresholdType and CallObjectMethod dispatches virtually.
					// For a managed subclass overriding this property, a virtual call would reach
					// the subclass's Java peer, call n_GetAcrValuesSupported and run the override
					// again, so an override calling base would never end; the non-virtual call
					// runs the Java implementation in ThresholdClass instead.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAcrValuesSupported), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAcrValuesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getAuthorizationEndpoint' and count(parameter)=0]"
		static Delegate cb_getAuthorizationEndpoint;
		#pragma warning disable 0169
		/// <summary>
		/// Handler for Java-side calls to getAuthorizationEndpoint on a managed subclass's peer;
		/// the delegate is a Func&lt;IntPtr, IntPtr, IntPtr&gt; because the Java method returns an
		/// object reference.
		/// </summary>
		static Delegate GetGetAuthorizationEndpointHandler ()
		{
			if (cb_getAuthorizationEndpoint == null)
				cb_getAuthorizationEndpoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAuthorizationEndpoint);
			return cb_getAuthorizationEndpoint;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetAuthorizationEndpoint (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed Uri wrapper back into a local reference to its
			// Java android.net.Uri for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.AuthorizationEndpoint);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getAuthorizationEndpoint;
		/// <summary>
		/// Java's android.net.Uri result is exposed as the Android.Net.Uri wrapper type; virtual so
		/// a subclass can supply its own endpoint to managed and Java callers alike.
		/// </summary>
		public virtual unsafe global::Android.Net.Uri AuthorizationEndpoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getAuthorizationEndpoint' and count(parameter)=0]"
			[Register ("getAuthorizationEndpoint", "()Landroid/net/Uri;", "GetGetAuthorizationEndpointHandler")]
			get {
				// Lazy, per-class ID lookup; the descriptor's return type must be android.net.Uri
				// to match the Java getter.
				if (id_getAuthorizationEndpoint == IntPtr.Zero)
					id_getAuthorizationEndpoint = JNIEnv.GetMethodID (class_ref, "getAuthorizationEndpoint", "()Landroid/net/Uri;");
				try {
					// Both branches wrap the returned Java Uri with GetObject and
					// TransferLocalRef, so the wrapper consumes the local reference; the
					// non-virtual branch looks its method ID up against ThresholdClass on every
					// call rather than using the cached field.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getAuthorizationEndpoint), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAuthorizationEndpoint", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getClaimTypesSupported' and count(parameter)=0]"
		static Delegate cb_getClaimTypesSupported;
		#pragma warning disable 0169
		static Delegate GetGetClaimTypesSupportedHandler ()
		{
			// After the first call the same cached delegate is returned, so repeated registrations
			// of subclass peers share one wrapper around n_GetClaimTypesSupported.
			if (cb_getClaimTypesSupported == null)
				cb_getClaimTypesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClaimTypesSupported);
			return cb_getClaimTypesSupported;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetClaimTypesSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual accessor, so a subclass override decides which list Java
			// receives.
			return JavaList<string>.ToLocalJniHandle (__this.ClaimTypesSupported);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getClaimTypesSupported;
		public virtual unsafe global::System.Collections.Generic.IList<string> ClaimTypesSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getClaimTypesSupported' and count(parameter)=0]"
			[Register ("getClaimTypesSupported", "()Ljava/util/List;", "GetGetClaimTypesSupportedHandler")]
			get {
				// Method ID for getClaimTypesSupported with no parameters returning
				// java.util.List; the descriptor must match the Java declaration or the lookup
				// fails.
				if (id_getClaimTypesSupported == IntPtr.Zero)
					id_getClaimTypesSupported = JNIEnv.GetMethodID (class_ref, "getClaimTypesSupported", "()Ljava/util/List;");
				try {
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getClaimTypesSupported), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClaimTypesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getClaimsLocalesSupported' and count(parameter)=0]"
		static Delegate cb_getClaimsLocalesSupported;
		#pragma warning disable 0169
		static Delegate GetGetClaimsLocalesSupportedHandler ()
		{
			if (cb_getClaimsLocalesSupported == null)
				cb_getClaimsLocalesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClaimsLocalesSupported);
			return cb_getClaimsLocalesSupported;
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Static because Java calls it with raw handles only; the managed instance is recovered
		/// from native__this inside.
		/// </summary>
		static IntPtr n_GetClaimsLocalesSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.ClaimsLocalesSupported);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getClaimsLocalesSupported;
		public virtual unsafe global::System.Collections.Generic.IList<string> ClaimsLocalesSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getClaimsLocalesSupported' and count(parameter)=0]"
			[Register ("getClaimsLocalesSupported", "()Ljava/util/List;", "GetGetClaimsLocalesSupportedHandler")]
			get {
				// Filled on the first read even when the non-virtual branch is then taken; later
				// reads on any instance skip the lookup.
				if (id_getClaimsLocalesSupported == IntPtr.Zero)
					id_getClaimsLocalesSupported = JNIEnv.GetMethodID (class_ref, "getClaimsLocalesSupported", "()Ljava/util/List;");
				try {
					// Example: an object built with new AuthorizationServiceDiscovery(doc) takes
					// the first branch; one built through a managed subclass takes the second,
					// even if the subclass leaves this property alone.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getClaimsLocalesSupported), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClaimsLocalesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getClaimsSupported' and count(parameter)=0]"
		static Delegate cb_getClaimsSupported;
		#pragma warning disable 0169
		static Delegate GetGetClaimsSupportedHandler ()
		{
			// Built lazily, so this delegate is only created when something asks for the handler.
			if (cb_getClaimsSupported == null)
				cb_getClaimsSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClaimsSupported);
			return cb_getClaimsSupported;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetClaimsSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed property's IList<string> is converted to a java.util.List local
			// reference for the Java caller.
			return JavaList<string>.ToLocalJniHandle (__this.ClaimsSupported);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getClaimsSupported;
		public virtual unsafe global::System.Collections.Generic.IList<string> ClaimsSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getClaimsSupported' and count(parameter)=0]"
			[Register ("getClaimsSupported", "()Ljava/util/List;", "GetGetClaimsSupportedHandler")]
			get {
				if (id_getClaimsSupported == IntPtr.Zero)
					id_getClaimsSupported = JNIEnv.GetMethodID (class_ref, "getClaimsSupported", "()Ljava/util/List;");
				try {
					// Same threshold check as the other getters; for a subclass it bypasses Java
					// virtual dispatch so a base call from an override ends in the Java getter.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getClaimsSupported), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClaimsSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getDisplayValuesSupported' and count(parameter)=0]"
		static Delegate cb_getDisplayValuesSupported;
		#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for getDisplayValuesSupported; it is used when a managed subclass's
		/// Java peer binds its native methods.
		/// </summary>
		static Delegate GetGetDisplayValuesSupportedHandler ()
		{
			if (cb_getDisplayValuesSupported == null)
				cb_getDisplayValuesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayValuesSupported);
			return cb_getDisplayValuesSupported;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetDisplayValuesSupported (IntPtr jnienv, IntPtr native__this)
		{
			// The returned wrapper is the one already bound to native__this, so state held in the
			// managed subclass's fields is visible to its override.
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.DisplayValuesSupported);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getDisplayValuesSupported;
		public virtual unsafe global::System.Collections.Generic.IList<string> DisplayValuesSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getDisplayValuesSupported' and count(parameter)=0]"
			[Register ("getDisplayValuesSupported", "()Ljava/util/List;", "GetGetDisplayValuesSupportedHandler")]
			get {
				if (id_getDisplayValuesSupported == IntPtr.Zero)
					id_getDisplayValuesSupported = JNIEnv.GetMethodID (class_ref, "getDisplayValuesSupported", "()Ljava/util/List;");
				try {
					// Reads the Java list through the cached ID when the object is exactly this
					// type; a subclass falls through to the non-virtual call.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDisplayValuesSupported), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDisplayValuesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getGrantTypesSupported' and count(parameter)=0]"
		static Delegate cb_getGrantTypesSupported;
		#pragma warning disable 0169
		static Delegate GetGetGrantTypesSupportedHandler ()
		{
			// The cast to Func<IntPtr, IntPtr, IntPtr> fixes the delegate's shape to the JNI call:
			// environment, receiver and an object reference result.
			if (cb_getGrantTypesSupported == null)
				cb_getGrantTypesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGrantTypesSupported);
			return cb_getGrantTypesSupported;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetGrantTypesSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The property is read on the Java caller's thread; nothing here switches threads.
			return JavaList<string>.ToLocalJniHandle (__this.GrantTypesSupported);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getGrantTypesSupported;
		public virtual unsafe global::System.Collections.Generic.IList<string> GrantTypesSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getGrantTypesSupported' and count(parameter)=0]"
			[Register ("getGrantTypesSupported", "()Ljava/util/List;", "GetGetGrantTypesSupportedHandler")]
			get {
				// A zero ID means not looked up yet; afterwards the same ID is reused for every
				// instance, since method IDs belong to the class.
				if (id_getGrantTypesSupported == IntPtr.Zero)
					id_getGrantTypesSupported = JNIEnv.GetMethodID (class_ref, "getGrantTypesSupported", "()Ljava/util/List;");
				try {
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getGrantTypesSupported), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGrantTypesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getIdTokenEncryptionAlgorithmValuesSupported' and count(parameter)=0]"
		static Delegate cb_getIdTokenEncryptionAlgorithmValuesSupported;
		#pragma warning disable 0169
		static Delegate GetGetIdTokenEncryptionAlgorithmValuesSupportedHandler ()
		{
			// First call creates the wrapped delegate; the static field then keeps it alive
			// between Java calls.
			if (cb_getIdTokenEncryptionAlgorithmValuesSupported == null)
				cb_getIdTokenEncryptionAlgorithmValuesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIdTokenEncryptionAlgorithmValuesSupported);
			return cb_getIdTokenEncryptionAlgorithmValuesSupported;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetIdTokenEncryptionAlgorithmValuesSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference, which becomes the return value of the Java getter
			// call.
			return JavaList<string>.ToLocalJniHandle (__this.IdTokenEncryptionAlgorithmValuesSupported);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getIdTokenEncryptionAlgorithmValuesSupported;
		public virtual unsafe global::System.Collections.Generic.IList<string> IdTokenEncryptionAlgorithmValuesSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getIdTokenEncryptionAlgorithmValuesSupported' and count(parameter)=0]"
			[Register ("getIdTokenEncryptionAlgorithmValuesSupported", "()Ljava/util/List;", "GetGetIdTokenEncryptionAlgorithmValuesSupportedHandler")]
			get {
				if (id_getIdTokenEncryptionAlgorithmValuesSupported == IntPtr.Zero)
					id_getIdTokenEncryptionAlgorithmValuesSupported = JNIEnv.GetMethodID (class_ref, "getIdTokenEncryptionAlgorithmValuesSupported", "()Ljava/util/List;");
				try {
					// GetType() is compared for equality rather than tested with is, so any
					// subclass, even one that overrides nothing, takes the non-virtual path.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getIdTokenEncryptionAlgorithmValuesSupported), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIdTokenEncryptionAlgorithmValuesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getIdTokenEncryptionEncodingValuesSupported' and count(parameter)=0]"
		static Delegate cb_getIdTokenEncryptionEncodingValuesSupported;
		#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for getIdTokenEncryptionEncodingValuesSupported, found by the runtime
		/// through the handler name in the getter's Register attribute.
		/// </summary>
		static Delegate GetGetIdTokenEncryptionEncodingValuesSupportedHandler ()
		{
			if (cb_getIdTokenEncryptionEncodingValuesSupported == null)
				cb_getIdTokenEncryptionEncodingValuesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIdTokenEncryptionEncodingValuesSupported);
			return cb_getIdTokenEncryptionEncodingValuesSupported;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetIdTokenEncryptionEncodingValuesSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property so a managed override, not this getter, decides
			// the list Java gets.
			return JavaList<string>.ToLocalJniHandle (__this.IdTokenEncryptionEncodingValuesSupported);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getIdTokenEncryptionEncodingValuesSupported;
		public virtual unsafe global::System.Collections.Generic.IList<string> IdTokenEncryptionEncodingValuesSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getIdTokenEncryptionEncodingValuesSupported' and count(parameter)=0]"
			[Register ("getIdTokenEncryptionEncodingValuesSupported", "()Ljava/util/List;", "GetGetIdTokenEncryptionEncodingValuesSupportedHandler")]
			get {
				if (id_getIdTokenEncryptionEncodingValuesSupported == IntPtr.Zero)
					id_getIdTokenEncryptionEncodingValuesSupported = JNIEnv.GetMethodID (class_ref, "getIdTokenEncryptionEncodingValuesSupported", "()Ljava/util/List;");
				try {
					// Example: for a subclass instance the non-virtual branch resolves
					// getIdTokenEncryptionEncodingValuesSupported on ThresholdClass and runs that
					// Java method on Handle, whatever the subclass overrides.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getIdTokenEncryptionEncodingValuesSupported), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIdTokenEncryptionEncodingValuesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getIdTokenSigningAlgorithmValuesSupported' and count(parameter)=0]"
		static Delegate cb_getIdTokenSigningAlgorithmValuesSupported;
		#pragma warning disable 0169
		static Delegate GetGetIdTokenSigningAlgorithmValuesSupportedHandler ()
		{
			// Same once-only delegate cache as the other handlers, here for the ID token signing
			// algorithm getter.
			if (cb_getIdTokenSigningAlgorithmValuesSupported == null)
				cb_getIdTokenSigningAlgorithmValuesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIdTokenSigningAlgorithmValuesSupported);
			return cb_getIdTokenSigningAlgorithmValuesSupported;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetIdTokenSigningAlgorithmValuesSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the override's list to a local JNI list reference for Java.
			return JavaList<string>.ToLocalJniHandle (__this.IdTokenSigningAlgorithmValuesSupported);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getIdTokenSigningAlgorithmValuesSupported;
		public virtual unsafe global::System.Collections.Generic.IList<string> IdTokenSigningAlgorithmValuesSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getIdTokenSigningAlgorithmValuesSupported' and count(parameter)=0]"
			[Register ("getIdTokenSigningAlgorithmValuesSupported", "()Ljava/util/List;", "GetGetIdTokenSigningAlgorithmValuesSupportedHandler")]
			get {
				// Lazy ID lookup; if the loaded Java class lacked this method, the failure would
				// surface here on the first read rather than at construction.
				if (id_getIdTokenSigningAlgorithmValuesSupported == IntPtr.Zero)
					id_getIdTokenSigningAlgorithmValuesSupported = JNIEnv.GetMethodID (class_ref, "getIdTokenSigningAlgorithmValuesSupported", "()Ljava/util/List;");
				try {
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getIdTokenSigningAlgorithmValuesSupported), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIdTokenSigningAlgorithmValuesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='isClaimsParameterSupported' and count(parameter)=0]"
		static Delegate cb_isClaimsParameterSupported;
		#pragma warning disable 0169
		/// <summary>
		/// Bool getter, so the delegate type is Func&lt;IntPtr, IntPtr, bool&gt;: no object
		/// reference is returned to Java.
		/// </summary>
		static Delegate GetIsClaimsParameterSupportedHandler ()
		{
			if (cb_isClaimsParameterSupported == null)
				cb_isClaimsParameterSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClaimsParameterSupported);
			return cb_isClaimsParameterSupported;
		}
		
		#pragma warning disable 0169
		static bool n_IsClaimsParameterSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool goes back to Java as the jboolean result, with no reference to create or
			// release.
			return __this.IsClaimsParameterSupported;
		}
		#pragma warning restore 0169
		
		static IntPtr id_isClaimsParameterSupported;
		/// <summary>
		/// Java's boolean maps to bool; virtual so a subclass override can answer Java callers too.
		/// </summary>
		public virtual unsafe bool IsClaimsParameterSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='isClaimsParameterSupported' and count(parameter)=0]"
			[Register ("isClaimsParameterSupported", "()Z", "GetIsClaimsParameterSupportedHandler")]
			get {
				if (id_isClaimsParameterSupported == IntPtr.Zero)
					id_isClaimsParameterSupported = JNIEnv.GetMethodID (class_ref, "isClaimsParameterSupported", "()Z");
				try {
					// CallBooleanMethod returns the value directly, so unlike the object getters
					// there is no ownership transfer and nothing to clean up.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isClaimsParameterSupported);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isClaimsParameterSupported", "()Z"));
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='isRequestParameterSupported' and count(parameter)=0]"
		static Delegate cb_isRequestParameterSupported;
		#pragma warning disable 0169
		static Delegate GetIsRequestParameterSupportedHandler ()
		{
			// Created on first request and cached, like each handler in this type.
			if (cb_isRequestParameterSupported == null)
				cb_isRequestParameterSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRequestParameterSupported);
			return cb_isRequestParameterSupported;
		}
		
		#pragma warning disable 0169
		static bool n_IsRequestParameterSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed property's value to Java unchanged.
			return __this.IsRequestParameterSupported;
		}
		#pragma warning restore 0169
		
		static IntPtr id_isRequestParameterSupported;
		public virtual unsafe bool IsRequestParameterSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='isRequestParameterSupported' and count(parameter)=0]"
			[Register ("isRequestParameterSupported", "()Z", "GetIsRequestParameterSupportedHandler")]
			get {
				// Signature ()Z: no parameters and a Java boolean result.
				if (id_isRequestParameterSupported == IntPtr.Zero)
					id_isRequestParameterSupported = JNIEnv.GetMethodID (class_ref, "isRequestParameterSupported", "()Z");
				try {
					// Exact-type instances dispatch virtually through the cached ID; a subclass
					// instance calls the Java implementation non-virtually, so a base call in its
					// override ends there.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isRequestParameterSupported);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRequestParameterSupported", "()Z"));
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='isRequestUriParameterSupported' and count(parameter)=0]"
		static Delegate cb_isRequestUriParameterSupported;
		#pragma warning disable 0169
		static Delegate GetIsRequestUriParameterSupportedHandler ()
		{
			if (cb_isRequestUriParameterSupported == null)
				cb_isRequestUriParameterSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRequestUriParameterSupported);
			return cb_isRequestUriParameterSupported;
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Callback invoked by Java on a managed subclass's peer; it receives nothing beyond the
		/// environment and the receiver.
		/// </summary>
		static bool n_IsRequestUriParameterSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRequestUriParameterSupported;
		}
		#pragma warning restore 0169
		
		static IntPtr id_isRequestUriParameterSupported;
		public virtual unsafe bool IsRequestUriParameterSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='isRequestUriParameterSupported' and count(parameter)=0]"
			[Register ("isRequestUriParameterSupported", "()Z", "GetIsRequestUriParameterSupportedHandler")]
			get {
				if (id_isRequestUriParameterSupported == IntPtr.Zero)
					id_isRequestUriParameterSupported = JNIEnv.GetMethodID (class_ref, "isRequestUriParameterSupported", "()Z");
				try {
					// Example: reading IsRequestUriParameterSupported on an instance created
					// through the public constructor takes the first branch and returns whatever
					// the Java method returns.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isRequestUriParameterSupported);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRequestUriParameterSupported", "()Z"));
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getIssuer' and count(parameter)=0]"
		static Delegate cb_getIssuer;
		#pragma warning disable 0169
		static Delegate GetGetIssuerHandler ()
		{
			// The delegate's IntPtr result matches a Java method returning a String reference.
			if (cb_getIssuer == null)
				cb_getIssuer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIssuer);
			return cb_getIssuer;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetIssuer (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a Java string from the managed result and returns a local reference
			// to it, which Java receives as the getter's value.
			return JNIEnv.NewString (__this.Issuer);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getIssuer;
		/// <summary>
		/// Java's String result maps to a .NET string; virtual so a subclass can replace it for
		/// both managed and Java callers.
		/// </summary>
		public virtual unsafe string Issuer {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getIssuer' and count(parameter)=0]"
			[Register ("getIssuer", "()Ljava/lang/String;", "GetGetIssuerHandler")]
			get {
				// Method ID cache; ()Ljava/lang/String; means no parameters and a String result.
				if (id_getIssuer == IntPtr.Zero)
					id_getIssuer = JNIEnv.GetMethodID (class_ref, "getIssuer", "()Ljava/lang/String;");
				try {
					// GetString turns the Java string into a .NET string and, with
					// TransferLocalRef, releases the local reference, so the result holds no Java
					// reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIssuer), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIssuer", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getJwksUri' and count(parameter)=0]"
		static Delegate cb_getJwksUri;
		#pragma warning disable 0169
		static Delegate GetGetJwksUriHandler ()
		{
			// Handler cache for getJwksUri, following the same scheme as the other Uri getters.
			if (cb_getJwksUri == null)
				cb_getJwksUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJwksUri);
			return cb_getJwksUri;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetJwksUri (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the Java Uri behind the managed wrapper as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.JwksUri);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getJwksUri;
		public virtual unsafe global::Android.Net.Uri JwksUri {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getJwksUri' and count(parameter)=0]"
			[Register ("getJwksUri", "()Landroid/net/Uri;", "GetGetJwksUriHandler")]
			get {
				if (id_getJwksUri == IntPtr.Zero)
					id_getJwksUri = JNIEnv.GetMethodID (class_ref, "getJwksUri", "()Landroid/net/Uri;");
				try {
					// The Uri result is wrapped with GetObject; TransferLocalRef lets the lookup
					// consume the returned local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getJwksUri), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getJwksUri", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getOpPolicyUri' and count(parameter)=0]"
		static Delegate cb_getOpPolicyUri;
		#pragma warning disable 0169
		static Delegate GetGetOpPolicyUriHandler ()
		{
			if (cb_getOpPolicyUri == null)
				cb_getOpPolicyUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOpPolicyUri);
			return cb_getOpPolicyUri;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetOpPolicyUri (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives the override's Uri as a local reference to its Java object.
			return JNIEnv.ToLocalJniHandle (__this.OpPolicyUri);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getOpPolicyUri;
		public virtual unsafe global::Android.Net.Uri OpPolicyUri {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getOpPolicyUri' and count(parameter)=0]"
			[Register ("getOpPolicyUri", "()Landroid/net/Uri;", "GetGetOpPolicyUriHandler")]
			get {
				// Zero until the first read; then shared by all instances.
				if (id_getOpPolicyUri == IntPtr.Zero)
					id_getOpPolicyUri = JNIEnv.GetMethodID (class_ref, "getOpPolicyUri", "()Landroid/net/Uri;");
				try {
					// Example: a managed subclass instance reading OpPolicyUri looks up
					// getOpPolicyUri on ThresholdClass and calls it non-virtually, getting the
					// Java implementation's Uri.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getOpPolicyUri), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOpPolicyUri", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getOpTosUri' and count(parameter)=0]"
		static Delegate cb_getOpTosUri;
		#pragma warning disable 0169
		static Delegate GetGetOpTosUriHandler ()
		{
			// The static cache keeps the delegate reachable while Java may still call it.
			if (cb_getOpTosUri == null)
				cb_getOpTosUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOpTosUri);
			return cb_getOpTosUri;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetOpTosUri (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Uri to a local JNI reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.OpTosUri);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getOpTosUri;
		public virtual unsafe global::Android.Net.Uri OpTosUri {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getOpTosUri' and count(parameter)=0]"
			[Register ("getOpTosUri", "()Landroid/net/Uri;", "GetGetOpTosUriHandler")]
			get {
				if (id_getOpTosUri == IntPtr.Zero)
					id_getOpTosUri = JNIEnv.GetMethodID (class_ref, "getOpTosUri", "()Landroid/net/Uri;");
				try {
					// The virtual branch uses the cached ID; the non-virtual branch looks the ID
					// up against ThresholdClass on each call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getOpTosUri), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOpTosUri", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getRegistrationEndpoint' and count(parameter)=0]"
		static Delegate cb_getRegistrationEndpoint;
		#pragma warning disable 0169
		static Delegate GetGetRegistrationEndpointHandler ()
		{
			// Delegate factory for getRegistrationEndpoint, built on the first call only.
			if (cb_getRegistrationEndpoint == null)
				cb_getRegistrationEndpoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegistrationEndpoint);
			return cb_getRegistrationEndpoint;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetRegistrationEndpoint (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The receiver lookup uses DoNotTransfer, so native__this stays owned by the Java
			// frame that made the call.
			return JNIEnv.ToLocalJniHandle (__this.RegistrationEndpoint);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getRegistrationEndpoint;
		public virtual unsafe global::Android.Net.Uri RegistrationEndpoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getRegistrationEndpoint' and count(parameter)=0]"
			[Register ("getRegistrationEndpoint", "()Landroid/net/Uri;", "GetGetRegistrationEndpointHandler")]
			get {
				if (id_getRegistrationEndpoint == IntPtr.Zero)
					id_getRegistrationEndpoint = JNIEnv.GetMethodID (class_ref, "getRegistrationEndpoint", "()Landroid/net/Uri;");
				try {
					// Result wrapped as Android.Net.Uri; the local reference passes to the wrapper
					// through TransferLocalRef.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getRegistrationEndpoint), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRegistrationEndpoint", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getRequestObjectEncryptionAlgorithmValuesSupported' and count(parameter)=0]"
		static Delegate cb_getRequestObjectEncryptionAlgorithmValuesSupported;
		#pragma warning disable 0169
		static Delegate GetGetRequestObjectEncryptionAlgorithmValuesSupportedHandler ()
		{
			// If two threads reach this check together, both may build a delegate and the later
			// assignment wins; either delegate wraps the same static method.
			if (cb_getRequestObjectEncryptionAlgorithmValuesSupported == null)
				cb_getRequestObjectEncryptionAlgorithmValuesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestObjectEncryptionAlgorithmValuesSupported);
			return cb_getRequestObjectEncryptionAlgorithmValuesSupported;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetRequestObjectEncryptionAlgorithmValuesSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java gets the list the managed property returns, as a java.util.List local
			// reference.
			return JavaList<string>.ToLocalJniHandle (__this.RequestObjectEncryptionAlgorithmValuesSupported);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getRequestObjectEncryptionAlgorithmValuesSupported;
		public virtual unsafe global::System.Collections.Generic.IList<string> RequestObjectEncryptionAlgorithmValuesSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getRequestObjectEncryptionAlgorithmValuesSupported' and count(parameter)=0]"
			[Register ("getRequestObjectEncryptionAlgorithmValuesSupported", "()Ljava/util/List;", "GetGetRequestObjectEncryptionAlgorithmValuesSupportedHandler")]
			get {
				// The ID is fetched against class_ref even when the instance is a subclass; only
				// the virtual branch uses it.
				if (id_getRequestObjectEncryptionAlgorithmValuesSupported == IntPtr.Zero)
					id_getRequestObjectEncryptionAlgorithmValuesSupported = JNIEnv.GetMethodID (class_ref, "getRequestObjectEncryptionAlgorithmValuesSupported", "()Ljava/util/List;");
				try {
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRequestObjectEncryptionAlgorithmValuesSupported), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequestObjectEncryptionAlgorithmValuesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getRequestObjectEncryptionEncodingValuesSupported' and count(parameter)=0]"
		static Delegate cb_getRequestObjectEncryptionEncodingValuesSupported;
		#pragma warning disable 0169
		static Delegate GetGetRequestObjectEncryptionEncodingValuesSupportedHandler ()
		{
			// Returns the cached delegate; the runtime pairs it with the Java getter through the
			// handler name given in the getter's Register attribute.
			if (cb_getRequestObjectEncryptionEncodingValuesSupported == null)
				cb_getRequestObjectEncryptionEncodingValuesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestObjectEncryptionEncodingValuesSupported);
			return cb_getRequestObjectEncryptionEncodingValuesSupported;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetRequestObjectEncryptionEncodingValuesSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The receiver is the Java object Java called on; the wrapper lookup does not take
			// ownership of that handle.
			return JavaList<string>.ToLocalJniHandle (__this.RequestObjectEncryptionEncodingValuesSupported);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getRequestObjectEncryptionEncodingValuesSupported;
		public virtual unsafe global::System.Collections.Generic.IList<string> RequestObjectEncryptionEncodingValuesSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getRequestObjectEncryptionEncodingValuesSupported' and count(parameter)=0]"
			[Register ("getRequestObjectEncryptionEncodingValuesSupported", "()Ljava/util/List;", "GetGetRequestObjectEncryptionEncodingValuesSupportedHandler")]
			get {
				if (id_getRequestObjectEncryptionEncodingValuesSupported == IntPtr.Zero)
					id_getRequestObjectEncryptionEncodingValuesSupported = JNIEnv.GetMethodID (class_ref, "getRequestObjectEncryptionEncodingValuesSupported", "()Ljava/util/List;");
				try {
					// The JNI call returns a local reference that FromJniHandle consumes because
					// of TransferLocalRef, leaving nothing to release afterwards.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRequestObjectEncryptionEncodingValuesSupported), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequestObjectEncryptionEncodingValuesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getRequestObjectSigningAlgorithmValuesSupported' and count(parameter)=0]"
		static Delegate cb_getRequestObjectSigningAlgorithmValuesSupported;
		#pragma warning disable 0169
		static Delegate GetGetRequestObjectSigningAlgorithmValuesSupportedHandler ()
		{
			// Delegate shape: JNI environment, Java receiver, object result.
			if (cb_getRequestObjectSigningAlgorithmValuesSupported == null)
				cb_getRequestObjectSigningAlgorithmValuesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestObjectSigningAlgorithmValuesSupported);
			return cb_getRequestObjectSigningAlgorithmValuesSupported;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetRequestObjectSigningAlgorithmValuesSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so with a subclass override in place Java sees the
			// override's list.
			return JavaList<string>.ToLocalJniHandle (__this.RequestObjectSigningAlgorithmValuesSupported);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getRequestObjectSigningAlgorithmValuesSupported;
		public virtual unsafe global::System.Collections.Generic.IList<string> RequestObjectSigningAlgorithmValuesSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getRequestObjectSigningAlgorithmValuesSupported' and count(parameter)=0]"
			[Register ("getRequestObjectSigningAlgorithmValuesSupported", "()Ljava/util/List;", "GetGetRequestObjectSigningAlgorithmValuesSupportedHandler")]
			get {
				if (id_getRequestObjectSigningAlgorithmValuesSupported == IntPtr.Zero)
					id_getRequestObjectSigningAlgorithmValuesSupported = JNIEnv.GetMethodID (class_ref, "getRequestObjectSigningAlgorithmValuesSupported", "()Ljava/util/List;");
				try {
					// Example: for new AuthorizationServiceDiscovery(doc), GetType() equals
					// typeof(AuthorizationServiceDiscovery), which is ThresholdType, so the cached
					// ID and a virtual call are used.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRequestObjectSigningAlgorithmValuesSupported), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequestObjectSigningAlgorithmValuesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='requireRequestUriRegistration' and count(parameter)=0]"
		static Delegate cb_requireRequestUriRegistration;
		#pragma warning disable 0169
		static Delegate GetGetRequireRequestUriRegistrationHandler ()
		{
			// Handler for the Java method requireRequestUriRegistration; the delegate returns
			// bool, matching its ()Z signature.
			if (cb_requireRequestUriRegistration == null)
				cb_requireRequestUriRegistration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetRequireRequestUriRegistration);
			return cb_requireRequestUriRegistration;
		}
		
		#pragma warning disable 0169
		static bool n_GetRequireRequestUriRegistration (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed property's bool becomes the Java method's result; no reference is
			// involved.
			return __this.RequireRequestUriRegistration;
		}
		#pragma warning restore 0169
		
		static IntPtr id_requireRequestUriRegistration;
		public virtual unsafe bool RequireRequestUriRegistration {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='requireRequestUriRegistration' and count(parameter)=0]"
			[Register ("requireRequestUriRegistration", "()Z", "GetGetRequireRequestUriRegistrationHandler")]
			get {
				if (id_requireRequestUriRegistration == IntPtr.Zero)
					id_requireRequestUriRegistration = JNIEnv.GetMethodID (class_ref, "requireRequestUriRegistration", "()Z");
				try {
					// Boolean results come back directly from CallBooleanMethod or
					// CallNonvirtualBooleanMethod, so neither branch has a reference to hand over
					// or release.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_requireRequestUriRegistration);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requireRequestUriRegistration", "()Z"));
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getResponseModesSupported' and count(parameter)=0]"
		static Delegate cb_getResponseModesSupported;
		#pragma warning disable 0169
		static Delegate GetGetResponseModesSupportedHandler ()
		{
			// Created on first request and kept for all later registrations.
			if (cb_getResponseModesSupported == null)
				cb_getResponseModesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponseModesSupported);
			return cb_getResponseModesSupported;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetResponseModesSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The conversion result is a local reference that Java receives as the return value of
			// getResponseModesSupported.
			return JavaList<string>.ToLocalJniHandle (__this.ResponseModesSupported);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getResponseModesSupported;
		public virtual unsafe global::System.Collections.Generic.IList<string> ResponseModesSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getResponseModesSupported' and count(parameter)=0]"
			[Register ("getResponseModesSupported", "()Ljava/util/List;", "GetGetResponseModesSupportedHandler")]
			get {
				// Zero means not looked up yet; the descriptor ()Ljava/util/List; must match the
				// Java getter's declaration.
				if (id_getResponseModesSupported == IntPtr.Zero)
					id_getResponseModesSupported = JNIEnv.GetMethodID (class_ref, "getResponseModesSupported", "()Ljava/util/List;");
				try {
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getResponseModesSupported), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponseModesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getResponseTypesSupported' and count(parameter)=0]"
		static Delegate cb_getResponseTypesSupported;
		#pragma warning disable 0169
		static Delegate GetGetResponseTypesSupportedHandler ()
		{
			if (cb_getResponseTypesSupported == null)
				cb_getResponseTypesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponseTypesSupported);
			return cb_getResponseTypesSupported;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetResponseTypesSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Recovers the managed object bound to native__this without owning that handle, then
			// reads its property.
			return JavaList<string>.ToLocalJniHandle (__this.ResponseTypesSupported);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getResponseTypesSupported;
		public virtual unsafe global::System.Collections.Generic.IList<string> ResponseTypesSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getResponseTypesSupported' and count(parameter)=0]"
			[Register ("getResponseTypesSupported", "()Ljava/util/List;", "GetGetResponseTypesSupportedHandler")]
			get {
				if (id_getResponseTypesSupported == IntPtr.Zero)
					id_getResponseTypesSupported = JNIEnv.GetMethodID (class_ref, "getResponseTypesSupported", "()Ljava/util/List;");
				try {
					// Subclass instances call getResponseTypesSupported as declared on
					// ThresholdClass, which stops a base call in an override from dispatching back
					// into the override.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getResponseTypesSupported), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponseTypesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getScopesSupported' and count(parameter)=0]"
		static Delegate cb_getScopesSupported;
		#pragma warning disable 0169
		static Delegate GetGetScopesSupportedHandler ()
		{
			// Static delegate cache; holding it in a field stops it from being collected while
			// Java holds the native binding.
			if (cb_getScopesSupported == null)
				cb_getScopesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScopesSupported);
			return cb_getScopesSupported;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetScopesSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The scopes list from the managed side is handed to Java as a new local reference.
			return JavaList<string>.ToLocalJniHandle (__this.ScopesSupported);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getScopesSupported;
		public virtual unsafe global::System.Collections.Generic.IList<string> ScopesSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getScopesSupported' and count(parameter)=0]"
			[Register ("getScopesSupported", "()Ljava/util/List;", "GetGetScopesSupportedHandler")]
			get {
				// Method ID cache shared across instances; the lookup happens on the first read of
				// ScopesSupported.
				if (id_getScopesSupported == IntPtr.Zero)
					id_getScopesSupported = JNIEnv.GetMethodID (class_ref, "getScopesSupported", "()Ljava/util/List;");
				try {
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getScopesSupported), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScopesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getServiceDocumentation' and count(parameter)=0]"
		static Delegate cb_getServiceDocumentation;
		#pragma warning disable 0169
		static Delegate GetGetServiceDocumentationHandler ()
		{
			// Delegate factory for getServiceDocumentation; the Func returns IntPtr because the
			// Java result is a Uri object.
			if (cb_getServiceDocumentation == null)
				cb_getServiceDocumentation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServiceDocumentation);
			return cb_getServiceDocumentation;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetServiceDocumentation (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the Java Uri behind the managed result as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.ServiceDocumentation);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getServiceDocumentation;
		public virtual unsafe global::Android.Net.Uri ServiceDocumentation {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getServiceDocumentation' and count(parameter)=0]"
			[Register ("getServiceDocumentation", "()Landroid/net/Uri;", "GetGetServiceDocumentationHandler")]
			get {
				if (id_getServiceDocumentation == IntPtr.Zero)
					id_getServiceDocumentation = JNIEnv.GetMethodID (class_ref, "getServiceDocumentation", "()Landroid/net/Uri;");
				try {
					// GetObject with TransferLocalRef turns the returned local reference into a
					// managed Android.Net.Uri and takes over releasing it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getServiceDocumentation), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getServiceDocumentation", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getSubjectTypesSupported' and count(parameter)=0]"
		static Delegate cb_getSubjectTypesSupported;
		#pragma warning disable 0169
		static Delegate GetGetSubjectTypesSupportedHandler ()
		{
			// Cached after the first call, like the other handler factories here.
			if (cb_getSubjectTypesSupported == null)
				cb_getSubjectTypesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSubjectTypesSupported);
			return cb_getSubjectTypesSupported;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetSubjectTypesSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives the managed list converted to a java.util.List local reference.
			return JavaList<string>.ToLocalJniHandle (__this.SubjectTypesSupported);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getSubjectTypesSupported;
		public virtual unsafe global::System.Collections.Generic.IList<string> SubjectTypesSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getSubjectTypesSupported' and count(parameter)=0]"
			[Register ("getSubjectTypesSupported", "()Ljava/util/List;", "GetGetSubjectTypesSupportedHandler")]
			get {
				if (id_getSubjectTypesSupported == IntPtr.Zero)
					id_getSubjectTypesSupported = JNIEnv.GetMethodID (class_ref, "getSubjectTypesSupported", "()Ljava/util/List;");
				try {
					// For a managed subclass, the method ID used here comes from ThresholdClass
					// rather than from the cached field, and the call bypasses Java overriding.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSubjectTypesSupported), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSubjectTypesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getTokenEndpoint' and count(parameter)=0]"
		static Delegate cb_getTokenEndpoint;
		#pragma warning disable 0169
		static Delegate GetGetTokenEndpointHandler ()
		{
			// Delegate for Java calls to getTokenEndpoint on a managed subclass's Java peer.
			if (cb_getTokenEndpoint == null)
				cb_getTokenEndpoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTokenEndpoint);
			return cb_getTokenEndpoint;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetTokenEndpoint (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Uri is converted back to a local reference to its Java object for the
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.TokenEndpoint);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getTokenEndpoint;
		/// <summary>
		/// Virtual Uri property; the Register attribute below ties its getter to getTokenEndpoint
		/// and to its handler factory.
		/// </summary>
		public virtual unsafe global::Android.Net.Uri TokenEndpoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getTokenEndpoint' and count(parameter)=0]"
			[Register ("getTokenEndpoint", "()Landroid/net/Uri;", "GetGetTokenEndpointHandler")]
			get {
				// Fetched once against class_ref; the signature ()Landroid/net/Uri; means no
				// parameters and an android.net.Uri result.
				if (id_getTokenEndpoint == IntPtr.Zero)
					id_getTokenEndpoint = JNIEnv.GetMethodID (class_ref, "getTokenEndpoint", "()Landroid/net/Uri;");
				try {
					// Exact type: virtual call through the cached ID. Subclass: non-virtual call
					// to the Java getter, so an override calling base gets the Java value rather
					// than itself.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getTokenEndpoint), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTokenEndpoint", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getTokenEndpointAuthMethodsSupported' and count(parameter)=0]"
		static Delegate cb_getTokenEndpointAuthMethodsSupported;
		#pragma warning disable 0169
		static Delegate GetGetTokenEndpointAuthMethodsSupportedHandler ()
		{
			// Built once; the static field keeps the wrapped delegate reachable.
			if (cb_getTokenEndpointAuthMethodsSupported == null)
				cb_getTokenEndpointAuthMethodsSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTokenEndpointAuthMethodsSupported);
			return cb_getTokenEndpointAuthMethodsSupported;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetTokenEndpointAuthMethodsSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives the list as a local reference to a java.util.List.
			return JavaList<string>.ToLocalJniHandle (__this.TokenEndpointAuthMethodsSupported);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getTokenEndpointAuthMethodsSupported;
		public virtual unsafe global::System.Collections.Generic.IList<string> TokenEndpointAuthMethodsSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getTokenEndpointAuthMethodsSupported' and count(parameter)=0]"
			[Register ("getTokenEndpointAuthMethodsSupported", "()Ljava/util/List;", "GetGetTokenEndpointAuthMethodsSupportedHandler")]
			get {
				if (id_getTokenEndpointAuthMethodsSupported == IntPtr.Zero)
					id_getTokenEndpointAuthMethodsSupported = JNIEnv.GetMethodID (class_ref, "getTokenEndpointAuthMethodsSupported", "()Ljava/util/List;");
				try {
					// Both branches give the returned local reference to FromJniHandle, which
					// takes it over.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getTokenEndpointAuthMethodsSupported), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTokenEndpointAuthMethodsSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getTokenEndpointAuthSigningAlgorithmValuesSupported' and count(parameter)=0]"
		static Delegate cb_getTokenEndpointAuthSigningAlgorithmValuesSupported;
		#pragma warning disable 0169
		static Delegate GetGetTokenEndpointAuthSigningAlgorithmValuesSupportedHandler ()
		{
			// Same lazy delegate cache as the other handler factories, for
			// getTokenEndpointAuthSigningAlgorithmValuesSupported.
			if (cb_getTokenEndpointAuthSigningAlgorithmValuesSupported == null)
				cb_getTokenEndpointAuthSigningAlgorithmValuesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTokenEndpointAuthSigningAlgorithmValuesSupported);
			return cb_getTokenEndpointAuthSigningAlgorithmValuesSupported;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetTokenEndpointAuthSigningAlgorithmValuesSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Looks up the managed instance with DoNotTransfer and returns its list to Java as a
			// local reference.
			return JavaList<string>.ToLocalJniHandle (__this.TokenEndpointAuthSigningAlgorithmValuesSupported);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getTokenEndpointAuthSigningAlgorithmValuesSupported;
		public virtual unsafe global::System.Collections.Generic.IList<string> TokenEndpointAuthSigningAlgorithmValuesSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getTokenEndpointAuthSigningAlgorithmValuesSupported' and count(parameter)=0]"
			[Register ("getTokenEndpointAuthSigningAlgorithmValuesSupported", "()Ljava/util/List;", "GetGetTokenEndpointAuthSigningAlgorithmValuesSupportedHandler")]
			get {
				if (id_getTokenEndpointAuthSigningAlgorithmValuesSupported == IntPtr.Zero)
					id_getTokenEndpointAuthSigningAlgorithmValuesSupported = JNIEnv.GetMethodID (class_ref, "getTokenEndpointAuthSigningAlgorithmValuesSupported", "()Ljava/util/List;");
				try {
					// Example: a subclass that overrides nothing still takes the non-virtual
					// branch, since only GetType() equality with ThresholdType selects the virtual
					// call.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getTokenEndpointAuthSigningAlgorithmValuesSupported), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTokenEndpointAuthSigningAlgorithmValuesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getUiLocalesSupported' and count(parameter)=0]"
		static Delegate cb_getUiLocalesSupported;
		#pragma warning disable 0169
		static Delegate GetGetUiLocalesSupportedHandler ()
		{
			// Delegate factory; its name appears in the getter's Register attribute.
			if (cb_getUiLocalesSupported == null)
				cb_getUiLocalesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUiLocalesSupported);
			return cb_getUiLocalesSupported;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetUiLocalesSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The UI locale list is converted to a Java list and returned as a local reference.
			return JavaList<string>.ToLocalJniHandle (__this.UiLocalesSupported);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getUiLocalesSupported;
		public virtual unsafe global::System.Collections.Generic.IList<string> UiLocalesSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getUiLocalesSupported' and count(parameter)=0]"
			[Register ("getUiLocalesSupported", "()Ljava/util/List;", "GetGetUiLocalesSupportedHandler")]
			get {
				// Method ID cached on first read; the per-class ID is reused for every instance.
				if (id_getUiLocalesSupported == IntPtr.Zero)
					id_getUiLocalesSupported = JNIEnv.GetMethodID (class_ref, "getUiLocalesSupported", "()Ljava/util/List;");
				try {
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getUiLocalesSupported), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUiLocalesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getUserinfoEncryptionAlgorithmValuesSupported' and count(parameter)=0]"
		static Delegate cb_getUserinfoEncryptionAlgorithmValuesSupported;
		#pragma warning disable 0169
		static Delegate GetGetUserinfoEncryptionAlgorithmValuesSupportedHandler ()
		{
			// First call builds the delegate; later calls return the cached one.
			if (cb_getUserinfoEncryptionAlgorithmValuesSupported == null)
				cb_getUserinfoEncryptionAlgorithmValuesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserinfoEncryptionAlgorithmValuesSupported);
			return cb_getUserinfoEncryptionAlgorithmValuesSupported;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetUserinfoEncryptionAlgorithmValuesSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property virtually, so a subclass's override supplies the list Java
			// receives.
			return JavaList<string>.ToLocalJniHandle (__this.UserinfoEncryptionAlgorithmValuesSupported);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getUserinfoEncryptionAlgorithmValuesSupported;
		public virtual unsafe global::System.Collections.Generic.IList<string> UserinfoEncryptionAlgorithmValuesSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getUserinfoEncryptionAlgorithmValuesSupported' and count(parameter)=0]"
			[Register ("getUserinfoEncryptionAlgorithmValuesSupported", "()Ljava/util/List;", "GetGetUserinfoEncryptionAlgorithmValuesSupportedHandler")]
			get {
				if (id_getUserinfoEncryptionAlgorithmValuesSupported == IntPtr.Zero)
					id_getUserinfoEncryptionAlgorithmValuesSupported = JNIEnv.GetMethodID (class_ref, "getUserinfoEncryptionAlgorithmValuesSupported", "()Ljava/util/List;");
				try {
					// Either branch's result reference is consumed by FromJniHandle through
					// TransferLocalRef.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getUserinfoEncryptionAlgorithmValuesSupported), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserinfoEncryptionAlgorithmValuesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getUserinfoEncryptionEncodingValuesSupported' and count(parameter)=0]"
		static Delegate cb_getUserinfoEncryptionEncodingValuesSupported;
		#pragma warning disable 0169
		static Delegate GetGetUserinfoEncryptionEncodingValuesSupportedHandler ()
		{
			// Factory for the getUserinfoEncryptionEncodingValuesSupported callback; each call
			// hands out the same cached delegate.
			if (cb_getUserinfoEncryptionEncodingValuesSupported == null)
				cb_getUserinfoEncryptionEncodingValuesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserinfoEncryptionEncodingValuesSupported);
			return cb_getUserinfoEncryptionEncodingValuesSupported;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetUserinfoEncryptionEncodingValuesSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list to a local JNI reference for the Java caller.
			return JavaList<string>.ToLocalJniHandle (__this.UserinfoEncryptionEncodingValuesSupported);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getUserinfoEncryptionEncodingValuesSupported;
		public virtual unsafe global::System.Collections.Generic.IList<string> UserinfoEncryptionEncodingValuesSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getUserinfoEncryptionEncodingValuesSupported' and count(parameter)=0]"
			[Register ("getUserinfoEncryptionEncodingValuesSupported", "()Ljava/util/List;", "GetGetUserinfoEncryptionEncodingValuesSupportedHandler")]
			get {
				if (id_getUserinfoEncryptionEncodingValuesSupported == IntPtr.Zero)
					id_getUserinfoEncryptionEncodingValuesSupported = JNIEnv.GetMethodID (class_ref, "getUserinfoEncryptionEncodingValuesSupported", "()Ljava/util/List;");
				try {
					// Dispatch depends only on GetType(): the exact type calls virtually, and any
					// managed subclass calls this Java class's implementation directly.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getUserinfoEncryptionEncodingValuesSupported), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserinfoEncryptionEncodingValuesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getUserinfoEndpoint' and count(parameter)=0]"
		static Delegate cb_getUserinfoEndpoint;
		#pragma warning disable 0169
		static Delegate GetGetUserinfoEndpointHandler ()
		{
			// Handler for getUserinfoEndpoint, built once and cached.
			if (cb_getUserinfoEndpoint == null)
				cb_getUserinfoEndpoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserinfoEndpoint);
			return cb_getUserinfoEndpoint;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetUserinfoEndpoint (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's Uri goes back to Java as a local reference to its Java object.
			return JNIEnv.ToLocalJniHandle (__this.UserinfoEndpoint);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getUserinfoEndpoint;
		public virtual unsafe global::Android.Net.Uri UserinfoEndpoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getUserinfoEndpoint' and count(parameter)=0]"
			[Register ("getUserinfoEndpoint", "()Landroid/net/Uri;", "GetGetUserinfoEndpointHandler")]
			get {
				if (id_getUserinfoEndpoint == IntPtr.Zero)
					id_getUserinfoEndpoint = JNIEnv.GetMethodID (class_ref, "getUserinfoEndpoint", "()Landroid/net/Uri;");
				try {
					// GetObject wraps the returned Java Uri; TransferLocalRef hands over the local
					// reference so none is left open after the getter.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getUserinfoEndpoint), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserinfoEndpoint", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getUserinfoSigningAlgorithmValuesSupported' and count(parameter)=0]"
		static Delegate cb_getUserinfoSigningAlgorithmValuesSupported;
		#pragma warning disable 0169
		static Delegate GetGetUserinfoSigningAlgorithmValuesSupportedHandler ()
		{
			// Once-only delegate cache for getUserinfoSigningAlgorithmValuesSupported.
			if (cb_getUserinfoSigningAlgorithmValuesSupported == null)
				cb_getUserinfoSigningAlgorithmValuesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserinfoSigningAlgorithmValuesSupported);
			return cb_getUserinfoSigningAlgorithmValuesSupported;
		}
		
		#pragma warning disable 0169
		static IntPtr n_GetUserinfoSigningAlgorithmValuesSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::OpenId.AppAuth.AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives the signing algorithm list as a java.util.List local reference.
			return JavaList<string>.ToLocalJniHandle (__this.UserinfoSigningAlgorithmValuesSupported);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getUserinfoSigningAlgorithmValuesSupported;
		public virtual unsafe global::System.Collections.Generic.IList<string> UserinfoSigningAlgorithmValuesSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getUserinfoSigningAlgorithmValuesSupported' and count(parameter)=0]"
			[Register ("getUserinfoSigningAlgorithmValuesSupported", "()Ljava/util/List;", "GetGetUserinfoSigningAlgorithmValuesSupportedHandler")]
			get {
				if (id_getUserinfoSigningAlgorithmValuesSupported == IntPtr.Zero)
					id_getUserinfoSigningAlgorithmValuesSupported = JNIEnv.GetMethodID (class_ref, "getUserinfoSigningAlgorithmValuesSupported", "()Ljava/util/List;");
				try {
					// As in the other getters, a subclass instance calls the Java implementation
					// non-virtually, so a base call from an override cannot recurse through Java.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getUserinfoSigningAlgorithmValuesSupported), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserinfoSigningAlgorithmValuesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/class[@name='MissingArgumentException']"
		[global::Android.Runtime.Register ("net/openid/appauth/AuthorizationServiceDiscovery$MissingArgumentException", DoNotGenerateAcw=true)]
		public class MissingArgumentException : global::Java.Lang.Exception {
			
			/// <summary>
			/// Class reference cache for the nested Java class; inside this type, class_ref and
			/// java_class_handle resolve to these members, so lookups here do not use the enclosing
			/// class's cache.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The $ separates the nested class name, the JNI form for a Java nested class.
					return JNIEnv.FindClass ("net/openid/appauth/AuthorizationServiceDiscovery$MissingArgumentException", ref java_class_handle);
				}
			}
			
			/// <summary>
			/// The threshold members point at the nested Java class, so MissingField's dispatch
			/// check works the same way as in the enclosing type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			
			/// <summary>
			/// Compared with GetType() in the MissingField getter to choose virtual or non-virtual
			/// dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (MissingArgumentException); }
			}

			/// <summary>
			/// Wraps a Java exception object that already exists; transfer says whether the wrapper
			/// takes over the reference.
			/// </summary>
			protected MissingArgumentException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			static IntPtr id_ctor_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/class[@name='MissingArgumentException']/constructor[@name='AuthorizationServiceDiscovery.MissingArgumentException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe MissingArgumentException (string field) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips construction when a Java object is already bound to this instance.
				if (Handle != IntPtr.Zero)
					return;

				// The string argument needs its own Java string, created before the try so the
				// finally can always delete it; because it comes after the early return above,
				// that path allocates nothing.
				IntPtr native_field = JNIEnv.NewString (field);
				try {
					// The argument array carries the new Java string's handle, which stays valid
					// until the finally deletes it after construction.
					JValue[] __args = new JValue[] { new JValue (native_field) };
					// A managed subclass gets an instance of its own Java peer class, found by its
					// managed type and the constructor signature.
					if (GetType () != typeof (MissingArgumentException)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
						// This return still runs the finally, so the Java string is freed on the
						// subclass path too.
						return;
					}

					// Cached constructor ID for the exact-type path, looked up once against the
					// nested class.
					if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
					// Handle is bound before the Java constructor runs, as in the enclosing
					// class's constructor.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
				} finally {
					// Deleting the local reference does not affect what the Java constructor
					// stored; it runs on both return paths and when creation throws.
					JNIEnv.DeleteLocalRef (native_field);
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/class[@name='MissingArgumentException']/method[@name='getMissingField' and count(parameter)=0]"
			static Delegate cb_getMissingField;
			#pragma warning disable 0169
			static Delegate GetGetMissingFieldHandler ()
			{
				// Delegate for Java calls to getMissingField on a managed subclass's peer, built
				// once and cached.
				if (cb_getMissingField == null)
					cb_getMissingField = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMissingField);
				return cb_getMissingField;
			}
			
			#pragma warning disable 0169
			static IntPtr n_GetMissingField (IntPtr jnienv, IntPtr native__this)
			{
				global::OpenId.AppAuth.AuthorizationServiceDiscovery.MissingArgumentException __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.AuthorizationServiceDiscovery.MissingArgumentException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The override's string is returned to Java as a new local java.lang.String
				// reference.
				return JNIEnv.NewString (__this.MissingField);
			}
			#pragma warning restore 0169
			
			static IntPtr id_getMissingField;
			/// <summary>
			/// Virtual so a managed subclass of the exception can override it; Java calls reach
			/// such an override through n_GetMissingField.
			/// </summary>
			public virtual unsafe string MissingField {
				// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='AuthorizationServiceDiscovery']/class[@name='MissingArgumentException']/method[@name='getMissingField' and count(parameter)=0]"
				[Register ("getMissingField", "()Ljava/lang/String;", "GetGetMissingFieldHandler")]
				get {
					// Looked up against this type's class_ref, which is the nested exception's
					// Java class, not the discovery class.
					if (id_getMissingField == IntPtr.Zero)
						id_getMissingField = JNIEnv.GetMethodID (class_ref, "getMissingField", "()Ljava/lang/String;");
					try {
						// Same threshold dispatch as the discovery getters; the string result is
						// converted with GetString, which releases the local reference.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMissingField), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMissingField", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			
		}
		
	}
}
