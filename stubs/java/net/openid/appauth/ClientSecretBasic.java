// Replacement of the bound library's ClientSecretBasic (written from the binding's calls): the
// client id and secret in an HTTP Basic Authorization header (RFC 6749 section 2.3.1).
package net.openid.appauth;

import java.io.UnsupportedEncodingException;
import java.net.URLEncoder;
import java.nio.charset.StandardCharsets;
import java.util.Base64;
import java.util.Collections;
import java.util.Map;

public class ClientSecretBasic implements ClientAuthentication {
    public static final String NAME = "client_secret_basic";

    private final String clientSecret;

    public ClientSecretBasic(String clientSecret) {
        this.clientSecret = Preconditions.checkNotNull(clientSecret, "clientSecret cannot be null");
    }

    /** Both values are form-encoded before they are joined by ':' and base64-encoded. */
    @Override
    public Map<String, String> getRequestHeaders(String clientId) {
        try {
            String credentials = URLEncoder.encode(clientId, "UTF-8") + ":"
                    + URLEncoder.encode(clientSecret, "UTF-8");
            String encoded = Base64.getEncoder().encodeToString(
                    credentials.getBytes(StandardCharsets.UTF_8));
            return Collections.singletonMap("Authorization", "Basic " + encoded);
        } catch (UnsupportedEncodingException e) {
            throw new IllegalStateException(e);
        }
    }

    @Override
    public Map<String, String> getRequestParameters(String clientId) {
        return null;
    }
}
