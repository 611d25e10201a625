// Part of the stand-in for the Xamarin.Android runtime (no Xamarin here): the Java class of a C#
// subclass of a bound class, which the Android build would generate. It is written and compiled
// here when the C# subclass is first constructed: it extends the bound class, keeps its
// constructors, and sends each method that the C# subclass overrides to C# through Peer.call.
package standin;

import java.io.ByteArrayOutputStream;
import java.io.OutputStream;
import java.io.StringWriter;
import java.lang.reflect.Constructor;
import java.lang.reflect.Method;
import java.lang.reflect.Modifier;
import java.net.URI;
import java.util.Arrays;
import java.util.Collections;
import java.util.HashMap;
import java.util.Map;
import javax.tools.FileObject;
import javax.tools.ForwardingJavaFileManager;
import javax.tools.JavaCompiler;
import javax.tools.JavaFileManager;
import javax.tools.JavaFileObject;
import javax.tools.SimpleJavaFileObject;
import javax.tools.StandardJavaFileManager;
import javax.tools.ToolProvider;

public final class Subclass {

    private static int count;

    private Subclass() {
    }

    /** A new subclass of baseName whose methods "name(signature)" call C#. */
    public static synchronized Class<?> define(String baseName, String[] methods) throws Exception {
        Class<?> base = Class.forName(baseName.replace('/', '.'), true, Subclass.class.getClassLoader());
        String name = "Managed" + (++count) + "_" + base.getSimpleName();
        StringBuilder source = new StringBuilder("package standin;\n@SuppressWarnings(\"unchecked\")\npublic class ")
                .append(name).append(" extends ").append(base.getCanonicalName()).append(" {\n");
        for (Constructor<?> c : base.getDeclaredConstructors()) {
            if (Modifier.isPublic(c.getModifiers()) || Modifier.isProtected(c.getModifiers())) {
                source.append("public ").append(name).append(parameters(c.getParameterTypes()))
                        .append(throwing(c.getExceptionTypes())).append(" { super(")
                        .append(arguments(c.getParameterCount())).append("); }\n");
            }
        }
        for (String m : methods) {
            Method method = find(base, m);
            Class<?> returns = method.getReturnType();
            String call = "Peer.call(this, \"" + method.getName() + "\", \"" + m.substring(m.indexOf('('))
                    + "\", new Object[] {" + arguments(method.getParameterCount()) + "})";
            source.append(Modifier.isPublic(method.getModifiers()) ? "public " : "protected ")
                    .append(returns.getCanonicalName()).append(' ').append(method.getName())
                    .append(parameters(method.getParameterTypes())).append(throwing(method.getExceptionTypes()))
                    .append(returns == void.class ? " { " + call + "; }\n"
                            : " { return (" + boxed(returns) + ") " + call + "; }\n");
        }
        return compile("standin." + name, source.append("}\n").toString());
    }

    private static Method find(Class<?> base, String nameAndSignature) throws NoSuchMethodException {
        for (Class<?> c = base; c != null; c = c.getSuperclass()) {
            for (Method method : c.getDeclaredMethods()) {
                if (nameAndSignature.equals(method.getName() + Peer.signature(method))) {
                    return method;
                }
            }
        }
        throw new NoSuchMethodException(base.getName() + "." + nameAndSignature);
    }

    private static String parameters(Class<?>[] types) {
        StringBuilder s = new StringBuilder("(");
        for (int i = 0; i < types.length; i++) {
            s.append(i == 0 ? "" : ", ").append(types[i].getCanonicalName()).append(" a").append(i);
        }
        return s.append(')').toString();
    }

    private static String arguments(int count) {
        StringBuilder s = new StringBuilder();
        for (int i = 0; i < count; i++) {
            s.append(i == 0 ? "" : ", ").append('a').append(i);
        }
        return s.toString();
    }

    private static String throwing(Class<?>[] types) {
        StringBuilder s = new StringBuilder();
        for (Class<?> type : types) {
            s.append(s.length() == 0 ? " throws " : ", ").append(type.getCanonicalName());
        }
        return s.toString();
    }

    private static String boxed(Class<?> type) {
        if (!type.isPrimitive()) {
            return type.getCanonicalName();
        }
        if (type == int.class) return "Integer";
        if (type == char.class) return "Character";
        String name = type.getName();
        return Character.toUpperCase(name.charAt(0)) + name.substring(1);
    }

    private static Class<?> compile(String className, String source) throws ClassNotFoundException {
        JavaCompiler javac = ToolProvider.getSystemJavaCompiler();
        Map<String, byte[]> classes = new HashMap<>();
        StandardJavaFileManager files = javac.getStandardFileManager(null, null, null);
        JavaFileManager output = new ForwardingJavaFileManager<StandardJavaFileManager>(files) {
            @Override
            public JavaFileObject getJavaFileForOutput(Location location, String name, JavaFileObject.Kind kind,
                    FileObject sibling) {
                return new SimpleJavaFileObject(URI.create("mem:///" + name.replace('.', '/') + kind.extension), kind) {
                    @Override
                    public OutputStream openOutputStream() {
                        return new ByteArrayOutputStream() {
                            @Override
                            public void close() {
                                classes.put(name, toByteArray());
                            }
                        };
                    }
                };
            }
        };
        JavaFileObject unit = new SimpleJavaFileObject(
                URI.create("string:///" + className.replace('.', '/') + ".java"), JavaFileObject.Kind.SOURCE) {
            @Override
            public CharSequence getCharContent(boolean ignoreEncodingErrors) {
                return source;
            }
        };
        StringWriter errors = new StringWriter();
        boolean compiled = javac.getTask(errors, output, null,
                Arrays.asList("-nowarn", "-classpath", System.getProperty("java.class.path")), null,
                Collections.singletonList(unit)).call();
        if (!compiled) {
            throw new IllegalStateException(errors + "\n" + source);
        }
        return new ClassLoader(Subclass.class.getClassLoader()) {
            @Override
            protected Class<?> findClass(String name) throws ClassNotFoundException {
                byte[] bytes = classes.get(name);
                if (bytes == null) {
                    throw new ClassNotFoundException(name);
                }
                return defineClass(name, bytes, 0, bytes.length);
            }
        }.loadClass(className);
    }
}
