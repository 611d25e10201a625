// Replacement of the bound library's ClientAuthentication (written from the binding's calls): how
// a client authenticates at the token endpoint (RFC 6749 section 2.3), as headers and parameters.
package net.openid.appauth;

import java.util.Map;

public interface ClientAuthentication {

    /** The HTTP headers to add to a token request, or null for none. */
    Map<String, String> getRequestHeaders(String clientId);

    /** The form parameters to add to a token request, or null for none. */
    Map<String, String> getRequestParameters(String clientId);

    /** A client authentication method that this library does not offer. */
    class UnsupportedAuthenticationMethod extends Exception {
        private final String authMethod;

        public UnsupportedAuthenticationMethod(String authMethod) {
            super("Unsupported client authentication method: " + authMethod);
            this.authMethod = authMethod;
        }

        public String getUnsupportedAuthenticationMethod() {
            return authMethod;
        }
    }
}
