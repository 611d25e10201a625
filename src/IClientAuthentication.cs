/*
 * Declares a Java-backed contract that, given a client ID, supplies two maps of strings: request
 * headers and request parameters. Both Java methods return a raw java.util.Map, which is exposed
 * here as IDictionary<string, string>. IClientAuthenticationInvoker carries calls to the Java
 * object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using System.Collections;
using Android.OS;
using Java.Interop;

namespace OpenId.AppAuth
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.openid.appauth']/interface[@name='ClientAuthentication']"
	[Register ("net/openid/appauth/ClientAuthentication", "", "OpenId.AppAuth.IClientAuthenticationInvoker")]
	public interface IClientAuthentication : IJavaObject, IDisposable
	{
		/// <summary>
		/// Binds to Java getRequestHeaders(String), which returns java.util.Map. The handler that
		/// serves Java-side dispatch is named in IClientAuthenticationInvoker.
		/// </summary>
		[Register ("getRequestHeaders", "(Ljava/lang/String;)Ljava/util/Map;", "GetGetRequestHeaders_Ljava_lang_String_Handler:OpenId.AppAuth.IClientAuthenticationInvoker, OpenId.AppAuth.Android")]
		
// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/interface[@name='ClientAuthentication']/method[@name='getRequestHeaders' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		IDictionary<string, string> GetRequestHeaders (string clientId);

		/// <summary>
		/// Same shape as GetRequestHeaders but bound to getRequestParameters. Both take the client
		/// ID as their only argument.
		/// </summary>
		[Register ("getRequestParameters", "(Ljava/lang/String;)Ljava/util/Map;", "GetGetRequestParameters_Ljava_lang_String_Handler:OpenId.AppAuth.IClientAuthenticationInvoker, OpenId.AppAuth.Android")]
		
// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth']/interface[@name='ClientAuthentication']/method[@name='getRequestParameters' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		IDictionary<string, string> GetRequestParameters (string clientId);
	}
}
