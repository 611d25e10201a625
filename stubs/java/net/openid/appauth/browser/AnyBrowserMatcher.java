// Replacement of the bound library's AnyBrowserMatcher (written from the binding's calls): accepts
// every browser.
package net.openid.appauth.browser;

public final class AnyBrowserMatcher implements BrowserMatcher {
    public static final AnyBrowserMatcher INSTANCE = new AnyBrowserMatcher();

    private AnyBrowserMatcher() {
    }

    @Override
    public boolean matches(BrowserDescriptor descriptor) {
        return true;
    }
}
