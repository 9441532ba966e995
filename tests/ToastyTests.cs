// The C# bodies of the tests: each makes the calls an app makes, through the binding, with the
// Context that src/test/java/es/bribetix/toasty/ToastyTest.java hands it; that test checks what showed.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using ES.BribeTix.ToastyLib;

public static class ToastyTests
{
    /// <summary>
    /// The literal is larger than int.MaxValue, so the unchecked cast keeps its 32 bits and yields
    /// a negative int, the form the binding's int colour arguments take.
    /// </summary>
    const int Purple = unchecked((int)0xFF6A1B9A);

    public static void ConfigInstance(Context context)
    {
        Toasty.Config config = Toasty.Config.Instance;
        // GetObject reads the object's Java class name and asks TypeManager for a registered
        // managed type. It falls back to Java.Lang.Object when the binding registered none, so
        // this check fails unless Toasty$Config is mapped. DoNotTransfer leaves config's own
        // reference alone while the wrapper takes a new global one.
        var mapped = Java.Lang.Object.GetObject<Java.Lang.Object>(config.Handle, JniHandleOwnership.DoNotTransfer);
        // TintIcon must hand back the builder wrapped as Toasty.Config too, so that chained
        // setters keep their type.
        if (!(mapped is Toasty.Config) || !(config.TintIcon(true) is Toasty.Config))
            throw new Exception("es/bribetix/toasty/Toasty$Config came back as " + mapped.GetType());
    }

    public static void PresetKinds(Context context)
    {
        // Each kind is called through a different overload: text or a framework string id, and
        // with or without duration and the trailing flag. 1 and 0 are the Long and Short durations
        // as Example names them.
        Toasty.Success(context, "Saved").Show();
        Toasty.Error(context, Android.Resource.String.Ok).Show();
        Toasty.Info(context, "Heads up", 1).Show();
        Toasty.Warning(context, Android.Resource.String.Cancel, 0, false).Show();
    }

    public static void Normal(Context context)
    {
        Toasty.Normal(context, "Plain").Show();
        Toasty.Normal(context, Android.Resource.String.Ok, 1, context.GetDrawable(Android.Resource.Drawable.StarOn)).Show();
    }

    public static void Custom(Context context)
    {
        // These two calls differ only in the icon's source and in the last argument, which their
        // texts name tinted and untinted.
        Toasty.Custom(context, "Tinted", Android.Resource.Drawable.StarBigOn, Purple, 1, true, true).Show();
        Toasty.Custom(context, "Untinted", context.GetDrawable(Android.Resource.Drawable.StarOn), Purple, 0, true, false).Show();
        Toasty.Custom(context, Android.Resource.String.Ok, context.GetDrawable(Android.Resource.Drawable.StarOn), 0, false).Show();
    }

    public static void Config(Context context)
    {
        Toasty.Config.Instance
            .SetErrorColor(unchecked((int)0xFF111111))
            .SetInfoColor(unchecked((int)0xFF222222))
            .SetSuccessColor(unchecked((int)0xFF333333))
            .SetWarningColor(unchecked((int)0xFF444444))
            .SetTextColor(unchecked((int)0xFF000000))
            .SetTextSize(20)
            .SetToastTypeface(Typeface.DefaultFromStyle(TypefaceStyle.Bold))
            .TintIcon(false)
            .Apply();
        Toasty.Error(context, "Error").Show();
        Toasty.Info(context, "Info").Show();
        Toasty.Success(context, "Success").Show();
        Toasty.Warning(context, "Warning").Show();
        // Setters change the settings in force only through Apply.
        Toasty.Config.Instance.SetTextSize(30);
        // Shown while the setter above is still unapplied, so its text size should be the applied
        // 20, not 30.
        Toasty.Normal(context, "Not applied").Show();
        Toasty.Config.Reset();
        Toasty.Success(context, "Reset").Show();
    }

    public static void NullMessage(Context context)
    {
        // The cast selects the string overload. Any exception here, managed or Java, leaves
        // Host.Run as a java.lang.RuntimeException for the Java test to see.
        Toasty.Info(context, (string)null).Show();
    }

    public static void MissingResource(Context context)
    {
        // A resource id of 0 names no resource. If Java throws, Check raises it as a managed
        // exception carrying the Java text, and Run throws it back into Java.
        Toasty.Error(context, 0).Show();
    }
}
