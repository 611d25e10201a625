// Part of the replacement of the bound library (not bound itself): JSON and space-delimited
// list helpers that the request and response models share.
package net.openid.appauth;

import android.net.Uri;

import java.util.Arrays;
import java.util.Collections;
import java.util.Iterator;
import java.util.LinkedHashMap;
import java.util.LinkedHashSet;
import java.util.Map;
import java.util.Set;

import org.json.JSONException;
import org.json.JSONObject;

final class JsonUtil {

    private JsonUtil() {
    }

    static void put(JSONObject json, String key, Object value) {
        if (value == null) {
            return;
        }
        try {
            json.put(key, value instanceof Uri ? value.toString() : value);
        } catch (JSONException e) {
            throw new IllegalStateException("JSON value cannot be stored", e);
        }
    }

    static String optString(JSONObject json, String key) {
        return json.has(key) && !json.isNull(key) ? json.optString(key) : null;
    }

    static Long optLong(JSONObject json, String key) {
        return json.has(key) && !json.isNull(key) ? json.optLong(key) : null;
    }

    static Uri optUri(JSONObject json, String key) {
        String value = optString(json, key);
        return value == null ? null : Uri.parse(value);
    }

    static JSONObject mapToJson(Map<String, String> map) {
        JSONObject json = new JSONObject();
        for (Map.Entry<String, String> entry : map.entrySet()) {
            put(json, entry.getKey(), entry.getValue());
        }
        return json;
    }

    static Map<String, String> optStringMap(JSONObject json, String key) throws JSONException {
        Map<String, String> map = new LinkedHashMap<>();
        JSONObject inner = json.optJSONObject(key);
        if (inner != null) {
            Iterator<String> keys = inner.keys();
            while (keys.hasNext()) {
                String name = keys.next();
                map.put(name, inner.getString(name));
            }
        }
        return map;
    }

    /** The keys of a JSON object that are not among the known ones, with their values as strings. */
    static Map<String, String> extraParameters(JSONObject json, Set<String> known) {
        Map<String, String> map = new LinkedHashMap<>();
        Iterator<String> keys = json.keys();
        while (keys.hasNext()) {
            String name = keys.next();
            if (!known.contains(name)) {
                map.put(name, json.opt(name).toString());
            }
        }
        return map;
    }

    static Map<String, String> copy(Map<String, String> map) {
        return map == null ? Collections.<String, String>emptyMap()
                : Collections.unmodifiableMap(new LinkedHashMap<>(map));
    }

    /** The values joined by single spaces, or null for none. */
    static String join(Iterable<String> values) {
        if (values == null) {
            return null;
        }
        StringBuilder joined = new StringBuilder();
        for (String value : values) {
            if (joined.length() > 0) {
                joined.append(' ');
            }
            joined.append(value);
        }
        return joined.length() == 0 ? null : joined.toString();
    }

    static String join(String... values) {
        return values == null ? null : join(Arrays.asList(values));
    }

    /** A space-delimited scope string with single spaces; null or blank gives null. */
    static String scope(String scope) {
        return scope == null || scope.trim().isEmpty() ? null : join(split(scope.trim()));
    }

    /** The set of the space-delimited values of a string, or null for a null string. */
    static Set<String> split(String values) {
        if (values == null) {
            return null;
        }
        Set<String> set = new LinkedHashSet<>();
        for (String value : values.split(" +")) {
            if (!value.isEmpty()) {
                set.add(value);
            }
        }
        return Collections.unmodifiableSet(set);
    }
}
