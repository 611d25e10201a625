// Replacement of the bound library's BrowserMatcher (written from the binding's calls): decides
// whether a browser may be used for an authorization request.
package net.openid.appauth.browser;

public interface BrowserMatcher {
    boolean matches(BrowserDescriptor descriptor);
}
