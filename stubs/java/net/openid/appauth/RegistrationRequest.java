// Replacement of the bound library's RegistrationRequest (written from the binding's calls): a
// dynamic client registration request (RFC 7591 section 2), its body and its JSON form.
package net.openid.appauth;

import android.net.Uri;

import java.util.ArrayList;
import java.util.Collections;
import java.util.List;
import java.util.Map;

import org.json.JSONArray;
import org.json.JSONException;
import org.json.JSONObject;

public class RegistrationRequest {

    public static final String APPLICATION_TYPE_NATIVE = "native";
    public static final String SUBJECT_TYPE_PAIRWISE = "pairwise";
    public static final String SUBJECT_TYPE_PUBLIC = "public";

    private static final String PARAM_REDIRECT_URIS = "redirect_uris";
    private static final String PARAM_RESPONSE_TYPES = "response_types";
    private static final String PARAM_GRANT_TYPES = "grant_types";
    private static final String PARAM_APPLICATION_TYPE = "application_type";
    private static final String PARAM_SUBJECT_TYPE = "subject_type";
    private static final String PARAM_TOKEN_ENDPOINT_AUTHENTICATION_METHOD = "token_endpoint_auth_method";

    private static final String KEY_CONFIGURATION = "configuration";
    private static final String KEY_ADDITIONAL_PARAMETERS = "additionalParameters";

    public final AuthorizationServiceConfiguration configuration;
    public final List<Uri> redirectUris;
    public final String applicationType;
    public final List<String> responseTypes;
    public final List<String> grantTypes;
    public final String subjectType;
    public final String tokenEndpointAuthenticationMethod;
    public final Map<String, String> additionalParameters;

    private RegistrationRequest(Builder b) {
        configuration = b.configuration;
        redirectUris = Collections.unmodifiableList(new ArrayList<>(b.redirectUris));
        applicationType = APPLICATION_TYPE_NATIVE;
        responseTypes = b.responseTypes;
        grantTypes = b.grantTypes;
        subjectType = b.subjectType;
        tokenEndpointAuthenticationMethod = b.tokenEndpointAuthenticationMethod;
        additionalParameters = JsonUtil.copy(b.additionalParameters);
    }

    /** The client metadata that is sent to the registration endpoint. */
    private JSONObject body() {
        JSONObject json = new JSONObject();
        JSONArray uris = new JSONArray();
        for (Uri uri : redirectUris) {
            uris.put(uri.toString());
        }
        JsonUtil.put(json, PARAM_REDIRECT_URIS, uris);
        JsonUtil.put(json, PARAM_APPLICATION_TYPE, applicationType);
        JsonUtil.put(json, PARAM_RESPONSE_TYPES, responseTypes == null ? null : new JSONArray(responseTypes));
        JsonUtil.put(json, PARAM_GRANT_TYPES, grantTypes == null ? null : new JSONArray(grantTypes));
        JsonUtil.put(json, PARAM_SUBJECT_TYPE, subjectType);
        JsonUtil.put(json, PARAM_TOKEN_ENDPOINT_AUTHENTICATION_METHOD, tokenEndpointAuthenticationMethod);
        for (Map.Entry<String, String> entry : additionalParameters.entrySet()) {
            JsonUtil.put(json, entry.getKey(), entry.getValue());
        }
        return json;
    }

    public String toJsonString() {
        return body().toString();
    }

    public JSONObject jsonSerialize() {
        JSONObject json = body();
        JsonUtil.put(json, KEY_CONFIGURATION, configuration.toJson());
        JsonUtil.put(json, KEY_ADDITIONAL_PARAMETERS, JsonUtil.mapToJson(additionalParameters));
        return json;
    }

    public String jsonSerializeString() {
        return jsonSerialize().toString();
    }

    private static List<String> optStrings(JSONObject json, String key) throws JSONException {
        JSONArray array = json.optJSONArray(key);
        if (array == null) {
            return null;
        }
        List<String> values = new ArrayList<>();
        for (int i = 0; i < array.length(); i++) {
            values.add(array.getString(i));
        }
        return values;
    }

    static RegistrationRequest jsonDeserialize(JSONObject json) throws JSONException {
        List<Uri> uris = new ArrayList<>();
        for (String uri : optStrings(json, PARAM_REDIRECT_URIS)) {
            uris.add(Uri.parse(uri));
        }
        Builder builder = new Builder(
                AuthorizationServiceConfiguration.fromJson(json.getJSONObject(KEY_CONFIGURATION)), uris);
        builder.subjectType = JsonUtil.optString(json, PARAM_SUBJECT_TYPE);
        builder.responseTypes = optStrings(json, PARAM_RESPONSE_TYPES);
        builder.grantTypes = optStrings(json, PARAM_GRANT_TYPES);
        builder.tokenEndpointAuthenticationMethod =
                JsonUtil.optString(json, PARAM_TOKEN_ENDPOINT_AUTHENTICATION_METHOD);
        builder.additionalParameters = JsonUtil.optStringMap(json, KEY_ADDITIONAL_PARAMETERS);
        return builder.build();
    }

    public static final class Builder {
        private final AuthorizationServiceConfiguration configuration;
        private final List<Uri> redirectUris;
        private List<String> responseTypes;
        private List<String> grantTypes;
        private String subjectType;
        private String tokenEndpointAuthenticationMethod;
        private Map<String, String> additionalParameters;

        public Builder(AuthorizationServiceConfiguration configuration, List<Uri> redirectUri) {
            this.configuration = Preconditions.checkNotNull(configuration);
            this.redirectUris = Preconditions.checkCollectionNotEmpty(redirectUri,
                    "redirectUriValues cannot be null or empty");
        }

        public RegistrationRequest build() {
            return new RegistrationRequest(this);
        }
    }
}
