/*
 * Exposes a Java toast library to C# by forwarding each static call across JNI and wrapping the
 * android.widget.Toast that comes back. Every toast overload follows one path: it packs its
 * arguments into a stack-allocated JniArgumentValue buffer in the exact order of a JNI descriptor,
 * calls the matching static Java method through the shared JniPeerMembers cache, and takes
 * ownership of the returned local reference. Overloads that take a C# string convert it to a
 * Java.Lang.String, delegate to the ICharSequence overload, and dispose the temporary afterwards.
 * The nested Config class wraps a Java object obtained through Instance, and its setters return a
 * Config so calls can be chained. Its n_ callbacks let Java reach managed overrides of those
 * setters.
 */
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using System;

namespace ES.BribeTix.ToastyLib
{
    // Metadata.xml XPath class reference: path="/api/package[@name='es.bribetix.toasty']/class[@name='Toasty']"
    [global::Android.Runtime.Register("es/bribetix/toasty/Toasty", DoNotGenerateAcw = true)]
    public class Toasty : global::Java.Lang.Object
    {

        /// <summary>
        /// Single JniPeerMembers shared by every static call in this class. It resolves the Java
        /// class from the JNI name given here and caches each method ID under its "name.descriptor"
        /// key, so only the first call of each overload pays for the method lookup. The JNI name
        /// must match the class Register attribute, or class resolution fails before any method can
        /// run.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("es/bribetix/toasty/Toasty", typeof(Toasty));

