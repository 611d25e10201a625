// Stands in for an OAuth 2.0 / OpenID Connect authorization server (there is none here): an
// HttpListener on 127.0.0.1 with a free port serving the discovery document of its issuer,
// /authorize (RFC 6749 4.1.1, PKCE of RFC 7636), /token (authorization_code and refresh_token;
// client authentication none, client_secret_basic and client_secret_post), /register (RFC 7591)
// and an empty /jwks. It checks what it is sent and makes random codes, secrets and tokens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Web;

namespace OAuthServer {

	public sealed class Server : IDisposable {
		sealed class Client {
			public string Id, Secret, AuthMethod;
			public List<string> RedirectUris;
		}

		sealed class Grant {
			public string ClientId, RedirectUri, Challenge, ChallengeMethod, Scope;
			public bool Used;
		}

		readonly HttpListener listener = new HttpListener ();
		readonly Dictionary<string, Client> clients = new Dictionary<string, Client> ();
		readonly Dictionary<string, Grant> codes = new Dictionary<string, Grant> ();
		readonly Dictionary<string, Grant> refreshTokens = new Dictionary<string, Grant> ();
		readonly object state = new object ();

		/// <summary>The issuer, e.g. http://127.0.0.1:PORT, without a trailing slash.</summary>
		public string Issuer { get; }

		public Server ()
		{
			var probe = new TcpListener (IPAddress.Loopback, 0);
			probe.Start ();
			int port = ((IPEndPoint) probe.LocalEndpoint).Port;
			probe.Stop ();
			Issuer = "http://127.0.0.1:" + port;
			listener.Prefixes.Add (Issuer + "/");
			listener.Start ();
			Task.Run (Serve);
		}

		/// <summary>Makes a client known; a client without a secret is public (method none).</summary>
		public void AddClient (string clientId, string secret, string authMethod, params string[] redirectUris)
		{
			lock (state)
				clients [clientId] = new Client { Id = clientId, Secret = secret, AuthMethod = secret == null ? "none" : authMethod, RedirectUris = redirectUris.ToList () };
		}

		public void Dispose ()
		{
			listener.Close ();
		}

		static string Random (int bytes = 24)
		{
			return Convert.ToBase64String (RandomNumberGenerator.GetBytes (bytes)).TrimEnd ('=').Replace ('+', '-').Replace ('/', '_');
		}

		async Task Serve ()
		{
			while (listener.IsListening) {
				HttpListenerContext context;
				try {
					context = await listener.GetContextAsync ();
				} catch (Exception) {
					return;
				}
				_ = Task.Run (() => Handle (context));
			}
		}

		void Handle (HttpListenerContext context)
		{
			var response = context.Response;
			try {
				var request = context.Request;
				string body = new StreamReader (request.InputStream, Encoding.UTF8).ReadToEnd ();
				var (status, json, location) = Route (request.HttpMethod, request.Url.AbsolutePath, request.Url.Query, body,
					request.Headers ["Authorization"]);
				response.StatusCode = status;
				if (location != null)
					response.RedirectLocation = location;
				if (json != null) {
					var bytes = Encoding.UTF8.GetBytes (JsonSerializer.Serialize (json));
					response.ContentType = "application/json";
					response.ContentLength64 = bytes.Length;
					response.OutputStream.Write (bytes, 0, bytes.Length);
				}
			} catch (Exception e) {
				response.StatusCode = 500;
				Console.Error.WriteLine ("OAuth server stand-in: " + e);
			} finally {
				response.Close ();
			}
		}

		static Dictionary<string, object> Error (string error, string description)
		{
			return new Dictionary<string, object> { ["error"] = error, ["error_description"] = description };
		}

