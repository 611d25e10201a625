// Stand-in for the Android host's android.content.pm.ActivityInfo (no Android device here).
package android.content.pm;

public class ActivityInfo {
    public String packageName;

    public ActivityInfo() {
    }
}
