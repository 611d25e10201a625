// Replacement of the bound library's BrowserBlacklist (written from the binding's calls): accepts a
// browser that none of its matchers accepts.
package net.openid.appauth.browser;

import java.util.Arrays;
import java.util.List;

public class BrowserBlacklist implements BrowserMatcher {
    private final List<BrowserMatcher> matchers;

    public BrowserBlacklist(BrowserMatcher... matchers) {
        this.matchers = Arrays.asList(matchers);
    }

    @Override
    public boolean matches(BrowserDescriptor descriptor) {
        for (BrowserMatcher matcher : matchers) {
            if (matcher.matches(descriptor)) {
                return false;
            }
        }
        return true;
    }
}
