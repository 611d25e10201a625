// Replacement of the bound library's ExactBrowserMatcher (written from the binding's calls):
// accepts the one browser that equals its descriptor.
package net.openid.appauth.browser;

public class ExactBrowserMatcher implements BrowserMatcher {
    private final BrowserDescriptor browser;

    public ExactBrowserMatcher(BrowserDescriptor browser) {
        this.browser = browser;
    }

    @Override
    public boolean matches(BrowserDescriptor descriptor) {
        return browser.equals(descriptor);
    }
}
