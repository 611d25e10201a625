// Replacement of the bound library's ClientSecretPost (written from the binding's calls): the
// client id and secret as form parameters of the token request (RFC 6749 section 2.3.1).
package net.openid.appauth;

import java.util.LinkedHashMap;
import java.util.Map;

public class ClientSecretPost implements ClientAuthentication {
    public static final String NAME = "client_secret_post";

    private final String clientSecret;

    public ClientSecretPost(String clientSecret) {
        this.clientSecret = Preconditions.checkNotNull(clientSecret, "clientSecret cannot be null");
    }

    @Override
    public Map<String, String> getRequestHeaders(String clientId) {
        return null;
    }

    @Override
    public Map<String, String> getRequestParameters(String clientId) {
        Map<String, String> params = new LinkedHashMap<>();
        params.put(TokenRequest.PARAM_CLIENT_ID, clientId);
        params.put("client_secret", clientSecret);
        return params;
    }
}
