/*
 * Round-trips service configurations through JSON and reads an OpenID discovery document, filling
 * defaults for absent fields. It also checks how AuthorizationException is built from error
 * redirects and templates, how it passes through JSON and intents, and which Java exception and
 * message each Preconditions check throws.
 */
using System;
using Uri = Android.Net.Uri;
using OpenId.AppAuth;
using Org.Json;
using Xunit;

namespace OpenId.AppAuth.Tests {
	public class ConfigurationTests {
		/// <summary>
		/// Omits scopes_supported, userinfo_endpoint, response_modes_supported,
		/// token_endpoint_auth_methods_supported and claims_parameter_supported, so the discovery
		/// test sees their defaults.
		/// </summary>
		internal const string Discovery = @"{
			""issuer"": ""https://idp.test"",
			""authorization_endpoint"": ""https://idp.test/authorize"",
			""token_endpoint"": ""https://idp.test/token"",
			""registration_endpoint"": ""https://idp.test/register"",
			""jwks_uri"": ""https://idp.test/jwks"",
			""response_types_supported"": [""code"", ""token""],
			""subject_types_supported"": [""public""],
			""id_token_signing_alg_values_supported"": [""RS256""],
			""request_uri_parameter_supported"": false
		}";

		/// <summary>An app's own configuration whose JSON names another authorization endpoint.</summary>
		sealed class MovedConfiguration : AuthorizationServiceConfiguration {
			public MovedConfiguration (Uri authorizationEndpoint, Uri tokenEndpoint) : base (authorizationEndpoint, tokenEndpoint, null) {}

			public override JSONObject ToJson ()
			{
				return new AuthorizationServiceConfiguration (Uri.Parse ("https://moved.test/authorize"), TokenEndpoint, null).ToJson ();
			}
		}

		[Fact]
		public void ConfigurationGoesToJsonAndBack ()
		{
			var config = new AuthorizationServiceConfiguration (Uri.Parse ("https://idp.test/authorize"), Uri.Parse ("https://idp.test/token"), null);
			// A configuration built from endpoints alone comes back with no registration endpoint
			// and no discovery document.
			var back = AuthorizationServiceConfiguration.FromJson (config.ToJsonString ());
			Assert.Equal ("https://idp.test/authorize", back.AuthorizationEndpoint.ToString ());
			Assert.Equal ("https://idp.test/token", back.TokenEndpoint.ToString ());
			Assert.Null (back.RegistrationEndpoint);
			Assert.Null (back.DiscoveryDoc);

			var discovered = new AuthorizationServiceConfiguration (new AuthorizationServiceDiscovery (new JSONObject (Discovery)));
			// A discovered configuration keeps its registration endpoint and its whole discovery
			// document through JSON.
			back = AuthorizationServiceConfiguration.FromJson (discovered.ToJson ());
			Assert.Equal (discovered.RegistrationEndpoint, back.RegistrationEndpoint);
			Assert.Equal ("https://idp.test", back.DiscoveryDoc.Issuer);

			var moved = new MovedConfiguration (Uri.Parse ("https://idp.test/authorize"), Uri.Parse ("https://idp.test/token"));
			Assert.Equal ("https://moved.test/authorize", AuthorizationServiceConfiguration.FromJson (moved.ToJsonString ()).AuthorizationEndpoint.ToString ());
		}

		[Fact]
		public void DiscoveryReadsTheDocumentWithTheSpecificationsDefaults ()
		{
			var doc = new AuthorizationServiceDiscovery (new JSONObject (Discovery));
			Assert.Equal ("https://idp.test/jwks", doc.JwksUri.ToString ());
			Assert.Equal (new [] { "code", "token" }, doc.ResponseTypesSupported);
			Assert.Null (doc.ScopesSupported);
			Assert.Null (doc.UserinfoEndpoint);
			// Absent modes default to query and fragment, and absent auth methods to
			// client_secret_basic. The claims flag defaults to false, and the request_uri flag
			// reads its explicit false.
			Assert.Equal (new [] { "query", "fragment" }, doc.ResponseModesSupported);
			Assert.Equal (new [] { "client_secret_basic" }, doc.TokenEndpointAuthMethodsSupported);
			Assert.False (doc.IsClaimsParameterSupported);
			Assert.False (doc.IsRequestUriParameterSupported);
		}

