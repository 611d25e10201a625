// Replacement of the bound library's GrantTypeValues (written from the binding's calls): the
// OAuth 2.0 grant types of RFC 6749.
package net.openid.appauth;

public class GrantTypeValues {
    public static final String AUTHORIZATION_CODE = "authorization_code";
    public static final String IMPLICIT = "implicit";
    public static final String REFRESH_TOKEN = "refresh_token";

    public GrantTypeValues() {
    }
}
