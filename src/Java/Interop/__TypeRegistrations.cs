/*
 * Tells the runtime's TypeManager which managed wrapper type belongs to each Java class in three
 * AppAuth packages. RegisterPackages pairs each package prefix with a lookup function, and the
 * runtime calls the matching function when it needs a managed type for a Java class in that
 * package. Each function builds its table of javaName:managedName strings on first use and keeps
 * it in a static field. It then passes the table to Lookup, which finds the entry and resolves the
 * managed name with Type.GetType.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	internal class __TypeRegistrations {
		/// <summary>
		/// Per-package tables, null until the matching lookup function first runs.
		/// </summary>
		static string[] package_net_openid_appauth_mappings;
		static string[] package_net_openid_appauth_browser_mappings;
		static string[] package_net_openid_appauth_connectivity_mappings;

		public __TypeRegistrations ()
		{
		}

		/// <summary>
		/// The two arrays are matched by position: the first prefix goes with the first lookup
		/// function, and so on. A new package must go into both arrays in the same slot.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[] {
					"net/openid/appauth",
					"net/openid/appauth/browser",
					"net/openid/appauth/connectivity"
				},
				new Converter<string, Type> [] {
					lookup_net_openid_appauth_package,
					lookup_net_openid_appauth_browser_package,
					lookup_net_openid_appauth_connectivity_package
				}
			);
		}

		/// <summary>
		/// Returns null both when javaType has no entry in mappings and when Type.GetType cannot
		/// resolve the managed name it maps to.
		/// </summary>
		static Type Lookup (string [] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// No mapping for this Java name: the runtime gets null rather than an exception.
			if (t == null)
				return null;
			return Type.GetType (t);
		}

		static Type lookup_net_openid_appauth_package (string klass)
		{
			// Table built on the first lookup for this package and reused by later calls.
			if (package_net_openid_appauth_mappings == null) {
				// Entries read javaName:managedName, with $ for nested Java classes and / for
				// nested managed types. For example, AppAuthConfiguration$Builder maps to
				// OpenId.AppAuth.AppAuthConfiguration/Builder. Managed names need not mirror the
				// Java ones, as AuthorizationRequest$Display maps to
				// AuthorizationRequest/Displays.
				package_net_openid_appauth_mappings = new string[] {
					"net/openid/appauth/AppAuthConfiguration:OpenId.AppAuth.AppAuthConfiguration",
					"net/openid/appauth/AppAuthConfiguration$Builder:OpenId.AppAuth.AppAuthConfiguration/Builder",
					"net/openid/appauth/AuthorizationException:OpenId.AppAuth.AuthorizationException",
					"net/openid/appauth/AuthorizationException$AuthorizationRequestErrors:OpenId.AppAuth.AuthorizationException/AuthorizationRequestErrors",
					"net/openid/appauth/AuthorizationException$GeneralErrors:OpenId.AppAuth.AuthorizationException/GeneralErrors",
					"net/openid/appauth/AuthorizationException$RegistrationRequestErrors:OpenId.AppAuth.AuthorizationException/RegistrationRequestErrors",
					"net/openid/appauth/AuthorizationException$TokenRequestErrors:OpenId.AppAuth.AuthorizationException/TokenRequestErrors",
					"net/openid/appauth/AuthorizationManagementActivity:OpenId.AppAuth.AuthorizationManagementActivity",
					"net/openid/appauth/AuthorizationRequest:OpenId.AppAuth.AuthorizationRequest",
					"net/openid/appauth/AuthorizationRequest$Builder:OpenId.AppAuth.AuthorizationRequest/Builder",
					"net/openid/appauth/AuthorizationRequest$Display:OpenId.AppAuth.AuthorizationRequest/Displays",
					"net/openid/appauth/AuthorizationRequest$Prompt:OpenId.AppAuth.AuthorizationRequest/Prompts",
					"net/openid/appauth/AuthorizationRequest$ResponseMode:OpenId.AppAuth.AuthorizationRequest/ResponseModes",
					"net/openid/appauth/AuthorizationRequest$Scope:OpenId.AppAuth.AuthorizationRequest/Scopes",
					"net/openid/appauth/AuthorizationResponse:OpenId.AppAuth.AuthorizationResponse",
					"net/openid/appauth/AuthorizationResponse$Builder:OpenId.AppAuth.AuthorizationResponse/Builder",
					"net/openid/appauth/AuthorizationService:OpenId.AppAuth.AuthorizationService",
					"net/openid/appauth/AuthorizationServiceConfiguration:OpenId.AppAuth.AuthorizationServiceConfiguration",
					"net/openid/appauth/AuthorizationServiceDiscovery:OpenId.AppAuth.AuthorizationServiceDiscovery",
					"net/openid/appauth/AuthorizationServiceDiscovery$MissingArgumentException:OpenId.AppAuth.AuthorizationServiceDiscovery/MissingArgumentException",
					"net/openid/appauth/AuthState:OpenId.AppAuth.AuthState",
					"net/openid/appauth/BuildConfig:OpenId.AppAuth.BuildConfig",
					"net/openid/appauth/ClientAuthentication$UnsupportedAuthenticationMethod:OpenId.AppAuth.ClientAuthenticationUnsupportedAuthenticationMethod",
					"net/openid/appauth/ClientSecretBasic:OpenId.AppAuth.ClientSecretBasic",
					"net/openid/appauth/ClientSecretPost:OpenId.AppAuth.ClientSecretPost",
					"net/openid/appauth/CodeVerifierUtil:OpenId.AppAuth.CodeVerifierUtil",
					"net/openid/appauth/GrantTypeValues:OpenId.AppAuth.GrantTypeValues",
					"net/openid/appauth/NoClientAuthentication:OpenId.AppAuth.NoClientAuthentication",
					"net/openid/appauth/Preconditions:OpenId.AppAuth.Preconditions",
					"net/openid/appauth/RedirectUriReceiverActivity:OpenId.AppAuth.RedirectUriReceiverActivity",
					"net/openid/appauth/RegistrationRequest:OpenId.AppAuth.RegistrationRequest",
					"net/openid/appauth/RegistrationRequest$Builder:OpenId.AppAuth.RegistrationRequest/Builder",
					"net/openid/appauth/RegistrationResponse:OpenId.AppAuth.RegistrationResponse",
					"net/openid/appauth/RegistrationResponse$Builder:OpenId.AppAuth.RegistrationResponse/Builder",
					"net/openid/appauth/RegistrationResponse$MissingArgumentException:OpenId.AppAuth.RegistrationResponse/MissingArgumentException",
					"net/openid/appauth/ResponseTypeValues:OpenId.AppAuth.ResponseTypeValues",
					"net/openid/appauth/TokenRequest:OpenId.AppAuth.TokenRequest",
					"net/openid/appauth/TokenRequest$Builder:OpenId.AppAuth.TokenRequest/Builder",
					"net/openid/appauth/TokenResponse:OpenId.AppAuth.TokenResponse",
					"net/openid/appauth/TokenResponse$Builder:OpenId.AppAuth.TokenResponse/Builder",
				};
			}
			// Example: klass net/openid/appauth/AuthState matches the AuthState entry, and
			// Type.GetType on OpenId.AppAuth.AuthState gives the result.
			return Lookup (package_net_openid_appauth_mappings, klass);
		}
		static Type lookup_net_openid_appauth_browser_package (string klass)
		{
			if (package_net_openid_appauth_browser_mappings == null) {
				// Same entry format for the browser package, filled once on first lookup.
				package_net_openid_appauth_browser_mappings = new string[] {
					"net/openid/appauth/browser/AnyBrowserMatcher:OpenId.AppAuth.Browser.AnyBrowserMatcher",
					"net/openid/appauth/browser/BrowserBlacklist:OpenId.AppAuth.Browser.BrowserBlacklist",
					"net/openid/appauth/browser/BrowserDescriptor:OpenId.AppAuth.Browser.BrowserDescriptor",
					"net/openid/appauth/browser/Browsers:OpenId.AppAuth.Browser.Browsers",
					"net/openid/appauth/browser/Browsers$Chrome:OpenId.AppAuth.Browser.Browsers/Chrome",
					"net/openid/appauth/browser/Browsers$Firefox:OpenId.AppAuth.Browser.Browsers/Firefox",
					"net/openid/appauth/browser/Browsers$SBrowser:OpenId.AppAuth.Browser.Browsers/SBrowser",
					"net/openid/appauth/browser/BrowserSelector:OpenId.AppAuth.Browser.BrowserSelector",
					"net/openid/appauth/browser/BrowserWhitelist:OpenId.AppAuth.Browser.BrowserWhitelist",
					"net/openid/appauth/browser/DelimitedVersion:OpenId.AppAuth.Browser.DelimitedVersion",
					"net/openid/appauth/browser/ExactBrowserMatcher:OpenId.AppAuth.Browser.ExactBrowserMatcher",
					"net/openid/appauth/browser/VersionedBrowserMatcher:OpenId.AppAuth.Browser.VersionedBrowserMatcher",
					"net/openid/appauth/browser/VersionRange:OpenId.AppAuth.Browser.VersionRange",
				};
			}
			return Lookup (package_net_openid_appauth_browser_mappings, klass);
		}
		/// <summary>
		/// The connectivity table holds a single entry, DefaultConnectionBuilder; any other class
		/// in that package gets null from Lookup.
		/// </summary>
		static Type lookup_net_openid_appauth_connectivity_package (string klass)
		{
			if (package_net_openid_appauth_connectivity_mappings == null) {
				package_net_openid_appauth_connectivity_mappings = new string[] {
					"net/openid/appauth/connectivity/DefaultConnectionBuilder:OpenId.AppAuth.Connectivity.DefaultConnectionBuilder",
				};
			}
			return Lookup (package_net_openid_appauth_connectivity_mappings, klass);
		}
	}
}
