// Replacement of the bound library's ResponseTypeValues (written from the binding's calls): the
// response types of OAuth 2.0 and OpenID Connect.
package net.openid.appauth;

public class ResponseTypeValues {
    public static final String CODE = "code";
    public static final String TOKEN = "token";
    public static final String ID_TOKEN = "id_token";

    public ResponseTypeValues() {
    }
}
