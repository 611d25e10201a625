// Example caller of the binding: makes a PKCE code verifier and its challenge on the JVM.
using System;
using OpenId.AppAuth;

static class Program {
	static void Main ()
	{
		string verifier = CodeVerifierUtil.GenerateRandomCodeVerifier ();
		Console.WriteLine ("code_verifier:         " + verifier);
		Console.WriteLine ("code_challenge:        " + CodeVerifierUtil.DeriveCodeVerifierChallenge (verifier));
		Console.WriteLine ("code_challenge_method: " + CodeVerifierUtil.CodeVerifierChallengeMethod);
	}
}
