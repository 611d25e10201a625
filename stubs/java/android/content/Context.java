// Stand-in for the Android host's android.content.Context (no Android device here): the app's
// view of the stand-in device.
package android.content;

import android.content.pm.PackageManager;

import standin.Device;

public class Context {

    public Context() {
    }

    public PackageManager getPackageManager() {
        return new PackageManager();
    }

    public void startActivity(Intent intent) {
        Device.startActivity(intent);
    }
}
