/*
 * Declares a Java-backed contract that takes an Android Uri and returns a Java HttpURLConnection.
 * IConnectionBuilderInvoker routes calls to the Java object behind the interface.
 */
using System;
using Android.Runtime;
using Android.Net;
using Java.Net;

namespace OpenId.AppAuth.Connectivity
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.openid.appauth.connectivity']/interface[@name='ConnectionBuilder']"
	[Register ("net/openid/appauth/connectivity/ConnectionBuilder", "", "OpenId.AppAuth.Connectivity.IConnectionBuilderInvoker")]
	public interface IConnectionBuilder : IJavaObject, IDisposable
	{
		/// <summary>
		/// The JNI signature fixes the parameter as android.net.Uri and the result as
		/// java.net.HttpURLConnection, so an implementation must return that Java type.
		/// </summary>
		[Register ("openConnection", "(Landroid/net/Uri;)Ljava/net/HttpURLConnection;", "GetOpenConnection_Landroid_net_Uri_Handler:OpenId.AppAuth.Connectivity.IConnectionBuilderInvoker, OpenId.AppAuth.Android")]
		
// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.connectivity']/interface[@name='ConnectionBuilder']/method[@name='openConnection' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		Java.Net.HttpURLConnection OpenConnection (Android.Net.Uri uri);
	}
}
