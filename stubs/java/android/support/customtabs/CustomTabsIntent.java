// Stand-in for the Android Support Library's CustomTabsIntent (no Android device here): the VIEW
// intent with which a browser shows a page as a custom tab.
package android.support.customtabs;

import android.content.Intent;

public final class CustomTabsIntent {
    public static final String EXTRA_SESSION = "android.support.customtabs.extra.SESSION";

    public final Intent intent;

    private CustomTabsIntent(Intent intent) {
        this.intent = intent;
    }

    public static final class Builder {
        public Builder() {
        }

        public CustomTabsIntent build() {
            Intent intent = new Intent(Intent.ACTION_VIEW);
            intent.putExtra(EXTRA_SESSION, "");
            return new CustomTabsIntent(intent);
        }
    }
}
