// Stand-in for the Android host's android.content.pm.PackageInfo (no Android device here).
package android.content.pm;

public class PackageInfo {
    public String packageName;
    public String versionName;
    public Signature[] signatures;

    public PackageInfo() {
    }
}
