// Stand-in for the Android host's android.content.pm.Signature (no Android device here): the bytes
// of a package's signing certificate.
package android.content.pm;

public class Signature {
    private final byte[] signature;

    public Signature(byte[] signature) {
        this.signature = signature.clone();
    }

    public byte[] toByteArray() {
        return signature.clone();
    }
}
