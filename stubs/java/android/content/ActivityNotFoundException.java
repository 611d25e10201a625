// Stand-in for the Android host's android.content.ActivityNotFoundException (no Android device
// here): no activity can handle an intent.
package android.content;

public class ActivityNotFoundException extends RuntimeException {
    public ActivityNotFoundException(String message) {
        super(message);
    }
}
