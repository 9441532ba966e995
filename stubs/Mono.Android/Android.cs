// Stand-in for .NET for Android's bound Android types, which no registry here serves: the types
// that the binding takes and returns, with only the members that the example and the tests call,
// each doing real JNI into Android (Robolectric here).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android
{
    // The framework's own resource ids (android.R), as apps name them.
    public sealed class Resource
    {
        public sealed class Drawable
        {
            public const int StarBigOn = 17301618;
            public const int StarOn = 17301620;
        }

        public sealed class String
        {
            public const int Cancel = 17039360;
            public const int Ok = 17039370;
        }
    }
}

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("android/content/Context", typeof(Context));

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        public unsafe Android.Graphics.Drawables.Drawable GetDrawable(int id)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(id);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getDrawable.(I)Landroid/graphics/drawable/Drawable;", this, __args);
            return GetObject<Android.Graphics.Drawables.Drawable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}

namespace Android.Graphics
{
    /// <summary>
    /// Only Bold is declared in this stub, unlike .NET for Android, whose TypefaceStyle also has
    /// Normal, Italic and BoldItalic.
    /// </summary>
    public enum TypefaceStyle
    {
        Bold = 1,
    }

    public class Typeface : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("android/graphics/Typeface", typeof(Typeface));

        protected Typeface(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        public static unsafe Typeface DefaultFromStyle(TypefaceStyle style)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((int)style);
            var __rm = _members.StaticMethods.InvokeObjectMethod("defaultFromStyle.(I)Landroid/graphics/Typeface;", __args);
            return GetObject<Typeface>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        protected Drawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Android.Views
{
    // Only here so that the binding's "using Android.Views;" resolves; nothing calls it.
    public class View : Java.Lang.Object
    {
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Android.Widget
{
    /// <summary>
    /// This stub gives Toast only Show, unlike .NET for Android's Toast, which also has MakeText,
    /// Duration, SetText and the rest of android.widget.Toast.
    /// </summary>
    public class Toast : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("android/widget/Toast", typeof(Toast));

        protected Toast(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        public unsafe void Show()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("show.()V", this, null);
        }
    }
}
