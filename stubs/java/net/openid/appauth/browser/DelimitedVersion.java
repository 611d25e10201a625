// Replacement of the bound library's DelimitedVersion (written from the binding's calls): a version
// such as "63.0.3239.111" as its numbers, compared part by part, a missing part counting as 0.
package net.openid.appauth.browser;

import java.util.Arrays;

public class DelimitedVersion implements Comparable<DelimitedVersion> {

    private final long[] numbers;

    public DelimitedVersion(long[] numbers) {
        this.numbers = numbers.clone();
    }

    /** The leading digits of each '.'-delimited part; a part without digits counts as 0. */
    public static DelimitedVersion parse(String versionString) {
        if (versionString == null) {
            return new DelimitedVersion(new long[0]);
        }
        String[] parts = versionString.split("\\.", -1);
        long[] numbers = new long[parts.length];
        for (int i = 0; i < parts.length; i++) {
            int end = 0;
            while (end < parts[i].length() && Character.isDigit(parts[i].charAt(end))) {
                end++;
            }
            numbers[i] = end == 0 ? 0 : Long.parseLong(parts[i].substring(0, end));
        }
        return new DelimitedVersion(numbers);
    }

    @Override
    public int compareTo(DelimitedVersion other) {
        int length = Math.max(numbers.length, other.numbers.length);
        for (int i = 0; i < length; i++) {
            long mine = i < numbers.length ? numbers[i] : 0;
            long theirs = i < other.numbers.length ? other.numbers[i] : 0;
            if (mine != theirs) {
                return mine < theirs ? -1 : 1;
            }
        }
        return 0;
    }

    /** The numbers without the trailing zeros, which do not change a version's value. */
    private long[] significant() {
        int length = numbers.length;
        while (length > 0 && numbers[length - 1] == 0) {
            length--;
        }
        return Arrays.copyOf(numbers, length);
    }

    @Override
    public boolean equals(Object obj) {
        return obj instanceof DelimitedVersion && compareTo((DelimitedVersion) obj) == 0;
    }

    @Override
    public int hashCode() {
        return Arrays.hashCode(significant());
    }

    @Override
    public String toString() {
        StringBuilder text = new StringBuilder();
        for (long number : numbers) {
            if (text.length() > 0) {
                text.append('.');
            }
            text.append(number);
        }
        return text.length() == 0 ? "0" : text.toString();
    }
}
