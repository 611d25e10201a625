// Stand-in (Java replacement of the bound library's class, written from the binding's calls):
// PKCE code verifiers and their S256 challenges.
package net.openid.appauth;

import java.nio.charset.StandardCharsets;
import java.security.MessageDigest;
import java.security.NoSuchAlgorithmException;
import java.security.SecureRandom;
import java.util.Base64;

public final class CodeVerifierUtil {
    public static final int MIN_CODE_VERIFIER_LENGTH = 43;
    public static final int MAX_CODE_VERIFIER_LENGTH = 128;
    public static final int DEFAULT_CODE_VERIFIER_ENTROPY = 64;
    public static final int MIN_CODE_VERIFIER_ENTROPY = 32;
    public static final int MAX_CODE_VERIFIER_ENTROPY = 96;

    private CodeVerifierUtil() {}

    public static void checkCodeVerifier(String codeVerifier) {
        if (codeVerifier == null) {
            throw new NullPointerException("codeVerifier cannot be null");
        }
        if (codeVerifier.length() < MIN_CODE_VERIFIER_LENGTH) {
            throw new IllegalArgumentException("codeVerifier length is shorter than allowed by the PKCE specification");
        }
        if (codeVerifier.length() > MAX_CODE_VERIFIER_LENGTH) {
            throw new IllegalArgumentException("codeVerifier length is longer than allowed by the PKCE specification");
        }
    }

    public static String generateRandomCodeVerifier() {
        return generateRandomCodeVerifier(new SecureRandom(), DEFAULT_CODE_VERIFIER_ENTROPY);
    }

    public static String generateRandomCodeVerifier(SecureRandom entropySource, int entropyBytes) {
        if (entropySource == null) {
            throw new NullPointerException("entropySource cannot be null");
        }
        if (entropyBytes < MIN_CODE_VERIFIER_ENTROPY) {
            throw new IllegalArgumentException("entropyBytes is less than the minimum permitted");
        }
        if (entropyBytes > MAX_CODE_VERIFIER_ENTROPY) {
            throw new IllegalArgumentException("entropyBytes is greater than the maximum permitted");
        }
        byte[] randomBytes = new byte[entropyBytes];
        entropySource.nextBytes(randomBytes);
        return Base64.getUrlEncoder().withoutPadding().encodeToString(randomBytes);
    }

    public static String deriveCodeVerifierChallenge(String codeVerifier) {
        try {
            MessageDigest sha256 = MessageDigest.getInstance("SHA-256");
            byte[] digest = sha256.digest(codeVerifier.getBytes(StandardCharsets.US_ASCII));
            return Base64.getUrlEncoder().withoutPadding().encodeToString(digest);
        } catch (NoSuchAlgorithmException e) {
            throw new IllegalStateException("SHA-256 is not supported", e);
        }
    }

    public static String getCodeVerifierChallengeMethod() {
        return "S256";
    }
}
