// Stands in for an Android device (there is none here): the browsers installed on it (package
// name, version, signature bytes, default or not, custom tabs or not), which a caller, the example
// or a test sets; the app's context on it; and its main thread, which starts activities, lets a
// browser open http(s) pages and hands the app the intents that were sent to it. A browser
// requests the page without following redirects; a redirect to the app's scheme goes to the
// app's RedirectUriReceiverActivity, any other answer ends as if the user closed the browser.
package standin;

import android.app.Activity;
import android.content.ActivityNotFoundException;
import android.content.Context;
import android.content.Intent;
import android.net.Uri;

import java.io.IOException;
import java.net.HttpURLConnection;
import java.net.URL;
import java.util.ArrayList;
import java.util.List;
import java.util.concurrent.ExecutorService;
import java.util.concurrent.Executors;
import java.util.concurrent.LinkedBlockingQueue;
import java.util.concurrent.TimeUnit;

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
    /** The app declares this activity for its redirect scheme, as every app of the library does. */
    private static final String REDIRECT_RECEIVER = "net.openid.appauth.RedirectUriReceiverActivity";
    private static final ExecutorService MAIN_THREAD = Executors.newSingleThreadExecutor(r -> {
        Thread thread = new Thread(r, "device main thread");
        thread.setDaemon(true);
        return thread;
    });
    private static final List<Activity> ACTIVITIES = new ArrayList<>();
    private static final LinkedBlockingQueue<Intent> DELIVERED = new LinkedBlockingQueue<>();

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

    /** An intent that was sent to the app, waiting up to the timeout; null if none came. */
    public static Intent takeDeliveredIntent(long timeoutMillis) throws InterruptedException {
        return DELIVERED.poll(timeoutMillis, TimeUnit.MILLISECONDS);
    }

    private static synchronized Browser browser(String packageName) {
        for (Browser b : BROWSERS) {
            if (b.packageName.equals(packageName)) {
                return b;
            }
        }
        return null;
    }

    /**
     * Starts what the intent names, later on the main thread: an activity class, an installed
     * browser for an http(s) page, the redirect receiver for any other scheme; an intent that names
     * none of them is delivered to the app.
     */
    public static void startActivity(final Intent intent) {
        final Uri data = intent.getData();
        final String scheme = data == null ? null : data.getScheme();
        final boolean web = "http".equals(scheme) || "https".equals(scheme);
        if (intent.getClassName() == null && Intent.ACTION_VIEW.equals(intent.getAction()) && web
                && browser(intent.getPackage()) == null) {
            throw new ActivityNotFoundException("No browser " + intent.getPackage() + " to view " + data);
        }
        MAIN_THREAD.execute(() -> {
            if (intent.getClassName() != null) {
                startActivityClass(intent.getClassName(), intent);
            } else if (Intent.ACTION_VIEW.equals(intent.getAction()) && web) {
                browse(data);
            } else if (Intent.ACTION_VIEW.equals(intent.getAction()) && data != null) {
                startActivityClass(REDIRECT_RECEIVER, intent);
            } else {
                DELIVERED.add(intent);
            }
        });
    }

    private static void startActivityClass(String className, Intent intent) {
        try {
            Activity existing = null;
            if ((intent.getFlags() & Intent.FLAG_ACTIVITY_CLEAR_TOP) != 0) {
                for (Activity a : ACTIVITIES) {
                    if (a.getClass().getName().equals(className)) {
                        existing = a;
                    }
                }
            }
            if (existing != null && (intent.getFlags() & Intent.FLAG_ACTIVITY_SINGLE_TOP) != 0) {
                Activity.lifecycle(existing, "newIntent", intent);
                Activity.lifecycle(existing, "resume", null);
                return;
            }
            Activity activity = (Activity) Class.forName(className).getConstructor().newInstance();
            ACTIVITIES.add(activity);
            Activity.lifecycle(activity, "create", intent);
            if (ACTIVITIES.contains(activity)) {
                Activity.lifecycle(activity, "resume", null);
            }
        } catch (ReflectiveOperationException e) {
            throw new ActivityNotFoundException("Cannot start " + className + ": " + e);
        }
    }

    public static void finish(Activity activity) {
        ACTIVITIES.remove(activity);
    }

    /** Requests the page; a redirect elsewhere than http(s) is viewed, else the user goes back. */
    private static void browse(Uri page) {
        String location = null;
        try {
            HttpURLConnection conn = (HttpURLConnection) new URL(page.toString()).openConnection();
            conn.setInstanceFollowRedirects(false);
            int status = conn.getResponseCode();
            if (status >= 300 && status < 400) {
                location = conn.getHeaderField("Location");
            }
            conn.disconnect();
        } catch (IOException e) {
            location = null;
        }
        String scheme = location == null ? null : Uri.parse(location).getScheme();
        if (location != null && !"http".equals(scheme) && !"https".equals(scheme)) {
            startActivity(new Intent(Intent.ACTION_VIEW, Uri.parse(location)));
        } else if (!ACTIVITIES.isEmpty()) {
            Activity.lifecycle(ACTIVITIES.get(ACTIVITIES.size() - 1), "resume", null);
        }
    }
}
