// Replacement of the bound library's BuildConfig (written from the binding's calls): the build's
// constants, with the values that the binding publishes for them.
package net.openid.appauth;

public final class BuildConfig {
    public static final boolean DEBUG = false;
    public static final String APPLICATION_ID = "net.openid.appauth";
    public static final String BUILD_TYPE = "release";
    public static final String FLAVOR = "";
    public static final int VERSION_CODE = 150;
    public static final String VERSION_NAME = "0.4.1";

    public BuildConfig() {
    }
}
