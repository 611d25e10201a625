// Replacement of the bound library's VersionedBrowserMatcher (written from the binding's calls):
// accepts a browser by package name, signature hashes, custom tab use and version range.
package net.openid.appauth.browser;

import java.util.Collections;
import java.util.Set;

public class VersionedBrowserMatcher implements BrowserMatcher {

    public static final VersionedBrowserMatcher CHROME_CUSTOM_TAB = new VersionedBrowserMatcher(
            Browsers.Chrome.PACKAGE_NAME, Browsers.Chrome.SIGNATURE_SET, true,
            VersionRange.atLeast(Browsers.Chrome.MINIMUM_VERSION_FOR_CUSTOM_TAB));
    public static final VersionedBrowserMatcher CHROME_BROWSER = new VersionedBrowserMatcher(
            Browsers.Chrome.PACKAGE_NAME, Browsers.Chrome.SIGNATURE_SET, false, VersionRange.ANY_VERSION);
    public static final VersionedBrowserMatcher FIREFOX_BROWSER = new VersionedBrowserMatcher(
            Browsers.Firefox.PACKAGE_NAME, Browsers.Firefox.SIGNATURE_SET, false, VersionRange.ANY_VERSION);
    public static final VersionedBrowserMatcher SAMSUNG_BROWSER = new VersionedBrowserMatcher(
            Browsers.SBrowser.PACKAGE_NAME, Browsers.SBrowser.SIGNATURE_SET, false, VersionRange.ANY_VERSION);
    public static final VersionedBrowserMatcher SAMSUNG_CUSTOM_TAB = new VersionedBrowserMatcher(
            Browsers.SBrowser.PACKAGE_NAME, Browsers.SBrowser.SIGNATURE_SET, true, VersionRange.ANY_VERSION);

    private final String packageName;
    private final Set<String> signatureHashes;
    private final boolean usingCustomTab;
    private final VersionRange versionRange;

    public VersionedBrowserMatcher(String packageName, String signatureHash, boolean usingCustomTab,
            VersionRange versionRange) {
        this(packageName, Collections.singleton(signatureHash), usingCustomTab, versionRange);
    }

    public VersionedBrowserMatcher(String packageName, Set<String> signatureHashes,
            boolean usingCustomTab, VersionRange versionRange) {
        this.packageName = packageName;
        this.signatureHashes = signatureHashes;
        this.usingCustomTab = usingCustomTab;
        this.versionRange = versionRange;
    }

    @Override
    public boolean matches(BrowserDescriptor descriptor) {
        return packageName.equals(descriptor.packageName)
                && usingCustomTab == descriptor.useCustomTab
                && versionRange.matches(descriptor.version)
                && signatureHashes.equals(descriptor.signatureHashes);
    }
}
