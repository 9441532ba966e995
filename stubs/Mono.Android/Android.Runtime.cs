// Stand-in for .NET for Android's Mono.Android (Android.Runtime), which no registry here serves.
// It holds only the members that the binding, the example and the tests call, each doing real
// JNI through the JNIEnv that the stand-in runtime (stubs/runtime) hands over.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public sealed class RegisterAttribute : Attribute
    {
        // The stand-in reads no registration: the JNI names it uses come from the __id strings.
        public RegisterAttribute(string name)
        {
        }

        public RegisterAttribute(string name, string signature, string connector)
        {
        }

        public bool DoNotGenerateAcw { get; set; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
        {
        }
    }

    public static class CharSequence
    {
        public static IntPtr ToLocalJniHandle(Java.Lang.ICharSequence value)
        {
            return value == null ? IntPtr.Zero : JNIEnv.NewLocalRef(value.Handle);
        }
    }

    public static class JNINativeWrapper
    {
        // The real one wraps a callback so that a managed exception becomes a Java one. The
        // stand-in registers no Java-to-managed callbacks, so the delegate is handed back as is.
        public static Delegate CreateDelegate(Delegate dlg)
        {
            return dlg;
        }
    }

    /// <summary>
    /// The JNI calls, made through the JNIEnv function table of the thread that entered managed
    /// code. Only the functions that take a jvalue array are used. Every call that can throw turns
    /// a pending Java exception into a managed one that carries the Java exception's text.
    /// </summary>
    public static unsafe class JNIEnv
    {
        [ThreadStatic]
        static IntPtr handle;

        delegate IntPtr Fn0(IntPtr env);
        delegate IntPtr Fn1(IntPtr env, IntPtr a);
        delegate IntPtr Fn2(IntPtr env, IntPtr a, IntPtr b);
        delegate IntPtr Fn3(IntPtr env, IntPtr a, IntPtr b, IntPtr c);
        delegate IntPtr Fn4(IntPtr env, IntPtr a, IntPtr b, IntPtr c, IntPtr d);
        delegate IntPtr FindClassFn(IntPtr env, string name);
        delegate IntPtr GetMethodIDFn(IntPtr env, IntPtr klass, string name, string signature);
        delegate int ThrowNewFn(IntPtr env, IntPtr klass, string message);
        delegate IntPtr NewStringFn(IntPtr env, char* chars, int length);

        static readonly Dictionary<int, Delegate> functions = new Dictionary<int, Delegate>();
        static readonly JniPeerMembers classMembers = new JniPeerMembers("java/lang/Class", typeof(Java.Lang.Object));

        internal static IntPtr Handle
        {
            get { return handle; }
            set { handle = value; }
        }

        // index is the function's place in jni.h's JNINativeInterface_, four reserved slots first.
        static T Function<T>(int index) where T : class
        {
            Delegate function;
            if (!functions.TryGetValue(index, out function))
            {
                IntPtr table = Marshal.ReadIntPtr(handle);
                function = Marshal.GetDelegateForFunctionPointer(Marshal.ReadIntPtr(table, index * IntPtr.Size), typeof(T));
                functions.Add(index, function);
            }
            return (T)(object)function;
        }

        public static void DeleteLocalRef(IntPtr jobject)
        {
            if (jobject != IntPtr.Zero)
                Function<Fn1>(23)(handle, jobject);
        }

        public static IntPtr ToLocalJniHandle(Java.Lang.Object value)
        {
            return value == null ? IntPtr.Zero : NewLocalRef(value.Handle);
        }

        internal static IntPtr NewLocalRef(IntPtr jobject)
        {
            return Function<Fn1>(25)(handle, jobject);
        }

        internal static IntPtr NewGlobalRef(IntPtr jobject)
        {
            return Function<Fn1>(21)(handle, jobject);
        }

        internal static void DeleteGlobalRef(IntPtr jobject)
        {
            Function<Fn1>(22)(handle, jobject);
        }

        internal static IntPtr FindClass(string name)
        {
            return Check(Function<FindClassFn>(6)(handle, name));
        }

        internal static IntPtr GetMethodID(IntPtr klass, string name, string signature, bool isStatic)
        {
            return Check(Function<GetMethodIDFn>(isStatic ? 113 : 33)(handle, klass, name, signature));
        }

        internal static IntPtr CallObjectMethod(IntPtr jobject, IntPtr method, JniArgumentValue* args)
        {
            return Check(Function<Fn3>(36)(handle, jobject, method, (IntPtr)args));
        }

        internal static void CallVoidMethod(IntPtr jobject, IntPtr method, JniArgumentValue* args)
        {
            Check(Function<Fn3>(63)(handle, jobject, method, (IntPtr)args));
        }

        internal static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr klass, IntPtr method, JniArgumentValue* args)
        {
            return Check(Function<Fn4>(66)(handle, jobject, klass, method, (IntPtr)args));
        }

        internal static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr klass, IntPtr method, JniArgumentValue* args)
        {
            Check(Function<Fn4>(93)(handle, jobject, klass, method, (IntPtr)args));
        }

        internal static IntPtr CallStaticObjectMethod(IntPtr klass, IntPtr method, JniArgumentValue* args)
        {
            return Check(Function<Fn3>(116)(handle, klass, method, (IntPtr)args));
        }

        internal static void CallStaticVoidMethod(IntPtr klass, IntPtr method, JniArgumentValue* args)
        {
            Check(Function<Fn3>(143)(handle, klass, method, (IntPtr)args));
        }

        internal static IntPtr NewString(string value)
        {
            fixed (char* chars = value)
                return Check(Function<NewStringFn>(163)(handle, chars, value.Length));
        }

        /// <summary>
        /// The class name of a Java object in JNI form ("es/bribetix/toasty/Toasty$Config").
        /// </summary>
        internal static string GetClassName(IntPtr jobject)
        {
            IntPtr klass = Function<Fn1>(31)(handle, jobject);
            try
            {
                return CallStringMethod(klass, classMembers, "getName.()Ljava/lang/String;").Replace('.', '/');
            }
            finally
            {
                DeleteLocalRef(klass);
            }
        }

        internal static void ThrowNew(string className, string message)
        {
            IntPtr klass = FindClass(className);
            Function<ThrowNewFn>(14)(handle, klass, message);
            DeleteLocalRef(klass);
        }

        static IntPtr Check(IntPtr result)
        {
            IntPtr throwable = Function<Fn0>(15)(handle);
            if (throwable == IntPtr.Zero)
                return result;
            Function<Fn0>(17)(handle);
            string text = CallStringMethod(throwable, Java.Lang.Object._members, "toString.()Ljava/lang/String;");
            DeleteLocalRef(throwable);
            throw new Exception(text);
        }

        // Calls a no-argument method that returns a String, its id cached in the class's members.
        static string CallStringMethod(IntPtr jobject, JniPeerMembers members, string encodedMember)
        {
            IntPtr jstring = CallObjectMethod(jobject, members.GetMethodID(encodedMember, false), null);
            IntPtr length = Function<Fn1>(164)(handle, jstring);
            IntPtr chars = Function<Fn2>(165)(handle, jstring, IntPtr.Zero);
            try
            {
                return new string((char*)chars, 0, (int)(long)length);
            }
            finally
            {
                Function<Fn2>(166)(handle, jstring, chars);
                DeleteLocalRef(jstring);
            }
        }
    }

    /// <summary>
    /// The managed entry point of the stand-in runtime. stubs/runtime's native method calls Run
    /// with its thread's JNIEnv and the Context it was handed.
    /// </summary>
    static class Host
    {
        static readonly HashSet<Assembly> registered = new HashSet<Assembly>();

        // method is "Type.Method" in the assembly file of that name in dir; it takes the Context.
        static void Run(IntPtr env, IntPtr context, string dir, string assembly, string method)
        {
            JNIEnv.Handle = env;
            try
            {
                Assembly app = Assembly.LoadFrom(Path.Combine(dir, assembly));
                // As the real runtime does, each assembly's Java type mappings are registered
                // once, before its code first runs.
                RegisterPackages(app);
                foreach (AssemblyName name in app.GetReferencedAssemblies())
                    RegisterPackages(Assembly.Load(name));
                int dot = method.LastIndexOf('.');
                var target = app.GetType(method.Substring(0, dot), true).GetMethod(method.Substring(dot + 1));
                target.Invoke(null, new object[] { Java.Lang.Object.GetObject<Android.Content.Context>(context, JniHandleOwnership.DoNotTransfer) });
            }
            catch (Exception e)
            {
                if (e is TargetInvocationException)
                    e = e.InnerException;
                JNIEnv.ThrowNew("java/lang/RuntimeException", e.ToString());
            }
        }

        static void RegisterPackages(Assembly assembly)
        {
            if (!registered.Add(assembly))
                return;
            Type registrations = assembly.GetType("Java.Interop.__TypeRegistrations");
            if (registrations != null)
                registrations.GetMethod("RegisterPackages").Invoke(null, null);
        }
    }
}