		(int, object, string) Route (string method, string path, string query, string body, string authorization)
		{
			switch (method + " " + path) {
			case "GET /.well-known/openid-configuration":
				return (200, Discovery (), null);
			// The key set is always empty, although discovery lists RS256 for ID tokens, so
			// nothing issued here can be checked by signature as a real provider's tokens can.
			case "GET /jwks":
				return (200, new Dictionary<string, object> { ["keys"] = new object [0] }, null);
			case "GET /authorize":
				return Authorize (HttpUtility.ParseQueryString (query));
			case "POST /token":
				return Token (HttpUtility.ParseQueryString (body), authorization);
			case "POST /register":
				return Register (body);
			default:
				return (404, Error ("invalid_request", "no such endpoint: " + method + " " + path), null);
			}
		}

		Dictionary<string, object> Discovery ()
		{
			return new Dictionary<string, object> {
				["issuer"] = Issuer,
				["authorization_endpoint"] = Issuer + "/authorize",
				["token_endpoint"] = Issuer + "/token",
				["registration_endpoint"] = Issuer + "/register",
				["jwks_uri"] = Issuer + "/jwks",
				["response_types_supported"] = new [] { "code" },
				["subject_types_supported"] = new [] { "public" },
				["id_token_signing_alg_values_supported"] = new [] { "RS256" },
				["grant_types_supported"] = new [] { "authorization_code", "refresh_token" },
				["token_endpoint_auth_methods_supported"] = new [] { "none", "client_secret_basic", "client_secret_post" },
				["code_challenge_methods_supported"] = new [] { "S256", "plain" },
				["scopes_supported"] = new [] { "openid", "profile", "email", "offline_access" },
			};
		}

		static string WithQuery (string uri, string query)
		{
			return uri + (uri.Contains ('?') ? "&" : "?") + query;
		}

		(int, object, string) Authorize (System.Collections.Specialized.NameValueCollection q)
		{
			string clientId = q ["client_id"], redirectUri = q ["redirect_uri"], stateParam = q ["state"];
			lock (state) {
				clients.TryGetValue (clientId ?? "", out var client);
				// An unknown redirect URI is never redirected to (RFC 6749 section 4.1.2.1).
				if (redirectUri == null || (client != null && !client.RedirectUris.Contains (redirectUri)))
					return (400, Error ("invalid_request", "redirect_uri is missing or not registered"), null);
				string suffix = stateParam == null ? "" : "&state=" + Uri.EscapeDataString (stateParam);
				if (client == null)
					return (302, null, WithQuery (redirectUri, "error=unauthorized_client&error_description=" + Uri.EscapeDataString ("unknown client " + clientId) + suffix));
				if (q ["response_type"] != "code")
					return (302, null, WithQuery (redirectUri, "error=unsupported_response_type" + suffix));
				// A code is issued at once, with no sign-in or consent of a user, unlike a real
				// authorization server, which authenticates the resource owner before it redirects
				// back.
				string code = Random ();
				codes [code] = new Grant { ClientId = clientId, RedirectUri = redirectUri, Challenge = q ["code_challenge"],
					ChallengeMethod = q ["code_challenge_method"] ?? "plain", Scope = q ["scope"] };
				return (302, null, WithQuery (redirectUri, "code=" + code + suffix));
			}
		}

		/// <summary>The client that authenticated, or the OAuth error of the failed authentication.</summary>
		Client Authenticate (System.Collections.Specialized.NameValueCollection form, string authorization, out (int, object, string) failure)
		{
			string id = form ["client_id"], secret = form ["client_secret"];
			if (authorization != null && authorization.StartsWith ("Basic ", StringComparison.Ordinal)) {
				var pair = Encoding.UTF8.GetString (Convert.FromBase64String (authorization.Substring (6))).Split (new [] { ':' }, 2);
				id = HttpUtility.UrlDecode (pair [0]);
				secret = pair.Length > 1 ? HttpUtility.UrlDecode (pair [1]) : null;
			}
			failure = (401, Error ("invalid_client", "client authentication failed"), null);
			if (id == null || !clients.TryGetValue (id, out var client))
				return null;
			if (client.Secret != null && secret != client.Secret)
				return null;
			return client;
		}

