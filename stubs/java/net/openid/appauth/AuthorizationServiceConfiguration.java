// Replacement of the bound library's AuthorizationServiceConfiguration (written from the
// binding's calls): the endpoints of an authorization service, given or taken from its
// discovery document, their JSON form, and the fetch of the document from the network.
package net.openid.appauth;

import android.net.Uri;

import java.io.IOException;
import java.net.HttpURLConnection;

import net.openid.appauth.connectivity.ConnectionBuilder;
import net.openid.appauth.connectivity.DefaultConnectionBuilder;

import org.json.JSONException;
import org.json.JSONObject;

public class AuthorizationServiceConfiguration {

    public static final String WELL_KNOWN_PATH = ".well-known";
    public static final String OPENID_CONFIGURATION_RESOURCE = "openid-configuration";

    private static final String KEY_AUTHORIZATION_ENDPOINT = "authorizationEndpoint";
    private static final String KEY_TOKEN_ENDPOINT = "tokenEndpoint";
    private static final String KEY_REGISTRATION_ENDPOINT = "registrationEndpoint";
    private static final String KEY_DISCOVERY_DOC = "discoveryDoc";

    public final Uri authorizationEndpoint;
    public final Uri tokenEndpoint;
    public final Uri registrationEndpoint;
    public final AuthorizationServiceDiscovery discoveryDoc;

    /** The registration endpoint may be null. */
    public AuthorizationServiceConfiguration(Uri authorizationEndpoint, Uri tokenEndpoint,
            Uri registrationEndpoint) {
        this.authorizationEndpoint = Preconditions.checkNotNull(authorizationEndpoint);
        this.tokenEndpoint = Preconditions.checkNotNull(tokenEndpoint);
        this.registrationEndpoint = registrationEndpoint;
        this.discoveryDoc = null;
    }

    public AuthorizationServiceConfiguration(AuthorizationServiceDiscovery discoveryDoc) {
        Preconditions.checkNotNull(discoveryDoc, "docJson cannot be null");
        this.discoveryDoc = discoveryDoc;
        this.authorizationEndpoint = discoveryDoc.getAuthorizationEndpoint();
        this.tokenEndpoint = discoveryDoc.getTokenEndpoint();
        this.registrationEndpoint = discoveryDoc.getRegistrationEndpoint();
    }

    public JSONObject toJson() {
        JSONObject json = new JSONObject();
        try {
            json.put(KEY_AUTHORIZATION_ENDPOINT, authorizationEndpoint.toString());
            json.putOpt(KEY_TOKEN_ENDPOINT, tokenEndpoint == null ? null : tokenEndpoint.toString());
            json.putOpt(KEY_REGISTRATION_ENDPOINT,
                    registrationEndpoint == null ? null : registrationEndpoint.toString());
            json.putOpt(KEY_DISCOVERY_DOC, discoveryDoc == null ? null : discoveryDoc.docJson);
        } catch (JSONException e) {
            throw new IllegalStateException(e);
        }
        return json;
    }

    public String toJsonString() {
        return toJson().toString();
    }

    public static AuthorizationServiceConfiguration fromJson(String jsonStr) throws JSONException {
        Preconditions.checkNotNull(jsonStr, "json cannot be null");
        return fromJson(new JSONObject(jsonStr));
    }

    public static AuthorizationServiceConfiguration fromJson(JSONObject json) throws JSONException {
        Preconditions.checkNotNull(json, "json object cannot be null");
        if (json.has(KEY_DISCOVERY_DOC)) {
            try {
                return new AuthorizationServiceConfiguration(
                        new AuthorizationServiceDiscovery(json.getJSONObject(KEY_DISCOVERY_DOC)));
            } catch (AuthorizationServiceDiscovery.MissingArgumentException e) {
                throw new JSONException("Missing required field in discovery doc: "
                        + e.getMissingField());
            }
        }
        return new AuthorizationServiceConfiguration(
                Uri.parse(json.getString(KEY_AUTHORIZATION_ENDPOINT)),
                Uri.parse(json.getString(KEY_TOKEN_ENDPOINT)),
                json.isNull(KEY_REGISTRATION_ENDPOINT)
                        ? null : Uri.parse(json.getString(KEY_REGISTRATION_ENDPOINT)));
    }

    /** Fetches the discovery document at the issuer's .well-known/openid-configuration. */
    public static void fetchFromIssuer(Uri openIdConnectIssuerUri, RetrieveConfigurationCallback callback) {
        fetchFromUrl(openIdConnectIssuerUri.buildUpon().appendPath(WELL_KNOWN_PATH)
                .appendPath(OPENID_CONFIGURATION_RESOURCE).build(), callback);
    }

    public static void fetchFromUrl(Uri openIdConnectDiscoveryUri, RetrieveConfigurationCallback callback) {
        fetchFromUrl(openIdConnectDiscoveryUri, callback, DefaultConnectionBuilder.INSTANCE);
    }

    /** Off the calling thread; the callback gets the configuration or the exception that ended it. */
    public static void fetchFromUrl(final Uri discoveryUri, final RetrieveConfigurationCallback callback,
            final ConnectionBuilder connectionBuilder) {
        Preconditions.checkNotNull(discoveryUri, "discoveryUri cannot be null");
        Preconditions.checkNotNull(callback, "callback cannot be null");
        Preconditions.checkNotNull(connectionBuilder, "connectionBuilder must not be null");
        Http.runInBackground("configuration fetch", () -> {
            AuthorizationServiceConfiguration config = null;
            AuthorizationException ex = null;
            try {
                HttpURLConnection conn = connectionBuilder.openConnection(discoveryUri);
                conn.setRequestMethod("GET");
                conn.setDoInput(true);
                config = new AuthorizationServiceConfiguration(
                        new AuthorizationServiceDiscovery(Http.readJson(conn)));
            } catch (IOException e) {
                ex = AuthorizationException.fromTemplate(AuthorizationException.GeneralErrors.NETWORK_ERROR, e);
            } catch (JSONException e) {
                ex = AuthorizationException.fromTemplate(
                        AuthorizationException.GeneralErrors.JSON_DESERIALIZATION_ERROR, e);
            } catch (AuthorizationServiceDiscovery.MissingArgumentException e) {
                ex = AuthorizationException.fromTemplate(
                        AuthorizationException.GeneralErrors.INVALID_DISCOVERY_DOCUMENT, e);
            }
            callback.onFetchConfigurationCompleted(config, ex);
        });
    }

    /** Hears the end of a configuration fetch: the configuration, or the exception that ended it. */
    public interface RetrieveConfigurationCallback {
        void onFetchConfigurationCompleted(AuthorizationServiceConfiguration serviceConfiguration,
                AuthorizationException ex);
    }
}
