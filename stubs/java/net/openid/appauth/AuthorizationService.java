// Replacement of the bound library's AuthorizationService (written from the binding's calls): sends
// token requests (form-encoded, with the client authentication's headers and parameters) and
// registration requests (JSON) off the calling thread, and reports each answer to its callback;
// opens an authorization request in the browser that the configuration's matcher selects, through
// AuthorizationManagementActivity.
package net.openid.appauth;

import android.app.PendingIntent;
import android.content.ActivityNotFoundException;
import android.content.Context;
import android.content.Intent;
import android.support.customtabs.CustomTabsIntent;

import net.openid.appauth.browser.BrowserDescriptor;
import net.openid.appauth.browser.BrowserSelector;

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

    public CustomTabsIntent.Builder createCustomTabsIntentBuilder() {
        checkNotDisposed();
        return new CustomTabsIntent.Builder();
    }

    public void performAuthorizationRequest(AuthorizationRequest request, PendingIntent completedIntent) {
        performAuthorizationRequest(request, completedIntent, null, createCustomTabsIntentBuilder().build());
    }

    public void performAuthorizationRequest(AuthorizationRequest request, PendingIntent completedIntent,
            PendingIntent canceledIntent) {
        performAuthorizationRequest(request, completedIntent, canceledIntent,
                createCustomTabsIntentBuilder().build());
    }

    public void performAuthorizationRequest(AuthorizationRequest request, PendingIntent completedIntent,
            CustomTabsIntent customTabsIntent) {
        performAuthorizationRequest(request, completedIntent, null, customTabsIntent);
    }

    /** No browser that the configuration's matcher accepts throws ActivityNotFoundException. */
    public void performAuthorizationRequest(AuthorizationRequest request, PendingIntent completedIntent,
            PendingIntent canceledIntent, CustomTabsIntent customTabsIntent) {
        checkNotDisposed();
        Preconditions.checkNotNull(request);
        Preconditions.checkNotNull(completedIntent);
        Preconditions.checkNotNull(customTabsIntent);
        BrowserDescriptor browser = BrowserSelector.select(context, clientConfiguration.getBrowserMatcher());
        if (browser == null) {
            throw new ActivityNotFoundException("No suitable browser found");
        }
        Intent browserIntent = browser.useCustomTab
                ? new Intent(customTabsIntent.intent) : new Intent(Intent.ACTION_VIEW);
        browserIntent.setPackage(browser.packageName);
        browserIntent.setData(request.toUri());
        context.startActivity(AuthorizationManagementActivity.createStartIntent(
                context, request, browserIntent, completedIntent, canceledIntent));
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
