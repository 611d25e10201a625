// Part of the stand-in for the Xamarin.Android runtime (no Xamarin here): the Java peer of a C#
// object that implements bound interfaces, a java.lang.reflect.Proxy whose calls go to C# through
// one native method, registered from C#, that runs the interface method's generated connector.
// The subclasses that Subclass writes for C# subclasses of bound classes call C# the same way.
package standin;

import java.lang.reflect.InvocationHandler;
import java.lang.reflect.Method;
import java.lang.reflect.Proxy;

public final class Peer implements InvocationHandler {

    private Peer() {
    }

    public static Object create(String[] interfaceNames) throws ClassNotFoundException {
        ClassLoader loader = Peer.class.getClassLoader();
        Class<?>[] interfaces = new Class<?>[interfaceNames.length];
        for (int i = 0; i < interfaceNames.length; i++) {
            interfaces[i] = Class.forName(interfaceNames[i].replace('/', '.'), true, loader);
        }
        return Proxy.newProxyInstance(loader, interfaces, new Peer());
    }

    private static native Object dispatch(Object proxy, String name, String signature, Object[] args);

    /** A call from a generated subclass (see Subclass) to the C# method that overrides it. */
    public static Object call(Object self, String name, String signature, Object[] args) {
        return dispatch(self, name, signature, args);
    }

    @Override
    public Object invoke(Object proxy, Method method, Object[] args) {
        if (method.getDeclaringClass() == Object.class) {
            switch (method.getName()) {
                case "equals":
                    return proxy == args[0];
                case "hashCode":
                    return System.identityHashCode(proxy);
                default:
                    return "peer@" + Integer.toHexString(System.identityHashCode(proxy));
            }
        }
        return dispatch(proxy, method.getName(), signature(method), args == null ? new Object[0] : args);
    }

    /** The JNI signature of a method. */
    static String signature(Method method) {
        StringBuilder signature = new StringBuilder("(");
        for (Class<?> type : method.getParameterTypes()) {
            signature.append(descriptor(type));
        }
        return signature.append(')').append(descriptor(method.getReturnType())).toString();
    }

    /** The JNI type descriptor of a class, as in a method signature. */
    private static String descriptor(Class<?> type) {
        if (type.isArray()) {
            return "[" + descriptor(type.getComponentType());
        }
        if (type.isPrimitive()) {
            if (type == void.class) return "V";
            if (type == boolean.class) return "Z";
            if (type == int.class) return "I";
            if (type == long.class) return "J";
            if (type == byte.class) return "B";
            if (type == char.class) return "C";
            if (type == short.class) return "S";
            if (type == float.class) return "F";
            return "D";
        }
        return "L" + type.getName().replace('.', '/') + ";";
    }
}
