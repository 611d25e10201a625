// Replacement of the bound library's TokenResponse (written from the binding's calls): the
// answer of the token endpoint (RFC 6749 section 5.1), built from its JSON, and its JSON form.
package net.openid.appauth;

import java.util.Arrays;
import java.util.HashSet;
import java.util.Map;
import java.util.Set;

import org.json.JSONException;
import org.json.JSONObject;

public class TokenResponse {

    public static final String TOKEN_TYPE_BEARER = "bearer";

    private static final String KEY_REQUEST = "request";
    private static final String KEY_EXPIRES_AT = "expires_at";
    private static final String KEY_ADDITIONAL_PARAMETERS = "additionalParameters";
    private static final String KEY_TOKEN_TYPE = "token_type";
    private static final String KEY_ACCESS_TOKEN = "access_token";
    private static final String KEY_EXPIRES_IN = "expires_in";
    private static final String KEY_REFRESH_TOKEN = "refresh_token";
    private static final String KEY_ID_TOKEN = "id_token";
    private static final String KEY_SCOPE = "scope";

    private static final Set<String> BUILT_IN_PARAMS = new HashSet<>(Arrays.asList(
            KEY_TOKEN_TYPE, KEY_ACCESS_TOKEN, KEY_EXPIRES_IN, KEY_REFRESH_TOKEN, KEY_ID_TOKEN, KEY_SCOPE));

    public final TokenRequest request;
    public final String tokenType;
    public final String accessToken;
    public final Long accessTokenExpirationTime;
    public final String idToken;
    public final String refreshToken;
    public final String scope;
    public final Map<String, String> additionalParameters;

    private TokenResponse(Builder b) {
        request = b.request;
        tokenType = b.tokenType;
        accessToken = b.accessToken;
        accessTokenExpirationTime = b.accessTokenExpirationTime;
        idToken = b.idToken;
        refreshToken = b.refreshToken;
        scope = b.scope;
        additionalParameters = JsonUtil.copy(b.additionalParameters);
    }

    public Set<String> getScopeSet() {
        return JsonUtil.split(scope);
    }

    public JSONObject jsonSerialize() {
        JSONObject json = new JSONObject();
        JsonUtil.put(json, KEY_REQUEST, request.jsonSerialize());
        JsonUtil.put(json, KEY_TOKEN_TYPE, tokenType);
        JsonUtil.put(json, KEY_ACCESS_TOKEN, accessToken);
        JsonUtil.put(json, KEY_EXPIRES_AT, accessTokenExpirationTime);
        JsonUtil.put(json, KEY_ID_TOKEN, idToken);
        JsonUtil.put(json, KEY_REFRESH_TOKEN, refreshToken);
        JsonUtil.put(json, KEY_SCOPE, scope);
        JsonUtil.put(json, KEY_ADDITIONAL_PARAMETERS, JsonUtil.mapToJson(additionalParameters));
        return json;
    }

    public String jsonSerializeString() {
        return jsonSerialize().toString();
    }

    public static TokenResponse jsonDeserialize(JSONObject json) throws JSONException {
        if (!json.has(KEY_REQUEST)) {
            throw new IllegalArgumentException("token request not provided and not found in JSON");
        }
        return new Builder(TokenRequest.jsonDeserialize(json.getJSONObject(KEY_REQUEST)))
                .setTokenType(JsonUtil.optString(json, KEY_TOKEN_TYPE))
                .setAccessToken(JsonUtil.optString(json, KEY_ACCESS_TOKEN))
                .setAccessTokenExpirationTime(JsonUtil.optLong(json, KEY_EXPIRES_AT))
                .setIdToken(JsonUtil.optString(json, KEY_ID_TOKEN))
                .setRefreshToken(JsonUtil.optString(json, KEY_REFRESH_TOKEN))
                .setScope(JsonUtil.optString(json, KEY_SCOPE))
                .setAdditionalParameters(JsonUtil.optStringMap(json, KEY_ADDITIONAL_PARAMETERS))
                .build();
    }

    public static TokenResponse jsonDeserialize(String jsonStr) throws JSONException {
        return jsonDeserialize(new JSONObject(jsonStr));
    }

    public static final class Builder {
        private TokenRequest request;
        private String tokenType;
        private String accessToken;
        private Long accessTokenExpirationTime;
        private String idToken;
        private String refreshToken;
        private String scope;
        private Map<String, String> additionalParameters;

        public Builder(TokenRequest request) {
            setRequest(request);
        }

        /** Reads the token endpoint's JSON answer; expires_in becomes an expiration time. */
        public Builder fromResponseJson(JSONObject json) throws JSONException {
            setTokenType(json.getString(KEY_TOKEN_TYPE));
            setAccessToken(JsonUtil.optString(json, KEY_ACCESS_TOKEN));
            setAccessTokenExpiresIn(JsonUtil.optLong(json, KEY_EXPIRES_IN));
            setRefreshToken(JsonUtil.optString(json, KEY_REFRESH_TOKEN));
            setIdToken(JsonUtil.optString(json, KEY_ID_TOKEN));
            setScope(JsonUtil.optString(json, KEY_SCOPE));
            setAdditionalParameters(JsonUtil.extraParameters(json, BUILT_IN_PARAMS));
            return this;
        }

        public Builder fromResponseJsonString(String jsonStr) throws JSONException {
            Preconditions.checkNotEmpty(jsonStr, "json cannot be null or empty");
            return fromResponseJson(new JSONObject(jsonStr));
        }

        public Builder setRequest(TokenRequest request) {
            this.request = Preconditions.checkNotNull(request, "request cannot be null");
            return this;
        }

        public Builder setTokenType(String tokenType) {
            this.tokenType = Preconditions.checkNullOrNotEmpty(tokenType, "token type must not be empty if defined");
            return this;
        }

        public Builder setAccessToken(String accessToken) {
            this.accessToken = Preconditions.checkNullOrNotEmpty(accessToken, "access token cannot be empty if specified");
            return this;
        }

        /** Seconds from now, or null for no expiration. */
        public Builder setAccessTokenExpiresIn(Long expiresIn) {
            this.accessTokenExpirationTime = expiresIn == null ? null
                    : System.currentTimeMillis() + expiresIn * 1000L;
            return this;
        }

        /** Milliseconds since the epoch, or null for no expiration. */
        public Builder setAccessTokenExpirationTime(Long expiresAt) {
            this.accessTokenExpirationTime = expiresAt;
            return this;
        }

        public Builder setIdToken(String idToken) {
            this.idToken = Preconditions.checkNullOrNotEmpty(idToken, "id token must not be empty if defined");
            return this;
        }

        public Builder setRefreshToken(String refreshToken) {
            this.refreshToken = Preconditions.checkNullOrNotEmpty(refreshToken, "refresh token must not be empty if defined");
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

        public Builder setAdditionalParameters(Map<String, String> additionalParameters) {
            this.additionalParameters = additionalParameters;
            return this;
        }

        public TokenResponse build() {
            return new TokenResponse(this);
        }
    }
}
