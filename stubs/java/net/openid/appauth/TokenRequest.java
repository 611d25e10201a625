// Replacement of the bound library's TokenRequest (written from the binding's calls): a request
// to the token endpoint (RFC 6749 sections 4.1.3 and 6), its form parameters and JSON form.
package net.openid.appauth;

import android.net.Uri;

import java.util.Arrays;
import java.util.LinkedHashMap;
import java.util.Map;
import java.util.Set;

import org.json.JSONException;
import org.json.JSONObject;

public class TokenRequest {

    public static final String GRANT_TYPE_PASSWORD = "password";
    public static final String GRANT_TYPE_CLIENT_CREDENTIALS = "client_credentials";

    static final String PARAM_CLIENT_ID = "client_id";
    private static final String PARAM_CODE = "code";
    private static final String PARAM_CODE_VERIFIER = "code_verifier";
    private static final String PARAM_GRANT_TYPE = "grant_type";
    private static final String PARAM_REDIRECT_URI = "redirect_uri";
    private static final String PARAM_REFRESH_TOKEN = "refresh_token";
    private static final String PARAM_SCOPE = "scope";

    private static final String KEY_CONFIGURATION = "configuration";
    private static final String KEY_ADDITIONAL_PARAMETERS = "additionalParameters";

    public final AuthorizationServiceConfiguration configuration;
    public final String clientId;
    public final String grantType;
    public final Uri redirectUri;
    public final String authorizationCode;
    public final String scope;
    public final String refreshToken;
    public final String codeVerifier;
    public final Map<String, String> additionalParameters;

    private TokenRequest(Builder b, String grantType) {
        configuration = b.configuration;
        clientId = b.clientId;
        this.grantType = grantType;
        redirectUri = b.redirectUri;
        authorizationCode = b.authorizationCode;
        scope = b.scope;
        refreshToken = b.refreshToken;
        codeVerifier = b.codeVerifier;
        additionalParameters = JsonUtil.copy(b.additionalParameters);
    }

    public Set<String> getScopeSet() {
        return JsonUtil.split(scope);
    }

    /** The form parameters of the request; client authentication adds its own. */
    public Map<String, String> getRequestParameters() {
        Map<String, String> params = new LinkedHashMap<>();
        params.put(PARAM_GRANT_TYPE, grantType);
        putIfNotNull(params, PARAM_REDIRECT_URI, redirectUri == null ? null : redirectUri.toString());
        putIfNotNull(params, PARAM_CODE, authorizationCode);
        putIfNotNull(params, PARAM_REFRESH_TOKEN, refreshToken);
        putIfNotNull(params, PARAM_CODE_VERIFIER, codeVerifier);
        putIfNotNull(params, PARAM_SCOPE, scope);
        params.putAll(additionalParameters);
        return params;
    }

    private static void putIfNotNull(Map<String, String> map, String key, String value) {
        if (value != null) {
            map.put(key, value);
        }
    }

    public JSONObject jsonSerialize() {
        JSONObject json = new JSONObject();
        JsonUtil.put(json, KEY_CONFIGURATION, configuration.toJson());
        JsonUtil.put(json, PARAM_CLIENT_ID, clientId);
        JsonUtil.put(json, PARAM_GRANT_TYPE, grantType);
        JsonUtil.put(json, PARAM_REDIRECT_URI, redirectUri);
        JsonUtil.put(json, PARAM_SCOPE, scope);
        JsonUtil.put(json, PARAM_CODE, authorizationCode);
        JsonUtil.put(json, PARAM_REFRESH_TOKEN, refreshToken);
        JsonUtil.put(json, PARAM_CODE_VERIFIER, codeVerifier);
        JsonUtil.put(json, KEY_ADDITIONAL_PARAMETERS, JsonUtil.mapToJson(additionalParameters));
        return json;
    }

    public String jsonSerializeString() {
        return jsonSerialize().toString();
    }

