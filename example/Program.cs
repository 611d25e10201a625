// Example caller of the binding: makes a PKCE code verifier and its challenge on the JVM, a
// service configuration from a discovery document and back from its JSON, and an
// AuthorizationException from an error redirect and back from its intent; an authorization
// request with scopes and PKCE, the response of a redirect that carries its code and state, and
// the token exchange request that follows.
using System;
using OpenId.AppAuth;
using Org.Json;
using Uri = Android.Net.Uri;

static class Program {
	static void Main ()
	{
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
		var back = AuthorizationServiceConfiguration.FromJson (config.ToJsonString ());
		Console.WriteLine ("read back:             " + back.AuthorizationEndpoint + " " + back.TokenEndpoint
			+ " grant types " + string.Join (",", back.DiscoveryDoc.GrantTypesSupported));

		var error = AuthorizationException.FromOAuthRedirect (Uri.Parse ("com.example.app:/oauth2redirect?error=access_denied&error_description=User+said+no"));
		Console.WriteLine ("from redirect:         " + error);
		var fromIntent = AuthorizationException.FromIntent (error.ToIntent ());
		Console.WriteLine ("from its intent:       " + fromIntent + " equal: " + error.Equals (fromIntent));

		var redirect = Uri.Parse ("com.example.app:/oauth2redirect");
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
		foreach (var param in response.CreateTokenExchangeRequest ().RequestParameters)
			Console.WriteLine ("token request:         " + param.Key + "=" + param.Value);
	}
}
