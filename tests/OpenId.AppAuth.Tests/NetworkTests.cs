/*
 * Integration tests that run the AppAuth bindings against a local OAuth server, which each test
 * instance creates and Dispose shuts down. The tests fetch discovery configuration in its async,
 * callback and custom-connection forms. They register a client and get authorization codes by
 * reading the server's /authorize redirect directly, with no browser. They then exchange and
 * refresh tokens. Failures are checked by comparing the thrown AuthorizationException with the
 * library's predefined error constants, and CountingBuilder records how many connections the
 * library opens through a supplied builder.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using OpenId.AppAuth;
using OpenId.AppAuth.Connectivity;
using Xunit;
using Uri = Android.Net.Uri;

namespace OpenId.AppAuth.Tests {
	public class NetworkTests : IDisposable {
		const string Redirect = "com.example.app:/oauth2redirect";
		/// <summary>
		/// xUnit builds a new class instance for every test, so each test gets its own server and
		/// the clients it adds do not leak into other tests.
		/// </summary>
		readonly OAuthServer.Server server = new OAuthServer.Server ();

		public void Dispose ()
		{
			server.Dispose ();
		}

		/// <summary>
		/// Turns the Java configuration callback into an awaitable task: a non-null exception
		/// faults the task, otherwise the configuration completes it.
		/// </summary>
		sealed class Callback : Java.Lang.Object, AuthorizationServiceConfiguration.IRetrieveConfigurationCallback {
			public readonly TaskCompletionSource<AuthorizationServiceConfiguration> Result = new TaskCompletionSource<AuthorizationServiceConfiguration> ();

			public void OnFetchConfigurationCompleted (AuthorizationServiceConfiguration config, AuthorizationException ex)
			{
				if (ex != null)
					Result.SetException (ex);
				else
					Result.SetResult (config);
			}
		}

		/// <summary>
		/// Counts each connection the library opens through this builder, so tests can check which
		/// requests took the custom path.
		/// </summary>
		sealed class CountingBuilder : Java.Lang.Object, IConnectionBuilder {
			public int Opened;

			public Java.Net.HttpURLConnection OpenConnection (Uri uri)
			{
				Opened++;
				return (Java.Net.HttpURLConnection) new Java.Net.URL (uri.ToString ()).OpenConnection ();
			}
		}

		/// <summary>
		/// Asserts that the task faults with AuthorizationException and returns that exception, so
		/// the caller can compare it to an expected error constant.
		/// </summary>
		static async Task<AuthorizationException> Fails<T> (Task<T> task)
		{
			return await Assert.ThrowsAsync<AuthorizationException> (() => task);
		}

		/// <summary>A code from the server's /authorize for the request, as its redirect carries it.</summary>
		async Task<AuthorizationResponse> Authorize (AuthorizationRequest request)
		{
			// Redirects are not followed, so the 3xx response stays available and its Location
			// header, carrying the code and state, can be parsed instead of fetched.
			using var http = new HttpClient (new HttpClientHandler { AllowAutoRedirect = false });
			var answer = await http.GetAsync (request.ToUri ().ToString ());
			return new AuthorizationResponse.Builder (request).FromUri (Uri.Parse (answer.Headers.Location.OriginalString)).Build ();
		}

		[Fact]
		public async Task ConfigurationIsFetchedInEachForm ()
		{
			var issuer = Uri.Parse (server.Issuer);
			var config = await AuthorizationServiceConfiguration.FetchFromIssuerAsync (issuer);
			Assert.Equal (server.Issuer + "/token", config.TokenEndpoint.ToString ());
			Assert.Equal (server.Issuer, config.DiscoveryDoc.Issuer);

			var discovery = Uri.Parse (server.Issuer + "/.well-known/openid-configuration");
			var callback = new Callback ();
			var builder = new CountingBuilder ();
			// Opened must then be exactly 1, which shows the discovery fetch went through the
			// supplied builder once.
			AuthorizationServiceConfiguration.FetchFromUrl (discovery, callback, builder);
			Assert.Equal (server.Issuer + "/register", (await callback.Result.Task).RegistrationEndpoint.ToString ());
			Assert.Equal (1, builder.Opened);

			var done = new TaskCompletionSource<AuthorizationServiceConfiguration> ();
			AuthorizationServiceConfiguration.FetchFromUrl (discovery, (c, ex) => done.SetResult (c));
			Assert.Equal (config.AuthorizationEndpoint, (await done.Task).AuthorizationEndpoint);
		}

		[Fact]
		public async Task FetchFailuresArriveAsAuthorizationExceptions ()
		{
			// The URL answers but does not serve a usable discovery document, so the failure must
			// be InvalidDiscoveryDocument rather than a network error.
			var missingFields = await Fails (AuthorizationServiceConfiguration.FetchFromUrlAsync (Uri.Parse (server.Issuer + "/jwks")));
			Assert.Equal (AuthorizationException.GeneralErrors.InvalidDiscoveryDocument, missingFields);
			// Binding port 0 makes the OS pick a free loopback port. Stopping the listener right
			// away leaves nothing there, so connecting to it fails with NetworkError.
			var probe = new System.Net.Sockets.TcpListener (System.Net.IPAddress.Loopback, 0);
			probe.Start ();
			int port = ((System.Net.IPEndPoint) probe.LocalEndpoint).Port;
			probe.Stop ();
			var offline = await Fails (AuthorizationServiceConfiguration.FetchFromIssuerAsync (Uri.Parse ("http://127.0.0.1:" + port)));
			Assert.Equal (AuthorizationException.GeneralErrors.NetworkError, offline);
		}

		[Fact]
		public async Task RegisteredClientExchangesACodeAndRefreshesWithEachAuthentication ()
		{
			var config = await AuthorizationServiceConfiguration.FetchFromIssuerAsync (Uri.Parse (server.Issuer));
			var builder = new CountingBuilder ();
			var service = new AuthorizationService (Android.App.Application.Context,
				new AppAuthConfiguration.Builder ().SetConnectionBuilder (builder).Build ());
			var registration = await service.PerformRegistrationRequestAsync (
				new RegistrationRequest.Builder (config, new List<Uri> { Uri.Parse (Redirect) }).Build ());
			Assert.NotNull (registration.ClientSecret);
			Assert.False (registration.HasClientSecretExpired);

			// Each authentication method runs the whole flow: authorize, exchange the code, then
			// refresh.
			IClientAuthentication[] authentications = { new ClientSecretBasic (registration.ClientSecret), new ClientSecretPost (registration.ClientSecret) };
			foreach (var authentication in authentications) {
				var request = new AuthorizationRequest.Builder (config, registration.ClientId, ResponseTypeValues.Code, Uri.Parse (Redirect))
					.SetScope ("openid offline_access").SetState ("st").SetCodeVerifier (CodeVerifierUtil.GenerateRandomCodeVerifier ()).Build ();
				var response = await Authorize (request);
				var tokens = await service.PerformTokenRequestAsync (response.CreateTokenExchangeRequest (), authentication);
				Assert.NotNull (tokens.AccessToken);
				// The granted scopes must match the two scopes requested above.
				Assert.Equal (new [] { "openid", "offline_access" }, tokens.ScopeSet);

				var refresh = new TokenRequest.Builder (config, registration.ClientId).SetRefreshToken (tokens.RefreshToken).Build ();
				var refreshed = await service.PerformTokenRequestAsync (refresh, authentication);
				Assert.NotEqual (tokens.AccessToken, refreshed.AccessToken);
			}
			// 1 registration plus 2 methods times (exchange + refresh) gives 5. Discovery at the
			// start and the HttpClient calls in Authorize do not use the builder.
			Assert.Equal (5, builder.Opened);
			service.Dispose ();
		}

		[Fact]
		public async Task PublicClientUsesNoAuthenticationAndTheServersErrorsArriveByCode ()
		{
			// public-app is added with no secret and no authentication method, so its token
			// request below passes no client authentication.
			server.AddClient ("public-app", null, null, Redirect);
			server.AddClient ("secret-app", "right", "client_secret_basic", Redirect);
			var config = await AuthorizationServiceConfiguration.FetchFromIssuerAsync (Uri.Parse (server.Issuer));
			var service = new AuthorizationService (Android.App.Application.Context);
			var request = new AuthorizationRequest.Builder (config, "public-app", ResponseTypeValues.Code, Uri.Parse (Redirect))
				.SetCodeVerifier (CodeVerifierUtil.GenerateRandomCodeVerifier ()).Build ();
			var exchange = (await Authorize (request)).CreateTokenExchangeRequest ();
			var done = new TaskCompletionSource<TokenResponse> ();
			// The callback form ignores the exception, so a failure would complete the task with
			// null.
			service.PerformTokenRequest (exchange, (tokens, ex) => done.SetResult (tokens));
			Assert.NotNull ((await done.Task).AccessToken);

			// Sending the same exchange again reuses an already redeemed code. The server's
			// invalid_grant maps to the InvalidGrant constant and also appears as the raw Error
			// string.
			var reused = await Fails (service.PerformTokenRequestAsync (exchange));
			Assert.Equal (AuthorizationException.TokenRequestErrors.InvalidGrant, reused);
			Assert.Equal ("invalid_grant", reused.Error);

			var other = new AuthorizationRequest.Builder (config, "secret-app", ResponseTypeValues.Code, Uri.Parse (Redirect)).Build ();
			// secret-app expects the secret "right" via client_secret_basic, so sending "wrong"
			// must give InvalidClient.
			var wrongSecret = await Fails (service.PerformTokenRequestAsync ((await Authorize (other)).CreateTokenExchangeRequest (), new ClientSecretBasic ("wrong")));
			Assert.Equal (AuthorizationException.TokenRequestErrors.InvalidClient, wrongSecret);

			var badRegistration = new RegistrationRequest.Builder (config, new List<Uri> { Uri.Parse (Redirect) }).Build ();
			// The authentication method is changed after Build, and the server refuses that
			// metadata with InvalidClientMetadata.
			badRegistration.TokenEndpointAuthenticationMethod = "private_key_jwt";
			var refused = await Fails (service.PerformRegistrationRequestAsync (badRegistration));
			Assert.Equal (AuthorizationException.RegistrationRequestErrors.InvalidClientMetadata, refused);
		}
	}
}
