/*
 * Lets managed code use Java client-authentication objects: an exception that reports which
 * authentication method was rejected, an invoker that presents any Java ClientAuthentication
 * object as the managed interface, and the "none" method reached through a static Instance.
 * Managed calls into Java go through JNI class and method IDs that are looked up once and then
 * cached. Java calls into managed code arrive through static n_ callbacks, whose delegates are
 * built once by the matching Get...Handler methods. Each n_ callback borrows the raw JNI
 * references it receives without taking ownership, calls the managed member, and returns its
 * result as a new local JNI reference.
 */
using System;
using System.Text;
using Android.Runtime;

namespace OpenId.AppAuth
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='ClientAuthentication.UnsupportedAuthenticationMethod']"
	[Register ("net/openid/appauth/ClientAuthentication$UnsupportedAuthenticationMethod", DoNotGenerateAcw=true)]
	public partial class ClientAuthenticationUnsupportedAuthenticationMethod : global::Java.Lang.Exception {
		/// <summary>
		/// Cache for the Java class reference: class_ref fills it on first use through
		/// JNIEnv.FindClass and reuses it after that. It is declared new because the base exception
		/// type keeps its own.
		/// </summary>
		internal static new IntPtr java_class_handle;

#pragma warning disable 0169
		static IntPtr id_ctor_Ljava_lang_String_;
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.openid.appauth']/class[@name='ClientAuthentication.UnsupportedAuthenticationMethod']/constructor[@name='ClientAuthentication.UnsupportedAuthenticationMethod' and count(parameter)=1]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ClientAuthenticationUnsupportedAuthenticationMethod (string authMethod) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_authMethod = JNIEnv.NewString (authMethod);
			try {
				JValue[] __args = new JValue[] { new JValue (native_authMethod) };
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_authMethod);
			}
		}

		/// <summary>
		/// Wraps an existing Java exception object; transfer decides whether this wrapper takes
		/// over the JNI reference in javaReference.
		/// </summary>
		protected ClientAuthenticationUnsupportedAuthenticationMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
		
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/openid/appauth/ClientAuthentication$UnsupportedAuthenticationMethod", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together tell the UnsupportedAuthenticationMethod
		/// getter when to dispatch virtually, which happens only when the runtime type equals
		/// ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ClientAuthenticationUnsupportedAuthenticationMethod); }
		}

	    static Delegate cb_getUnsupportedAuthenticationMethod;

        /// <summary>
        /// Builds the JNI-callable delegate once and holds it in a static field, so it cannot be
        /// garbage-collected while Java may still call it. The Register attribute on the property
        /// names this method as its handler.
        /// </summary>
        static Delegate GetGetUnsupportedAuthenticationMethodHandler()
        {
            if (cb_getUnsupportedAuthenticationMethod == null)
                cb_getUnsupportedAuthenticationMethod = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetUnsupportedAuthenticationMethod);
            return cb_getUnsupportedAuthenticationMethod;
        }

        /// <summary>
        /// Java arrives here with a raw this pointer that the caller still owns, so it is looked up
        /// with DoNotTransfer. The managed string result goes back to Java as a new Java string.
        /// </summary>
        static IntPtr n_GetUnsupportedAuthenticationMethod(IntPtr jnienv, IntPtr native__this)
        {
            global::OpenId.AppAuth.ClientAuthenticationUnsupportedAuthenticationMethod __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.ClientAuthenticationUnsupportedAuthenticationMethod>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.UnsupportedAuthenticationMethod);
        }

#pragma warning disable 0169
        static IntPtr id_getUnsupportedAuthenticationMethod;
