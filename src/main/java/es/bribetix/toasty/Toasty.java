package es.bribetix.toasty;

import android.content.Context;
import android.content.res.ColorStateList;
import android.graphics.Typeface;
import android.graphics.drawable.Drawable;
import android.util.TypedValue;
import android.view.Gravity;
import android.view.View;
import android.widget.ImageView;
import android.widget.LinearLayout;
import android.widget.TextView;
import android.widget.Toast;

/**
 * Styled notices: each method builds an {@link Toast}, not yet shown, whose view is the icon beside
 * the text on the kind's colour. An int message is a string resource id; an int icon a drawable
 * resource id. The look follows the {@link Config} in force.
 */
public class Toasty {
    private static final int NORMAL_COLOR = 0xFF353A3E;
    private static final int ERROR_ICON = android.R.drawable.ic_delete;
    private static final int INFO_ICON = android.R.drawable.ic_dialog_info;
    private static final int SUCCESS_ICON = android.R.drawable.checkbox_on_background;
    private static final int WARNING_ICON = android.R.drawable.ic_dialog_alert;

    private static Config current = new Config();

    private Toasty() {
    }

    public static Toast normal(Context context, int message) {
        return normal(context, context.getText(message), Toast.LENGTH_SHORT, null, true);
    }

    public static Toast normal(Context context, int message, Drawable icon) {
        return normal(context, context.getText(message), Toast.LENGTH_SHORT, icon, true);
    }

    public static Toast normal(Context context, int message, int duration) {
        return normal(context, context.getText(message), duration, null, true);
    }

    public static Toast normal(Context context, int message, int duration, Drawable icon) {
        return normal(context, context.getText(message), duration, icon, true);
    }

    public static Toast normal(Context context, int message, int duration, Drawable icon, boolean withIcon) {
        return normal(context, context.getText(message), duration, icon, withIcon);
    }

    public static Toast normal(Context context, CharSequence message) {
        return normal(context, message, Toast.LENGTH_SHORT, null, true);
    }

    public static Toast normal(Context context, CharSequence message, Drawable icon) {
        return normal(context, message, Toast.LENGTH_SHORT, icon, true);
    }

    public static Toast normal(Context context, CharSequence message, int duration) {
        return normal(context, message, duration, null, true);
    }

    public static Toast normal(Context context, CharSequence message, int duration, Drawable icon) {
        return normal(context, message, duration, icon, true);
    }

    public static Toast normal(Context context, CharSequence message, int duration, Drawable icon, boolean withIcon) {
        return make(context, message, icon, NORMAL_COLOR, duration, withIcon, false);
    }

    public static Toast warning(Context context, int message) {
        return warning(context, context.getText(message), Toast.LENGTH_SHORT, true);
    }

    public static Toast warning(Context context, int message, int duration) {
        return warning(context, context.getText(message), duration, true);
    }

    public static Toast warning(Context context, int message, int duration, boolean withIcon) {
        return warning(context, context.getText(message), duration, withIcon);
    }

    public static Toast warning(Context context, CharSequence message) {
        return warning(context, message, Toast.LENGTH_SHORT, true);
    }

    public static Toast warning(Context context, CharSequence message, int duration) {
        return warning(context, message, duration, true);
    }

    public static Toast warning(Context context, CharSequence message, int duration, boolean withIcon) {
        return make(context, message, context.getDrawable(WARNING_ICON), current.warningColor, duration, withIcon, current.tintIcon);
    }

    public static Toast info(Context context, int message) {
        return info(context, context.getText(message), Toast.LENGTH_SHORT, true);
    }

    public static Toast info(Context context, int message, int duration) {
        return info(context, context.getText(message), duration, true);
    }

    public static Toast info(Context context, int message, int duration, boolean withIcon) {
        return info(context, context.getText(message), duration, withIcon);
    }

    public static Toast info(Context context, CharSequence message) {
        return info(context, message, Toast.LENGTH_SHORT, true);
    }

    public static Toast info(Context context, CharSequence message, int duration) {
        return info(context, message, duration, true);
    }

    public static Toast info(Context context, CharSequence message, int duration, boolean withIcon) {
        return make(context, message, context.getDrawable(INFO_ICON), current.infoColor, duration, withIcon, current.tintIcon);
    }

    public static Toast success(Context context, int message) {
        return success(context, context.getText(message), Toast.LENGTH_SHORT, true);
    }

    public static Toast success(Context context, int message, int duration) {
        return success(context, context.getText(message), duration, true);
    }

    public static Toast success(Context context, int message, int duration, boolean withIcon) {
        return success(context, context.getText(message), duration, withIcon);
    }

    public static Toast success(Context context, CharSequence message) {
        return success(context, message, Toast.LENGTH_SHORT, true);
    }

    public static Toast success(Context context, CharSequence message, int duration) {
        return success(context, message, duration, true);
    }

    public static Toast success(Context context, CharSequence message, int duration, boolean withIcon) {
        return make(context, message, context.getDrawable(SUCCESS_ICON), current.successColor, duration, withIcon, current.tintIcon);
    }

    public static Toast error(Context context, int message) {
        return error(context, context.getText(message), Toast.LENGTH_SHORT, true);
    }

    public static Toast error(Context context, int message, int duration) {
        return error(context, context.getText(message), duration, true);
    }

