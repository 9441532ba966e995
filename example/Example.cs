// The library's one short example: an app's screen shows each kind of notice once, after setting
// the look through Toasty.Config. `make example` runs it and prints what each notice shows.
using Android.Content;
using Android.Graphics;
using ES.BribeTix.ToastyLib;

public static class Example
{
    const int Short = 0; // Toast.LENGTH_SHORT
    const int Long = 1;  // Toast.LENGTH_LONG

    public static void Show(Context context)
    {
        Toasty.Config.Instance
            .SetSuccessColor(unchecked((int)0xFF2E7D32))
            .SetTextSize(18)
            .SetToastTypeface(Typeface.DefaultFromStyle(TypefaceStyle.Bold))
            .Apply();

        Toasty.Success(context, "Saved", Short, true).Show();
        Toasty.Error(context, "Could not connect", Long, true).Show();
        Toasty.Info(context, "3 new messages").Show();
        Toasty.Warning(context, "Battery low", Short, false).Show();
        Toasty.Normal(context, "Added to favourites", Short, context.GetDrawable(Android.Resource.Drawable.StarOn)).Show();
        Toasty.Custom(context, "Level up", Android.Resource.Drawable.StarBigOn, unchecked((int)0xFF6A1B9A), Long, true, true).Show();

        Toasty.Config.Reset();
    }
}
