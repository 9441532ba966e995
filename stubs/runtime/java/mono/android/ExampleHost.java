// The stand-in host for `make example`: it runs example/Example.cs through the stand-in runtime in
// Robolectric's sandbox, which stands in for Android, and prints each notice that it showed.
package mono.android;

import static org.robolectric.Shadows.shadowOf;

import android.content.res.Resources;
import android.graphics.Typeface;
import android.graphics.drawable.ColorDrawable;
import android.view.View;
import android.view.ViewGroup;
import android.widget.ImageView;
import android.widget.TextView;
import android.widget.Toast;
import java.util.List;
import java.util.stream.Collectors;
import org.junit.Test;
import org.junit.runner.RunWith;
import org.robolectric.RobolectricTestRunner;
import org.robolectric.RuntimeEnvironment;

@RunWith(RobolectricTestRunner.class)
public class ExampleHost {
    @Test
    public void showExample() {
        Runtime.run("Example.dll", "Example.Show", RuntimeEnvironment.getApplication());
        shownNotices().forEach(System.out::println);
    }

    /** What a person sees of each notice shown so far, one line each. */
    public static List<String> shownNotices() {
        return shadowOf(RuntimeEnvironment.getApplication()).getShownToasts().stream()
                .map(ExampleHost::describe).collect(Collectors.toList());
    }

    // The notice's view is the icon beside the text on its background.
    private static String describe(Toast toast) {
        ViewGroup layout = (ViewGroup) toast.getView();
        ImageView icon = (ImageView) layout.getChildAt(0);
        TextView text = (TextView) layout.getChildAt(1);
        Resources resources = text.getResources();
        StringBuilder line = new StringBuilder("\"").append(text.getText()).append("\" on ")
                .append(color(((ColorDrawable) layout.getBackground()).getColor()));
        if (icon.getVisibility() == View.VISIBLE) {
            line.append(", icon ").append(resources.getResourceEntryName(shadowOf(icon.getDrawable()).getCreatedFromResId()));
            if (icon.getImageTintList() != null) {
                line.append(" in ").append(color(icon.getImageTintList().getDefaultColor()));
            }
        } else {
            line.append(", no icon");
        }
        Typeface typeface = text.getTypeface();
        return line.append(", text ").append(color(text.getCurrentTextColor()))
                .append(' ').append(Math.round(text.getTextSize() / resources.getDisplayMetrics().scaledDensity)).append("sp")
                .append(typeface == Typeface.DEFAULT ? " regular" : typeface == Typeface.DEFAULT_BOLD ? " bold" : " other typeface")
                .append(toast.getDuration() == Toast.LENGTH_LONG ? ", long" : ", short").toString();
    }

    private static String color(int argb) {
        return String.format("#%08X", argb);
    }
}
