/*
 * Builds authorization, token and registration requests on a fixed configuration and checks their
 * URIs, parameter maps and JSON or Intent round trips. It also parses responses from redirects and
 * endpoint JSON and checks what each client authentication adds to a request. `Request` gives one
 * fully populated authorization request, and the response tests build on it so its state and code
 * verifier carry into the token exchange.
 */
using System;
using System.Collections.Generic;
using System.Text;
using OpenId.AppAuth;
using Org.Json;
using Xunit;
using Uri = Android.Net.Uri;

namespace OpenId.AppAuth.Tests {
	public class ModelTests {
		/// <summary>
		/// A fixed verifier lets the derived challenge and the exchanged code_verifier be checked
		/// against a known value.
		/// </summary>
		const string Verifier = "dBjftJeZ4CVP-mB92K27uhbUJU1p1r_wW1gFWFOEjXk";
		static readonly Uri Redirect = Uri.Parse ("com.example.app:/oauth2redirect");

		static AuthorizationServiceConfiguration Config ()
		{
			return new AuthorizationServiceConfiguration (Uri.Parse ("https://idp.test/authorize"), Uri.Parse ("https://idp.test/token"), Uri.Parse ("https://idp.test/register"));
		}

		static AuthorizationRequest Request ()
		{
			return new AuthorizationRequest.Builder (Config (), "client-1", ResponseTypeValues.Code, Redirect)
				.SetScopes (AuthorizationRequest.Scopes.Openid, AuthorizationRequest.Scopes.Email)
				.SetState ("s-42")
				.SetCodeVerifier (Verifier)
				.SetPromptValues (new List<string> { AuthorizationRequest.Prompts.Login })
				.SetAdditionalParameters (new Dictionary<string, string> { ["audience"] = "api" })
				.Build ();
		}

		[Fact]
		public void AuthorizationRequestGivesItsUriAndGoesThroughJson ()
		{
			var request = Request ();
			// The challenge is derived from the verifier when the request is built.
			Assert.Equal (CodeVerifierUtil.DeriveCodeVerifierChallenge (Verifier), request.CodeVerifierChallenge);
			Assert.Equal (new [] { "openid", "email" }, request.ScopeSet);
			var uri = request.ToUri ();
			// client_id, response_type and redirect_uri lead in that order, with ':' and '/'
			// encoded as %3A and %2F. The other parameters are only checked for presence, so their
			// order is not fixed.
			Assert.StartsWith ("https://idp.test/authorize?client_id=client-1&response_type=code&redirect_uri=com.example.app%3A%2Foauth2redirect", uri.ToString ());
			// Spaces between scopes are encoded as %20.
			foreach (var part in new [] { "prompt=login", "state=s-42", "scope=openid%20email", "code_challenge=" + request.CodeVerifierChallenge, "code_challenge_method=S256", "audience=api" })
				Assert.Contains ("&" + part, uri.ToString ());
			// Serializing, deserializing and serializing again yields the same string, from both a
			// string and a JSONObject.
			Assert.Equal (request.JsonSerializeString (), AuthorizationRequest.JsonDeserialize (request.JsonSerializeString ()).JsonSerializeString ());
			Assert.Equal (request.JsonSerializeString (), AuthorizationRequest.JsonDeserialize (request.JsonSerialize ()).JsonSerializeString ());
		}

		[Fact]
		public void RedirectBecomesAResponseAndItsTokenExchangeRequest ()
		{
			var response = new AuthorizationResponse.Builder (Request ())
				.FromUri (Uri.Parse ("com.example.app:/oauth2redirect?code=c-7&state=s-42&scope=openid&extra=1"))
				.Build ();
			Assert.Equal ("s-42", response.State);
			Assert.Equal ("1", response.AdditionalParameters ["extra"]);
			// The redirect carries no access token or expiry, so nothing counts as expired.
			Assert.False (response.HasAccessTokenExpired);
			var back = AuthorizationResponse.FromIntent (response.ToIntent ());
			Assert.Equal (response.JsonSerializeString (), back.JsonSerializeString ());
			Assert.Equal (response.JsonSerializeString (), AuthorizationResponse.JsonDeserialize (response.JsonSerialize ()).JsonSerializeString ());

			// Code and state come from the redirect. The redirect URI and verifier come from the
			// original request, and the extra map is merged in.
			var exchange = back.CreateTokenExchangeRequest (new Dictionary<string, string> { ["resource"] = "r" }).RequestParameters;
			Assert.Equal (GrantTypeValues.AuthorizationCode, exchange ["grant_type"]);
			Assert.Equal ("c-7", exchange ["code"]);
			Assert.Equal (Redirect.ToString (), exchange ["redirect_uri"]);
			Assert.Equal (Verifier, exchange ["code_verifier"]);
			Assert.Equal ("r", exchange ["resource"]);
		}

		[Fact]
		public void RedirectWithoutACodeHasNoExchangeRequest ()
		{
			var response = new AuthorizationResponse.Builder (Request ()).FromUri (Uri.Parse ("com.example.app:/oauth2redirect?state=s-42")).Build ();
			Assert.Null (response.AuthorizationCode);
			// Without a code there is nothing to exchange, so a Java IllegalStateException is
			// thrown.
			Assert.Equal ("java.lang.IllegalStateException", Assert.ThrowsAny<Java.Lang.Throwable> (() => response.CreateTokenExchangeRequest ()).JavaClassName);
		}

