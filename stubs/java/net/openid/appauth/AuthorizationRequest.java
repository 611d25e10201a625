// Replacement of the bound library's AuthorizationRequest (written from the binding's calls): an
// OAuth 2.0 authorization request (RFC 6749 section 4.1.1, with PKCE of RFC 7636 and the OpenID
// Connect parameters), its URI at the authorization endpoint and its JSON form.
package net.openid.appauth;

import android.net.Uri;

import java.util.Arrays;
import java.util.Map;
import java.util.Set;

import org.json.JSONException;
import org.json.JSONObject;

public class AuthorizationRequest {

    public static final String CODE_CHALLENGE_METHOD_S256 = "S256";
    public static final String CODE_CHALLENGE_METHOD_PLAIN = "plain";

    private static final String PARAM_CLIENT_ID = "client_id";
    private static final String PARAM_CODE_CHALLENGE = "code_challenge";
    private static final String PARAM_CODE_CHALLENGE_METHOD = "code_challenge_method";
    private static final String PARAM_DISPLAY = "display";
    private static final String PARAM_LOGIN_HINT = "login_hint";
    private static final String PARAM_PROMPT = "prompt";
    private static final String PARAM_REDIRECT_URI = "redirect_uri";
    private static final String PARAM_RESPONSE_MODE = "response_mode";
    private static final String PARAM_RESPONSE_TYPE = "response_type";
    private static final String PARAM_SCOPE = "scope";
    private static final String PARAM_STATE = "state";

    private static final String KEY_CONFIGURATION = "configuration";
    private static final String KEY_CODE_VERIFIER = "codeVerifier";
    private static final String KEY_ADDITIONAL_PARAMETERS = "additionalParameters";

    public static final class Display {
        public static final String PAGE = "page";
        public static final String POPUP = "popup";
        public static final String TOUCH = "touch";
        public static final String WAP = "wap";

        public Display() {
        }
    }

    public static final class Prompt {
        public static final String NONE = "none";
        public static final String LOGIN = "login";
        public static final String CONSENT = "consent";
        public static final String SELECT_ACCOUNT = "select_account";

        public Prompt() {
        }
    }

    public static final class ResponseMode {
        public static final String QUERY = "query";
        public static final String FRAGMENT = "fragment";

        public ResponseMode() {
        }
    }

    public static final class Scope {
        public static final String ADDRESS = "address";
        public static final String EMAIL = "email";
        public static final String OFFLINE_ACCESS = "offline_access";
        public static final String OPENID = "openid";
        public static final String PHONE = "phone";
        public static final String PROFILE = "profile";

        public Scope() {
        }
    }

    public final AuthorizationServiceConfiguration configuration;
    public final String clientId;
    public final String display;
    public final String loginHint;
    public final String prompt;
    public final String responseType;
    public final Uri redirectUri;
    public final String scope;
    public final String state;
    public final String codeVerifier;
    public final String codeVerifierChallenge;
    public final String codeVerifierChallengeMethod;
    public final String responseMode;
    public final Map<String, String> additionalParameters;

    private AuthorizationRequest(Builder b) {
        configuration = b.configuration;
        clientId = b.clientId;
        display = b.display;
        loginHint = b.loginHint;
        prompt = b.prompt;
        responseType = b.responseType;
        redirectUri = b.redirectUri;
        scope = b.scope;
        state = b.state;
        codeVerifier = b.codeVerifier;
        codeVerifierChallenge = b.codeVerifierChallenge;
        codeVerifierChallengeMethod = b.codeVerifierChallengeMethod;
        responseMode = b.responseMode;
        additionalParameters = JsonUtil.copy(b.additionalParameters);
    }

    public Set<String> getScopeSet() {
        return JsonUtil.split(scope);
    }

    public Set<String> getPromptValues() {
        return JsonUtil.split(prompt);
    }

