// Replacement of the bound library's AuthorizationException (written from the binding's calls):
// an error of an authorization, token, registration or general kind, identified by type and
// code, with the OAuth error, description and URI; carried in JSON and in intents.
package net.openid.appauth;

import android.content.Intent;
import android.net.Uri;

import java.util.HashMap;
import java.util.Map;

import org.json.JSONException;
import org.json.JSONObject;

public final class AuthorizationException extends Exception {

    public static final String EXTRA_EXCEPTION = "net.openid.appauth.AuthorizationException";
    public static final String PARAM_ERROR = "error";
    public static final String PARAM_ERROR_DESCRIPTION = "error_description";
    public static final String PARAM_ERROR_URI = "error_uri";

    public static final int TYPE_GENERAL_ERROR = 0;
    public static final int TYPE_OAUTH_AUTHORIZATION_ERROR = 1;
    public static final int TYPE_OAUTH_TOKEN_ERROR = 2;
    public static final int TYPE_RESOURCE_SERVER_AUTHORIZATION_ERROR = 3;
    public static final int TYPE_OAUTH_REGISTRATION_ERROR = 4;

    private static final String KEY_TYPE = "type";
    private static final String KEY_CODE = "code";
    private static final String KEY_ERROR = "error";
    private static final String KEY_ERROR_DESCRIPTION = "errorDescription";
    private static final String KEY_ERROR_URI = "errorUri";

    /** Codes are numbered within their type, from type * 1000. */
    private static final int CODES_PER_TYPE = 1000;

    public final int type;
    public final int code;
    public final String error;
    public final String errorDescription;
    public final Uri errorUri;

    public AuthorizationException(int type, int code, String error, String errorDescription,
            Uri errorUri, Throwable rootCause) {
        super(errorDescription, rootCause);
        this.type = type;
        this.code = code;
        this.error = error;
        this.errorDescription = errorDescription;
        this.errorUri = errorUri;
    }

    private static AuthorizationException general(int index, String description) {
        return new AuthorizationException(TYPE_GENERAL_ERROR, TYPE_GENERAL_ERROR * CODES_PER_TYPE + index,
                null, description, null, null);
    }

    private static AuthorizationException oauth(Map<String, AuthorizationException> byError,
            int type, int index, String error) {
        AuthorizationException ex = new AuthorizationException(type, type * CODES_PER_TYPE + index,
                error, null, null, null);
        if (error != null) {
            byError.put(error, ex);
        }
        return ex;
    }

    private static AuthorizationException lookup(Map<String, AuthorizationException> byError,
            String error, AuthorizationException other) {
        AuthorizationException ex = error == null ? null : byError.get(error);
        return ex != null ? ex : other;
    }

    public static final class GeneralErrors {
        public static final AuthorizationException INVALID_DISCOVERY_DOCUMENT =
                general(0, "The discovery document is not valid");
        public static final AuthorizationException USER_CANCELED_AUTH_FLOW =
                general(1, "The user canceled the authorization flow");
        public static final AuthorizationException PROGRAM_CANCELED_AUTH_FLOW =
                general(2, "The program canceled the authorization flow");
        public static final AuthorizationException NETWORK_ERROR =
                general(3, "A network error occurred");
        public static final AuthorizationException SERVER_ERROR =
                general(4, "The server returned an error");
        public static final AuthorizationException JSON_DESERIALIZATION_ERROR =
                general(5, "The JSON could not be read");
        public static final AuthorizationException TOKEN_RESPONSE_CONSTRUCTION_ERROR =
                general(6, "The token response could not be constructed");
        public static final AuthorizationException INVALID_REGISTRATION_RESPONSE =
                general(7, "The registration response is not valid");

        public GeneralErrors() {
        }
    }

    public static final class AuthorizationRequestErrors {
        private static final Map<String, AuthorizationException> BY_ERROR = new HashMap<>();

