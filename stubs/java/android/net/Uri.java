// Stand-in for the Android host's android.net.Uri (no Android device here): an immutable URI
// reference kept as its string, with the parts that the library's replacement reads.
package android.net;

import java.io.UnsupportedEncodingException;
import java.net.URI;
import java.net.URISyntaxException;
import java.net.URLDecoder;
import java.net.URLEncoder;
import java.util.LinkedHashSet;
import java.util.Set;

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
        for (String pair : query.split("&")) {
            int eq = pair.indexOf('=');
            if (decode(eq < 0 ? pair : pair.substring(0, eq)).equals(key)) {
                return eq < 0 ? "" : decode(pair.substring(eq + 1));
            }
        }
        return null;
    }

    /** The decoded names of the query parameters, in their order. */
    public Set<String> getQueryParameterNames() {
        Set<String> names = new LinkedHashSet<>();
        String query = toJavaUri().getRawQuery();
        if (query != null) {
            for (String pair : query.split("&")) {
                int eq = pair.indexOf('=');
                names.add(decode(eq < 0 ? pair : pair.substring(0, eq)));
            }
        }
        return names;
    }

    private static String decode(String s) {
        try {
            return URLDecoder.decode(s, "UTF-8");
        } catch (UnsupportedEncodingException e) {
            throw new IllegalStateException(e);
        }
    }

    static String encode(String s) {
        try {
            return URLEncoder.encode(s, "UTF-8").replace("+", "%20");
        } catch (UnsupportedEncodingException e) {
            throw new IllegalStateException(e);
        }
    }

    public Builder buildUpon() {
        return new Builder(uriString);
    }

    /** Adds path segments and query parameters, percent-encoded, to a URI. */
    public static final class Builder {
        private final StringBuilder base;
        private final StringBuilder query = new StringBuilder();
        private final String fragment;

        Builder(String uriString) {
            int hash = uriString.indexOf('#');
            fragment = hash < 0 ? null : uriString.substring(hash);
            String rest = hash < 0 ? uriString : uriString.substring(0, hash);
            int q = rest.indexOf('?');
            base = new StringBuilder(q < 0 ? rest : rest.substring(0, q));
            if (q >= 0) {
                query.append(rest.substring(q + 1));
            }
        }

        public Builder appendPath(String segment) {
            if (base.length() == 0 || base.charAt(base.length() - 1) != '/') {
                base.append('/');
            }
            base.append(encode(segment));
            return this;
        }

        public Builder appendQueryParameter(String key, String value) {
            if (query.length() > 0) {
                query.append('&');
            }
            query.append(encode(key)).append('=').append(encode(value));
            return this;
        }

        public Uri build() {
            return new Uri(base + (query.length() > 0 ? "?" + query : "")
                    + (fragment != null ? fragment : ""));
        }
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
