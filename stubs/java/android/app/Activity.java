// Stand-in for the Android host's android.app.Activity (no Android device here): a screen that the
// stand-in device creates, resumes, hands new intents and finishes, on its main thread.
package android.app;

import android.content.Context;
import android.content.Intent;
import android.os.Bundle;

import standin.Device;

public class Activity extends Context {
    private Intent intent;

    public Activity() {
    }

    public Intent getIntent() {
        return intent;
    }

    public void setIntent(Intent newIntent) {
        intent = newIntent;
    }

    protected void onCreate(Bundle savedInstanceState) {
    }

    protected void onResume() {
    }

    protected void onNewIntent(Intent intent) {
    }

    public void finish() {
        Device.finish(this);
    }

    /** Runs a lifecycle step for the stand-in device, which lies in another package. */
    public static void lifecycle(Activity activity, String step, Intent intent) {
        switch (step) {
            case "create":
                activity.setIntent(intent);
                activity.onCreate(null);
                break;
            case "newIntent":
                activity.onNewIntent(intent);
                break;
            default:
                activity.onResume();
        }
    }
}
