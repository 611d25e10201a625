// Replacement of the bound library's BrowserWhitelist (written from the binding's calls): accepts a
// browser that any of its matchers accepts.
package net.openid.appauth.browser;

import java.util.Arrays;
import java.util.List;

public class BrowserWhitelist implements BrowserMatcher {
    private final List<BrowserMatcher> matchers;

    public BrowserWhitelist(BrowserMatcher... matchers) {
        this.matchers = Arrays.asList(matchers);
    }

    @Override
    public boolean matches(BrowserDescriptor descriptor) {
        for (BrowserMatcher matcher : matchers) {
            if (matcher.matches(descriptor)) {
                return true;
            }
        }
        return false;
    }
}
