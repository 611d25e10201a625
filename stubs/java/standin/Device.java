// Stands in for an Android device (there is none here): the browsers installed on it (package
// name, version, signature bytes, default or not, custom tabs or not), which a caller, the example
// or a test sets, and the app's context on it.
package standin;

import android.content.Context;

import java.util.ArrayList;
import java.util.List;

public final class Device {

    public static final class Browser {
        public final String packageName;
        public final String versionName;
        public final byte[] signature;
        public final boolean isDefault;
        public final boolean customTabs;

        Browser(String packageName, String versionName, byte[] signature, boolean isDefault,
                boolean customTabs) {
            this.packageName = packageName;
            this.versionName = versionName;
            this.signature = signature.clone();
            this.isDefault = isDefault;
            this.customTabs = customTabs;
        }
    }

    private static final List<Browser> BROWSERS = new ArrayList<>();
    private static final Context CONTEXT = new Context();

    private Device() {
    }

    /** Installs a browser, or replaces the one of that package; a new default ends the old one's. */
    public static synchronized void installBrowser(String packageName, String versionName,
            byte[] signature, boolean isDefault, boolean customTabs) {
        BROWSERS.removeIf(b -> b.packageName.equals(packageName));
        if (isDefault) {
            for (int i = 0; i < BROWSERS.size(); i++) {
                Browser b = BROWSERS.get(i);
                if (b.isDefault) {
                    BROWSERS.set(i, new Browser(b.packageName, b.versionName, b.signature, false, b.customTabs));
                }
            }
        }
        BROWSERS.add(new Browser(packageName, versionName, signature, isDefault, customTabs));
    }

    public static synchronized void uninstallAllBrowsers() {
        BROWSERS.clear();
    }

    public static synchronized List<Browser> browsers() {
        return new ArrayList<>(BROWSERS);
    }

    public static Context getContext() {
        return CONTEXT;
    }
}