        public static final AuthorizationException INVALID_REQUEST =
                oauth(BY_ERROR, TYPE_OAUTH_AUTHORIZATION_ERROR, 0, "invalid_request");
        public static final AuthorizationException UNAUTHORIZED_CLIENT =
                oauth(BY_ERROR, TYPE_OAUTH_AUTHORIZATION_ERROR, 1, "unauthorized_client");
        public static final AuthorizationException ACCESS_DENIED =
                oauth(BY_ERROR, TYPE_OAUTH_AUTHORIZATION_ERROR, 2, "access_denied");
        public static final AuthorizationException UNSUPPORTED_RESPONSE_TYPE =
                oauth(BY_ERROR, TYPE_OAUTH_AUTHORIZATION_ERROR, 3, "unsupported_response_type");
        public static final AuthorizationException INVALID_SCOPE =
                oauth(BY_ERROR, TYPE_OAUTH_AUTHORIZATION_ERROR, 4, "invalid_scope");
        public static final AuthorizationException SERVER_ERROR =
                oauth(BY_ERROR, TYPE_OAUTH_AUTHORIZATION_ERROR, 5, "server_error");
        public static final AuthorizationException TEMPORARILY_UNAVAILABLE =
                oauth(BY_ERROR, TYPE_OAUTH_AUTHORIZATION_ERROR, 6, "temporarily_unavailable");
        public static final AuthorizationException CLIENT_ERROR =
                oauth(BY_ERROR, TYPE_OAUTH_AUTHORIZATION_ERROR, 7, null);
        public static final AuthorizationException OTHER =
                oauth(BY_ERROR, TYPE_OAUTH_AUTHORIZATION_ERROR, 8, null);
        public static final AuthorizationException STATE_MISMATCH = new AuthorizationException(
                TYPE_OAUTH_AUTHORIZATION_ERROR, TYPE_OAUTH_AUTHORIZATION_ERROR * CODES_PER_TYPE + 9,
                null, "The response state does not match the request state", null, null);

        public AuthorizationRequestErrors() {
        }

        /** The error of this group for an OAuth error code; OTHER for one it does not know. */
        public static AuthorizationException byString(String error) {
            return lookup(BY_ERROR, error, OTHER);
        }
    }

    public static final class TokenRequestErrors {
        private static final Map<String, AuthorizationException> BY_ERROR = new HashMap<>();

        public static final AuthorizationException INVALID_REQUEST =
                oauth(BY_ERROR, TYPE_OAUTH_TOKEN_ERROR, 0, "invalid_request");
        public static final AuthorizationException INVALID_CLIENT =
                oauth(BY_ERROR, TYPE_OAUTH_TOKEN_ERROR, 1, "invalid_client");
        public static final AuthorizationException INVALID_GRANT =
                oauth(BY_ERROR, TYPE_OAUTH_TOKEN_ERROR, 2, "invalid_grant");
        public static final AuthorizationException UNAUTHORIZED_CLIENT =
                oauth(BY_ERROR, TYPE_OAUTH_TOKEN_ERROR, 3, "unauthorized_client");
        public static final AuthorizationException UNSUPPORTED_GRANT_TYPE =
                oauth(BY_ERROR, TYPE_OAUTH_TOKEN_ERROR, 4, "unsupported_grant_type");
        public static final AuthorizationException INVALID_SCOPE =
                oauth(BY_ERROR, TYPE_OAUTH_TOKEN_ERROR, 5, "invalid_scope");
        public static final AuthorizationException CLIENT_ERROR =
                oauth(BY_ERROR, TYPE_OAUTH_TOKEN_ERROR, 6, null);
        public static final AuthorizationException OTHER =
                oauth(BY_ERROR, TYPE_OAUTH_TOKEN_ERROR, 7, null);

        public TokenRequestErrors() {
        }

        /** The error of this group for an OAuth error code; OTHER for one it does not know. */
        public static AuthorizationException byString(String error) {
            return lookup(BY_ERROR, error, OTHER);
        }
    }

    public static final class RegistrationRequestErrors {
        private static final Map<String, AuthorizationException> BY_ERROR = new HashMap<>();

        public static final AuthorizationException INVALID_REQUEST =
                oauth(BY_ERROR, TYPE_OAUTH_REGISTRATION_ERROR, 0, "invalid_request");
        public static final AuthorizationException INVALID_REDIRECT_URI =
                oauth(BY_ERROR, TYPE_OAUTH_REGISTRATION_ERROR, 1, "invalid_redirect_uri");
        public static final AuthorizationException INVALID_CLIENT_METADATA =
                oauth(BY_ERROR, TYPE_OAUTH_REGISTRATION_ERROR, 2, "invalid_client_metadata");
        public static final AuthorizationException CLIENT_ERROR =
                oauth(BY_ERROR, TYPE_OAUTH_REGISTRATION_ERROR, 3, null);
        public static final AuthorizationException OTHER =
                oauth(BY_ERROR, TYPE_OAUTH_REGISTRATION_ERROR, 4, null);