		[Fact]
		public void DiscoveryWithoutARequiredFieldNamesIt ()
		{
			// Renaming the key removes jwks_uri, and the exception names the missing field.
			var json = new JSONObject (Discovery.Replace ("\"jwks_uri\"", "\"jwks\""));
			var ex = Assert.Throws<AuthorizationServiceDiscovery.MissingArgumentException> (() => new AuthorizationServiceDiscovery (json));
			Assert.Equal ("jwks_uri", ex.MissingField);
		}
	}

	public class AuthorizationExceptionTests {
		[Fact]
		public void ErrorRedirectBecomesAnExceptionThatGoesThroughJsonAndIntents ()
		{
			// The description and URI are percent-decoded: "no%20way" becomes "no way".
			var ex = AuthorizationException.FromOAuthRedirect (Uri.Parse ("app:/cb?error=access_denied&error_description=no%20way&error_uri=https%3A%2F%2Fidp.test%2Fe"));
			Assert.Equal (AuthorizationException.AuthorizationRequestErrors.AccessDenied, ex);
			Assert.Equal (AuthorizationException.TypeOauthAuthorizationError, ex.Type);
			Assert.Equal ("no way", ex.ErrorDescription);
			Assert.Equal ("https://idp.test/e", ex.ErrorUri.ToString ());

			var back = AuthorizationException.FromIntent (ex.ToIntent ());
			Assert.Equal (ex.ToJsonString (), back.ToJsonString ());
			Assert.Equal (ex.GetHashCode (), AuthorizationException.FromJson (ex.ToJson ()).GetHashCode ());
		}

		[Fact]
		public void UnknownErrorCodesFallToOtherAndTemplatesKeepTypeAndCode ()
		{
			// Unknown codes map to Other, and known codes map to their template.
			Assert.Equal (AuthorizationException.TokenRequestErrors.Other, AuthorizationException.TokenRequestErrors.ByString ("no_such_error"));
			Assert.Equal (AuthorizationException.RegistrationRequestErrors.InvalidRedirectUri, AuthorizationException.RegistrationRequestErrors.ByString ("invalid_redirect_uri"));
			// Here too an unknown code maps to Other, but the raw code is kept in Error.
			var redirect = AuthorizationException.FromOAuthRedirect (Uri.Parse ("app:/cb?error=made_up"));
			Assert.Equal (AuthorizationException.AuthorizationRequestErrors.Other, redirect);
			Assert.Equal ("made_up", redirect.Error);

			var template = AuthorizationException.TokenRequestErrors.InvalidGrant;
			// The null code and URI keep the template's values, and the new description replaces
			// the old. The result still equals the template.
			var overridden = AuthorizationException.FromOAuthTemplate (template, null, "expired", null);
			Assert.Equal (template, overridden);
			Assert.Equal ("invalid_grant", overridden.Error);
			Assert.Equal ("expired", overridden.ErrorDescription);
			var cause = AuthorizationException.GeneralErrors.NetworkError;
			// The cause does not appear in the JSON, and templates of different errors are
			// unequal.
			Assert.Equal (template.ToJsonString (), AuthorizationException.FromTemplate (template, cause).ToJsonString ());
			Assert.NotEqual (template, cause);
		}
	}

	public class PreconditionsTests {
		[Fact]
		public void ChecksThrowTheExceptionTheirNamesImplyWithTheMessage ()
		{
			Assert.Equal ("x", Preconditions.CheckNotEmpty ("x", "msg"));
			// Null passes through, while "" is refused below.
			Assert.Null (Preconditions.CheckNullOrNotEmpty (null, "msg"));
			// CheckArgument fills %s from its arguments: "bad %s" with "value" gives "bad value".
			var cases = new (Action call, string javaClass, string message) [] {
				(() => Preconditions.CheckNotNull (null, "was null"), "java.lang.NullPointerException", "was null"),
				(() => Preconditions.CheckNotEmpty ("", "was empty"), "java.lang.IllegalArgumentException", "was empty"),
				(() => Preconditions.CheckNullOrNotEmpty ("", "was empty"), "java.lang.IllegalArgumentException", "was empty"),
				(() => Preconditions.CheckCollectionNotEmpty (new string [0], "no items"), "java.lang.IllegalArgumentException", "no items"),
				(() => Preconditions.CheckArgument (false, "bad %s", "value"), "java.lang.IllegalArgumentException", "bad value"),
			};
			foreach (var (call, javaClass, message) in cases) {
				var thrown = Assert.ThrowsAny<Java.Lang.Throwable> (call);
				Assert.Equal (javaClass, thrown.JavaClassName);
				Assert.Equal (message, thrown.Message);
			}
		}
	}
}
