/*
 * Checks that generated PKCE verifiers fall within the library's length limits and use only
 * URL-safe characters, that the challenge is the S256 transform, and that entropy or lengths
 * outside the limits raise Java IllegalArgumentException.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using OpenId.AppAuth;
using Xunit;

namespace OpenId.AppAuth.Tests {
	public class CodeVerifierUtilTests {
		[Fact]
		public void RandomVerifierIsUrlSafeAndItsChallengeIsSha256 ()
		{
			string verifier = CodeVerifierUtil.GenerateRandomCodeVerifier ();
			Assert.InRange (verifier.Length, CodeVerifierUtil.MinCodeVerifierLength, CodeVerifierUtil.MaxCodeVerifierLength);
			Assert.Matches ("^[A-Za-z0-9_-]+$", verifier);
			CodeVerifierUtil.CheckCodeVerifier (verifier);

			// Expected S256 challenge: SHA-256 of the verifier's ASCII bytes, Base64 with '='
			// padding removed, '+' turned to '-' and '/' to '_'.
			string expected = Convert.ToBase64String (SHA256.HashData (Encoding.ASCII.GetBytes (verifier)))
				.TrimEnd ('=').Replace ('+', '-').Replace ('/', '_');
			Assert.Equal (expected, CodeVerifierUtil.DeriveCodeVerifierChallenge (verifier));
			Assert.Equal ("S256", CodeVerifierUtil.CodeVerifierChallengeMethod);
		}

		[Fact]
		public void EntropyAndLengthOutsideTheLimitsAreRefused ()
		{
			var random = new Java.Security.SecureRandom ();
			// The minimum entropy produces a verifier of exactly the minimum length.
			string shortest = CodeVerifierUtil.GenerateRandomCodeVerifier (random, CodeVerifierUtil.MinCodeVerifierEntropy);
			Assert.Equal (CodeVerifierUtil.MinCodeVerifierLength, shortest.Length);
			Action[] refused = {
				() => CodeVerifierUtil.GenerateRandomCodeVerifier (random, CodeVerifierUtil.MaxCodeVerifierEntropy + 1),
				() => CodeVerifierUtil.CheckCodeVerifier (new string ('a', CodeVerifierUtil.MinCodeVerifierLength - 1)),
				() => CodeVerifierUtil.CheckCodeVerifier (new string ('a', CodeVerifierUtil.MaxCodeVerifierLength + 1)),
			};
			foreach (var call in refused)
				Assert.Equal ("java.lang.IllegalArgumentException", Assert.ThrowsAny<Java.Lang.Throwable> (call).JavaClassName);
		}
	}
}
