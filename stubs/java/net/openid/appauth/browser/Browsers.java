// Replacement of the bound library's Browsers (written from the binding's calls): the package
// names and signature hashes of well-known browsers, with the binding's values, and their
// descriptor factories.
package net.openid.appauth.browser;

import java.util.Collections;
import java.util.Set;

public final class Browsers {

    private Browsers() {
    }

    public static final class Chrome {
        public static final String PACKAGE_NAME = "com.android.chrome";
        public static final String SIGNATURE =
                "7fmduHKTdHHrlMvldlEqAIlSfii1tl35bxj1OXN5Ve8c4lU6URVu4xtSHc3BVZxS6WWJnxMDhIfQN0N0K2NDJg==";
        public static final Set<String> SIGNATURE_SET = Collections.singleton(SIGNATURE);
        /** Custom tabs came to this browser in its version 45. */
        public static final DelimitedVersion MINIMUM_VERSION_FOR_CUSTOM_TAB = DelimitedVersion.parse("45");

        private Chrome() {
        }

        public static BrowserDescriptor customTab(String version) {
            return new BrowserDescriptor(PACKAGE_NAME, SIGNATURE_SET, version, true);
        }

        public static BrowserDescriptor standaloneBrowser(String version) {
            return new BrowserDescriptor(PACKAGE_NAME, SIGNATURE_SET, version, false);
        }
    }

    public static final class Firefox {
        public static final String PACKAGE_NAME = "org.mozilla.firefox";
        public static final String SIGNATURE_HASH =
                "2gCe6pR_AO_Q2Vu8Iep-4AsiKNnUHQxu0FaDHO_qa178GByKybdT_BuE8_dYk99G5Uvx_gdONXAOO2EaXidpVQ==";
        public static final Set<String> SIGNATURE_SET = Collections.singleton(SIGNATURE_HASH);

        private Firefox() {
        }

        public static BrowserDescriptor standaloneBrowser(String version) {
            return new BrowserDescriptor(PACKAGE_NAME, SIGNATURE_SET, version, false);
        }
    }

    public static final class SBrowser {
        public static final String PACKAGE_NAME = "com.sec.android.app.sbrowser";
        public static final String SIGNATURE_HASH =
                "ABi2fbt8vkzj7SJ8aD5jc4xJFTDFntdkMrYXL3itsvqY1QIw-dZozdop5rgKNxjbrQAd5nntAGpgh9w84O1Xgg==";
        public static final Set<String> SIGNATURE_SET = Collections.singleton(SIGNATURE_HASH);

        private SBrowser() {
        }

        public static BrowserDescriptor customTab(String version) {
            return new BrowserDescriptor(PACKAGE_NAME, SIGNATURE_SET, version, true);
        }

        public static BrowserDescriptor standaloneBrowser(String version) {
            return new BrowserDescriptor(PACKAGE_NAME, SIGNATURE_SET, version, false);
        }
    }
}
