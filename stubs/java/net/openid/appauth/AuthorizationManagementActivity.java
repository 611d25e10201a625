// Replacement of the bound library's AuthorizationManagementActivity (written from the binding's
// calls): opens the authorization request in the browser, then turns the redirect into an
// AuthorizationResponse (its state checked against the request's) or an AuthorizationException,
// and sends it with the completion PendingIntent; without a redirect it sends the cancel one.
package net.openid.appauth;

import android.app.Activity;
import android.app.PendingIntent;
import android.content.Context;
import android.content.Intent;
import android.net.Uri;
import android.os.Bundle;

import org.json.JSONException;

public class AuthorizationManagementActivity extends Activity {

    static final String KEY_AUTH_INTENT = "authIntent";
    static final String KEY_AUTH_REQUEST = "authRequest";
    static final String KEY_COMPLETE_INTENT = "completeIntent";
    static final String KEY_CANCEL_INTENT = "cancelIntent";

    private boolean authorizationStarted;
    private Intent authIntent;
    private AuthorizationRequest authRequest;
    private PendingIntent completeIntent;
    private PendingIntent cancelIntent;

    public AuthorizationManagementActivity() {
    }

    public static Intent createStartIntent(Context context, AuthorizationRequest request,
            Intent authIntent, PendingIntent completeIntent, PendingIntent cancelIntent) {
        Intent intent = new Intent(context, AuthorizationManagementActivity.class);
        intent.putExtra(KEY_AUTH_INTENT, authIntent);
        intent.putExtra(KEY_AUTH_REQUEST, request.jsonSerializeString());
        intent.putExtra(KEY_COMPLETE_INTENT, completeIntent);
        intent.putExtra(KEY_CANCEL_INTENT, cancelIntent);
        return intent;
    }

    public static Intent createResponseHandlingIntent(Context context, Uri responseUri) {
        Intent intent = new Intent(context, AuthorizationManagementActivity.class);
        intent.setData(responseUri);
        intent.addFlags(Intent.FLAG_ACTIVITY_CLEAR_TOP | Intent.FLAG_ACTIVITY_SINGLE_TOP);
        return intent;
    }

    @Override
    protected void onCreate(Bundle savedInstanceState) {
        super.onCreate(savedInstanceState);
        Intent state = getIntent();
        authIntent = state.getParcelableExtra(KEY_AUTH_INTENT);
        completeIntent = state.getParcelableExtra(KEY_COMPLETE_INTENT);
        cancelIntent = state.getParcelableExtra(KEY_CANCEL_INTENT);
        try {
            authRequest = AuthorizationRequest.jsonDeserialize(state.getStringExtra(KEY_AUTH_REQUEST));
        } catch (JSONException e) {
            throw new IllegalStateException("Unable to deserialize authorization request", e);
        }
    }

    @Override
    protected void onNewIntent(Intent intent) {
        super.onNewIntent(intent);
        setIntent(intent);
    }

    /** First the browser is opened; the next resume is the browser's return, with or without a redirect. */
    @Override
    protected void onResume() {
        super.onResume();
        if (!authorizationStarted) {
            authorizationStarted = true;
            startActivity(authIntent);
            return;
        }
        if (getIntent().getData() != null) {
            handleAuthorizationComplete(getIntent().getData());
        } else if (cancelIntent != null) {
            cancelIntent.send();
        } else {
            completeIntent.send(this, 0,
                    AuthorizationException.GeneralErrors.USER_CANCELED_AUTH_FLOW.toIntent());
        }
        finish();
    }

    private void handleAuthorizationComplete(Uri responseUri) {
        Intent responseData;
        if (responseUri.getQueryParameter(AuthorizationException.PARAM_ERROR) != null) {
            responseData = AuthorizationException.fromOAuthRedirect(responseUri).toIntent();
        } else {
            AuthorizationResponse response = new AuthorizationResponse.Builder(authRequest)
                    .fromUri(responseUri).build();
            boolean stateMatches = authRequest.state == null
                    ? response.state == null : authRequest.state.equals(response.state);
            responseData = stateMatches ? response.toIntent()
                    : AuthorizationException.AuthorizationRequestErrors.STATE_MISMATCH.toIntent();
        }
        responseData.setData(responseUri);
        completeIntent.send(this, 0, responseData);
    }
}
