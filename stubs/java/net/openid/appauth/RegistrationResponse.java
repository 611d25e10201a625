// Replacement of the bound library's RegistrationResponse (written from the binding's calls): the
// registration endpoint's answer (RFC 7591 section 3.2.1), built from its JSON, and its JSON form.
package net.openid.appauth;

import android.net.Uri;

import java.util.Arrays;
import java.util.HashSet;
import java.util.Map;
import java.util.Set;

import org.json.JSONException;
import org.json.JSONObject;

public class RegistrationResponse {

    private static final String PARAM_CLIENT_ID = "client_id";
    private static final String PARAM_CLIENT_SECRET = "client_secret";
    private static final String PARAM_CLIENT_SECRET_EXPIRES_AT = "client_secret_expires_at";
    private static final String PARAM_REGISTRATION_ACCESS_TOKEN = "registration_access_token";
    private static final String PARAM_REGISTRATION_CLIENT_URI = "registration_client_uri";
    private static final String PARAM_CLIENT_ID_ISSUED_AT = "client_id_issued_at";
    private static final String PARAM_TOKEN_ENDPOINT_AUTH_METHOD = "token_endpoint_auth_method";

    private static final String KEY_REQUEST = "request";
    private static final String KEY_ADDITIONAL_PARAMETERS = "additionalParameters";

    private static final Set<String> BUILT_IN_PARAMS = new HashSet<>(Arrays.asList(
            PARAM_CLIENT_ID, PARAM_CLIENT_SECRET, PARAM_CLIENT_SECRET_EXPIRES_AT,
            PARAM_REGISTRATION_ACCESS_TOKEN, PARAM_REGISTRATION_CLIENT_URI,
            PARAM_CLIENT_ID_ISSUED_AT, PARAM_TOKEN_ENDPOINT_AUTH_METHOD));

    public final RegistrationRequest request;
    public final String clientId;
    public final Long clientIdIssuedAt;
    public final String clientSecret;
    public final Long clientSecretExpiresAt;
    public final String registrationAccessToken;
    public final Uri registrationClientUri;
    public final String tokenEndpointAuthMethod;
    public final Map<String, String> additionalParameters;

    private RegistrationResponse(Builder b) {
        request = b.request;
        clientId = b.clientId;
        clientIdIssuedAt = b.clientIdIssuedAt;
        clientSecret = b.clientSecret;
        clientSecretExpiresAt = b.clientSecretExpiresAt;
        registrationAccessToken = b.registrationAccessToken;
        registrationClientUri = b.registrationClientUri;
        tokenEndpointAuthMethod = b.tokenEndpointAuthMethod;
        additionalParameters = JsonUtil.copy(b.additionalParameters);
    }

    /** A secret expires at client_secret_expires_at (seconds since the epoch); 0 is never. */
    public boolean hasClientSecretExpired() {
        return clientSecretExpiresAt != null && clientSecretExpiresAt != 0L
                && System.currentTimeMillis() / 1000L > clientSecretExpiresAt;
    }

    public static RegistrationResponse fromJson(RegistrationRequest request, String jsonStr)
            throws JSONException, MissingArgumentException {
        Preconditions.checkNotEmpty(jsonStr, "jsonStr cannot be null or empty");
        return fromJson(request, new JSONObject(jsonStr));
    }

    public static RegistrationResponse fromJson(RegistrationRequest request, JSONObject json)
            throws JSONException, MissingArgumentException {
        return new Builder(request).fromResponseJson(json).build();
    }

    public JSONObject jsonSerialize() {
        JSONObject json = new JSONObject();
        JsonUtil.put(json, KEY_REQUEST, request.jsonSerialize());
        JsonUtil.put(json, PARAM_CLIENT_ID, clientId);
        JsonUtil.put(json, PARAM_CLIENT_ID_ISSUED_AT, clientIdIssuedAt);
        JsonUtil.put(json, PARAM_CLIENT_SECRET, clientSecret);
        JsonUtil.put(json, PARAM_CLIENT_SECRET_EXPIRES_AT, clientSecretExpiresAt);
        JsonUtil.put(json, PARAM_REGISTRATION_ACCESS_TOKEN, registrationAccessToken);
        JsonUtil.put(json, PARAM_REGISTRATION_CLIENT_URI, registrationClientUri);
        JsonUtil.put(json, PARAM_TOKEN_ENDPOINT_AUTH_METHOD, tokenEndpointAuthMethod);
        JsonUtil.put(json, KEY_ADDITIONAL_PARAMETERS, JsonUtil.mapToJson(additionalParameters));
        return json;
    }

    public String jsonSerializeString() {
        return jsonSerialize().toString();
    }

