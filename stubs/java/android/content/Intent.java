// Stand-in for the Android host's android.content.Intent (no Android device here): a message with
// an action, data, a target package or activity class, flags and extras.
package android.content;

import android.net.Uri;

import java.util.HashMap;
import java.util.Map;

public class Intent {
    public static final String ACTION_VIEW = "android.intent.action.VIEW";
    public static final int FLAG_ACTIVITY_SINGLE_TOP = 0x20000000;
    public static final int FLAG_ACTIVITY_CLEAR_TOP = 0x04000000;

    private final Map<String, Object> extras = new HashMap<>();
    private String action;
    private Uri data;
    private String packageName;
    private String className;
    private int flags;

    public Intent() {
    }

    public Intent(String action) {
        this.action = action;
    }

    public Intent(String action, Uri uri) {
        this.action = action;
        this.data = uri;
    }

    public Intent(Context packageContext, Class<?> cls) {
        this.className = cls.getName();
    }

    public Intent(Intent o) {
        action = o.action;
        data = o.data;
        packageName = o.packageName;
        className = o.className;
        flags = o.flags;
        extras.putAll(o.extras);
    }

    public String getAction() {
        return action;
    }

    public Uri getData() {
        return data;
    }

    public Intent setData(Uri data) {
        this.data = data;
        return this;
    }

    public Intent setPackage(String packageName) {
        this.packageName = packageName;
        return this;
    }

    public String getPackage() {
        return packageName;
    }

    /** The activity class that the intent names, or null. */
    public String getClassName() {
        return className;
    }

    public Intent addFlags(int flags) {
        this.flags |= flags;
        return this;
    }

    public int getFlags() {
        return flags;
    }

    /** Adds the other intent's data, where it has some, and its extras. */
    public void fillIn(Intent other) {
        if (other.data != null) {
            data = other.data;
        }
        extras.putAll(other.extras);
    }

    public Intent putExtra(String name, String value) {
        extras.put(name, value);
        return this;
    }

    public Intent putExtra(String name, Object value) {
        extras.put(name, value);
        return this;
    }

    public boolean hasExtra(String name) {
        return extras.containsKey(name);
    }

    public String getStringExtra(String name) {
        Object value = extras.get(name);
        return value instanceof String ? (String) value : null;
    }

    @SuppressWarnings("unchecked")
    public <T> T getParcelableExtra(String name) {
        return (T) extras.get(name);
    }
}
