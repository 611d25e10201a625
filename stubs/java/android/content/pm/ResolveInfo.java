// Stand-in for the Android host's android.content.pm.ResolveInfo (no Android device here).
package android.content.pm;

public class ResolveInfo {
    public ActivityInfo activityInfo;

    public ResolveInfo() {
    }
}
