/*
 * Declares the managed form of the Java callback that fetchFromIssuer and fetchFromUrl invoke
 * once; the Register connector routes Java's call to a managed implementer through the invoker's
 * handler.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace OpenId.AppAuth {
	public partial class AuthorizationServiceConfiguration {

		// Metadata.xml XPath interface reference: path="/api/package[@name='net.openid.appauth']/interface[@name='AuthorizationServiceConfiguration.RetrieveConfigurationCallback']"
		[Register ("net/openid/appauth/AuthorizationServiceConfiguration$RetrieveConfigurationCallback", "", "OpenId.AppAuth.AuthorizationServiceConfiguration/IRetrieveConfigurationCallbackInvoker")]
		public interface IRetrieveConfigurationCallback : IJavaObject, IDisposable {
			
			/// <summary>
			/// p0 is the fetched configuration and p1 the error; the Async wrappers treat a
			/// non-null p1 as failure.
			/// </summary>
			[Register ("onFetchConfigurationCompleted", "(Lnet/openid/appauth/AuthorizationServiceConfiguration;Lnet/openid/appauth/AuthorizationException;)V", "GetOnFetchConfigurationCompleted_Lnet_openid_appauth_AuthorizationServiceConfiguration_Lnet_openid_appauth_AuthorizationException_Handler:OpenId.AppAuth.AuthorizationServiceConfiguration/IRetrieveConfigurationCallbackInvoker, OpenId.AppAuth.Android")]
			void OnFetchConfigurationCompleted (global::OpenId.AppAuth.AuthorizationServiceConfiguration p0, global::OpenId.AppAuth.AuthorizationException p1);
		}
	}
}
