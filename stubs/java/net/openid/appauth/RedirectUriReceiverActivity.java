// Replacement of the bound library's RedirectUriReceiverActivity (written from the binding's
// calls): receives the redirect of the authorization and hands it to the management activity.
package net.openid.appauth;

import android.app.Activity;
import android.os.Bundle;

public class RedirectUriReceiverActivity extends Activity {

    public RedirectUriReceiverActivity() {
    }

    @Override
    protected void onCreate(Bundle savedInstanceBundle) {
        super.onCreate(savedInstanceBundle);
        startActivity(AuthorizationManagementActivity.createResponseHandlingIntent(this, getIntent().getData()));
        finish();
    }
}