        /// <summary>
        /// Returns the jclass handle that _members already holds, for code in this assembly that
        /// needs raw JNI calls against the same class. It performs no lookup of its own.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives instance-level access to the same member cache. The runtime uses it when invoking
        /// methods on a wrapper instance, so it must return this class's own _members rather than a
        /// base class's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the runtime which Java class and managed type
        /// this wrapper represents. The instance invokers compare an object's actual type against
        /// these values to choose between a virtual Java call and a non-virtual call into this
        /// class.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reads the managed type from _members, which is typeof(Toasty) as passed when the cache
        /// was built. This keeps it consistent with ThresholdClass.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this wrapping constructor when a Java Toasty reference has to appear as
        /// a managed object. transfer states whether the new wrapper takes over javaReference or
        /// leaves it to the caller. There is no public constructor, and all the toast-building
        /// methods are static.
        /// </summary>
        protected Toasty(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls the Java custom(Context, int, Drawable, int, boolean) method and wraps the Toast
        /// it returns. Arguments are sent in descriptor order: context, message, icon, duration,
        /// withIcon. A null context or icon is not rejected here; it becomes a null Java reference,
        /// and the Java method decides what happens.
        /// </summary>
        [Register("custom", "(Landroid/content/Context;ILandroid/graphics/drawable/Drawable;IZ)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Custom(global::Android.Content.Context context, int message, global::Android.Graphics.Drawables.Drawable icon, int duration, bool withIcon)
        {
            const string __id = "custom.(Landroid/content/Context;ILandroid/graphics/drawable/Drawable;IZ)Landroid/widget/Toast;";
            try
            {
                // Five slots, one per descriptor parameter. The buffer lives on the stack only for
                // this call, which is enough because Java receives the values while
                // InvokeObjectMethod runs.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                // The peer's existing Handle is passed without creating a new JNI reference, so
                // nothing needs deleting afterwards. However, the managed context object must stay
                // reachable until the call returns, and the KeepAlive in finally guarantees that.
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(message);
                __args[2] = new JniArgumentValue((icon == null) ? IntPtr.Zero : ((global::Java.Lang.Object)icon).Handle);
                __args[3] = new JniArgumentValue(duration);
                __args[4] = new JniArgumentValue(withIcon);
                // Resolves the static method by __id (cached after first use) and calls it with
                // the five values. The result is a local JNI reference to the Java Toast.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // TransferLocalRef makes the wrapper responsible for the local reference, which is
                // released once the wrapper holds its own, so repeated calls do not pile up local
                // references. A null Java result comes back as null.
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // These sit in finally so they run whether the call returns normally or a Java
                // exception propagates. Without them, the GC could finalize context or icon after
                // their Handle was read but while Java was still using it.
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(icon);
            }
        }

        /// <summary>
        /// Extends the five-argument Custom with tintColor, inserted right after icon, and
        /// shouldTint at the end. tintColor and duration are adjacent Java ints, so their slot
        /// order (3, then 4) is the only thing keeping them apart; swapping them would still
        /// compile and run, with the meanings exchanged.
        /// </summary>
        [Register("custom", "(Landroid/content/Context;ILandroid/graphics/drawable/Drawable;IIZZ)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Custom(global::Android.Content.Context context, int message, global::Android.Graphics.Drawables.Drawable icon, int tintColor, int duration, bool withIcon, bool shouldTint)
        {
            const string __id = "custom.(Landroid/content/Context;ILandroid/graphics/drawable/Drawable;IIZZ)Landroid/widget/Toast;";
            try
            {
                // Seven slots: context, message and icon, then tintColor, duration, withIcon and
                // shouldTint, matching the trailing I, I, Z, Z of the descriptor.
                JniArgumentValue* __args = stackalloc JniArgumentValue[7];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(message);
                __args[2] = new JniArgumentValue((icon == null) ? IntPtr.Zero : ((global::Java.Lang.Object)icon).Handle);
                // For example, a call with tintColor 5 and duration 1 must store 5 in slot 3 and 1
                // in slot 4. The descriptor alone cannot catch a mix-up, since both slots are
                // typed I.
                __args[3] = new JniArgumentValue(tintColor);
                __args[4] = new JniArgumentValue(duration);
                __args[5] = new JniArgumentValue(withIcon);
                __args[6] = new JniArgumentValue(shouldTint);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only the two reference arguments need KeepAlive. The ints and bools were copied
                // by value into the argument buffer and have no managed object behind them.
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(icon);
            }
        }

        /// <summary>
        /// Same as the previous overload, except the icon is an int, iconRes, instead of a
        /// Drawable, which gives the descriptor IIIIZZ after Context. Four adjacent ints (message,
        /// iconRes, tintColor, duration) mean argument order is checked by position alone.
        /// </summary>
        [Register("custom", "(Landroid/content/Context;IIIIZZ)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Custom(global::Android.Content.Context context, int message, int iconRes, int tintColor, int duration, bool withIcon, bool shouldTint)
        {
            const string __id = "custom.(Landroid/content/Context;IIIIZZ)Landroid/widget/Toast;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[7];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(message);
                // iconRes is forwarded unchecked as a Java int. Any interpretation or validation
                // of it happens in the Java method.
                __args[2] = new JniArgumentValue(iconRes);
                __args[3] = new JniArgumentValue(tintColor);
                __args[4] = new JniArgumentValue(duration);
                __args[5] = new JniArgumentValue(withIcon);
                __args[6] = new JniArgumentValue(shouldTint);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // context is the only object argument in this overload, so it is the only one kept
                // alive.
                global::System.GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Text variant of the five-argument Custom, where message is any Java CharSequence. Unlike
        /// context and icon, message is not passed by its own handle: a separate local reference is
        /// created for it first and deleted in finally.
        /// </summary>
        [Register("custom", "(Landroid/content/Context;Ljava/lang/CharSequence;Landroid/graphics/drawable/Drawable;IZ)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Custom(global::Android.Content.Context context, global::Java.Lang.ICharSequence message, global::Android.Graphics.Drawables.Drawable icon, int duration, bool withIcon)
        {
            const string __id = "custom.(Landroid/content/Context;Ljava/lang/CharSequence;Landroid/graphics/drawable/Drawable;IZ)Landroid/widget/Toast;";
            // Created before try so that, once it exists, the finally always deletes it, even if
            // the Java call throws. A null message yields a zero handle, which Java sees as a null
            // CharSequence.
            IntPtr native_message = CharSequence.ToLocalJniHandle(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                // Java receives the local reference created above in the CharSequence slot, not
                // the handle of the message object itself.
                __args[1] = new JniArgumentValue(native_message);
                __args[2] = new JniArgumentValue((icon == null) ? IntPtr.Zero : ((global::Java.Lang.Object)icon).Handle);
                __args[3] = new JniArgumentValue(duration);
                __args[4] = new JniArgumentValue(withIcon);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the local reference created before try. JNI local reference tables are
                // limited, and a managed thread that keeps calling into Java without returning to
                // a Java frame would otherwise grow its table with each toast.
                JNIEnv.DeleteLocalRef(native_message);
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(message);
                global::System.GC.KeepAlive(icon);
            }
        }

        /// <summary>
        /// Convenience overload for a C# string: it wraps message in a Java.Lang.String, calls the
        /// ICharSequence overload, then disposes the wrapper. A null string stays null, so the Java
        /// method receives a null message.
        /// </summary>
        public static global::Android.Widget.Toast Custom(global::Android.Content.Context context, string message, global::Android.Graphics.Drawables.Drawable icon, int duration, bool withIcon)
        {
            Java.Lang.String java_message = (message == null) ? null : new Java.Lang.String(message);
            // java_message is typed Java.Lang.String, which implements ICharSequence, so overload
            // resolution picks the ICharSequence version. Passing the C# string here instead would
            // call this same method again without end.
            global::Android.Widget.Toast toast = Custom(context, java_message, icon, duration, withIcon);
            // Dispose drops the wrapper's JNI reference immediately instead of leaving it to the
            // GC. The Java string object itself stays alive for as long as Java code, such as the
            // toast, still refers to it.
            if (java_message != null) 
                java_message.Dispose();
            // The toast is returned as built; nothing in this method calls Show on it.
            return toast;
        }

        /// <summary>
        /// Text counterpart of the Drawable-with-tint Custom. Slots follow the descriptor
        /// CharSequence, Drawable, I, I, Z, Z, and the message slot carries a locally created
        /// reference that finally deletes.
        /// </summary>
        [Register("custom", "(Landroid/content/Context;Ljava/lang/CharSequence;Landroid/graphics/drawable/Drawable;IIZZ)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Custom(global::Android.Content.Context context, global::Java.Lang.ICharSequence message, global::Android.Graphics.Drawables.Drawable icon, int tintColor, int duration, bool withIcon, bool shouldTint)
        {
            const string __id = "custom.(Landroid/content/Context;Ljava/lang/CharSequence;Landroid/graphics/drawable/Drawable;IIZZ)Landroid/widget/Toast;";
            IntPtr native_message = CharSequence.ToLocalJniHandle(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[7];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_message);
                __args[2] = new JniArgumentValue((icon == null) ? IntPtr.Zero : ((global::Java.Lang.Object)icon).Handle);
                __args[3] = new JniArgumentValue(tintColor);
                __args[4] = new JniArgumentValue(duration);
                __args[5] = new JniArgumentValue(withIcon);
                __args[6] = new JniArgumentValue(shouldTint);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deletes the local message reference before the KeepAlive calls. The order among
                // these steps does not matter, because KeepAlive only marks its argument reachable
                // up to that point.
                JNIEnv.DeleteLocalRef(native_message);
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(message);
                global::System.GC.KeepAlive(icon);
            }
        }

        /// <summary>
        /// Wraps the C# message for the seven-argument Drawable-with-tint form, using the same
        /// create, delegate and dispose sequence as the shorter string overloads.
        /// </summary>
        public static global::Android.Widget.Toast Custom(global::Android.Content.Context context, string message, global::Android.Graphics.Drawables.Drawable icon, int tintColor, int duration, bool withIcon, bool shouldTint)
        {
            Java.Lang.String java_message = (message == null) ? null : new Java.Lang.String(message);
            global::Android.Widget.Toast toast = Custom(context, java_message, icon, tintColor, duration, withIcon, shouldTint);
            // Disposed only after Custom has returned, so the Java string exists for the whole
            // Java call. It is skipped when message was null, because no wrapper was created.
            if (java_message != null) 
                java_message.Dispose();
            return toast;
        }

        /// <summary>
        /// Text form with an int iconRes. Besides context, message is the only reference argument,
        /// so finally deletes its local reference and keeps context and message alive; no Drawable
        /// is involved.
        /// </summary>
        [Register("custom", "(Landroid/content/Context;Ljava/lang/CharSequence;IIIZZ)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Custom(global::Android.Content.Context context, global::Java.Lang.ICharSequence message, int iconRes, int tintColor, int duration, bool withIcon, bool shouldTint)
        {
            const string __id = "custom.(Landroid/content/Context;Ljava/lang/CharSequence;IIIZZ)Landroid/widget/Toast;";
            IntPtr native_message = CharSequence.ToLocalJniHandle(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[7];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_message);
                __args[2] = new JniArgumentValue(iconRes);
                __args[3] = new JniArgumentValue(tintColor);
                __args[4] = new JniArgumentValue(duration);
                __args[5] = new JniArgumentValue(withIcon);
                __args[6] = new JniArgumentValue(shouldTint);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_message);
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(message);
            }
        }

        /// <summary>
        /// Same conversion as the other string overloads, here forwarding to the
        /// ICharSequence-and-iconRes form. With a null message, no Java.Lang.String is created and
        /// nothing is disposed.
        /// </summary>
        public static global::Android.Widget.Toast Custom(global::Android.Content.Context context, string message, int iconRes, int tintColor, int duration, bool withIcon, bool shouldTint)
        {
            Java.Lang.String java_message = (message == null) ? null : new Java.Lang.String(message);
            global::Android.Widget.Toast toast = Custom(context, java_message, iconRes, tintColor, duration, withIcon, shouldTint);
            if (java_message != null) 
                java_message.Dispose();
            return toast;
        }

        /// <summary>
        /// Smallest Error form: context and an int message, nothing else. Error, Info, Success and
        /// Warning each come in three int-message forms, adding duration and then withIcon as
        /// trailing arguments. Each of those forms also has an ICharSequence twin and a string
        /// convenience overload.
        /// </summary>
        [Register("error", "(Landroid/content/Context;I)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Error(global::Android.Content.Context context, int message)
        {
            // The descriptor is only context plus one int, so the buffer below has two slots.
            const string __id = "error.(Landroid/content/Context;I)Landroid/widget/Toast;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(message);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Adds duration after message. Both are Java ints in adjacent slots 1 and 2, so swapping
        /// message and duration would compile and reach Java with their meanings exchanged.
        /// </summary>
        [Register("error", "(Landroid/content/Context;II)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Error(global::Android.Content.Context context, int message, int duration)
        {
            const string __id = "error.(Landroid/content/Context;II)Landroid/widget/Toast;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(message);
                // duration is forwarded as given; no range check happens on the managed side.
                __args[2] = new JniArgumentValue(duration);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Adds withIcon as the last argument, a Java boolean (Z) in slot 3.
        /// </summary>
        [Register("error", "(Landroid/content/Context;IIZ)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Error(global::Android.Content.Context context, int message, int duration, bool withIcon)
        {
            const string __id = "error.(Landroid/content/Context;IIZ)Landroid/widget/Toast;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(message);
                __args[2] = new JniArgumentValue(duration);
                // The C# bool goes through JniArgumentValue as a JNI jboolean.
                __args[3] = new JniArgumentValue(withIcon);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Text form of the two-argument Error. native_message is created before try and deleted in
        /// finally, and message is kept alive together with context.
        /// </summary>
        [Register("error", "(Landroid/content/Context;Ljava/lang/CharSequence;)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Error(global::Android.Content.Context context, global::Java.Lang.ICharSequence message)
        {
            const string __id = "error.(Landroid/content/Context;Ljava/lang/CharSequence;)Landroid/widget/Toast;";
            // A null message produces a zero handle and therefore a null CharSequence in Java;
            // this method does not reject it.
            IntPtr native_message = CharSequence.ToLocalJniHandle(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_message);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_message);
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(message);
            }
        }

        /// <summary>
        /// Null in, null out: only a non-null message gets a Java.Lang.String, and only that
        /// wrapper is disposed.
        /// </summary>
        public static global::Android.Widget.Toast Error(global::Android.Content.Context context, string message)
        {
            Java.Lang.String java_message = (message == null) ? null : new Java.Lang.String(message);
            global::Android.Widget.Toast toast = Error(context, java_message);
            if (java_message != null) 
                java_message.Dispose();
            return toast;
        }

        /// <summary>
        /// Text Error with duration. The slots match the int version, except that slot 1 carries
        /// the CharSequence local reference.
        /// </summary>
        [Register("error", "(Landroid/content/Context;Ljava/lang/CharSequence;I)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Error(global::Android.Content.Context context, global::Java.Lang.ICharSequence message, int duration)
        {
            const string __id = "error.(Landroid/content/Context;Ljava/lang/CharSequence;I)Landroid/widget/Toast;";
            IntPtr native_message = CharSequence.ToLocalJniHandle(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_message);
                __args[2] = new JniArgumentValue(duration);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_message);
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(message);
            }
        }

        /// <summary>
        /// Converts the C# string and forwards to Error(Context, ICharSequence, int); duration
        /// passes through untouched.
        /// </summary>
        public static global::Android.Widget.Toast Error(global::Android.Content.Context context, string message, int duration)
        {
            Java.Lang.String java_message = (message == null) ? null : new Java.Lang.String(message);
            global::Android.Widget.Toast toast = Error(context, java_message, duration);
            if (java_message != null) 
                java_message.Dispose();
            return toast;
        }

        /// <summary>
        /// Full text Error form with four slots in descriptor order: context, message, duration,
        /// withIcon.
        /// </summary>
        [Register("error", "(Landroid/content/Context;Ljava/lang/CharSequence;IZ)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Error(global::Android.Content.Context context, global::Java.Lang.ICharSequence message, int duration, bool withIcon)
        {
            const string __id = "error.(Landroid/content/Context;Ljava/lang/CharSequence;IZ)Landroid/widget/Toast;";
            IntPtr native_message = CharSequence.ToLocalJniHandle(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_message);
                __args[2] = new JniArgumentValue(duration);
                __args[3] = new JniArgumentValue(withIcon);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs after the Java call whether it returned or threw, so the local reference
                // from ToLocalJniHandle never outlives this method.
                JNIEnv.DeleteLocalRef(native_message);
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(message);
            }
        }

        /// <summary>
        /// String entry point for the four-argument Error. The wrapper is disposed only after the
        /// toast has been returned from Java.
        /// </summary>
        public static global::Android.Widget.Toast Error(global::Android.Content.Context context, string message, int duration, bool withIcon)
        {
            Java.Lang.String java_message = (message == null) ? null : new Java.Lang.String(message);
            global::Android.Widget.Toast toast = Error(context, java_message, duration, withIcon);
            if (java_message != null) 
                java_message.Dispose();
            return toast;
        }

        /// <summary>
        /// Info mirrors Error argument for argument. Only the Java method name in __id differs, so
        /// the two families resolve to different Java methods through the same cache.
        /// </summary>
        [Register("info", "(Landroid/content/Context;I)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Info(global::Android.Content.Context context, int message)
        {
            // This key shares its descriptor with the matching error key. The method-name prefix
            // is what keeps their cached method IDs separate.
            const string __id = "info.(Landroid/content/Context;I)Landroid/widget/Toast;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(message);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Adds duration in slot 2, with the int message staying in slot 1.
        /// </summary>
        [Register("info", "(Landroid/content/Context;II)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Info(global::Android.Content.Context context, int message, int duration)
        {
            const string __id = "info.(Landroid/content/Context;II)Landroid/widget/Toast;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(message);
                __args[2] = new JniArgumentValue(duration);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Info with duration and withIcon in slots 2 and 3; context is still the only object
        /// argument.
        /// </summary>
        [Register("info", "(Landroid/content/Context;IIZ)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Info(global::Android.Content.Context context, int message, int duration, bool withIcon)
        {
            const string __id = "info.(Landroid/content/Context;IIZ)Landroid/widget/Toast;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(message);
                __args[2] = new JniArgumentValue(duration);
                __args[3] = new JniArgumentValue(withIcon);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Text form of the two-argument Info. message becomes a local reference that finally
        /// deletes.
        /// </summary>
        [Register("info", "(Landroid/content/Context;Ljava/lang/CharSequence;)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Info(global::Android.Content.Context context, global::Java.Lang.ICharSequence message)
        {
            const string __id = "info.(Landroid/content/Context;Ljava/lang/CharSequence;)Landroid/widget/Toast;";
            IntPtr native_message = CharSequence.ToLocalJniHandle(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_message);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_message);
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(message);
            }
        }

        /// <summary>
        /// Wraps the C# text and forwards to Info(Context, ICharSequence). Disposing only when a
        /// wrapper was created keeps a null message from causing a NullReferenceException here.
        /// </summary>
        public static global::Android.Widget.Toast Info(global::Android.Content.Context context, string message)
        {
            Java.Lang.String java_message = (message == null) ? null : new Java.Lang.String(message);
            global::Android.Widget.Toast toast = Info(context, java_message);
            if (java_message != null) 
                java_message.Dispose();
            return toast;
        }

        /// <summary>
        /// Text Info with duration; the CharSequence local reference is in slot 1 and duration in
        /// slot 2.
        /// </summary>
        [Register("info", "(Landroid/content/Context;Ljava/lang/CharSequence;I)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Info(global::Android.Content.Context context, global::Java.Lang.ICharSequence message, int duration)
        {
            const string __id = "info.(Landroid/content/Context;Ljava/lang/CharSequence;I)Landroid/widget/Toast;";
            IntPtr native_message = CharSequence.ToLocalJniHandle(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_message);
                __args[2] = new JniArgumentValue(duration);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Local reference cleanup happens here, before the KeepAlive calls, on both
                // success and exception.
                JNIEnv.DeleteLocalRef(native_message);
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(message);
            }
        }

        /// <summary>
        /// String form of Info with duration. It delegates to the ICharSequence overload because
        /// java_message is a Java.Lang.String.
        /// </summary>
        public static global::Android.Widget.Toast Info(global::Android.Content.Context context, string message, int duration)
        {
            Java.Lang.String java_message = (message == null) ? null : new Java.Lang.String(message);
            global::Android.Widget.Toast toast = Info(context, java_message, duration);
            if (java_message != null) 
                java_message.Dispose();
            return toast;
        }

        /// <summary>
        /// Text Info with duration and withIcon. It has the same four-slot layout as the int
        /// version, except for the message reference.
        /// </summary>
        [Register("info", "(Landroid/content/Context;Ljava/lang/CharSequence;IZ)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Info(global::Android.Content.Context context, global::Java.Lang.ICharSequence message, int duration, bool withIcon)
        {
            const string __id = "info.(Landroid/content/Context;Ljava/lang/CharSequence;IZ)Landroid/widget/Toast;";
            IntPtr native_message = CharSequence.ToLocalJniHandle(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_message);
                __args[2] = new JniArgumentValue(duration);
                __args[3] = new JniArgumentValue(withIcon);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_message);
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(message);
            }
        }

        /// <summary>
        /// String entry point for the four-argument Info, following the usual create, call, dispose
        /// order.
        /// </summary>
        public static global::Android.Widget.Toast Info(global::Android.Content.Context context, string message, int duration, bool withIcon)
        {
            Java.Lang.String java_message = (message == null) ? null : new Java.Lang.String(message);
            global::Android.Widget.Toast toast = Info(context, java_message, duration, withIcon);
            if (java_message != null) 
                java_message.Dispose();
            return toast;
        }

        /// <summary>
        /// Normal has a different shape from the other families. Besides duration, it can take an
        /// icon Drawable, and withIcon appears only together with both duration and icon.
        /// </summary>
        [Register("normal", "(Landroid/content/Context;I)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Normal(global::Android.Content.Context context, int message)
        {
            const string __id = "normal.(Landroid/content/Context;I)Landroid/widget/Toast;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(message);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Normal with an icon directly after message. icon is a reference argument, so it joins
        /// context in the KeepAlive calls in finally.
        /// </summary>
        [Register("normal", "(Landroid/content/Context;ILandroid/graphics/drawable/Drawable;)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Normal(global::Android.Content.Context context, int message, global::Android.Graphics.Drawables.Drawable icon)
        {
            const string __id = "normal.(Landroid/content/Context;ILandroid/graphics/drawable/Drawable;)Landroid/widget/Toast;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(message);
                __args[2] = new JniArgumentValue((icon == null) ? IntPtr.Zero : ((global::Java.Lang.Object)icon).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(icon);
            }
        }

        /// <summary>
        /// Normal with duration only. The descriptor has the same shape as the duration forms of
        /// Error, Info, Success and Warning.
        /// </summary>
        [Register("normal", "(Landroid/content/Context;II)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Normal(global::Android.Content.Context context, int message, int duration)
        {
            const string __id = "normal.(Landroid/content/Context;II)Landroid/widget/Toast;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(message);
                __args[2] = new JniArgumentValue(duration);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Here duration comes before icon, unlike the three-argument form where icon follows
        /// message directly. Slot order must follow each descriptor separately, not a shared
        /// pattern.
        /// </summary>
        [Register("normal", "(Landroid/content/Context;IILandroid/graphics/drawable/Drawable;)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Normal(global::Android.Content.Context context, int message, int duration, global::Android.Graphics.Drawables.Drawable icon)
        {
            const string __id = "normal.(Landroid/content/Context;IILandroid/graphics/drawable/Drawable;)Landroid/widget/Toast;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(message);
                __args[2] = new JniArgumentValue(duration);
                // The icon handle goes in slot 3 after duration; a null icon becomes a null Java
                // reference.
                __args[3] = new JniArgumentValue((icon == null) ? IntPtr.Zero : ((global::Java.Lang.Object)icon).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(icon);
            }
        }

        /// <summary>
        /// Adds withIcon after icon as slot 4: five slots, two of them object handles (context and
        /// icon).
        /// </summary>
        [Register("normal", "(Landroid/content/Context;IILandroid/graphics/drawable/Drawable;Z)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Normal(global::Android.Content.Context context, int message, int duration, global::Android.Graphics.Drawables.Drawable icon, bool withIcon)
        {
            const string __id = "normal.(Landroid/content/Context;IILandroid/graphics/drawable/Drawable;Z)Landroid/widget/Toast;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(message);
                __args[2] = new JniArgumentValue(duration);
                __args[3] = new JniArgumentValue((icon == null) ? IntPtr.Zero : ((global::Java.Lang.Object)icon).Handle);
                __args[4] = new JniArgumentValue(withIcon);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(icon);
            }
        }

        /// <summary>
        /// Text form of the two-argument Normal. message is passed as a local reference created
        /// before try.
        /// </summary>
        [Register("normal", "(Landroid/content/Context;Ljava/lang/CharSequence;)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Normal(global::Android.Content.Context context, global::Java.Lang.ICharSequence message)
        {
            const string __id = "normal.(Landroid/content/Context;Ljava/lang/CharSequence;)Landroid/widget/Toast;";
            IntPtr native_message = CharSequence.ToLocalJniHandle(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_message);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_message);
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(message);
            }
        }

        /// <summary>
        /// String convenience form of Normal(Context, ICharSequence); a null string reaches Java as
        /// a null message.
        /// </summary>
        public static global::Android.Widget.Toast Normal(global::Android.Content.Context context, string message)
        {
            Java.Lang.String java_message = (message == null) ? null : new Java.Lang.String(message);
            global::Android.Widget.Toast toast = Normal(context, java_message);
            if (java_message != null) 
                java_message.Dispose();
            return toast;
        }

        /// <summary>
        /// Three objects go to Java: context and icon by their own handles, and message by a new
        /// local reference. All three stay reachable until the call ends.
        /// </summary>
        [Register("normal", "(Landroid/content/Context;Ljava/lang/CharSequence;Landroid/graphics/drawable/Drawable;)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Normal(global::Android.Content.Context context, global::Java.Lang.ICharSequence message, global::Android.Graphics.Drawables.Drawable icon)
        {
            const string __id = "normal.(Landroid/content/Context;Ljava/lang/CharSequence;Landroid/graphics/drawable/Drawable;)Landroid/widget/Toast;";
            IntPtr native_message = CharSequence.ToLocalJniHandle(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_message);
                __args[2] = new JniArgumentValue((icon == null) ? IntPtr.Zero : ((global::Java.Lang.Object)icon).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_message);
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(message);
                global::System.GC.KeepAlive(icon);
            }
        }

        /// <summary>
        /// icon is passed through as given; only the message is converted before delegating.
        /// </summary>
        public static global::Android.Widget.Toast Normal(global::Android.Content.Context context, string message, global::Android.Graphics.Drawables.Drawable icon)
        {
            Java.Lang.String java_message = (message == null) ? null : new Java.Lang.String(message);
            global::Android.Widget.Toast toast = Normal(context, java_message, icon);
            if (java_message != null) 
                java_message.Dispose();
            return toast;
        }

        /// <summary>
        /// Text Normal with duration. The slot layout is context, CharSequence reference, then the
        /// int duration.
        /// </summary>
        [Register("normal", "(Landroid/content/Context;Ljava/lang/CharSequence;I)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Normal(global::Android.Content.Context context, global::Java.Lang.ICharSequence message, int duration)
        {
            const string __id = "normal.(Landroid/content/Context;Ljava/lang/CharSequence;I)Landroid/widget/Toast;";
            IntPtr native_message = CharSequence.ToLocalJniHandle(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_message);
                __args[2] = new JniArgumentValue(duration);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_message);
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(message);
            }
        }

        /// <summary>
        /// String form of the text-with-duration Normal; duration is forwarded untouched.
        /// </summary>
        public static global::Android.Widget.Toast Normal(global::Android.Content.Context context, string message, int duration)
        {
            Java.Lang.String java_message = (message == null) ? null : new Java.Lang.String(message);
            global::Android.Widget.Toast toast = Normal(context, java_message, duration);
            if (java_message != null) 
                java_message.Dispose();
            return toast;
        }

        /// <summary>
        /// Text Normal with duration before icon, matching the int-message descriptor order, where
        /// the Drawable comes after the I.
        /// </summary>
        [Register("normal", "(Landroid/content/Context;Ljava/lang/CharSequence;ILandroid/graphics/drawable/Drawable;)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Normal(global::Android.Content.Context context, global::Java.Lang.ICharSequence message, int duration, global::Android.Graphics.Drawables.Drawable icon)
        {
            const string __id = "normal.(Landroid/content/Context;Ljava/lang/CharSequence;ILandroid/graphics/drawable/Drawable;)Landroid/widget/Toast;";
            IntPtr native_message = CharSequence.ToLocalJniHandle(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_message);
                __args[2] = new JniArgumentValue(duration);
                __args[3] = new JniArgumentValue((icon == null) ? IntPtr.Zero : ((global::Java.Lang.Object)icon).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deletes the message local reference. The icon handle was the peer's own, so it
                // is only kept alive, not deleted.
                JNIEnv.DeleteLocalRef(native_message);
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(message);
                global::System.GC.KeepAlive(icon);
            }
        }

        /// <summary>
        /// String wrapper for the duration-then-icon Normal. The order of duration and icon in the
        /// C# parameters matches the Java descriptor.
        /// </summary>
        public static global::Android.Widget.Toast Normal(global::Android.Content.Context context, string message, int duration, global::Android.Graphics.Drawables.Drawable icon)
        {
            Java.Lang.String java_message = (message == null) ? null : new Java.Lang.String(message);
            global::Android.Widget.Toast toast = Normal(context, java_message, duration, icon);
            if (java_message != null) 
                java_message.Dispose();
            return toast;
        }

        /// <summary>
        /// Largest Normal form: five slots with context, message reference, duration, icon handle
        /// and withIcon, in that order.
        /// </summary>
        [Register("normal", "(Landroid/content/Context;Ljava/lang/CharSequence;ILandroid/graphics/drawable/Drawable;Z)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Normal(global::Android.Content.Context context, global::Java.Lang.ICharSequence message, int duration, global::Android.Graphics.Drawables.Drawable icon, bool withIcon)
        {
            const string __id = "normal.(Landroid/content/Context;Ljava/lang/CharSequence;ILandroid/graphics/drawable/Drawable;Z)Landroid/widget/Toast;";
            IntPtr native_message = CharSequence.ToLocalJniHandle(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_message);
                __args[2] = new JniArgumentValue(duration);
                __args[3] = new JniArgumentValue((icon == null) ? IntPtr.Zero : ((global::Java.Lang.Object)icon).Handle);
                __args[4] = new JniArgumentValue(withIcon);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Of the three reference arguments, only native_message was created here, so it is
                // the only one deleted; the others are just kept alive.
                JNIEnv.DeleteLocalRef(native_message);
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(message);
                global::System.GC.KeepAlive(icon);
            }
        }

        /// <summary>
        /// String entry point for the five-argument Normal. It disposes the temporary Java string
        /// after the toast is built.
        /// </summary>
        public static global::Android.Widget.Toast Normal(global::Android.Content.Context context, string message, int duration, global::Android.Graphics.Drawables.Drawable icon, bool withIcon)
        {
            Java.Lang.String java_message = (message == null) ? null : new Java.Lang.String(message);
            global::Android.Widget.Toast toast = Normal(context, java_message, duration, icon, withIcon);
            if (java_message != null) 
                java_message.Dispose();
            return toast;
        }

        /// <summary>
        /// Success follows the same three int-message forms as Error and Info; only the success
        /// prefix in __id sets it apart.
        /// </summary>
        [Register("success", "(Landroid/content/Context;I)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Success(global::Android.Content.Context context, int message)
        {
            const string __id = "success.(Landroid/content/Context;I)Landroid/widget/Toast;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(message);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Success with duration in slot 2; there are no object arguments besides context.
        /// </summary>
        [Register("success", "(Landroid/content/Context;II)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Success(global::Android.Content.Context context, int message, int duration)
        {
            const string __id = "success.(Landroid/content/Context;II)Landroid/widget/Toast;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(message);
                __args[2] = new JniArgumentValue(duration);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Success with duration and withIcon; the bool goes in the last slot as a Z.
        /// </summary>
        [Register("success", "(Landroid/content/Context;IIZ)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Success(global::Android.Content.Context context, int message, int duration, bool withIcon)
        {
            const string __id = "success.(Landroid/content/Context;IIZ)Landroid/widget/Toast;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(message);
                __args[2] = new JniArgumentValue(duration);
                __args[3] = new JniArgumentValue(withIcon);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Text form of the two-argument Success. Its message local reference is deleted in
        /// finally.
        /// </summary>
        [Register("success", "(Landroid/content/Context;Ljava/lang/CharSequence;)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Success(global::Android.Content.Context context, global::Java.Lang.ICharSequence message)
        {
            const string __id = "success.(Landroid/content/Context;Ljava/lang/CharSequence;)Landroid/widget/Toast;";
            IntPtr native_message = CharSequence.ToLocalJniHandle(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_message);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_message);
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(message);
            }
        }

        /// <summary>
        /// String wrapper for the two-argument text Success. Only a non-null message produces a
        /// Java.Lang.String to dispose.
        /// </summary>
        public static global::Android.Widget.Toast Success(global::Android.Content.Context context, string message)
        {
            Java.Lang.String java_message = (message == null) ? null : new Java.Lang.String(message);
            global::Android.Widget.Toast toast = Success(context, java_message);
            if (java_message != null) 
                java_message.Dispose();
            return toast;
        }

        /// <summary>
        /// Text Success with duration, with slots in descriptor order: context, message reference,
        /// duration.
        /// </summary>
        [Register("success", "(Landroid/content/Context;Ljava/lang/CharSequence;I)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Success(global::Android.Content.Context context, global::Java.Lang.ICharSequence message, int duration)
        {
            const string __id = "success.(Landroid/content/Context;Ljava/lang/CharSequence;I)Landroid/widget/Toast;";
            IntPtr native_message = CharSequence.ToLocalJniHandle(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_message);
                __args[2] = new JniArgumentValue(duration);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_message);
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(message);
            }
        }

        /// <summary>
        /// Converts and forwards to Success(Context, ICharSequence, int), then disposes the
        /// wrapper.
        /// </summary>
        public static global::Android.Widget.Toast Success(global::Android.Content.Context context, string message, int duration)
        {
            Java.Lang.String java_message = (message == null) ? null : new Java.Lang.String(message);
            global::Android.Widget.Toast toast = Success(context, java_message, duration);
            if (java_message != null) 
                java_message.Dispose();
            return toast;
        }

        /// <summary>
        /// Text Success with duration and withIcon. The message reference is created before try so
        /// that finally can always delete it.
        /// </summary>
        [Register("success", "(Landroid/content/Context;Ljava/lang/CharSequence;IZ)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Success(global::Android.Content.Context context, global::Java.Lang.ICharSequence message, int duration, bool withIcon)
        {
            const string __id = "success.(Landroid/content/Context;Ljava/lang/CharSequence;IZ)Landroid/widget/Toast;";
            IntPtr native_message = CharSequence.ToLocalJniHandle(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_message);
                __args[2] = new JniArgumentValue(duration);
                __args[3] = new JniArgumentValue(withIcon);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_message);
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(message);
            }
        }

        /// <summary>
        /// String entry point for the four-argument Success.
        /// </summary>
        public static global::Android.Widget.Toast Success(global::Android.Content.Context context, string message, int duration, bool withIcon)
        {
            Java.Lang.String java_message = (message == null) ? null : new Java.Lang.String(message);
            global::Android.Widget.Toast toast = Success(context, java_message, duration, withIcon);
            if (java_message != null) 
                java_message.Dispose();
            return toast;
        }

        /// <summary>
        /// Warning repeats the Error layout with the warning prefix in __id; the two-slot form
        /// takes just context and an int message.
        /// </summary>
        [Register("warning", "(Landroid/content/Context;I)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Warning(global::Android.Content.Context context, int message)
        {
            const string __id = "warning.(Landroid/content/Context;I)Landroid/widget/Toast;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(message);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Warning with duration; message and duration are adjacent ints distinguished only by
        /// slot.
        /// </summary>
        [Register("warning", "(Landroid/content/Context;II)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Warning(global::Android.Content.Context context, int message, int duration)
        {
            const string __id = "warning.(Landroid/content/Context;II)Landroid/widget/Toast;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(message);
                __args[2] = new JniArgumentValue(duration);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Warning with duration and withIcon in slots 2 and 3.
        /// </summary>
        [Register("warning", "(Landroid/content/Context;IIZ)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Warning(global::Android.Content.Context context, int message, int duration, bool withIcon)
        {
            const string __id = "warning.(Landroid/content/Context;IIZ)Landroid/widget/Toast;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(message);
                __args[2] = new JniArgumentValue(duration);
                __args[3] = new JniArgumentValue(withIcon);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Text form of the two-argument Warning. A null message gives Java a null CharSequence.
        /// </summary>
        [Register("warning", "(Landroid/content/Context;Ljava/lang/CharSequence;)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Warning(global::Android.Content.Context context, global::Java.Lang.ICharSequence message)
        {
            const string __id = "warning.(Landroid/content/Context;Ljava/lang/CharSequence;)Landroid/widget/Toast;";
            IntPtr native_message = CharSequence.ToLocalJniHandle(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_message);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_message);
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(message);
            }
        }

        /// <summary>
        /// String wrapper for the two-argument text Warning; it disposes the temporary only when
        /// one was created.
        /// </summary>
        public static global::Android.Widget.Toast Warning(global::Android.Content.Context context, string message)
        {
            Java.Lang.String java_message = (message == null) ? null : new Java.Lang.String(message);
            global::Android.Widget.Toast toast = Warning(context, java_message);
            if (java_message != null) 
                java_message.Dispose();
            return toast;
        }

        /// <summary>
        /// Text Warning with duration, using the same three-slot layout as the other
        /// text-with-duration forms.
        /// </summary>
        [Register("warning", "(Landroid/content/Context;Ljava/lang/CharSequence;I)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Warning(global::Android.Content.Context context, global::Java.Lang.ICharSequence message, int duration)
        {
            const string __id = "warning.(Landroid/content/Context;Ljava/lang/CharSequence;I)Landroid/widget/Toast;";
            IntPtr native_message = CharSequence.ToLocalJniHandle(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_message);
                __args[2] = new JniArgumentValue(duration);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_message);
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(message);
            }
        }

        /// <summary>
        /// Converts the C# string and forwards to Warning(Context, ICharSequence, int).
        /// </summary>
        public static global::Android.Widget.Toast Warning(global::Android.Content.Context context, string message, int duration)
        {
            Java.Lang.String java_message = (message == null) ? null : new Java.Lang.String(message);
            global::Android.Widget.Toast toast = Warning(context, java_message, duration);
            if (java_message != null) 
                java_message.Dispose();
            return toast;
        }

        /// <summary>
        /// Text Warning with duration and withIcon, in four slots.
        /// </summary>
        [Register("warning", "(Landroid/content/Context;Ljava/lang/CharSequence;IZ)Landroid/widget/Toast;", "")]
        public static unsafe global::Android.Widget.Toast Warning(global::Android.Content.Context context, global::Java.Lang.ICharSequence message, int duration, bool withIcon)
        {
            const string __id = "warning.(Landroid/content/Context;Ljava/lang/CharSequence;IZ)Landroid/widget/Toast;";
            IntPtr native_message = CharSequence.ToLocalJniHandle(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_message);
                __args[2] = new JniArgumentValue(duration);
                __args[3] = new JniArgumentValue(withIcon);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_message);
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(message);
            }
        }

        /// <summary>
        /// String entry point for the four-argument Warning. Because Dispose runs after the call,
        /// the Java string exists for the whole call.
        /// </summary>
        public static global::Android.Widget.Toast Warning(global::Android.Content.Context context, string message, int duration, bool withIcon)
        {
            Java.Lang.String java_message = (message == null) ? null : new Java.Lang.String(message);
            global::Android.Widget.Toast toast = Warning(context, java_message, duration, withIcon);
            if (java_message != null) 
                java_message.Dispose();
            return toast;
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='es.bribetix.toasty']/class[@name='Toasty']/class[@name='Config']"
        [global::Android.Runtime.Register("es/bribetix/toasty/Toasty$Config", DoNotGenerateAcw = true)]
        public class Config : global::Java.Lang.Object
        {

            /// <summary>
            /// Member cache for the nested Java class Toasty$Config, independent of Toasty's cache;
            /// the $ follows JNI naming for nested classes. The static Instance and Reset call Java
            /// statics directly, while the virtual setters and Apply can be overridden from C#
            /// through the n_ callbacks.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("es/bribetix/toasty/Toasty$Config", typeof(Config));

            /// <summary>
            /// Cached callback delegates, one per overridable Java method. Each stays null until
            /// its Get...Handler is first called, and is then kept in the static field so the
            /// delegate is not collected while Java may still call through it.
            /// </summary>
            static global::System.Delegate cb_apply;
            static global::System.Delegate cb_setErrorColor_I;
            static global::System.Delegate cb_setInfoColor_I;
            static global::System.Delegate cb_setSuccessColor_I;
            static global::System.Delegate cb_setTextColor_I;
            static global::System.Delegate cb_setTextSize_I;
            static global::System.Delegate cb_setToastTypeface_Landroid_graphics_Typeface_;
            static global::System.Delegate cb_setWarningColor_I;
            static global::System.Delegate cb_tintIcon_Z;

            /// <summary>
            /// Exposes the Config jclass already held by _members for direct JNI use within the
            /// assembly.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Returns Config's own cache, so instance calls on a Config resolve against
            /// Toasty$Config rather than Toasty.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Class handle the instance invokers compare against when choosing virtual or
            /// non-virtual dispatch for Config methods.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Managed counterpart of ThresholdClass: typeof(Config), as recorded in _members.
            /// </summary>
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wrapping constructor used by GetObject when a Java Config reference is surfaced. It
            /// is the only constructor, so Config objects come from Java, for example through
            /// Instance.
            /// </summary>
            protected Config(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Each read calls Java getInstance() and wraps the returned reference. There is no
            /// managed caching here, so every access is a JNI call.
            /// </summary>
            public static unsafe global::ES.BribeTix.ToastyLib.Toasty.Config Instance
            {
                // The getter carries the Register attribute because the Java method it calls is
                // getInstance.
                [Register("getInstance", "()Les/bribetix/toasty/Toasty$Config;", "GetGetInstanceHandler")]
                get
                {
                    const string __id = "getInstance.()Les/bribetix/toasty/Toasty$Config;";

                    // Passing null for the arguments is valid because the descriptor () takes no
                    // parameters.
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                    // TransferLocalRef lets the wrapper own and release the returned local
                    // reference.
                    return global::Java.Lang.Object.GetObject<global::ES.BribeTix.ToastyLib.Toasty.Config>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Returned to the runtime when it registers native methods for a managed subclass of
            /// Config that overrides Apply. The delegate is created once and reused.
            /// </summary>
            static global::System.Delegate GetApplyHandler()
            {
                // JNINativeWrapper.CreateDelegate wraps n_Apply so that a managed exception thrown
                // by an override is turned into a Java exception instead of escaping across the
                // native boundary.
                if (cb_apply == null)
                    cb_apply = JNINativeWrapper.CreateDelegate(new global::System.Action<IntPtr, IntPtr>(n_Apply));
                return cb_apply;
            }

            /// <summary>
            /// Called from Java when apply() runs on an object whose managed peer overrides Apply.
            /// It finds or creates the Config wrapper for native__this and calls the virtual
            /// method, which reaches the override.
            /// </summary>
            static void n_Apply(IntPtr jnienv, IntPtr native__this)
            {
                // DoNotTransfer is used because native__this belongs to the Java caller's frame.
                // Taking it over would release a reference this code does not own.
                var __this = global::Java.Lang.Object.GetObject<global::ES.BribeTix.ToastyLib.Toasty.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.Apply();
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='es.bribetix.toasty']/class[@name='Toasty']/class[@name='Config']/method[@name='apply' and count(parameter)=0]"
            [Register("apply", "()V", "GetApplyHandler")]
            public virtual unsafe void Apply()
            {
                // Calls Java apply() on this object with no arguments, so null is passed for the
                // argument buffer below.
                const string __id = "apply.()V";

                // InvokeVirtualVoidMethod makes a normal virtual Java call when this object's type
                // is Config itself. For a managed subclass, it calls Config's Java apply
                // non-virtually, so base.Apply() inside an override does not loop back into the
                // override through n_Apply.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='es.bribetix.toasty']/class[@name='Toasty']/class[@name='Config']/method[@name='reset' and count(parameter)=0]"
            [Register("reset", "()V", "")]
            public static unsafe void Reset()
            {
                // Reset is static and registered with an empty connector, so it has no handler and
                // no managed override path; it simply calls Java reset().
                const string __id = "reset.()V";

                _members.StaticMethods.InvokeVoidMethod(__id, null);
            }

            /// <summary>
            /// Func&lt;IntPtr, IntPtr, int, IntPtr&gt; mirrors the native signature: JNI
            /// environment, this reference, the int argument, and the returned object reference.
            /// </summary>
            static global::System.Delegate GetSetErrorColor_IHandler()
            {
                if (cb_setErrorColor_I == null)
                    cb_setErrorColor_I = JNINativeWrapper.CreateDelegate(new global::System.Func<IntPtr, IntPtr, int, IntPtr>(n_SetErrorColor_I));
                return cb_setErrorColor_I;
            }

            /// <summary>
            /// Dispatches a Java setErrorColor call into the managed virtual SetErrorColor, then
            /// converts the returned Config into a new local reference for Java. A null result
            /// becomes a zero handle, which is a null Java reference.
            /// </summary>
            static IntPtr n_SetErrorColor_I(IntPtr jnienv, IntPtr native__this, int errorColor)
            {
                var __this = global::Java.Lang.Object.GetObject<global::ES.BribeTix.ToastyLib.Toasty.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetErrorColor(errorColor));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='es.bribetix.toasty']/class[@name='Toasty']/class[@name='Config']/method[@name='setErrorColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setErrorColor", "(I)Les/bribetix/toasty/Toasty$Config;", "GetSetErrorColor_IHandler")]
            public virtual unsafe global::ES.BribeTix.ToastyLib.Toasty.Config SetErrorColor(int errorColor)
            {
                // Calls Java setErrorColor(int) on this object and wraps the returned Config,
                // which allows chaining such as Instance.SetErrorColor(a).SetInfoColor(b).
                const string __id = "setErrorColor.(I)Les/bribetix/toasty/Toasty$Config;";
                try
                {
                    // One slot for the single int parameter. There are no object arguments, so
                    // nothing needs KeepAlive.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(errorColor);
                    // this supplies the target object, and virtual or non-virtual dispatch is
                    // chosen the same way as for Apply.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    // The returned reference is wrapped with TransferLocalRef, so chained calls do
                    // not leave local references behind.
                    return global::Java.Lang.Object.GetObject<global::ES.BribeTix.ToastyLib.Toasty.Config>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            static global::System.Delegate GetSetInfoColor_IHandler()
            {
                // Created lazily on the first request and stored in cb_setInfoColor_I, so repeated
                // registration returns the same delegate.
                if (cb_setInfoColor_I == null)
                    cb_setInfoColor_I = JNINativeWrapper.CreateDelegate(new global::System.Func<IntPtr, IntPtr, int, IntPtr>(n_SetInfoColor_I));
                return cb_setInfoColor_I;
            }

            /// <summary>
            /// infoColor arrives as the raw Java int and is passed unchanged to the managed
            /// override.
            /// </summary>
            static IntPtr n_SetInfoColor_I(IntPtr jnienv, IntPtr native__this, int infoColor)
            {
                var __this = global::Java.Lang.Object.GetObject<global::ES.BribeTix.ToastyLib.Toasty.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetInfoColor(infoColor));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='es.bribetix.toasty']/class[@name='Toasty']/class[@name='Config']/method[@name='setInfoColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setInfoColor", "(I)Les/bribetix/toasty/Toasty$Config;", "GetSetInfoColor_IHandler")]
            public virtual unsafe global::ES.BribeTix.ToastyLib.Toasty.Config SetInfoColor(int infoColor)
            {
                // Java setInfoColor(int), called on this object; it returns the Config that Java
                // hands back, wrapped for chaining.
                const string __id = "setInfoColor.(I)Les/bribetix/toasty/Toasty$Config;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(infoColor);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::ES.BribeTix.ToastyLib.Toasty.Config>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            static global::System.Delegate GetSetSuccessColor_IHandler()
            {
                // Same lazy creation for the success-color callback; the Func shape matches the
                // other int setters.
                if (cb_setSuccessColor_I == null)
                    cb_setSuccessColor_I = JNINativeWrapper.CreateDelegate(new global::System.Func<IntPtr, IntPtr, int, IntPtr>(n_SetSuccessColor_I));
                return cb_setSuccessColor_I;
            }

            /// <summary>
            /// Bridges Java setSuccessColor into a possible managed override and returns its Config
            /// as a local reference.
            /// </summary>
            static IntPtr n_SetSuccessColor_I(IntPtr jnienv, IntPtr native__this, int successColor)
            {
                var __this = global::Java.Lang.Object.GetObject<global::ES.BribeTix.ToastyLib.Toasty.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetSuccessColor(successColor));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='es.bribetix.toasty']/class[@name='Toasty']/class[@name='Config']/method[@name='setSuccessColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setSuccessColor", "(I)Les/bribetix/toasty/Toasty$Config;", "GetSetSuccessColor_IHandler")]
            public virtual unsafe global::ES.BribeTix.ToastyLib.Toasty.Config SetSuccessColor(int successColor)
            {
                // Forwards successColor to Java setSuccessColor(int). The value is not checked or
                // converted on the managed side.
                const string __id = "setSuccessColor.(I)Les/bribetix/toasty/Toasty$Config;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(successColor);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::ES.BribeTix.ToastyLib.Toasty.Config>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            static global::System.Delegate GetSetTextColor_IHandler()
            {
                // Lazily creates and caches the text-color callback delegate.
                if (cb_setTextColor_I == null)
                    cb_setTextColor_I = JNINativeWrapper.CreateDelegate(new global::System.Func<IntPtr, IntPtr, int, IntPtr>(n_SetTextColor_I));
                return cb_setTextColor_I;
            }

            /// <summary>
            /// Entry point for Java calls of setTextColor on overridden peers. The returned Config
            /// is converted with JNIEnv.ToLocalJniHandle.
            /// </summary>
            static IntPtr n_SetTextColor_I(IntPtr jnienv, IntPtr native__this, int textColor)
            {
                var __this = global::Java.Lang.Object.GetObject<global::ES.BribeTix.ToastyLib.Toasty.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetTextColor(textColor));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='es.bribetix.toasty']/class[@name='Toasty']/class[@name='Config']/method[@name='setTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setTextColor", "(I)Les/bribetix/toasty/Toasty$Config;", "GetSetTextColor_IHandler")]
            public virtual unsafe global::ES.BribeTix.ToastyLib.Toasty.Config SetTextColor(int textColor)
            {
                // Calls Java setTextColor(int) and wraps the returned Config.
                const string __id = "setTextColor.(I)Les/bribetix/toasty/Toasty$Config;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(textColor);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::ES.BribeTix.ToastyLib.Toasty.Config>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            static global::System.Delegate GetSetTextSize_IHandler()
            {
                // Lazily creates and caches the text-size callback delegate.
                if (cb_setTextSize_I == null)
                    cb_setTextSize_I = JNINativeWrapper.CreateDelegate(new global::System.Func<IntPtr, IntPtr, int, IntPtr>(n_SetTextSize_I));
                return cb_setTextSize_I;
            }

            /// <summary>
            /// sizeInSp reaches the managed override as the same int Java passed in.
            /// </summary>
            static IntPtr n_SetTextSize_I(IntPtr jnienv, IntPtr native__this, int sizeInSp)
            {
                var __this = global::Java.Lang.Object.GetObject<global::ES.BribeTix.ToastyLib.Toasty.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetTextSize(sizeInSp));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='es.bribetix.toasty']/class[@name='Toasty']/class[@name='Config']/method[@name='setTextSize' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setTextSize", "(I)Les/bribetix/toasty/Toasty$Config;", "GetSetTextSize_IHandler")]
            public virtual unsafe global::ES.BribeTix.ToastyLib.Toasty.Config SetTextSize(int sizeInSp)
            {
                // sizeInSp is forwarded as an int, with no unit conversion or range check in this
                // method.
                const string __id = "setTextSize.(I)Les/bribetix/toasty/Toasty$Config;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(sizeInSp);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::ES.BribeTix.ToastyLib.Toasty.Config>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            static global::System.Delegate GetSetToastTypeface_Landroid_graphics_Typeface_Handler()
            {
                // This is the only Config handler whose Func takes a third IntPtr, because its
                // argument is an object reference rather than a primitive.
                if (cb_setToastTypeface_Landroid_graphics_Typeface_ == null)
                    cb_setToastTypeface_Landroid_graphics_Typeface_ = JNINativeWrapper.CreateDelegate(new global::System.Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_SetToastTypeface_Landroid_graphics_Typeface_));
                return cb_setToastTypeface_Landroid_graphics_Typeface_;
            }

            static IntPtr n_SetToastTypeface_Landroid_graphics_Typeface_(IntPtr jnienv, IntPtr native__this, IntPtr native_typeface)
            {
                var __this = global::Java.Lang.Object.GetObject<global::ES.BribeTix.ToastyLib.Toasty.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The typeface reference also belongs to the Java caller, hence DoNotTransfer. A
                // zero native_typeface gives the override a null Typeface.
                var typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface>(native_typeface, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetToastTypeface(typeface));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='es.bribetix.toasty']/class[@name='Toasty']/class[@name='Config']/method[@name='setToastTypeface' and count(parameter)=1 and parameter[1][@type='android.graphics.Typeface']]"
            [Register("setToastTypeface", "(Landroid/graphics/Typeface;)Les/bribetix/toasty/Toasty$Config;", "GetSetToastTypeface_Landroid_graphics_Typeface_Handler")]
            public virtual unsafe global::ES.BribeTix.ToastyLib.Toasty.Config SetToastTypeface(global::Android.Graphics.Typeface typeface)
            {
                // The only Config setter with an object argument. A null typeface is sent as a
                // null Java reference, and the peer is kept alive until the call returns.
                const string __id = "setToastTypeface.(Landroid/graphics/Typeface;)Les/bribetix/toasty/Toasty$Config;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object)typeface).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::ES.BribeTix.ToastyLib.Toasty.Config>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // The typeface handle was read without a new reference, so the managed object
                    // must stay reachable through the Java call.
                    global::System.GC.KeepAlive(typeface);
                }
            }

            static global::System.Delegate GetSetWarningColor_IHandler()
            {
                // Lazily creates and caches the warning-color callback delegate.
                if (cb_setWarningColor_I == null)
                    cb_setWarningColor_I = JNINativeWrapper.CreateDelegate(new global::System.Func<IntPtr, IntPtr, int, IntPtr>(n_SetWarningColor_I));
                return cb_setWarningColor_I;
            }

            /// <summary>
            /// Bridges Java setWarningColor into a managed override, returning its Config as a
            /// local reference.
            /// </summary>
            static IntPtr n_SetWarningColor_I(IntPtr jnienv, IntPtr native__this, int warningColor)
            {
                var __this = global::Java.Lang.Object.GetObject<global::ES.BribeTix.ToastyLib.Toasty.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetWarningColor(warningColor));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='es.bribetix.toasty']/class[@name='Toasty']/class[@name='Config']/method[@name='setWarningColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setWarningColor", "(I)Les/bribetix/toasty/Toasty$Config;", "GetSetWarningColor_IHandler")]
            public virtual unsafe global::ES.BribeTix.ToastyLib.Toasty.Config SetWarningColor(int warningColor)
            {
                // Calls Java setWarningColor(int) on this object and wraps the Config it returns.
                const string __id = "setWarningColor.(I)Les/bribetix/toasty/Toasty$Config;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(warningColor);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::ES.BribeTix.ToastyLib.Toasty.Config>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            static global::System.Delegate GetTintIcon_ZHandler()
            {
                // The Func takes a C# bool for the Z parameter of the Java method.
                if (cb_tintIcon_Z == null)
                    cb_tintIcon_Z = JNINativeWrapper.CreateDelegate(new global::System.Func<IntPtr, IntPtr, bool, IntPtr>(n_TintIcon_Z));
                return cb_tintIcon_Z;
            }

            /// <summary>
            /// tintIcon arrives as a bool and is passed to the virtual TintIcon, reaching any
            /// managed override.
            /// </summary>
            static IntPtr n_TintIcon_Z(IntPtr jnienv, IntPtr native__this, bool tintIcon)
            {
                var __this = global::Java.Lang.Object.GetObject<global::ES.BribeTix.ToastyLib.Toasty.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.TintIcon(tintIcon));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='es.bribetix.toasty']/class[@name='Toasty']/class[@name='Config']/method[@name='tintIcon' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("tintIcon", "(Z)Les/bribetix/toasty/Toasty$Config;", "GetTintIcon_ZHandler")]
            public virtual unsafe global::ES.BribeTix.ToastyLib.Toasty.Config TintIcon(bool tintIcon)
            {
                // Boolean setter with descriptor (Z); it returns the Config from Java, so it can
                // be chained with the color and text setters.
                const string __id = "tintIcon.(Z)Les/bribetix/toasty/Toasty$Config;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(tintIcon);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::ES.BribeTix.ToastyLib.Toasty.Config>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }
    }
}
