// Replacement of the bound library's ConnectionBuilder (written from the binding's calls): opens the
// HTTP connections that the library's requests use.
package net.openid.appauth.connectivity;

import android.net.Uri;

import java.io.IOException;
import java.net.HttpURLConnection;

public interface ConnectionBuilder {
    HttpURLConnection openConnection(Uri uri) throws IOException;
}
