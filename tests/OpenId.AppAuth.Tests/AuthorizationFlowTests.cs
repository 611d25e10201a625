/*
 * Drives whole authorization flows against the OAuth server object `server` and browsers installed
 * through `Device`, and reads back whichever PendingIntent the flow fires using
 * `Device.TakeDeliveredIntent`. Xunit builds a fresh instance for each test, so the constructor
 * and Dispose run around every test. The constructor clears browsers, installs one, registers
 * client "flow-app" for `Redirect`, then creates the service; Dispose undoes this in reverse
 * order. Each test builds a request from the server's discovery document, launches it with "done"
 * and "canceled" intents, and checks the delivered intent's action and the response or exception
 * it carries.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using OpenId.AppAuth;
using OpenId.AppAuth.Browser;
using StandIn;
using Xunit;
using Uri = Android.Net.Uri;

namespace OpenId.AppAuth.Tests {
	public class AuthorizationFlowTests : IDisposable {
		/// <summary>
		/// This is the only redirect registered for "flow-app". BrowserWithoutARedirectCancels
		/// passes a different one so the browser never returns to the app.
		/// </summary>
		const string Redirect = "com.example.app:/oauth2redirect";
		/// <summary>
		/// Upper bound on each wait for a delivered intent. NoMatchingBrowserIsRefusedAtOnce waits
		/// only 300 ms, because there it expects nothing to arrive.
		/// </summary>
		static readonly TimeSpan Wait = TimeSpan.FromSeconds (20);
		readonly OAuthServer.Server server = new OAuthServer.Server ();
		readonly Context context = Application.Context;
		readonly AuthorizationService service;

		public AuthorizationFlowTests ()
		{
			Device.UninstallAllBrowsers ();
			// These are the same flags BrowserTests gives its "org.example.owl" install, which
			// there lists the package first, in both custom-tab and plain forms. No Chrome package
			// is installed, so a Chrome-only matcher finds nothing.
			Device.InstallBrowser ("org.example.owl", "12.0", Encoding.ASCII.GetBytes ("owl"), true, true);
			// Only "flow-app" is registered, which is why "unknown-app" comes back as an
			// unauthorized-client error.
			server.AddClient ("flow-app", null, null, Redirect);
			service = new AuthorizationService (context);
		}

		public void Dispose ()
		{
			service.Dispose ();
			server.Dispose ();
			Device.UninstallAllBrowsers ();
		}

		/// <summary>
		/// Each call fetches discovery from `server.Issuer` and sets a fresh random state and PKCE
		/// code verifier. It returns the builder unbuilt so callers can add parameters first.
		/// </summary>
		async Task<AuthorizationRequest.Builder> Request (string clientId, string redirect = Redirect)
		{
			var config = await AuthorizationServiceConfiguration.FetchFromIssuerAsync (Uri.Parse (server.Issuer));
			return new AuthorizationRequest.Builder (config, clientId, ResponseTypeValues.Code, Uri.Parse (redirect))
				.SetScope ("openid").SetState (Guid.NewGuid ().ToString ("N")).SetCodeVerifier (CodeVerifierUtil.GenerateRandomCodeVerifier ());
		}

		PendingIntent Pending (string action)
		{
			// Request code 0 is shared, so the "done" and "canceled" intents are told apart only
			// by action, and that action is what the tests assert on.
			return PendingIntent.GetActivity (context, 0, new Intent (action), PendingIntentFlags.UpdateCurrent);
		}

		[Fact]
		public async Task FlowEndsInTokens ()
		{
			var request = (await Request ("flow-app")).Build ();
			service.PerformAuthorizationRequest (request, Pending ("done"), Pending ("canceled"), service.CreateCustomTabsIntentBuilder ().Build ());
			var delivered = Device.TakeDeliveredIntent (Wait);
			Assert.Equal ("done", delivered.Action);
			// On success the completion intent carries no exception, and the response's state must
			// echo the request's.
			Assert.Null (AuthorizationException.FromIntent (delivered));
			var response = AuthorizationResponse.FromIntent (delivered);
			Assert.Equal (request.State, response.State);
			Assert.NotNull (response.AuthorizationCode);
			// Exchanges the authorization code at the server's token endpoint.
			var tokens = await service.PerformTokenRequestAsync (response.CreateTokenExchangeRequest ());
			Assert.NotNull (tokens.AccessToken);
		}

		[Fact]
		public async Task ErrorRedirectAndStateMismatchArriveAsExceptions ()
		{
			// This overload takes no cancel intent, so the error arrives on the "done" intent.
			service.PerformAuthorizationRequest ((await Request ("unknown-app")).Build (), Pending ("done"));
			var error = AuthorizationException.FromIntent (Device.TakeDeliveredIntent (Wait));
			// Equality here matches the error template. The description is checked separately and
			// names the rejected client.
			Assert.Equal (AuthorizationException.AuthorizationRequestErrors.UnauthorizedClient, error);
			Assert.Contains ("unknown-app", error.ErrorDescription);

			// a second state parameter makes the server echo another state than the request's
			var twoStates = (await Request ("flow-app")).SetAdditionalParameters (new Dictionary<string, string> { ["state"] = "other" }).Build ();
			service.PerformAuthorizationRequest (twoStates, Pending ("done"), Pending ("canceled"));
			var mismatch = AuthorizationException.FromIntent (Device.TakeDeliveredIntent (Wait));
			Assert.Equal (AuthorizationException.AuthorizationRequestErrors.StateMismatch, mismatch);
		}

		[Fact]
		public async Task BrowserWithoutARedirectCancels ()
		{
			// "com.example.other:/cb" is not registered for "flow-app", so the flow never
			// redirects back.
			var unregistered = (await Request ("flow-app", "com.example.other:/cb")).Build ();
			service.PerformAuthorizationRequest (unregistered, Pending ("done"), Pending ("canceled"));
			// When a cancel intent is given, it is the one fired.
			Assert.Equal ("canceled", Device.TakeDeliveredIntent (Wait).Action);

			// Without a cancel intent, the completion intent fires instead and carries
			// UserCanceledAuthFlow.
			service.PerformAuthorizationRequest (unregistered, Pending ("done"), service.CreateCustomTabsIntentBuilder ().Build ());
			var delivered = Device.TakeDeliveredIntent (Wait);
			Assert.Equal ("done", delivered.Action);
			Assert.Equal (AuthorizationException.GeneralErrors.UserCanceledAuthFlow, AuthorizationException.FromIntent (delivered));
		}

		[Fact]
		public async Task NoMatchingBrowserIsRefusedAtOnce ()
		{
			// This service accepts only Chrome custom tabs, and the only installed browser is
			// "org.example.owl", so no browser matches.
			var chromeOnly = new AuthorizationService (context, new AppAuthConfiguration.Builder ().SetBrowserMatcher (VersionedBrowserMatcher.ChromeCustomTab).Build ());
			var request = (await Request ("flow-app")).Build ();
			// The refusal is thrown synchronously as a Java ActivityNotFoundException rather than
			// delivered as an intent.
			var refused = Assert.ThrowsAny<Java.Lang.Throwable> (() => chromeOnly.PerformAuthorizationRequest (request, Pending ("done")));
			Assert.Equal ("android.content.ActivityNotFoundException", refused.JavaClassName);
			Assert.Null (Device.TakeDeliveredIntent (TimeSpan.FromMilliseconds (300)));
		}
	}
}
