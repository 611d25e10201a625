// Replacement of the bound library's NoClientAuthentication (written from the binding's calls): a
// public client, which only names itself by client_id (RFC 6749 section 4.1.3).
package net.openid.appauth;

import java.util.Collections;
import java.util.Map;

public class NoClientAuthentication implements ClientAuthentication {
    public static final String NAME = "none";
    public static final NoClientAuthentication INSTANCE = new NoClientAuthentication();

    private NoClientAuthentication() {
    }

    @Override
    public Map<String, String> getRequestHeaders(String clientId) {
        return null;
    }

    @Override
    public Map<String, String> getRequestParameters(String clientId) {
        return Collections.singletonMap(TokenRequest.PARAM_CLIENT_ID, clientId);
    }
}
