// Replacement of the bound library's BrowserSelector (written from the binding's calls): lists the
// device's browsers (the default first; a package that offers custom tabs once with and once
// without them) and selects the first that a matcher accepts.
package net.openid.appauth.browser;

import android.content.Context;
import android.content.Intent;
import android.content.pm.PackageInfo;
import android.content.pm.PackageManager;
import android.content.pm.ResolveInfo;
import android.net.Uri;

import java.util.ArrayList;
import java.util.List;

public final class BrowserSelector {

    static final String ACTION_CUSTOM_TABS_CONNECTION =
            "android.support.customtabs.action.CustomTabsService";
    private static final Uri BROWSER_TEST_URI = Uri.parse("http://www.example.com");

    public BrowserSelector() {
    }

    public static List<BrowserDescriptor> getAllBrowsers(Context context) {
        PackageManager pm = context.getPackageManager();
        Intent browserIntent = new Intent(Intent.ACTION_VIEW, BROWSER_TEST_URI);
        ResolveInfo defaultHandler = pm.resolveActivity(browserIntent, 0);
        String defaultPackage = defaultHandler == null ? null : defaultHandler.activityInfo.packageName;

        List<BrowserDescriptor> browsers = new ArrayList<>();
        for (ResolveInfo info : pm.queryIntentActivities(browserIntent, PackageManager.GET_RESOLVED_FILTER)) {
            String packageName = info.activityInfo.packageName;
            PackageInfo packageInfo;
            try {
                packageInfo = pm.getPackageInfo(packageName, PackageManager.GET_SIGNATURES);
            } catch (PackageManager.NameNotFoundException e) {
                continue;
            }
            List<BrowserDescriptor> forPackage = new ArrayList<>();
            if (hasCustomTabs(pm, packageName)) {
                forPackage.add(new BrowserDescriptor(packageInfo, true));
            }
            forPackage.add(new BrowserDescriptor(packageInfo, false));
            browsers.addAll(packageName.equals(defaultPackage) ? 0 : browsers.size(), forPackage);
        }
        return browsers;
    }

    private static boolean hasCustomTabs(PackageManager pm, String packageName) {
        Intent serviceIntent = new Intent(ACTION_CUSTOM_TABS_CONNECTION);
        serviceIntent.setPackage(packageName);
        return pm.resolveService(serviceIntent, 0) != null;
    }

    /** The first browser that the matcher accepts, or null. */
    public static BrowserDescriptor select(Context context, BrowserMatcher browserMatcher) {
        for (BrowserDescriptor browser : getAllBrowsers(context)) {
            if (browserMatcher.matches(browser)) {
                return browser;
            }
        }
        return null;
    }
}