    public static TokenRequest jsonDeserialize(JSONObject json) throws JSONException {
        Preconditions.checkNotNull(json, "json object cannot be null");
        return new Builder(
                AuthorizationServiceConfiguration.fromJson(json.getJSONObject(KEY_CONFIGURATION)),
                json.getString(PARAM_CLIENT_ID))
                .setGrantType(json.getString(PARAM_GRANT_TYPE))
                .setRedirectUri(JsonUtil.optUri(json, PARAM_REDIRECT_URI))
                .setScope(JsonUtil.optString(json, PARAM_SCOPE))
                .setAuthorizationCode(JsonUtil.optString(json, PARAM_CODE))
                .setRefreshToken(JsonUtil.optString(json, PARAM_REFRESH_TOKEN))
                .setCodeVerifier(JsonUtil.optString(json, PARAM_CODE_VERIFIER))
                .setAdditionalParameters(JsonUtil.optStringMap(json, KEY_ADDITIONAL_PARAMETERS))
                .build();
    }

    public static TokenRequest jsonDeserialize(String json) throws JSONException {
        Preconditions.checkNotNull(json, "json string cannot be null");
        return jsonDeserialize(new JSONObject(json));
    }

    public static final class Builder {
        private AuthorizationServiceConfiguration configuration;
        private String clientId;
        private String grantType;
        private Uri redirectUri;
        private String scope;
        private String authorizationCode;
        private String refreshToken;
        private String codeVerifier;
        private Map<String, String> additionalParameters;

        public Builder(AuthorizationServiceConfiguration configuration, String clientId) {
            setConfiguration(configuration);
            setClientId(clientId);
        }

        public Builder setConfiguration(AuthorizationServiceConfiguration configuration) {
            this.configuration = Preconditions.checkNotNull(configuration);
            return this;
        }

        public Builder setClientId(String clientId) {
            this.clientId = Preconditions.checkNotEmpty(clientId, "clientId cannot be null or empty");
            return this;
        }

        public Builder setGrantType(String grantType) {
            this.grantType = Preconditions.checkNullOrNotEmpty(grantType, "grantType cannot be empty");
            return this;
        }

        public Builder setRedirectUri(Uri redirectUri) {
            if (redirectUri != null) {
                Preconditions.checkNotNull(redirectUri.getScheme(), "redirectUri must have a scheme");
            }
            this.redirectUri = redirectUri;
            return this;
        }

        /** A space-delimited scope string; null or empty clears the scope. */
        public Builder setScope(String scope) {
            this.scope = JsonUtil.scope(scope);
            return this;
        }

        public Builder setScopes(String... scopes) {
            return setScopes(scopes == null ? null : Arrays.asList(scopes));
        }

        public Builder setScopes(Iterable<String> scopes) {
            this.scope = JsonUtil.join(scopes);
            return this;
        }

        public Builder setAuthorizationCode(String authorizationCode) {
            this.authorizationCode = Preconditions.checkNullOrNotEmpty(authorizationCode,
                    "authorization code must not be empty");
            return this;
        }

        public Builder setRefreshToken(String refreshToken) {
            this.refreshToken = Preconditions.checkNullOrNotEmpty(refreshToken,
                    "refresh token cannot be empty if defined");
            return this;
        }

        public Builder setCodeVerifier(String codeVerifier) {
            if (codeVerifier != null) {
                CodeVerifierUtil.checkCodeVerifier(codeVerifier);
            }
            this.codeVerifier = codeVerifier;
            return this;
        }

        public Builder setAdditionalParameters(Map<String, String> additionalParameters) {
            this.additionalParameters = additionalParameters;
            return this;
        }

        /**
         * Without a grant type, a code means authorization_code and a refresh token refresh_token;
         * each of those grants needs its value, and authorization_code its redirect URI.
         */
        public TokenRequest build() {
            String grant = grantType;
            if (grant == null) {
                grant = authorizationCode != null ? GrantTypeValues.AUTHORIZATION_CODE
                        : refreshToken != null ? GrantTypeValues.REFRESH_TOKEN : null;
            }
            if (grant == null) {
                throw new IllegalStateException("grant type not specified and cannot be inferred");
            }
            if (GrantTypeValues.AUTHORIZATION_CODE.equals(grant)) {
                Preconditions.checkNotNull(authorizationCode,
                        "authorization code must be specified for grant_type = authorization_code");
                Preconditions.checkNotNull(redirectUri,
                        "redirect URI must be specified for grant_type = authorization_code");
            }
            if (GrantTypeValues.REFRESH_TOKEN.equals(grant)) {
                Preconditions.checkNotNull(refreshToken,
                        "refresh token must be specified for grant_type = refresh_token");
            }
            return new TokenRequest(this, grant);
        }
    }
}
