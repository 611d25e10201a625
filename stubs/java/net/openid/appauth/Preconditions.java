// Replacement of the bound library's Preconditions (written from the binding's calls): argument
// and state checks that throw the Java exception their names imply, with the message given.
package net.openid.appauth;

import java.util.Collection;

public class Preconditions {

    public Preconditions() {
    }

    public static <T> T checkNotNull(T reference) {
        if (reference == null) {
            throw new NullPointerException();
        }
        return reference;
    }

    public static <T> T checkNotNull(T reference, Object errorMessage) {
        if (reference == null) {
            throw new NullPointerException(String.valueOf(errorMessage));
        }
        return reference;
    }

    public static String checkNotEmpty(String str, Object errorMessage) {
        checkNotNull(str, errorMessage);
        checkArgument(!str.isEmpty(), errorMessage);
        return str;
    }

    public static <T extends Collection<?>> T checkCollectionNotEmpty(T collection, Object errorMessage) {
        checkNotNull(collection, errorMessage);
        checkArgument(!collection.isEmpty(), errorMessage);
        return collection;
    }

    /** Null passes; otherwise the string may not be empty. */
    public static String checkNullOrNotEmpty(String str, Object errorMessage) {
        if (str != null) {
            checkNotEmpty(str, errorMessage);
        }
        return str;
    }

    public static void checkArgument(boolean expression) {
        if (!expression) {
            throw new IllegalArgumentException();
        }
    }

    public static void checkArgument(boolean expression, Object errorMessage) {
        if (!expression) {
            throw new IllegalArgumentException(String.valueOf(errorMessage));
        }
    }

    public static void checkArgument(boolean expression, String errorTemplate, Object... params) {
        if (!expression) {
            throw new IllegalArgumentException(String.format(errorTemplate, params));
        }
    }
}
