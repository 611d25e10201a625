// Replacement of the bound library's VersionRange (written from the binding's calls): the versions
// between an optional lower and an optional upper bound, both bounds included.
package net.openid.appauth.browser;

public class VersionRange {

    public static final VersionRange ANY_VERSION = new VersionRange(null, null);

    private final DelimitedVersion lowerBound;
    private final DelimitedVersion upperBound;

    /** A null bound leaves that side open. */
    public VersionRange(DelimitedVersion lowerBound, DelimitedVersion upperBound) {
        this.lowerBound = lowerBound;
        this.upperBound = upperBound;
    }

    public static VersionRange atLeast(String version) {
        return atLeast(DelimitedVersion.parse(version));
    }

    public static VersionRange atLeast(DelimitedVersion version) {
        return new VersionRange(version, null);
    }

    public static VersionRange atMost(String version) {
        return atMost(DelimitedVersion.parse(version));
    }

    public static VersionRange atMost(DelimitedVersion version) {
        return new VersionRange(null, version);
    }

    public static VersionRange between(String lowerBound, String upperBound) {
        return new VersionRange(DelimitedVersion.parse(lowerBound), DelimitedVersion.parse(upperBound));
    }

    public boolean matches(String version) {
        return matches(DelimitedVersion.parse(version));
    }

    public boolean matches(DelimitedVersion version) {
        return (lowerBound == null || lowerBound.compareTo(version) <= 0)
                && (upperBound == null || upperBound.compareTo(version) >= 0);
    }

    @Override
    public String toString() {
        if (lowerBound == null) {
            return upperBound == null ? "any version" : "version <= " + upperBound;
        }
        return upperBound == null ? "version >= " + lowerBound
                : "between " + lowerBound + " and " + upperBound;
    }
}
