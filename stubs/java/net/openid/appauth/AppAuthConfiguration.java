// Replacement of the bound library's AppAuthConfiguration (written from the binding's calls): the
// browser matcher and connection builder that an AuthorizationService uses.
package net.openid.appauth;

import net.openid.appauth.browser.AnyBrowserMatcher;
import net.openid.appauth.browser.BrowserMatcher;
import net.openid.appauth.connectivity.ConnectionBuilder;
import net.openid.appauth.connectivity.DefaultConnectionBuilder;

public class AppAuthConfiguration {

    public static final AppAuthConfiguration DEFAULT = new Builder().build();

    private final BrowserMatcher browserMatcher;
    private final ConnectionBuilder connectionBuilder;

    private AppAuthConfiguration(BrowserMatcher browserMatcher, ConnectionBuilder connectionBuilder) {
        this.browserMatcher = browserMatcher;
        this.connectionBuilder = connectionBuilder;
    }

    public BrowserMatcher getBrowserMatcher() {
        return browserMatcher;
    }

    public ConnectionBuilder getConnectionBuilder() {
        return connectionBuilder;
    }

    public static class Builder {
        private BrowserMatcher browserMatcher = AnyBrowserMatcher.INSTANCE;
        private ConnectionBuilder connectionBuilder = DefaultConnectionBuilder.INSTANCE;

        public Builder() {
        }

        public Builder setBrowserMatcher(BrowserMatcher browserMatcher) {
            this.browserMatcher = Preconditions.checkNotNull(browserMatcher, "browserMatcher cannot be null");
            return this;
        }

        public Builder setConnectionBuilder(ConnectionBuilder connectionBuilder) {
            this.connectionBuilder = Preconditions.checkNotNull(connectionBuilder, "connectionBuilder cannot be null");
            return this;
        }

        public AppAuthConfiguration build() {
            return new AppAuthConfiguration(browserMatcher, connectionBuilder);
        }
    }
}
