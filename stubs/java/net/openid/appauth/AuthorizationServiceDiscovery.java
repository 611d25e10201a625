// Replacement of the bound library's AuthorizationServiceDiscovery (written from the binding's
// calls): an OpenID Provider metadata document (OpenID Connect Discovery 1.0, section 3), read
// through typed getters, with the defaults that the specification gives for absent keys.
package net.openid.appauth;

import android.net.Uri;

import java.util.ArrayList;
import java.util.Arrays;
import java.util.Collections;
import java.util.List;

import org.json.JSONArray;
import org.json.JSONException;
import org.json.JSONObject;

public class AuthorizationServiceDiscovery {

    private static final String ISSUER = "issuer";
    private static final String AUTHORIZATION_ENDPOINT = "authorization_endpoint";
    private static final String JWKS_URI = "jwks_uri";
    private static final String RESPONSE_TYPES_SUPPORTED = "response_types_supported";
    private static final String SUBJECT_TYPES_SUPPORTED = "subject_types_supported";
    private static final String ID_TOKEN_SIGNING_ALG_VALUES_SUPPORTED =
            "id_token_signing_alg_values_supported";

    private static final String[] REQUIRED = {
        ISSUER, AUTHORIZATION_ENDPOINT, JWKS_URI, RESPONSE_TYPES_SUPPORTED,
        SUBJECT_TYPES_SUPPORTED, ID_TOKEN_SIGNING_ALG_VALUES_SUPPORTED,
    };

    public final JSONObject docJson;

    public AuthorizationServiceDiscovery(JSONObject discoveryDoc)
            throws JSONException, MissingArgumentException {
        docJson = Preconditions.checkNotNull(discoveryDoc);
        for (String field : REQUIRED) {
            if (!docJson.has(field) || docJson.isNull(field)) {
                throw new MissingArgumentException(field);
            }
        }
    }

    private String string(String key) {
        return docJson.isNull(key) ? null : docJson.optString(key);
    }

    private Uri uri(String key) {
        String value = string(key);
        return value == null ? null : Uri.parse(value);
    }

    private List<String> list(String key, String... defaults) {
        JSONArray array = docJson.optJSONArray(key);
        if (array == null) {
            return defaults.length == 0 ? null : Collections.unmodifiableList(Arrays.asList(defaults));
        }
        List<String> values = new ArrayList<>(array.length());
        for (int i = 0; i < array.length(); i++) {
            values.add(array.optString(i));
        }
        return Collections.unmodifiableList(values);
    }

    private boolean bool(String key, boolean defaultValue) {
        return docJson.isNull(key) ? defaultValue : docJson.optBoolean(key, defaultValue);
    }

    public String getIssuer() {
        return string(ISSUER);
    }

    public Uri getAuthorizationEndpoint() {
        return uri(AUTHORIZATION_ENDPOINT);
    }

    public Uri getTokenEndpoint() {
        return uri("token_endpoint");
    }

    public Uri getUserinfoEndpoint() {
        return uri("userinfo_endpoint");
    }

    public Uri getJwksUri() {
        return uri(JWKS_URI);
    }

    public Uri getRegistrationEndpoint() {
        return uri("registration_endpoint");
    }

    public List<String> getScopesSupported() {
        return list("scopes_supported");
    }

    public List<String> getResponseTypesSupported() {
        return list(RESPONSE_TYPES_SUPPORTED);
    }

    public List<String> getResponseModesSupported() {
        return list("response_modes_supported", "query", "fragment");
    }

    public List<String> getGrantTypesSupported() {
        return list("grant_types_supported", "authorization_code", "implicit");
    }

    public List<String> getAcrValuesSupported() {
        return list("acr_values_supported");
    }

    public List<String> getSubjectTypesSupported() {
        return list(SUBJECT_TYPES_SUPPORTED);
    }

    public List<String> getIdTokenSigningAlgorithmValuesSupported() {
        return list(ID_TOKEN_SIGNING_ALG_VALUES_SUPPORTED);
    }

    public List<String> getIdTokenEncryptionAlgorithmValuesSupported() {
        return list("id_token_encryption_alg_values_supported");
    }

    public List<String> getIdTokenEncryptionEncodingValuesSupported() {
        return list("id_token_encryption_enc_values_supported");
    }

    public List<String> getUserinfoSigningAlgorithmValuesSupported() {
        return list("userinfo_signing_alg_values_supported");
    }

    public List<String> getUserinfoEncryptionAlgorithmValuesSupported() {
        return list("userinfo_encryption_alg_values_supported");
    }

    public List<String> getUserinfoEncryptionEncodingValuesSupported() {
        return list("userinfo_encryption_enc_values_supported");
    }

    public List<String> getRequestObjectSigningAlgorithmValuesSupported() {
        return list("request_object_signing_alg_values_supported");
    }

    public List<String> getRequestObjectEncryptionAlgorithmValuesSupported() {
        return list("request_object_encryption_alg_values_supported");
    }

    public List<String> getRequestObjectEncryptionEncodingValuesSupported() {
        return list("request_object_encryption_enc_values_supported");
    }

    public List<String> getTokenEndpointAuthMethodsSupported() {
        return list("token_endpoint_auth_methods_supported", "client_secret_basic");
    }

    public List<String> getTokenEndpointAuthSigningAlgorithmValuesSupported() {
        return list("token_endpoint_auth_signing_alg_values_supported");
    }

    public List<String> getDisplayValuesSupported() {
        return list("display_values_supported");
    }

    public List<String> getClaimTypesSupported() {
        return list("claim_types_supported", "normal");
    }

    public List<String> getClaimsSupported() {
        return list("claims_supported");
    }

    public Uri getServiceDocumentation() {
        return uri("service_documentation");
    }

    public List<String> getClaimsLocalesSupported() {
        return list("claims_locales_supported");
    }

    public List<String> getUiLocalesSupported() {
        return list("ui_locales_supported");
    }

    public boolean isClaimsParameterSupported() {
        return bool("claims_parameter_supported", false);
    }

    public boolean isRequestParameterSupported() {
        return bool("request_parameter_supported", false);
    }

    public boolean isRequestUriParameterSupported() {
        return bool("request_uri_parameter_supported", true);
    }

    public boolean requireRequestUriRegistration() {
        return bool("require_request_uri_registration", false);
    }

    public Uri getOpPolicyUri() {
        return uri("op_policy_uri");
    }

    public Uri getOpTosUri() {
        return uri("op_tos_uri");
    }

    /** A document without one of the fields that the specification requires. */
    public static class MissingArgumentException extends Exception {
        private final String missingField;

        public MissingArgumentException(String field) {
            super("Missing mandatory configuration field: " + field);
            missingField = field;
        }

        public String getMissingField() {
            return missingField;
        }
    }
}