    public static RegistrationResponse jsonDeserialize(JSONObject json) throws JSONException {
        Preconditions.checkNotNull(json, "json cannot be null");
        if (!json.has(KEY_REQUEST)) {
            throw new IllegalArgumentException("registration request not found in JSON");
        }
        return new Builder(RegistrationRequest.jsonDeserialize(json.getJSONObject(KEY_REQUEST)))
                .setClientId(json.getString(PARAM_CLIENT_ID))
                .setClientIdIssuedAt(JsonUtil.optLong(json, PARAM_CLIENT_ID_ISSUED_AT))
                .setClientSecret(JsonUtil.optString(json, PARAM_CLIENT_SECRET))
                .setClientSecretExpiresAt(JsonUtil.optLong(json, PARAM_CLIENT_SECRET_EXPIRES_AT))
                .setRegistrationAccessToken(JsonUtil.optString(json, PARAM_REGISTRATION_ACCESS_TOKEN))
                .setRegistrationClientUri(JsonUtil.optUri(json, PARAM_REGISTRATION_CLIENT_URI))
                .setTokenEndpointAuthMethod(JsonUtil.optString(json, PARAM_TOKEN_ENDPOINT_AUTH_METHOD))
                .setAdditionalParameters(JsonUtil.optStringMap(json, KEY_ADDITIONAL_PARAMETERS))
                .build();
    }

    public static RegistrationResponse jsonDeserialize(String jsonStr) throws JSONException {
        Preconditions.checkNotEmpty(jsonStr, "jsonStr cannot be null or empty");
        return jsonDeserialize(new JSONObject(jsonStr));
    }

    public static final class Builder {
        private RegistrationRequest request;
        private String clientId;
        private Long clientIdIssuedAt;
        private String clientSecret;
        private Long clientSecretExpiresAt;
        private String registrationAccessToken;
        private Uri registrationClientUri;
        private String tokenEndpointAuthMethod;
        private Map<String, String> additionalParameters;

        public Builder(RegistrationRequest request) {
            setRequest(request);
        }

        public Builder setRequest(RegistrationRequest request) {
            this.request = Preconditions.checkNotNull(request, "request cannot be null");
            return this;
        }

        /** A response needs client_id, and a client_secret needs its client_secret_expires_at. */
        public Builder fromResponseJson(JSONObject json) throws JSONException, MissingArgumentException {
            if (!json.has(PARAM_CLIENT_ID) || json.isNull(PARAM_CLIENT_ID)) {
                throw new MissingArgumentException(PARAM_CLIENT_ID);
            }
            setClientId(json.getString(PARAM_CLIENT_ID));
            setClientIdIssuedAt(JsonUtil.optLong(json, PARAM_CLIENT_ID_ISSUED_AT));
            if (json.has(PARAM_CLIENT_SECRET)) {
                if (!json.has(PARAM_CLIENT_SECRET_EXPIRES_AT)) {
                    throw new MissingArgumentException(PARAM_CLIENT_SECRET_EXPIRES_AT);
                }
                setClientSecret(json.getString(PARAM_CLIENT_SECRET));
                setClientSecretExpiresAt(json.getLong(PARAM_CLIENT_SECRET_EXPIRES_AT));
            }
            setRegistrationAccessToken(JsonUtil.optString(json, PARAM_REGISTRATION_ACCESS_TOKEN));
            setRegistrationClientUri(JsonUtil.optUri(json, PARAM_REGISTRATION_CLIENT_URI));
            setTokenEndpointAuthMethod(JsonUtil.optString(json, PARAM_TOKEN_ENDPOINT_AUTH_METHOD));
            setAdditionalParameters(JsonUtil.extraParameters(json, BUILT_IN_PARAMS));
            return this;
        }

        public Builder fromResponseJsonString(String jsonStr) throws JSONException, MissingArgumentException {
            Preconditions.checkNotEmpty(jsonStr, "json cannot be null or empty");
            return fromResponseJson(new JSONObject(jsonStr));
        }

        public Builder setClientId(String clientId) {
            this.clientId = Preconditions.checkNotEmpty(clientId, "client ID cannot be null or empty");
            return this;
        }

        public Builder setClientIdIssuedAt(Long clientIdIssuedAt) {
            this.clientIdIssuedAt = clientIdIssuedAt;
            return this;
        }

        public Builder setClientSecret(String clientSecret) {
            this.clientSecret = clientSecret;
            return this;
        }

        public Builder setClientSecretExpiresAt(Long clientSecretExpiresAt) {
            this.clientSecretExpiresAt = clientSecretExpiresAt;
            return this;
        }

        public Builder setRegistrationAccessToken(String registrationAccessToken) {
            this.registrationAccessToken = registrationAccessToken;
            return this;
        }

        public Builder setRegistrationClientUri(Uri registrationClientUri) {
            this.registrationClientUri = registrationClientUri;
            return this;
        }

        public Builder setTokenEndpointAuthMethod(String tokenEndpointAuthMethod) {
            this.tokenEndpointAuthMethod = tokenEndpointAuthMethod;
            return this;
        }

        public Builder setAdditionalParameters(Map<String, String> additionalParameters) {
            this.additionalParameters = additionalParameters;
            return this;
        }

        public RegistrationResponse build() {
            return new RegistrationResponse(this);
        }
    }

    /** A registration answer without a field that RFC 7591 requires. */
    public static class MissingArgumentException extends Exception {
        private final String missingField;

        public MissingArgumentException(String field) {
            super("Missing mandatory registration field: " + field);
            missingField = field;
        }

        public String getMissingField() {
            return missingField;
        }
    }
}