    /** The authorization endpoint with this request's parameters in its query. */
    public Uri toUri() {
        Uri.Builder uri = configuration.authorizationEndpoint.buildUpon()
                .appendQueryParameter(PARAM_CLIENT_ID, clientId)
                .appendQueryParameter(PARAM_RESPONSE_TYPE, responseType)
                .appendQueryParameter(PARAM_REDIRECT_URI, redirectUri.toString());
        String[][] optional = {
            {PARAM_DISPLAY, display},
            {PARAM_LOGIN_HINT, loginHint},
            {PARAM_PROMPT, prompt},
            {PARAM_STATE, state},
            {PARAM_SCOPE, scope},
            {PARAM_RESPONSE_MODE, responseMode},
            {PARAM_CODE_CHALLENGE, codeVerifierChallenge},
            {PARAM_CODE_CHALLENGE_METHOD, codeVerifierChallengeMethod},
        };
        for (String[] param : optional) {
            if (param[1] != null) {
                uri.appendQueryParameter(param[0], param[1]);
            }
        }
        for (Map.Entry<String, String> entry : additionalParameters.entrySet()) {
            uri.appendQueryParameter(entry.getKey(), entry.getValue());
        }
        return uri.build();
    }

    public JSONObject jsonSerialize() {
        JSONObject json = new JSONObject();
        JsonUtil.put(json, KEY_CONFIGURATION, configuration.toJson());
        JsonUtil.put(json, PARAM_CLIENT_ID, clientId);
        JsonUtil.put(json, PARAM_RESPONSE_TYPE, responseType);
        JsonUtil.put(json, PARAM_REDIRECT_URI, redirectUri);
        JsonUtil.put(json, PARAM_DISPLAY, display);
        JsonUtil.put(json, PARAM_LOGIN_HINT, loginHint);
        JsonUtil.put(json, PARAM_PROMPT, prompt);
        JsonUtil.put(json, PARAM_SCOPE, scope);
        JsonUtil.put(json, PARAM_STATE, state);
        JsonUtil.put(json, KEY_CODE_VERIFIER, codeVerifier);
        JsonUtil.put(json, PARAM_CODE_CHALLENGE, codeVerifierChallenge);
        JsonUtil.put(json, PARAM_CODE_CHALLENGE_METHOD, codeVerifierChallengeMethod);
        JsonUtil.put(json, PARAM_RESPONSE_MODE, responseMode);
        JsonUtil.put(json, KEY_ADDITIONAL_PARAMETERS, JsonUtil.mapToJson(additionalParameters));
        return json;
    }

    public String jsonSerializeString() {
        return jsonSerialize().toString();
    }

    public static AuthorizationRequest jsonDeserialize(JSONObject json) throws JSONException {
        Preconditions.checkNotNull(json, "json cannot be null");
        return new Builder(
                AuthorizationServiceConfiguration.fromJson(json.getJSONObject(KEY_CONFIGURATION)),
                json.getString(PARAM_CLIENT_ID),
                json.getString(PARAM_RESPONSE_TYPE),
                Uri.parse(json.getString(PARAM_REDIRECT_URI)))
                .setDisplay(JsonUtil.optString(json, PARAM_DISPLAY))
                .setLoginHint(JsonUtil.optString(json, PARAM_LOGIN_HINT))
                .setPrompt(JsonUtil.optString(json, PARAM_PROMPT))
                .setScope(JsonUtil.optString(json, PARAM_SCOPE))
                .setState(JsonUtil.optString(json, PARAM_STATE))
                .setCodeVerifier(JsonUtil.optString(json, KEY_CODE_VERIFIER),
                        JsonUtil.optString(json, PARAM_CODE_CHALLENGE),
                        JsonUtil.optString(json, PARAM_CODE_CHALLENGE_METHOD))
                .setResponseMode(JsonUtil.optString(json, PARAM_RESPONSE_MODE))
                .setAdditionalParameters(JsonUtil.optStringMap(json, KEY_ADDITIONAL_PARAMETERS))
                .build();
    }

    public static AuthorizationRequest jsonDeserialize(String jsonStr) throws JSONException {
        Preconditions.checkNotNull(jsonStr, "json string cannot be null");
        return jsonDeserialize(new JSONObject(jsonStr));
    }

    public static final class Builder {
        private AuthorizationServiceConfiguration configuration;
        private String clientId;
        private String display;
        private String loginHint;
        private String prompt;
        private String responseType;
        private Uri redirectUri;
        private String scope;
        private String state;
        private String codeVerifier;
        private String codeVerifierChallenge;
        private String codeVerifierChallengeMethod;
        private String responseMode;
        private Map<String, String> additionalParameters;

