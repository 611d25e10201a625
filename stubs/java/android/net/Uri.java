// Stand-in for the Android host's android.net.Uri (no Android device here): an immutable URI
// reference kept as its string, with the parts that the library's replacement reads.
package android.net;

import java.io.UnsupportedEncodingException;
import java.net.URI;
import java.net.URISyntaxException;
import java.net.URLDecoder;

public class Uri {
    private final String uriString;

    private Uri(String uriString) {
        this.uriString = uriString;
    }

    public static Uri parse(String uriString) {
        if (uriString == null) {
            throw new NullPointerException("uriString");
        }
        return new Uri(uriString);
    }

    private URI toJavaUri() {
        try {
            return new URI(uriString);
        } catch (URISyntaxException e) {
            throw new IllegalArgumentException("not a URI: " + uriString, e);
        }
    }

    public String getScheme() {
        return toJavaUri().getScheme();
    }

    /** The decoded value of the first query parameter with this name, or null. */
    public String getQueryParameter(String key) {
        String query = toJavaUri().getRawQuery();
        if (query == null) {
            return null;
        }
        try {
            for (String pair : query.split("&")) {
                int eq = pair.indexOf('=');
                String name = URLDecoder.decode(eq < 0 ? pair : pair.substring(0, eq), "UTF-8");
                if (name.equals(key)) {
                    return eq < 0 ? "" : URLDecoder.decode(pair.substring(eq + 1), "UTF-8");
                }
            }
        } catch (UnsupportedEncodingException e) {
            throw new IllegalStateException(e);
        }
        return null;
    }

    @Override
    public boolean equals(Object other) {
        return other instanceof Uri && uriString.equals(((Uri) other).uriString);
    }

    @Override
    public int hashCode() {
        return uriString.hashCode();
    }

    @Override
    public String toString() {
        return uriString;
    }
}