        public RegistrationRequestErrors() {
        }

        /** The error of this group for an OAuth error code; OTHER for one it does not know. */
        public static AuthorizationException byString(String error) {
            return lookup(BY_ERROR, error, OTHER);
        }
    }

    /** The authorization error that a redirect URI's error, error_description and error_uri name. */
    public static AuthorizationException fromOAuthRedirect(Uri redirectUri) {
        String error = redirectUri.getQueryParameter(PARAM_ERROR);
        String errorDescription = redirectUri.getQueryParameter(PARAM_ERROR_DESCRIPTION);
        String errorUri = redirectUri.getQueryParameter(PARAM_ERROR_URI);
        AuthorizationException base = AuthorizationRequestErrors.byString(error);
        return new AuthorizationException(base.type, base.code, error,
                errorDescription != null ? errorDescription : base.errorDescription,
                errorUri != null ? Uri.parse(errorUri) : base.errorUri, null);
    }

    /** The template's type and code, with the values given in place of its own where not null. */
    public static AuthorizationException fromOAuthTemplate(AuthorizationException ex,
            String errorOverride, String errorDescriptionOverride, Uri errorUriOverride) {
        return new AuthorizationException(ex.type, ex.code,
                errorOverride != null ? errorOverride : ex.error,
                errorDescriptionOverride != null ? errorDescriptionOverride : ex.errorDescription,
                errorUriOverride != null ? errorUriOverride : ex.errorUri, null);
    }

    /** The template's values, with the cause that led to it. */
    public static AuthorizationException fromTemplate(AuthorizationException ex, Throwable rootCause) {
        return new AuthorizationException(ex.type, ex.code, ex.error, ex.errorDescription,
                ex.errorUri, rootCause);
    }

    public JSONObject toJson() {
        JSONObject json = new JSONObject();
        try {
            json.put(KEY_TYPE, type);
            json.put(KEY_CODE, code);
            json.putOpt(KEY_ERROR, error);
            json.putOpt(KEY_ERROR_DESCRIPTION, errorDescription);
            json.putOpt(KEY_ERROR_URI, errorUri == null ? null : errorUri.toString());
        } catch (JSONException e) {
            throw new IllegalStateException(e);
        }
        return json;
    }

    public String toJsonString() {
        return toJson().toString();
    }

    public static AuthorizationException fromJson(String jsonStr) throws JSONException {
        Preconditions.checkNotEmpty(jsonStr, "jsonStr cannot be null or empty");
        return fromJson(new JSONObject(jsonStr));
    }

    public static AuthorizationException fromJson(JSONObject json) throws JSONException {
        Preconditions.checkNotNull(json, "json cannot be null");
        String errorUri = json.isNull(KEY_ERROR_URI) ? null : json.getString(KEY_ERROR_URI);
        return new AuthorizationException(json.getInt(KEY_TYPE), json.getInt(KEY_CODE),
                json.isNull(KEY_ERROR) ? null : json.getString(KEY_ERROR),
                json.isNull(KEY_ERROR_DESCRIPTION) ? null : json.getString(KEY_ERROR_DESCRIPTION),
                errorUri == null ? null : Uri.parse(errorUri), null);
    }

    public Intent toIntent() {
        Intent data = new Intent();
        data.putExtra(EXTRA_EXCEPTION, toJsonString());
        return data;
    }

    /** The exception that an intent carries, or null where it carries none. */
    public static AuthorizationException fromIntent(Intent data) {
        Preconditions.checkNotNull(data);
        if (!data.hasExtra(EXTRA_EXCEPTION)) {
            return null;
        }
        try {
            return fromJson(data.getStringExtra(EXTRA_EXCEPTION));
        } catch (JSONException e) {
            throw new IllegalArgumentException("Intent contains malformed exception data", e);
        }
    }

    @Override
    public boolean equals(Object obj) {
        if (obj == this) {
            return true;
        }
        if (!(obj instanceof AuthorizationException)) {
            return false;
        }
        AuthorizationException other = (AuthorizationException) obj;
        return type == other.type && code == other.code;
    }

    @Override
    public int hashCode() {
        return 31 * type + code;
    }

    @Override
    public String toString() {
        return "AuthorizationException: " + toJsonString();
    }
}
