// Example caller of the binding: makes a PKCE code verifier and its challenge on the JVM, a
// service configuration from a discovery document and back from its JSON, and an
// AuthorizationException from an error redirect and back from its intent; an authorization
// request with scopes and PKCE, the response of a redirect that carries its code and state, and
// the token exchange request that follows; browsers installed on the stand-in device, listed and
// selected by a whitelist, a blacklist and a version range; then, against the OAuth server
// stand-in: its configuration fetched, a client registered, a code from its /authorize exchanged
// for tokens with each client authentication, and the tokens refreshed; and the authorization
// flow through the stand-in device's browser, once to tokens and once for an unknown client.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using OpenId.AppAuth;
using OpenId.AppAuth.Browser;
using Org.Json;
using Uri = Android.Net.Uri;

static class Program {
	static async Task Main ()
	{
		// A fresh verifier is made each run, and the first request reuses it, so its token
		// exchange carries the verifier that matches this challenge.
		string verifier = CodeVerifierUtil.GenerateRandomCodeVerifier ();
		Console.WriteLine ("code_verifier:         " + verifier);
		Console.WriteLine ("code_challenge:        " + CodeVerifierUtil.DeriveCodeVerifierChallenge (verifier));
		Console.WriteLine ("code_challenge_method: " + CodeVerifierUtil.CodeVerifierChallengeMethod);

		string issuer = "https://idp.example";
		var doc = new JSONObject ("{\"issuer\": \"" + issuer + "\", \"authorization_endpoint\": \"" + issuer + "/authorize\", "
			+ "\"token_endpoint\": \"" + issuer + "/token\", \"jwks_uri\": \"" + issuer + "/jwks\", "
			+ "\"response_types_supported\": [\"code\"], \"subject_types_supported\": [\"public\"], "
			+ "\"id_token_signing_alg_values_supported\": [\"RS256\"]}");
		var config = new AuthorizationServiceConfiguration (new AuthorizationServiceDiscovery (doc));
		Console.WriteLine ("configuration:         " + config.AuthorizationEndpoint + " " + config.TokenEndpoint);
		Console.WriteLine ("configuration JSON:    " + config.ToJsonString ());
		// The document has no grant_types_supported, so the grant types printed after the round
		// trip come from the discovery's default for that field.
		var back = AuthorizationServiceConfiguration.FromJson (config.ToJsonString ());
		Console.WriteLine ("read back:             " + back.AuthorizationEndpoint + " " + back.TokenEndpoint
			+ " grant types " + string.Join (",", back.DiscoveryDoc.GrantTypesSupported));

		var error = AuthorizationException.FromOAuthRedirect (Uri.Parse ("com.example.app:/oauth2redirect?error=access_denied&error_description=User+said+no"));
		Console.WriteLine ("from redirect:         " + error);
		var fromIntent = AuthorizationException.FromIntent (error.ToIntent ());
		Console.WriteLine ("from its intent:       " + fromIntent + " equal: " + error.Equals (fromIntent));

		var redirect = Uri.Parse ("com.example.app:/oauth2redirect");
		// Format N gives 32 hex digits, and the simulated redirect below echoes this value, so the
		// state check prints true.
		string state = Guid.NewGuid ().ToString ("N");
		var request = new AuthorizationRequest.Builder (config, "example-client", ResponseTypeValues.Code, redirect)
			.SetScopes (AuthorizationRequest.Scopes.Openid, AuthorizationRequest.Scopes.Profile)
			.SetState (state)
			.SetCodeVerifier (verifier)
			.Build ();
		Console.WriteLine ("authorization URI:     " + request.ToUri ());
		var response = new AuthorizationResponse.Builder (request)
			.FromUri (Uri.Parse (redirect + "?code=" + Guid.NewGuid ().ToString ("N") + "&state=" + state))
			.Build ();
		Console.WriteLine ("response:              code " + response.AuthorizationCode + ", state matches: " + (response.State == request.State));
		// Built from the response's code plus the request's redirect URI and code verifier, and
		// printed one line per form parameter.
		foreach (var param in response.CreateTokenExchangeRequest ().RequestParameters)
			Console.WriteLine ("token request:         " + param.Key + "=" + param.Value);
	
		var foxSignature = Encoding.ASCII.GetBytes ("example fox certificate");
		var owlSignature = Encoding.ASCII.GetBytes ("example owl certificate");
		// The last two arguments are isDefault and customTabs: fox has neither, owl has both, and
		// bat has custom tabs only.
		StandIn.Device.InstallBrowser ("org.example.fox", "57.0.2", foxSignature, false, false);
		StandIn.Device.InstallBrowser ("org.example.owl", "12.1", owlSignature, true, true);
		StandIn.Device.InstallBrowser ("org.example.bat", "3.0", Encoding.ASCII.GetBytes ("example bat certificate"), false, true);
		var context = Android.App.Application.Context;
		foreach (var browser in BrowserSelector.GetAllBrowsers (context))
			Console.WriteLine ("installed browser:     " + browser);
		// Hashed the same way as an installed package, so each matcher's hash equals that of the
		// browser installed with these bytes.
		string foxHash = BrowserDescriptor.GenerateSignatureHash (new Android.Content.PM.Signature (foxSignature));
		string owlHash = BrowserDescriptor.GenerateSignatureHash (new Android.Content.PM.Signature (owlSignature));
		// Fox lacks custom tabs, so only a matcher with useCustomTab false can find it.
		var whitelist = new BrowserWhitelist (new VersionedBrowserMatcher ("org.example.fox", foxHash, false, VersionRange.AnyVersion));
		Console.WriteLine ("whitelist selects:     " + BrowserSelector.Select (context, whitelist));
		// Owl is excluded both with and without custom tabs, so selection falls to bat or fox.
		var blacklist = new BrowserBlacklist (new VersionedBrowserMatcher ("org.example.owl", owlHash, true, VersionRange.AnyVersion),
			new VersionedBrowserMatcher ("org.example.owl", owlHash, false, VersionRange.AnyVersion));
		Console.WriteLine ("blacklist selects:     " + BrowserSelector.Select (context, blacklist));
		// Owl is 12.1, below 13, so nothing matches, Select gives null and the line prints none.
		var range = new VersionedBrowserMatcher ("org.example.owl", owlHash, true, VersionRange.AtLeast ("13"));
		Console.WriteLine ("owl >= 13 selects:     " + (BrowserSelector.Select (context, range)?.ToString () ?? "none"));
	
		using var server = new OAuthServer.Server ();
		var issuerConfig = await AuthorizationServiceConfiguration.FetchFromIssuerAsync (Uri.Parse (server.Issuer));
		Console.WriteLine ("fetched configuration: " + issuerConfig.ToJsonString ());
		var service = new AuthorizationService (context);
		// Registers only the app's redirect URI, and the returned id and secret feed the two
		// secret-based authentications below.
		var registration = await service.PerformRegistrationRequestAsync (
			new RegistrationRequest.Builder (issuerConfig, new List<Uri> { redirect }).Build ());
		Console.WriteLine ("registered client:     " + registration.ClientId + " secret " + registration.ClientSecret
			+ " (" + registration.TokenEndpointAuthMethod + ")");
		server.AddClient ("example-public", null, null, redirect.ToString ());
		// Each pair runs a code-then-refresh cycle, and the registered client sends its secret
		// once by HTTP Basic and once in the form body.
		var clients = new (string id, IClientAuthentication authentication) [] {
			(registration.ClientId, new ClientSecretBasic (registration.ClientSecret)),
			(registration.ClientId, new ClientSecretPost (registration.ClientSecret)),
			("example-public", NoClientAuthentication.Instance),
		};
		// Not following redirects keeps the /authorize answer itself, whose Location points at the
		// app's custom-scheme URI with the code and state.
		using var http = new HttpClient (new HttpClientHandler { AllowAutoRedirect = false });
		foreach (var (id, authentication) in clients) {
			var codeRequest = new AuthorizationRequest.Builder (issuerConfig, id, ResponseTypeValues.Code, redirect)
				.SetScope ("openid offline_access").SetState (Guid.NewGuid ().ToString ("N"))
				.SetCodeVerifier (CodeVerifierUtil.GenerateRandomCodeVerifier ()).Build ();
			var location = (await http.GetAsync (codeRequest.ToUri ().ToString ())).Headers.Location.OriginalString;
			var codeResponse = new AuthorizationResponse.Builder (codeRequest).FromUri (Uri.Parse (location)).Build ();
			// The exchange carries this iteration's code verifier, and the authentication adds the
			// client's credentials.
			var tokens = await service.PerformTokenRequestAsync (codeResponse.CreateTokenExchangeRequest (), authentication);
			Console.WriteLine ("tokens (" + authentication.GetType ().Name + "): access " + tokens.AccessToken + ", refresh " + tokens.RefreshToken
				+ ", expires " + DateTimeOffset.FromUnixTimeMilliseconds ((long) tokens.AccessTokenExpirationTime).ToString ("u"));
			var refreshed = await service.PerformTokenRequestAsync (
				new TokenRequest.Builder (issuerConfig, id).SetRefreshToken (tokens.RefreshToken).Build (), authentication);
			Console.WriteLine ("refreshed:             access " + refreshed.AccessToken);
		}

		// unknown-client is not registered with the server, so its flow is expected to end in an
		// error intent.
		foreach (var clientId in new [] { "example-public", "unknown-client" }) {
			var flowRequest = new AuthorizationRequest.Builder (issuerConfig, clientId, ResponseTypeValues.Code, redirect)
				.SetScope ("openid").SetState (Guid.NewGuid ().ToString ("N"))
				.SetCodeVerifier (CodeVerifierUtil.GenerateRandomCodeVerifier ()).Build ();
			// Request codes 0 and 1 keep the two PendingIntents apart, and UpdateCurrent lets
			// later passes reuse them.
			var completed = Android.App.PendingIntent.GetActivity (context, 0, new Android.Content.Intent ("com.example.app.AUTHORIZED"), Android.App.PendingIntentFlags.UpdateCurrent);
			var canceled = Android.App.PendingIntent.GetActivity (context, 1, new Android.Content.Intent ("com.example.app.CANCELED"), Android.App.PendingIntentFlags.UpdateCurrent);
			// Returns before the flow ends, and the result arrives as the completed or canceled
			// intent, which the next line waits up to 20 seconds for.
			service.PerformAuthorizationRequest (flowRequest, completed, canceled, service.CreateCustomTabsIntentBuilder ().Build ());
			var delivered = StandIn.Device.TakeDeliveredIntent (TimeSpan.FromSeconds (20));
			// Null when the intent carries no exception, which is the success case handled after
			// the if.
			var flowError = AuthorizationException.FromIntent (delivered);
			if (flowError != null) {
				Console.WriteLine ("flow (" + clientId + "):  " + delivered.Action + " with " + flowError);
				continue;
			}
			var flowResponse = AuthorizationResponse.FromIntent (delivered);
			Console.WriteLine ("flow (" + clientId + "):  " + delivered.Action + ", code " + flowResponse.AuthorizationCode
				+ ", state matches: " + (flowResponse.State == flowRequest.State));
			var flowTokens = await service.PerformTokenRequestAsync (flowResponse.CreateTokenExchangeRequest ());
			Console.WriteLine ("flow tokens:           access " + flowTokens.AccessToken + ", refresh " + flowTokens.RefreshToken);
		}
		service.Dispose ();
	}
}