    public static Toast error(Context context, int message, int duration, boolean withIcon) {
        return error(context, context.getText(message), duration, withIcon);
    }

    public static Toast error(Context context, CharSequence message) {
        return error(context, message, Toast.LENGTH_SHORT, true);
    }

    public static Toast error(Context context, CharSequence message, int duration) {
        return error(context, message, duration, true);
    }

    public static Toast error(Context context, CharSequence message, int duration, boolean withIcon) {
        return make(context, message, context.getDrawable(ERROR_ICON), current.errorColor, duration, withIcon, current.tintIcon);
    }

    /** Without a tint colour, the notice keeps the normal colour. */
    public static Toast custom(Context context, int message, Drawable icon, int duration, boolean withIcon) {
        return custom(context, context.getText(message), icon, duration, withIcon);
    }

    public static Toast custom(Context context, int message, Drawable icon, int tintColor, int duration,
            boolean withIcon, boolean shouldTint) {
        return custom(context, context.getText(message), icon, tintColor, duration, withIcon, shouldTint);
    }

    public static Toast custom(Context context, int message, int iconRes, int tintColor, int duration,
            boolean withIcon, boolean shouldTint) {
        return custom(context, context.getText(message), context.getDrawable(iconRes), tintColor, duration, withIcon, shouldTint);
    }

    public static Toast custom(Context context, CharSequence message, Drawable icon, int duration, boolean withIcon) {
        return custom(context, message, icon, NORMAL_COLOR, duration, withIcon, false);
    }

    public static Toast custom(Context context, CharSequence message, int iconRes, int tintColor, int duration,
            boolean withIcon, boolean shouldTint) {
        return custom(context, message, context.getDrawable(iconRes), tintColor, duration, withIcon, shouldTint);
    }

    /** The background takes tintColor only when shouldTint; else it keeps the normal colour. */
    public static Toast custom(Context context, CharSequence message, Drawable icon, int tintColor, int duration,
            boolean withIcon, boolean shouldTint) {
        return make(context, message, icon, shouldTint ? tintColor : NORMAL_COLOR, duration, withIcon, false);
    }

    private static Toast make(Context context, CharSequence message, Drawable icon, int backgroundColor, int duration,
            boolean withIcon, boolean tintIcon) {
        LinearLayout layout = new LinearLayout(context);
        layout.setGravity(Gravity.CENTER_VERTICAL);
        layout.setPadding(24, 16, 24, 16);
        layout.setBackgroundColor(backgroundColor);

        ImageView iconView = new ImageView(context);
        if (withIcon && icon != null) {
            iconView.setImageDrawable(icon);
            if (tintIcon) {
                iconView.setImageTintList(ColorStateList.valueOf(current.textColor));
            }
        } else {
            iconView.setVisibility(View.GONE);
        }
        layout.addView(iconView);

        TextView textView = new TextView(context);
        textView.setPadding(16, 0, 0, 0);
        // A null message shows as an empty text.
        textView.setText(message);
        textView.setTextColor(current.textColor);
        textView.setTextSize(TypedValue.COMPLEX_UNIT_SP, current.textSize);
        textView.setTypeface(current.typeface);
        layout.addView(textView);

        Toast toast = new Toast(context);
        toast.setDuration(duration);
        toast.setView(layout);
        return toast;
    }

    /**
     * The look of the notices. getInstance() starts from the settings in force; the setters change
     * this Config only, until apply() makes its values the settings in force.
     */
    public static class Config {
        private int errorColor = 0xFFD50000;
        private int infoColor = 0xFF3F51B5;
        private int successColor = 0xFF388E3C;
        private int warningColor = 0xFFFFA900;
        private int textColor = 0xFFFFFFFF;
        private int textSize = 16;
        private Typeface typeface = Typeface.DEFAULT;
        private boolean tintIcon = true;

        private Config() {
        }

        private Config(Config other) {
            errorColor = other.errorColor;
            infoColor = other.infoColor;
            successColor = other.successColor;
            warningColor = other.warningColor;
            textColor = other.textColor;
            textSize = other.textSize;
            typeface = other.typeface;
            tintIcon = other.tintIcon;
        }

        public static Config getInstance() {
            return new Config(current);
        }

        /** The default look again. */
        public static void reset() {
            current = new Config();
        }

        public Config setErrorColor(int errorColor) {
            this.errorColor = errorColor;
            return this;
        }

        public Config setInfoColor(int infoColor) {
            this.infoColor = infoColor;
            return this;
        }

        public Config setSuccessColor(int successColor) {
            this.successColor = successColor;
            return this;
        }

        public Config setWarningColor(int warningColor) {
            this.warningColor = warningColor;
            return this;
        }

        public Config setTextColor(int textColor) {
            this.textColor = textColor;
            return this;
        }

        public Config setTextSize(int sizeInSp) {
            this.textSize = sizeInSp;
            return this;
        }

        public Config setToastTypeface(Typeface typeface) {
            this.typeface = typeface;
            return this;
        }

        /** Whether the kinds' own icons take the text colour. */
        public Config tintIcon(boolean tintIcon) {
            this.tintIcon = tintIcon;
            return this;
        }

        public void apply() {
            current = new Config(this);
        }
    }
}
