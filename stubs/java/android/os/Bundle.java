// Stand-in for the Android host's android.os.Bundle (no Android device here): the saved state that
// onCreate receives; the stand-in device starts each activity afresh, with none.
package android.os;

public final class Bundle {
    public Bundle() {
    }
}
