// Replacement of the bound library's AuthorizationService (written from the binding's calls): sends
// token requests (form-encoded, with the client authentication's headers and parameters) and
// registration requests (JSON) off the calling thread, and reports each answer to its callback.
package net.openid.appauth;

import android.content.Context;

import java.io.IOException;
import java.net.HttpURLConnection;
import java.util.LinkedHashMap;
import java.util.Map;

import org.json.JSONException;
import org.json.JSONObject;

public class AuthorizationService {

    public interface TokenResponseCallback {
        void onTokenRequestCompleted(TokenResponse response, AuthorizationException ex);
    }

    public interface RegistrationResponseCallback {
        void onRegistrationRequestCompleted(RegistrationResponse response, AuthorizationException ex);
    }

    final Context context;
    final AppAuthConfiguration clientConfiguration;
    private boolean disposed;

    public AuthorizationService(Context context) {
        this(context, AppAuthConfiguration.DEFAULT);
    }

    public AuthorizationService(Context context, AppAuthConfiguration clientConfiguration) {
        this.context = Preconditions.checkNotNull(context);
        this.clientConfiguration = Preconditions.checkNotNull(clientConfiguration);
    }

    private void checkNotDisposed() {
        if (disposed) {
            throw new IllegalStateException("Service has been disposed and rendered inoperable");
        }
    }

    public void dispose() {
        disposed = true;
    }

    public void performTokenRequest(TokenRequest request, TokenResponseCallback callback) {
        performTokenRequest(request, NoClientAuthentication.INSTANCE, callback);
    }

    public void performTokenRequest(final TokenRequest request,
            final ClientAuthentication clientAuthentication, final TokenResponseCallback callback) {
        checkNotDisposed();
        Preconditions.checkNotNull(request);
        Preconditions.checkNotNull(clientAuthentication);
        Preconditions.checkNotNull(callback);
        Http.runInBackground("token request", () -> {
            TokenResponse response = null;
            AuthorizationException ex = null;
            try {
                HttpURLConnection conn = clientConfiguration.getConnectionBuilder()
                        .openConnection(request.configuration.tokenEndpoint);
                conn.setRequestProperty("Accept", "application/json");
                Map<String, String> headers = clientAuthentication.getRequestHeaders(request.clientId);
                if (headers != null) {
                    for (Map.Entry<String, String> header : headers.entrySet()) {
                        conn.setRequestProperty(header.getKey(), header.getValue());
                    }
                }
                Map<String, String> params = new LinkedHashMap<>(request.getRequestParameters());
                Map<String, String> clientParams = clientAuthentication.getRequestParameters(request.clientId);
                if (clientParams != null) {
                    params.putAll(clientParams);
                }
                Http.send(conn, "application/x-www-form-urlencoded", Http.formEncode(params));
                JSONObject json = Http.readJson(conn);
                if (json.has(AuthorizationException.PARAM_ERROR)) {
                    ex = oauthError(AuthorizationException.TokenRequestErrors.byString(
                            json.getString(AuthorizationException.PARAM_ERROR)), json);
                } else {
                    response = new TokenResponse.Builder(request).fromResponseJson(json).build();
                }
            } catch (IOException e) {
                ex = AuthorizationException.fromTemplate(AuthorizationException.GeneralErrors.NETWORK_ERROR, e);
            } catch (JSONException e) {
                ex = AuthorizationException.fromTemplate(
                        AuthorizationException.GeneralErrors.JSON_DESERIALIZATION_ERROR, e);
            }
            callback.onTokenRequestCompleted(response, ex);
        });
    }

    public void performRegistrationRequest(final RegistrationRequest request,
            final RegistrationResponseCallback callback) {
        checkNotDisposed();
        Preconditions.checkNotNull(request);
        Preconditions.checkNotNull(callback);
        Http.runInBackground("registration request", () -> {
            RegistrationResponse response = null;
            AuthorizationException ex = null;
            try {
                HttpURLConnection conn = clientConfiguration.getConnectionBuilder()
                        .openConnection(request.configuration.registrationEndpoint);
                conn.setRequestProperty("Accept", "application/json");
                Http.send(conn, "application/json", request.toJsonString());
                JSONObject json = Http.readJson(conn);
                if (json.has(AuthorizationException.PARAM_ERROR)) {
                    ex = oauthError(AuthorizationException.RegistrationRequestErrors.byString(
                            json.getString(AuthorizationException.PARAM_ERROR)), json);
                } else {
                    response = new RegistrationResponse.Builder(request).fromResponseJson(json).build();
                }
            } catch (IOException e) {
                ex = AuthorizationException.fromTemplate(AuthorizationException.GeneralErrors.NETWORK_ERROR, e);
            } catch (JSONException e) {
                ex = AuthorizationException.fromTemplate(
                        AuthorizationException.GeneralErrors.JSON_DESERIALIZATION_ERROR, e);
            } catch (RegistrationResponse.MissingArgumentException e) {
                ex = AuthorizationException.fromTemplate(
                        AuthorizationException.GeneralErrors.INVALID_REGISTRATION_RESPONSE, e);
            }
            callback.onRegistrationRequestCompleted(response, ex);
        });
    }

    private static AuthorizationException oauthError(AuthorizationException template, JSONObject json) {
        return AuthorizationException.fromOAuthTemplate(template,
                JsonUtil.optString(json, AuthorizationException.PARAM_ERROR),
                JsonUtil.optString(json, AuthorizationException.PARAM_ERROR_DESCRIPTION),
                JsonUtil.optUri(json, AuthorizationException.PARAM_ERROR_URI));
    }
}
