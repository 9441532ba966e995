// Stand-in for .NET for Android's Java.Interop surface, which no registry here serves: only the
// members that the binding calls, each doing real JNI (see Android.Runtime.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
    /// <summary>
    /// One JNI argument, laid out as a jvalue: 8 bytes, the value at offset 0.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] IntPtr l;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] byte z;

        public JniArgumentValue(IntPtr value) : this()
        {
            l = value;
        }

        public JniArgumentValue(int value) : this()
        {
            i = value;
        }

        public JniArgumentValue(bool value) : this()
        {
            z = value ? (byte)1 : (byte)0;
        }
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    public sealed class JniType
    {
        internal JniType(string jniTypeName)
        {
            IntPtr local = JNIEnv.FindClass(jniTypeName);
            PeerReference = new JniObjectReference(JNIEnv.NewGlobalRef(local));
            JNIEnv.DeleteLocalRef(local);
        }

        public JniObjectReference PeerReference { get; }
    }

    /// <summary>
    /// The peer table of one Java class: its class reference, found on first use, and its method
    /// ids, looked up by the "name.signature" strings that the binding passes.
    /// </summary>
    public class JniPeerMembers
    {
        readonly string jniPeerTypeName;
        readonly Dictionary<string, IntPtr> methods = new Dictionary<string, IntPtr>();
        JniType jniPeerType;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            this.jniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            StaticMethods = new JniPeerStaticMethods(this);
            InstanceMethods = new JniPeerInstanceMethods(this);
        }

        public Type ManagedPeerType { get; }
        public JniPeerStaticMethods StaticMethods { get; }
        public JniPeerInstanceMethods InstanceMethods { get; }

        public JniType JniPeerType
        {
            get
            {
                if (jniPeerType == null)
                    jniPeerType = new JniType(jniPeerTypeName);
                return jniPeerType;
            }
        }

        internal IntPtr GetMethodID(string encodedMember, bool isStatic)
        {
            IntPtr method;
            if (!methods.TryGetValue(encodedMember, out method))
            {
                int dot = encodedMember.IndexOf('.');
                method = JNIEnv.GetMethodID(JniPeerType.PeerReference.Handle, encodedMember.Substring(0, dot), encodedMember.Substring(dot + 1), isStatic);
                methods.Add(encodedMember, method);
            }
            return method;
        }
    }

    public sealed class JniPeerStaticMethods
    {
        readonly JniPeerMembers members;

        internal JniPeerStaticMethods(JniPeerMembers members)
        {
            this.members = members;
        }

        public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
        {
            IntPtr method = members.GetMethodID(encodedMember, true);
            return new JniObjectReference(JNIEnv.CallStaticObjectMethod(members.JniPeerType.PeerReference.Handle, method, parameters));
        }

        public unsafe void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters)
        {
            IntPtr method = members.GetMethodID(encodedMember, true);
            JNIEnv.CallStaticVoidMethod(members.JniPeerType.PeerReference.Handle, method, parameters);
        }
    }

    /// <summary>
    /// A virtual call when self is the peer's own managed type; a non-virtual call on the peer
    /// class when self is a managed subclass, so that base.X() from an override reaches Java.
    /// </summary>
    public sealed class JniPeerInstanceMethods
    {
        readonly JniPeerMembers members;

        internal JniPeerInstanceMethods(JniPeerMembers members)
        {
            this.members = members;
        }

        public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
        {
            IntPtr method = members.GetMethodID(encodedMember, false);
            if (self.GetType() == members.ManagedPeerType)
                return new JniObjectReference(JNIEnv.CallObjectMethod(self.Handle, method, parameters));
            return new JniObjectReference(JNIEnv.CallNonvirtualObjectMethod(self.Handle, members.JniPeerType.PeerReference.Handle, method, parameters));
        }

        public unsafe void InvokeVirtualVoidMethod(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
        {
            IntPtr method = members.GetMethodID(encodedMember, false);
            if (self.GetType() == members.ManagedPeerType)
                JNIEnv.CallVoidMethod(self.Handle, method, parameters);
            else
                JNIEnv.CallNonvirtualVoidMethod(self.Handle, members.JniPeerType.PeerReference.Handle, method, parameters);
        }
    }

    /// <summary>
    /// The Java packages that binding assemblies register, each with the delegate that maps a JNI
    /// class name of that package to its managed type.
    /// </summary>
    public static class TypeManager
    {
        static readonly Dictionary<string, Converter<string, Type>> packageLookups = new Dictionary<string, Converter<string, Type>>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            for (int i = 0; i < packages.Length; i++)
                packageLookups[packages[i]] = lookups[i];
        }

        /// <summary>
        /// Finds "javaType:ManagedType" in mappings and gives the managed type's name, a nested
        /// type's '/' turned into the '+' that Type.GetType wants; null when unmapped.
        /// </summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            string prefix = javaType + ":";
            foreach (string mapping in mappings)
            {
                if (mapping.StartsWith(prefix, StringComparison.Ordinal))
                    return mapping.Substring(prefix.Length).Replace('/', '+');
            }
            return null;
        }

        internal static Type GetJavaToManagedType(string javaType)
        {
            Converter<string, Type> lookup;
            int slash = javaType.LastIndexOf('/');
            if (slash < 0 || !packageLookups.TryGetValue(javaType.Substring(0, slash), out lookup))
                return null;
            return lookup(javaType);
        }
    }
}
