// Stand-in for the Android host's android.content.Intent (no Android device here): a message
// whose string extras the library's replacement puts and reads.
package android.content;

import java.util.HashMap;
import java.util.Map;

public class Intent {
    private final Map<String, Object> extras = new HashMap<>();

    public Intent() {
    }

    public Intent putExtra(String name, String value) {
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
}
