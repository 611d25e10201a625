// Replacement of the bound library's AuthorizationResponse (written from the binding's calls):
// the authorization endpoint's answer as carried by the redirect URI (RFC 6749 section 4.1.2),
// the token exchange request that follows it, and its JSON and intent forms.
package net.openid.appauth;

import android.content.Intent;
import android.net.Uri;

import java.util.Arrays;
import java.util.Collections;
import java.util.HashSet;
import java.util.LinkedHashMap;
import java.util.Map;
import java.util.Set;

import org.json.JSONException;
import org.json.JSONObject;

public class AuthorizationResponse {

    public static final String EXTRA_RESPONSE = "net.openid.appauth.AuthorizationResponse";
    public static final String TOKEN_TYPE_BEARER = "bearer";

    private static final String KEY_REQUEST = "request";
    private static final String KEY_EXPIRES_AT = "expires_at";
    private static final String KEY_ADDITIONAL_PARAMETERS = "additional_parameters";
    private static final String KEY_STATE = "state";
    private static final String KEY_TOKEN_TYPE = "token_type";
    private static final String KEY_CODE = "code";
    private static final String KEY_ACCESS_TOKEN = "access_token";
    private static final String KEY_EXPIRES_IN = "expires_in";
    private static final String KEY_ID_TOKEN = "id_token";
    private static final String KEY_SCOPE = "scope";

    private static final Set<String> BUILT_IN_PARAMS = new HashSet<>(Arrays.asList(
            KEY_STATE, KEY_TOKEN_TYPE, KEY_CODE, KEY_ACCESS_TOKEN, KEY_EXPIRES_IN, KEY_ID_TOKEN, KEY_SCOPE));

    public final AuthorizationRequest request;
    public final String state;
    public final String tokenType;
    public final String authorizationCode;
    public final String accessToken;
    public final Long accessTokenExpirationTime;
    public final String idToken;
    public final String scope;
    public final Map<String, String> additionalParameters;

    private AuthorizationResponse(Builder b) {
        request = b.request;
        state = b.state;
        tokenType = b.tokenType;
        authorizationCode = b.authorizationCode;
        accessToken = b.accessToken;
        accessTokenExpirationTime = b.accessTokenExpirationTime;
        idToken = b.idToken;
        scope = b.scope;
        additionalParameters = JsonUtil.copy(b.additionalParameters);
    }

    public Set<String> getScopeSet() {
        return JsonUtil.split(scope);
    }

    public boolean hasAccessTokenExpired() {
        return accessTokenExpirationTime != null
                && System.currentTimeMillis() > accessTokenExpirationTime;
    }

    public TokenRequest createTokenExchangeRequest() {
        return createTokenExchangeRequest(Collections.<String, String>emptyMap());
    }

    /** The authorization_code grant for this response's code, with the request's PKCE verifier. */
    public TokenRequest createTokenExchangeRequest(Map<String, String> additionalExchangeParameters) {
        Preconditions.checkNotNull(additionalExchangeParameters,
                "additionalExchangeParameters cannot be null");
        if (authorizationCode == null) {
            throw new IllegalStateException("authorizationCode not available for exchange request");
        }
        return new TokenRequest.Builder(request.configuration, request.clientId)
                .setGrantType(GrantTypeValues.AUTHORIZATION_CODE)
                .setRedirectUri(request.redirectUri)
                .setCodeVerifier(request.codeVerifier)
                .setAuthorizationCode(authorizationCode)
                .setAdditionalParameters(additionalExchangeParameters)
                .build();
    }

    public JSONObject jsonSerialize() {
        JSONObject json = new JSONObject();
        JsonUtil.put(json, KEY_REQUEST, request.jsonSerialize());
        JsonUtil.put(json, KEY_STATE, state);
        JsonUtil.put(json, KEY_TOKEN_TYPE, tokenType);
        JsonUtil.put(json, KEY_CODE, authorizationCode);
        JsonUtil.put(json, KEY_ACCESS_TOKEN, accessToken);
        JsonUtil.put(json, KEY_EXPIRES_AT, accessTokenExpirationTime);
        JsonUtil.put(json, KEY_ID_TOKEN, idToken);
        JsonUtil.put(json, KEY_SCOPE, scope);
        JsonUtil.put(json, KEY_ADDITIONAL_PARAMETERS, JsonUtil.mapToJson(additionalParameters));
        return json;
    }

    public String jsonSerializeString() {
        return jsonSerialize().toString();
    }

