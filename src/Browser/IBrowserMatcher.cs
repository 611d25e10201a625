/*
 * Declares a Java-backed yes-or-no test. Matches takes a BrowserDescriptor and returns true or
 * false, and IBrowserMatcherInvoker carries the call to the Java object.
 */
using System;
using Android.Runtime;
using Android.Net;
using Java.Net;

namespace OpenId.AppAuth.Browser
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.openid.appauth.browser']/interface[@name='BrowserMatcher']"
	[Register ("net/openid/appauth/browser/BrowserMatcher", "", "OpenId.AppAuth.Browser.IBrowserMatcherInvoker")]
	public interface IBrowserMatcher : IJavaObject, IDisposable
	{
		/// <summary>
		/// Binds Matches to Java's matches, which takes a BrowserDescriptor and returns Z, a
		/// boolean. The handler named here sits in IBrowserMatcherInvoker.
		/// </summary>
		[Register ("matches", "(Lnet/openid/appauth/browser/BrowserDescriptor;)Z", "GetMatches_Lnet_openid_appauth_browser_BrowserDescriptor_Handler:OpenId.AppAuth.Browser.IBrowserMatcherInvoker, OpenId.AppAuth.Android")]
		
// Metadata.xml XPath method reference: path="/api/package[@name='net.openid.appauth.browser']/interface[@name='BrowserMatcher']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='net.openid.appauth.browser.BrowserDescriptor']]"
		bool Matches (BrowserDescriptor descriptor);
	}
}