		[Fact]
		public void TokenRequestAndResponseFromTheEndpointsJson ()
		{
			var request = new TokenRequest.Builder (Config (), "client-1")
				.SetRefreshToken ("rt-1")
				.SetScopes (new List<string> { "openid" })
				.Build ();
			// Setting only a refresh token picks the refresh_token grant.
			Assert.Equal (GrantTypeValues.RefreshToken, request.GrantType);
			// The parameters hold exactly these three entries; client_id is not among them.
			Assert.Equal (new Dictionary<string, string> { ["grant_type"] = "refresh_token", ["refresh_token"] = "rt-1", ["scope"] = "openid" }, request.RequestParameters);
			Assert.Equal (request.JsonSerializeString (), TokenRequest.JsonDeserialize (request.JsonSerializeString ()).JsonSerializeString ());

			// expires_in 3600 means 3,600,000 ms, so the expiration must fall between before +
			// 3,600,000 and now + 3,600,000.
			long before = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
			var response = new TokenResponse.Builder (request)
				.FromResponseJsonString ("{\"token_type\":\"bearer\",\"access_token\":\"at-1\",\"expires_in\":3600,\"scope\":\"openid email\",\"custom\":\"x\"}")
				.Build ();
			Assert.Equal ("at-1", response.AccessToken);
			Assert.InRange ((long) response.AccessTokenExpirationTime, before + 3600_000, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds () + 3600_000);
			// The space-separated scope string is split into "openid" and "email".
			Assert.Equal (new [] { "openid", "email" }, response.ScopeSet);
			Assert.Equal ("x", response.AdditionalParameters ["custom"]);
			Assert.Equal (response.JsonSerializeString (), TokenResponse.JsonDeserialize (response.JsonSerialize ()).JsonSerializeString ());
		}

		[Fact]
		public void TokenRequestWithoutTheValuesItsGrantNeedsIsRefused ()
		{
			// The first builder sets nothing, the second only a code, the third a refresh grant
			// with no refresh token, and each Build throws.
			Action[] refused = {
				() => new TokenRequest.Builder (Config (), "client-1").Build (),
				() => new TokenRequest.Builder (Config (), "client-1").SetAuthorizationCode ("c").Build (),
				() => new TokenRequest.Builder (Config (), "client-1").SetGrantType (GrantTypeValues.RefreshToken).Build (),
			};
			foreach (var call in refused)
				Assert.ThrowsAny<Java.Lang.Throwable> (call);
		}

		[Fact]
		public void RegistrationRequestAndResponse ()
		{
			var request = new RegistrationRequest.Builder (Config (), new List<Uri> { Redirect }).Build ();
			// Replace undoes org.json's escaping of "/" as "\/" before comparing.
			Assert.Contains ("\"redirect_uris\":[\"" + Redirect + "\"]", request.ToJsonString ().Replace ("\\/", "/"));
			Assert.Equal (Redirect, request.RedirectUris [0]);

			var response = new RegistrationResponse.Builder (request)
				.FromResponseJsonString ("{\"client_id\":\"new-client\",\"client_secret\":\"sec\",\"client_secret_expires_at\":1}")
				.Build ();
			Assert.Equal ("new-client", response.ClientId);
			// An expiry of 1 second after the epoch is long past. An expiry of 0 reads as not
			// expired.
			Assert.True (response.HasClientSecretExpired);
			Assert.False (RegistrationResponse.FromJson (request, "{\"client_id\":\"c\",\"client_secret\":\"s\",\"client_secret_expires_at\":0}").HasClientSecretExpired);
			Assert.Equal (response.JsonSerializeString (), RegistrationResponse.JsonDeserialize (response.JsonSerializeString ()).JsonSerializeString ());
		}

		[Fact]
		public void RegistrationResponseWithoutRequiredFieldsNamesThem ()
		{
			var request = new RegistrationRequest.Builder (Config (), new List<Uri> { Redirect }).Build ();
			// Without client_id, that field is named. With a secret but no
			// client_secret_expires_at, that field is named instead.
			var cases = new [] { ("{\"client_secret_expires_at\":0}", "client_id"), ("{\"client_id\":\"c\",\"client_secret\":\"s\"}", "client_secret_expires_at") };
			foreach (var (json, field) in cases) {
				var ex = Assert.Throws<RegistrationResponse.MissingArgumentException> (() => RegistrationResponse.FromJson (request, new JSONObject (json)));
				Assert.Equal (field, ex.MissingField);
			}
		}

		[Fact]
		public void ClientAuthenticationsGiveTheirHeadersAndParameters ()
		{
			// Without authentication, client_id goes in the body and there are no headers.
			Assert.Equal (new Dictionary<string, string> { ["client_id"] = "c 1" }, NoClientAuthentication.Instance.GetRequestParameters ("c 1"));
			Assert.Null (NoClientAuthentication.Instance.GetRequestHeaders ("c 1"));
			var basic = new ClientSecretBasic ("s:é").GetRequestHeaders ("c 1");
			// Id and secret are each form-URL-encoded (space to '+', ':' to %3A, 'é' to %C3%A9),
			// joined by ':', then Base64 of the UTF-8 bytes: "c+1:s%3A%C3%A9".
			Assert.Equal ("Basic " + Convert.ToBase64String (Encoding.UTF8.GetBytes ("c+1:s%3A%C3%A9")), basic ["Authorization"]);
			// Basic adds no body parameters, while Post puts both id and secret in the body.
			Assert.Null (new ClientSecretBasic ("s").GetRequestParameters ("c"));
			Assert.Equal (new Dictionary<string, string> { ["client_id"] = "c", ["client_secret"] = "s" }, new ClientSecretPost ("s").GetRequestParameters ("c"));
		}
	}
}
