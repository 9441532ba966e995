// Stand-in for .NET for Android's runtime (its Java side), which no registry here serves. Its native
// method, in stubs/runtime/monoruntime.c, runs a static C# method inside this JVM.
package mono.android;

import android.content.Context;
import java.io.File;

public final class Runtime {
    /** The build folder: Mono.Android.dll, the binding, the app's assemblies and libmonoruntime.so. */
    private static final File DIR = new File(System.getProperty("mono.android.dir", "build")).getAbsoluteFile();

    static {
        System.load(new File(DIR, "libmonoruntime.so").getPath());
    }

    private Runtime() {
    }

    /**
     * Runs the public static C# method {@code method} ("Type.Method") of {@code assembly}, a file in
     * the build folder, handing it {@code context}. A managed exception it leaves comes back as a
     * RuntimeException with the exception's text.
     */
    public static void run(String assembly, String method, Context context) {
        start(DIR.getPath(), assembly, method, context);
    }

    private static native void start(String dir, String assembly, String method, Context context);
}