		/// <summary>
		/// Only an access and a refresh token are returned, never an id_token, even when the scope
		/// holds openid, though an OpenID Connect provider returns one there; the access token is
		/// not stored anywhere, expires_in is a fixed figure that nothing here enforces, and codes
		/// never expire, unlike the short-lived codes of a real server.
		/// </summary>
		Dictionary<string, object> Tokens (Grant grant)
		{
			string refresh = Random ();
			refreshTokens [refresh] = grant;
			var tokens = new Dictionary<string, object> {
				["access_token"] = Random (), ["token_type"] = "bearer", ["expires_in"] = 3600, ["refresh_token"] = refresh,
			};
			if (grant.Scope != null)
				tokens ["scope"] = grant.Scope;
			return tokens;
		}

		(int, object, string) Token (System.Collections.Specialized.NameValueCollection form, string authorization)
		{
			lock (state) {
				var client = Authenticate (form, authorization, out var failure);
				if (client == null)
					return failure;
				switch (form ["grant_type"]) {
				case "authorization_code": {
					if (form ["code"] == null || !codes.TryGetValue (form ["code"], out var grant) || grant.Used || grant.ClientId != client.Id)
						return (400, Error ("invalid_grant", "unknown, used or foreign authorization code"), null);
					grant.Used = true;
					if (form ["redirect_uri"] != grant.RedirectUri)
						return (400, Error ("invalid_grant", "redirect_uri differs from the authorization request's"), null);
					if (grant.Challenge != null) {
						string verifier = form ["code_verifier"] ?? "";
						string derived = grant.ChallengeMethod == "S256"
							? Convert.ToBase64String (SHA256.HashData (Encoding.ASCII.GetBytes (verifier))).TrimEnd ('=').Replace ('+', '-').Replace ('/', '_')
							: verifier;
						if (derived != grant.Challenge)
							return (400, Error ("invalid_grant", "code_verifier does not match the code_challenge"), null);
					}
					return (200, Tokens (grant), null);
				}
				case "refresh_token": {
					if (form ["refresh_token"] == null || !refreshTokens.TryGetValue (form ["refresh_token"], out var grant) || grant.ClientId != client.Id)
						return (400, Error ("invalid_grant", "unknown refresh token"), null);
					refreshTokens.Remove (form ["refresh_token"]);
					return (200, Tokens (grant), null);
				}
				default:
					return (400, Error ("unsupported_grant_type", "grant_type " + form ["grant_type"] + " is not supported"), null);
				}
			}
		}

		(int, object, string) Register (string body)
		{
			JsonElement metadata;
			try {
				metadata = JsonDocument.Parse (body).RootElement;
			} catch (JsonException) {
				return (400, Error ("invalid_client_metadata", "the body is not JSON"), null);
			}
			if (!metadata.TryGetProperty ("redirect_uris", out var uris) || uris.ValueKind != JsonValueKind.Array || uris.GetArrayLength () == 0)
				return (400, Error ("invalid_redirect_uri", "redirect_uris is required"), null);
			string method = metadata.TryGetProperty ("token_endpoint_auth_method", out var m) ? m.GetString () : "client_secret_basic";
			if (method != "none" && method != "client_secret_basic" && method != "client_secret_post")
				return (400, Error ("invalid_client_metadata", "token_endpoint_auth_method " + method + " is not supported"), null);
			string id = Random (12), secret = method == "none" ? null : Random ();
			var redirectUris = uris.EnumerateArray ().Select (u => u.GetString ()).ToArray ();
			AddClient (id, secret, method, redirectUris);
			var answer = new Dictionary<string, object> {
				["client_id"] = id, ["client_id_issued_at"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds (),
				["token_endpoint_auth_method"] = method, ["redirect_uris"] = redirectUris,
			};
			if (secret != null) {
				answer ["client_secret"] = secret;
				answer ["client_secret_expires_at"] = 0;
			}
			return (201, answer, null);
		}
	}
}
