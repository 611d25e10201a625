// Replacement of the bound library's BrowserDescriptor (written from the binding's calls): a
// browser package, its version, the hashes of its signatures and whether it is used with a custom
// tab. A signature hash is the URL-safe base64 of the signature's SHA-512.
package net.openid.appauth.browser;

import android.content.pm.PackageInfo;
import android.content.pm.Signature;

import java.security.MessageDigest;
import java.security.NoSuchAlgorithmException;
import java.util.Base64;
import java.util.Collections;
import java.util.LinkedHashSet;
import java.util.Set;

public class BrowserDescriptor {

    public final String packageName;
    public final Set<String> signatureHashes;
    public final String version;
    public final Boolean useCustomTab;

    public BrowserDescriptor(PackageInfo packageInfo, boolean useCustomTab) {
        this(packageInfo.packageName, generateSignatureHashes(packageInfo.signatures),
                packageInfo.versionName, useCustomTab);
    }

    public BrowserDescriptor(String packageName, Set<String> signatureHashes, String version,
            boolean useCustomTab) {
        this.packageName = packageName;
        this.signatureHashes = signatureHashes;
        this.version = version;
        this.useCustomTab = useCustomTab;
    }

    public BrowserDescriptor changeUseCustomTab(boolean newUseCustomTabValue) {
        return new BrowserDescriptor(packageName, signatureHashes, version, newUseCustomTabValue);
    }

    public static String generateSignatureHash(Signature signature) {
        try {
            byte[] hash = MessageDigest.getInstance("SHA-512").digest(signature.toByteArray());
            return Base64.getUrlEncoder().encodeToString(hash);
        } catch (NoSuchAlgorithmException e) {
            throw new IllegalStateException("Platform does not support SHA-512 hashing");
        }
    }

    public static Set<String> generateSignatureHashes(Signature[] signatures) {
        Set<String> hashes = new LinkedHashSet<>();
        for (Signature signature : signatures) {
            hashes.add(generateSignatureHash(signature));
        }
        return Collections.unmodifiableSet(hashes);
    }

    @Override
    public boolean equals(Object obj) {
        if (!(obj instanceof BrowserDescriptor)) {
            return false;
        }
        BrowserDescriptor other = (BrowserDescriptor) obj;
        return packageName.equals(other.packageName) && version.equals(other.version)
                && useCustomTab.equals(other.useCustomTab) && signatureHashes.equals(other.signatureHashes);
    }

    @Override
    public int hashCode() {
        int hash = packageName.hashCode();
        hash = 92821 * hash + version.hashCode();
        hash = 92821 * hash + (useCustomTab ? 1 : 0);
        return 92821 * hash + signatureHashes.hashCode();
    }

    @Override
    public String toString() {
        return packageName + " " + version + (useCustomTab ? " (custom tab)" : "");
    }
}
