// Stand-in for the Android host's android.app.PendingIntent (no Android device here): an intent
// that another part sends later, with extras filled in, as the app made it.
package android.app;

import android.content.Context;
import android.content.Intent;

import standin.Device;

public final class PendingIntent {
    private final Intent intent;

    private PendingIntent(Intent intent) {
        this.intent = new Intent(intent);
    }

    public static PendingIntent getActivity(Context context, int requestCode, Intent intent, int flags) {
        return new PendingIntent(intent);
    }

    public void send() {
        send(null, 0, null);
    }

    /** Starts the intent, with the fill-in intent's data and extras added. */
    public void send(Context context, int code, Intent fillInIntent) {
        Intent sent = new Intent(intent);
        if (fillInIntent != null) {
            sent.fillIn(fillInIntent);
        }
        Device.startActivity(sent);
    }
}
