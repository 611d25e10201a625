// Stand-in for the Android host's android.content.pm.PackageManager (no Android device here):
// answers from the browsers installed on the stand-in device.
package android.content.pm;

import android.content.Intent;

import java.util.ArrayList;
import java.util.List;

import standin.Device;

public class PackageManager {
    public static final int GET_SIGNATURES = 64;
    public static final int GET_RESOLVED_FILTER = 64;

    public static class NameNotFoundException extends Exception {
        public NameNotFoundException(String name) {
            super(name);
        }
    }

    private static ResolveInfo resolveInfo(Device.Browser browser) {
        ResolveInfo info = new ResolveInfo();
        info.activityInfo = new ActivityInfo();
        info.activityInfo.packageName = browser.packageName;
        return info;
    }

    private static boolean isWebView(Intent intent) {
        String scheme = intent.getData() == null ? null : intent.getData().getScheme();
        return Intent.ACTION_VIEW.equals(intent.getAction())
                && ("http".equals(scheme) || "https".equals(scheme));
    }

    /** The browsers, in their order of installation, for a VIEW intent of an http(s) URI. */
    public List<ResolveInfo> queryIntentActivities(Intent intent, int flags) {
        List<ResolveInfo> found = new ArrayList<>();
        if (isWebView(intent)) {
            for (Device.Browser browser : Device.browsers()) {
                found.add(resolveInfo(browser));
            }
        }
        return found;
    }

    /** The default browser for a VIEW intent of an http(s) URI, or null. */
    public ResolveInfo resolveActivity(Intent intent, int flags) {
        if (isWebView(intent)) {
            for (Device.Browser browser : Device.browsers()) {
                if (browser.isDefault) {
                    return resolveInfo(browser);
                }
            }
        }
        return null;
    }

    /** The custom tabs service of the intent's package, where that browser offers one. */
    public ResolveInfo resolveService(Intent intent, int flags) {
        for (Device.Browser browser : Device.browsers()) {
            if (browser.packageName.equals(intent.getPackage()) && browser.customTabs) {
                return resolveInfo(browser);
            }
        }
        return null;
    }

    public PackageInfo getPackageInfo(String packageName, int flags) throws NameNotFoundException {
        for (Device.Browser browser : Device.browsers()) {
            if (browser.packageName.equals(packageName)) {
                PackageInfo info = new PackageInfo();
                info.packageName = browser.packageName;
                info.versionName = browser.versionName;
                if ((flags & GET_SIGNATURES) != 0) {
                    info.signatures = new Signature[] {new Signature(browser.signature)};
                }
                return info;
            }
        }
        throw new NameNotFoundException(packageName);
    }
}