    public static AuthorizationResponse jsonDeserialize(JSONObject json) throws JSONException {
        if (!json.has(KEY_REQUEST)) {
            throw new IllegalArgumentException("authorization request not provided and not found in JSON");
        }
        return new Builder(AuthorizationRequest.jsonDeserialize(json.getJSONObject(KEY_REQUEST)))
                .setState(JsonUtil.optString(json, KEY_STATE))
                .setTokenType(JsonUtil.optString(json, KEY_TOKEN_TYPE))
                .setAuthorizationCode(JsonUtil.optString(json, KEY_CODE))
                .setAccessToken(JsonUtil.optString(json, KEY_ACCESS_TOKEN))
                .setAccessTokenExpirationTime(JsonUtil.optLong(json, KEY_EXPIRES_AT))
                .setIdToken(JsonUtil.optString(json, KEY_ID_TOKEN))
                .setScope(JsonUtil.optString(json, KEY_SCOPE))
                .setAdditionalParameters(JsonUtil.optStringMap(json, KEY_ADDITIONAL_PARAMETERS))
                .build();
    }

    public static AuthorizationResponse jsonDeserialize(String jsonStr) throws JSONException {
        return jsonDeserialize(new JSONObject(jsonStr));
    }

    public Intent toIntent() {
        Intent data = new Intent();
        data.putExtra(EXTRA_RESPONSE, jsonSerializeString());
        return data;
    }

    /** The response that an intent carries, or null where it carries none. */
    public static AuthorizationResponse fromIntent(Intent dataIntent) {
        Preconditions.checkNotNull(dataIntent, "dataIntent must not be null");
        if (!dataIntent.hasExtra(EXTRA_RESPONSE)) {
            return null;
        }
        try {
            return jsonDeserialize(dataIntent.getStringExtra(EXTRA_RESPONSE));
        } catch (JSONException e) {
            throw new IllegalArgumentException("Intent contains malformed auth response", e);
        }
    }

    public static final class Builder {
        private AuthorizationRequest request;
        private String state;
        private String tokenType;
        private String authorizationCode;
        private String accessToken;
        private Long accessTokenExpirationTime;
        private String idToken;
        private String scope;
        private Map<String, String> additionalParameters;

        public Builder(AuthorizationRequest request) {
            this.request = Preconditions.checkNotNull(request, "authorization request cannot be null");
        }

        /** Reads the redirect URI's query; expires_in becomes an expiration time. */
        public Builder fromUri(Uri uri) {
            setState(uri.getQueryParameter(KEY_STATE));
            setTokenType(uri.getQueryParameter(KEY_TOKEN_TYPE));
            setAuthorizationCode(uri.getQueryParameter(KEY_CODE));
            setAccessToken(uri.getQueryParameter(KEY_ACCESS_TOKEN));
            String expiresIn = uri.getQueryParameter(KEY_EXPIRES_IN);
            setAccessTokenExpiresIn(expiresIn == null ? null : Long.parseLong(expiresIn));
            setIdToken(uri.getQueryParameter(KEY_ID_TOKEN));
            setScope(uri.getQueryParameter(KEY_SCOPE));
            Map<String, String> extra = new LinkedHashMap<>();
            for (String name : uri.getQueryParameterNames()) {
                if (!BUILT_IN_PARAMS.contains(name)) {
                    extra.put(name, uri.getQueryParameter(name));
                }
            }
            setAdditionalParameters(extra);
            return this;
        }

        public Builder setState(String state) {
            this.state = Preconditions.checkNullOrNotEmpty(state, "state must not be empty");
            return this;
        }

        public Builder setTokenType(String tokenType) {
            this.tokenType = Preconditions.checkNullOrNotEmpty(tokenType, "tokenType must not be empty");
            return this;
        }

        public Builder setAuthorizationCode(String authorizationCode) {
            this.authorizationCode = Preconditions.checkNullOrNotEmpty(authorizationCode,
                    "authorizationCode must not be empty");
            return this;
        }

        public Builder setAccessToken(String accessToken) {
            this.accessToken = Preconditions.checkNullOrNotEmpty(accessToken, "accessToken must not be empty");
            return this;
        }

        /** Seconds from now, or null for no expiration. */
        public Builder setAccessTokenExpiresIn(Long expiresIn) {
            this.accessTokenExpirationTime = expiresIn == null ? null
                    : System.currentTimeMillis() + expiresIn * 1000L;
            return this;
        }

        /** Milliseconds since the epoch, or null for no expiration. */
        public Builder setAccessTokenExpirationTime(Long expirationTime) {
            this.accessTokenExpirationTime = expirationTime;
            return this;
        }

        public Builder setIdToken(String idToken) {
            this.idToken = Preconditions.checkNullOrNotEmpty(idToken, "idToken cannot be empty");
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

        public AuthorizationResponse build() {
            return new AuthorizationResponse(this);
        }
    }
}