#pragma warning restore 0169
		public virtual unsafe string UnsupportedAuthenticationMethod {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='ClientAuthentication.UnsupportedAuthenticationMethod']/method[@name='getUnsupportedAuthenticationMethod' and count(parameter)=0]"
			[Register ("getUnsupportedAuthenticationMethod", "()Ljava/lang/String;", "GetGetUnsupportedAuthenticationMethodHandler")]
			get {
				// The method ID is resolved against the binding's own class on the first call and
				// reused after that.
				if (id_getUnsupportedAuthenticationMethod == IntPtr.Zero)
					id_getUnsupportedAuthenticationMethod = JNIEnv.GetMethodID (class_ref, "getUnsupportedAuthenticationMethod", "()Ljava/lang/String;");
				// When the object is exactly this binding type, a virtual call lets Java choose
				// the implementation. For a managed subclass the call is nonvirtual against
				// ThresholdClass, so an override that calls base reaches the Java method instead
				// of looping back into itself. This branch looks the method ID up on every call,
				// and TransferLocalRef lets GetString free the returned local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUnsupportedAuthenticationMethod), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnsupportedAuthenticationMethod", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.openid.appauth']/interface[@name='ClientAuthentication']"
	[Register ("net/openid/appauth/ClientAuthentication", DoNotGenerateAcw=true)]
	internal partial class IClientAuthenticationInvoker : Java.Lang.Object, IClientAuthentication {
		/// <summary>
		/// Java class that every wrapped handle must be an instance of; Validate checks against it.
		/// </summary>
		private static readonly IntPtr java_class_ref = Android.Runtime.JNIEnv.FindClass ("net/openid/appauth/ClientAuthentication");
		/// <summary>
		/// Global reference to the wrapped object's actual runtime class. This invoker owns it and
		/// releases it in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs as the base-constructor argument, so a handle of the wrong Java type
		/// throws before the base stores it. GetObjectClass returns a local reference that would be
		/// freed when the current JNI frame ends, so it is promoted to a global reference and the
		/// local one is deleted.
		/// </summary>
		public IClientAuthenticationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var handleType = JNIEnv.GetObjectClass(base.Handle);
			this.class_ref = JNIEnv.NewGlobalRef(handleType);
			JNIEnv.DeleteLocalRef(handleType);
		}

		/// <summary>
		/// Returns the concrete class of the wrapped object rather than the interface class, so
		/// lookups made through ThresholdClass resolve against the real Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IClientAuthenticationInvoker); }
		}
		
		/// <summary>
		/// Returns a managed IClientAuthentication for a JNI handle; transfer decides whether the
		/// returned wrapper takes over that reference.
		/// </summary>
		public static new global::OpenId.AppAuth.IClientAuthentication GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.IClientAuthentication> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException for a handle that is not a ClientAuthentication. The message
		/// names the handle's Java class and net.openid.appauth.ClientAuthentication.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "net.openid.appauth.ClientAuthentication"));
			}
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted before base.Dispose runs and is then zeroed, so a
		/// second Dispose call does not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	    static Delegate cb_getRequestHeaders_Ljava_lang_String_;

        /// <summary>
        /// Handler for Java calls to getRequestHeaders(String). The delegate is built once and held
        /// statically so it stays alive while Java may still call it.
        /// </summary>
        static Delegate GetGetRequestHeaders_Ljava_lang_String_Handler()
        {
            if (cb_getRequestHeaders_Ljava_lang_String_ == null)
                cb_getRequestHeaders_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetRequestHeaders_Ljava_lang_String_);
            return cb_getRequestHeaders_Ljava_lang_String_;
        }

        /// <summary>
        /// clientId is read without taking ownership of the caller's string reference. The managed
        /// dictionary returned by GetRequestHeaders is converted to a Java map and returned as a
        /// local reference.
        /// </summary>
        static IntPtr n_GetRequestHeaders_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_clientId)
        {
            global::OpenId.AppAuth.IClientAuthentication __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.IClientAuthentication>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string clientId = JNIEnv.GetString(native_clientId, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(__this.GetRequestHeaders(clientId));
        }

#pragma warning disable 0169
        IntPtr id_getRequestHeaders_Ljava_lang_String_;
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/interface[@name='ClientAuthentication']/method[@name='getRequestHeaders' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getRequestHeaders", "(Ljava/lang/String;)Ljava/util/Map;", "GetGetRequestHeaders_Ljava_lang_String_Handler")]
        public unsafe global::System.Collections.Generic.IDictionary<string, string> GetRequestHeaders (string clientId)
        {
        	if (id_getRequestHeaders_Ljava_lang_String_ == IntPtr.Zero)
        		id_getRequestHeaders_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getRequestHeaders", "(Ljava/lang/String;)Ljava/util/Map;");
        	IntPtr native_clientId = JNIEnv.NewString (clientId);
        	global::System.Collections.Generic.IDictionary<string, string> __ret = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRequestHeaders_Ljava_lang_String_, new JValue (native_clientId)), JniHandleOwnership.TransferLocalRef);
        	JNIEnv.DeleteLocalRef (native_clientId);
        	return __ret;
        }
	    private static Delegate cb_getRequestParameters_Ljava_lang_String_;

        static Delegate GetGetRequestParameters_Ljava_lang_String_Handler()
        {
            if (cb_getRequestParameters_Ljava_lang_String_ == null)
                cb_getRequestParameters_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetRequestParameters_Ljava_lang_String_);
            return cb_getRequestParameters_Ljava_lang_String_;
        }

        /// <summary>
        /// Follows the same path as the header callback, but carries the map returned by
        /// GetRequestParameters.
        /// </summary>
        static IntPtr n_GetRequestParameters_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_clientId)
        {
            global::OpenId.AppAuth.IClientAuthentication __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.IClientAuthentication>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string clientId = JNIEnv.GetString(native_clientId, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(__this.GetRequestParameters(clientId));
        }

#pragma warning disable 0169
        IntPtr id_getRequestParameters_Ljava_lang_String_;
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/interface[@name='ClientAuthentication']/method[@name='getRequestParameters' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getRequestParameters", "(Ljava/lang/String;)Ljava/util/Map;", "GetGetRequestParameters_Ljava_lang_String_Handler")]
        public unsafe global::System.Collections.Generic.IDictionary<string, string> GetRequestParameters (string clientId)
        {
        	if (id_getRequestParameters_Ljava_lang_String_ == IntPtr.Zero)
        		id_getRequestParameters_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getRequestParameters", "(Ljava/lang/String;)Ljava/util/Map;");
        	IntPtr native_clientId = JNIEnv.NewString (clientId);
        	global::System.Collections.Generic.IDictionary<string, string> __ret = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRequestParameters_Ljava_lang_String_, new JValue (native_clientId)), JniHandleOwnership.TransferLocalRef);
        	JNIEnv.DeleteLocalRef (native_clientId);
        	return __ret;
        }
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='net.openid.appauth']/class[@name='NoClientAuthentication']"
	[Register ("net/openid/appauth/NoClientAuthentication", DoNotGenerateAcw=true)]
    public partial class NoClientAuthentication : Java.Lang.Object, IClientAuthentication
    {

        /// <summary>
        /// Holds the value of the Java NAME constant as a C# const, so reading it needs no JNI
        /// call.
        /// </summary>
        [Register ("NAME")]
        public const string Name = "none";

        /// <summary>
        /// Field ID of the Java static INSTANCE field; the Instance getter looks it up once.
        /// </summary>
        static IntPtr INSTANCE_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.openid.appauth']/class[@name='NoClientAuthentication']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::OpenId.AppAuth.NoClientAuthentication Instance {
			get {
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lnet/openid/appauth/NoClientAuthentication;");
				// The static field is read from Java on every access. TransferLocalRef hands the
				// returned local reference to the wrapper lookup, which takes ownership of it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.NoClientAuthentication>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static new IntPtr java_class_handle;

		protected NoClientAuthentication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
		
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/openid/appauth/NoClientAuthentication", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NoClientAuthentication); }
		}

	    static Delegate cb_getRequestHeaders_Ljava_lang_String_;

        static Delegate GetGetRequestHeaders_Ljava_lang_String_Handler()
        {
            if (cb_getRequestHeaders_Ljava_lang_String_ == null)
                cb_getRequestHeaders_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetRequestHeaders_Ljava_lang_String_);
            return cb_getRequestHeaders_Ljava_lang_String_;
        }

        /// <summary>
        /// Both the this pointer and clientId stay owned by the Java caller. The header map is
        /// returned as a new local reference.
        /// </summary>
        static IntPtr n_GetRequestHeaders_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_clientId)
        {
            global::OpenId.AppAuth.NoClientAuthentication __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.NoClientAuthentication>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string clientId = JNIEnv.GetString(native_clientId, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(__this.GetRequestHeaders(clientId));
        }

#pragma warning disable 0169
        static IntPtr id_getRequestHeaders_Ljava_lang_String_;
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='NoClientAuthentication']/method[@name='getRequestHeaders' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getRequestHeaders", "(Ljava/lang/String;)Ljava/util/Map;", "GetGetRequestHeaders_Ljava_lang_String_Handler")]
        public unsafe global::System.Collections.Generic.IDictionary<string, string> GetRequestHeaders (string clientId)
        {
        	if (id_getRequestHeaders_Ljava_lang_String_ == IntPtr.Zero)
        		id_getRequestHeaders_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getRequestHeaders", "(Ljava/lang/String;)Ljava/util/Map;");
        	IntPtr native_clientId = JNIEnv.NewString (clientId);
        	global::System.Collections.Generic.IDictionary<string, string> __ret = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRequestHeaders_Ljava_lang_String_, new JValue (native_clientId)), JniHandleOwnership.TransferLocalRef);
        	JNIEnv.DeleteLocalRef (native_clientId);
        	return __ret;
        }
	    private static Delegate cb_getRequestParameters_Ljava_lang_String_;

        static Delegate GetGetRequestParameters_Ljava_lang_String_Handler()
        {
            if (cb_getRequestParameters_Ljava_lang_String_ == null)
                cb_getRequestParameters_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetRequestParameters_Ljava_lang_String_);
            return cb_getRequestParameters_Ljava_lang_String_;
        }

        /// <summary>
        /// Same conversion as the header callback, applied to the result of GetRequestParameters.
        /// </summary>
        static IntPtr n_GetRequestParameters_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_clientId)
        {
            global::OpenId.AppAuth.NoClientAuthentication __this = global::Java.Lang.Object.GetObject<global::OpenId.AppAuth.NoClientAuthentication>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string clientId = JNIEnv.GetString(native_clientId, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(__this.GetRequestParameters(clientId));
        }

#pragma warning disable 0169
        static IntPtr id_getRequestParameters_Ljava_lang_String_;
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/class[@name='NoClientAuthentication']/method[@name='getRequestParameters' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getRequestParameters", "(Ljava/lang/String;)Ljava/util/Map;", "GetGetRequestParameters_Ljava_lang_String_Handler")]
        public unsafe global::System.Collections.Generic.IDictionary<string, string> GetRequestParameters (string clientId)
        {
        	if (id_getRequestParameters_Ljava_lang_String_ == IntPtr.Zero)
        		id_getRequestParameters_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getRequestParameters", "(Ljava/lang/String;)Ljava/util/Map;");
        	IntPtr native_clientId = JNIEnv.NewString (clientId);
        	global::System.Collections.Generic.IDictionary<string, string> __ret = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRequestParameters_Ljava_lang_String_, new JValue (native_clientId)), JniHandleOwnership.TransferLocalRef);
        	JNIEnv.DeleteLocalRef (native_clientId);
        	return __ret;
        }
	}
}