        public Builder(AuthorizationServiceConfiguration configuration, String clientId,
                String responseType, Uri redirectUri) {
            setAuthorizationServiceConfiguration(configuration);
            setClientId(clientId);
            setResponseType(responseType);
            setRedirectUri(redirectUri);
        }

        public Builder setAuthorizationServiceConfiguration(
                AuthorizationServiceConfiguration configuration) {
            this.configuration = Preconditions.checkNotNull(configuration,
                    "configuration cannot be null");
            return this;
        }

        public Builder setClientId(String clientId) {
            this.clientId = Preconditions.checkNotEmpty(clientId, "client ID cannot be null or empty");
            return this;
        }

        public Builder setDisplay(String display) {
            this.display = Preconditions.checkNullOrNotEmpty(display, "display must be null or not empty");
            return this;
        }

        public Builder setLoginHint(String loginHint) {
            this.loginHint = Preconditions.checkNullOrNotEmpty(loginHint, "login hint must be null or not empty");
            return this;
        }

        public Builder setPrompt(String prompt) {
            this.prompt = Preconditions.checkNullOrNotEmpty(prompt, "prompt must be null or non-empty");
            return this;
        }

        public Builder setPromptValues(String... promptValues) {
            return setPromptValues(promptValues == null ? null : Arrays.asList(promptValues));
        }

        public Builder setPromptValues(Iterable<String> promptValues) {
            this.prompt = JsonUtil.join(promptValues);
            return this;
        }

        public Builder setResponseType(String responseType) {
            this.responseType = Preconditions.checkNotEmpty(responseType,
                    "expected response type cannot be null or empty");
            return this;
        }

        public Builder setRedirectUri(Uri redirectUri) {
            this.redirectUri = Preconditions.checkNotNull(redirectUri, "redirect URI cannot be null or empty");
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

        public Builder setState(String state) {
            this.state = Preconditions.checkNullOrNotEmpty(state, "state cannot be empty if defined");
            return this;
        }

        /** Sets the PKCE code verifier and its S256 challenge; null removes both. */
        public Builder setCodeVerifier(String codeVerifier) {
            if (codeVerifier == null) {
                return setCodeVerifier(null, null, null);
            }
            CodeVerifierUtil.checkCodeVerifier(codeVerifier);
            return setCodeVerifier(codeVerifier, CodeVerifierUtil.deriveCodeVerifierChallenge(codeVerifier),
                    CodeVerifierUtil.getCodeVerifierChallengeMethod());
        }

        /** The three values are set together or all null. */
        public Builder setCodeVerifier(String codeVerifier, String codeVerifierChallenge,
                String codeVerifierChallengeMethod) {
            if (codeVerifier != null) {
                CodeVerifierUtil.checkCodeVerifier(codeVerifier);
                Preconditions.checkNotEmpty(codeVerifierChallenge,
                        "code verifier challenge cannot be null or empty if verifier is set");
                Preconditions.checkNotEmpty(codeVerifierChallengeMethod,
                        "code verifier challenge method cannot be null or empty if verifier is set");
            } else {
                Preconditions.checkArgument(codeVerifierChallenge == null,
                        "code verifier challenge must be null if verifier is null");
                Preconditions.checkArgument(codeVerifierChallengeMethod == null,
                        "code verifier challenge method must be null if verifier is null");
            }
            this.codeVerifier = codeVerifier;
            this.codeVerifierChallenge = codeVerifierChallenge;
            this.codeVerifierChallengeMethod = codeVerifierChallengeMethod;
            return this;
        }

        public Builder setResponseMode(String responseMode) {
            this.responseMode = Preconditions.checkNullOrNotEmpty(responseMode,
                    "responseMode must not be empty");
            return this;
        }

        public Builder setAdditionalParameters(Map<String, String> additionalParameters) {
            this.additionalParameters = additionalParameters;
            return this;
        }

        public AuthorizationRequest build() {
            return new AuthorizationRequest(this);
        }
    }
}
