// Stand-in for .NET for Android's Java.Lang surface, which no registry here serves: the wrapper
// base class and the string that the binding calls, each doing real JNI.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public interface ICharSequence
    {
        IntPtr Handle { get; }
    }

    /// <summary>
    /// A managed wrapper of a Java object. It holds a global reference, which Dispose deletes; no
    /// finalizer touches JNI.
    /// </summary>
    public class Object : IDisposable
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return;
            Handle = JNIEnv.NewGlobalRef(handle);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                JNIEnv.DeleteLocalRef(handle);
        }

        public IntPtr Handle { get; private set; }

        public virtual JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected virtual IntPtr ThresholdClass
        {
            get { return JniPeerMembers.JniPeerType.PeerReference.Handle; }
        }

        protected virtual Type ThresholdType
        {
            get { return JniPeerMembers.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps handle: null for a zero handle; else the type registered for the object's Java
        /// class where it fits T, or T itself.
        /// </summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : Object
        {
            if (handle == IntPtr.Zero)
                return null;
            Type type = TypeManager.GetJavaToManagedType(JNIEnv.GetClassName(handle));
            if (type == null || !typeof(T).IsAssignableFrom(type))
                type = typeof(T);
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            return (T)Activator.CreateInstance(type, flags, null, new object[] { handle, transfer }, null);
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : Object
        {
            return GetObject<T>(handle, transfer);
        }

        public void Dispose()
        {
            if (Handle == IntPtr.Zero)
                return;
            JNIEnv.DeleteGlobalRef(Handle);
            Handle = IntPtr.Zero;
        }
    }

    public sealed class String : Object, ICharSequence
    {
        public String(string value) : base(JNIEnv.NewString(value), JniHandleOwnership.TransferLocalRef)
        {
        }
    }
}
