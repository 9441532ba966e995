package es.bribetix.toasty;

import static org.junit.Assert.assertEquals;
import static org.junit.Assert.assertThrows;
import static org.junit.Assert.assertTrue;

import java.util.List;
import mono.android.ExampleHost;
import mono.android.Runtime;
import org.junit.Test;
import org.junit.runner.RunWith;
import org.robolectric.RobolectricTestRunner;
import org.robolectric.RuntimeEnvironment;

/** Runs the C# bodies of tests/ToastyTests.cs through the binding and checks the notices they showed. */
@RunWith(RobolectricTestRunner.class)
public class ToastyTest {
    private static final String DEFAULT_TEXT = "text #FFFFFFFF 16sp regular";

    private static List<String> shownBy(String body) {
        Runtime.run("ToastyTests.dll", "ToastyTests." + body, RuntimeEnvironment.getApplication());
        return ExampleHost.shownNotices();
    }

    @Test
    public void configInstanceComesBackAsItsRegisteredType() {
        assertEquals(List.of(), shownBy("ConfigInstance"));
    }

    @Test
    public void exampleShowsEachKindInTheLookItSets() {
        Runtime.run("Example.dll", "Example.Show", RuntimeEnvironment.getApplication());
        List<String> shown = ExampleHost.shownNotices();
        assertEquals(6, shown.size());
        assertTrue(shown.toString(), shown.stream().allMatch(line -> line.contains("text #FFFFFFFF 18sp bold")));
    }

    @Test
    public void presetKindsShowTheirColourAndIcon() {
        assertEquals(List.of(
                "\"Saved\" on #FF388E3C, icon checkbox_on_background in #FFFFFFFF, " + DEFAULT_TEXT + ", short",
                "\"OK\" on #FFD50000, icon ic_delete in #FFFFFFFF, " + DEFAULT_TEXT + ", short",
                "\"Heads up\" on #FF3F51B5, icon ic_dialog_info in #FFFFFFFF, " + DEFAULT_TEXT + ", long",
                "\"Cancel\" on #FFFFA900, no icon, " + DEFAULT_TEXT + ", short"),
                shownBy("PresetKinds"));
    }

    @Test
    public void normalShowsTheIconGivenUntinted() {
        assertEquals(List.of(
                "\"Plain\" on #FF353A3E, no icon, " + DEFAULT_TEXT + ", short",
                "\"OK\" on #FF353A3E, icon star_on, " + DEFAULT_TEXT + ", long"),
                shownBy("Normal"));
    }

    @Test
    public void customTakesTheTintColourOnlyWhenAskedTo() {
        assertEquals(List.of(
                "\"Tinted\" on #FF6A1B9A, icon star_big_on, " + DEFAULT_TEXT + ", long",
                "\"Untinted\" on #FF353A3E, icon star_on, " + DEFAULT_TEXT + ", short",
                "\"OK\" on #FF353A3E, no icon, " + DEFAULT_TEXT + ", short"),
                shownBy("Custom"));
    }

    @Test
    public void configAppliesToLaterNoticesUntilReset() {
        String text = "text #FF000000 20sp bold, short";
        assertEquals(List.of(
                "\"Error\" on #FF111111, icon ic_delete, " + text,
                "\"Info\" on #FF222222, icon ic_dialog_info, " + text,
                "\"Success\" on #FF333333, icon checkbox_on_background, " + text,
                "\"Warning\" on #FF444444, icon ic_dialog_alert, " + text,
                "\"Not applied\" on #FF353A3E, no icon, " + text,
                "\"Reset\" on #FF388E3C, icon checkbox_on_background in #FFFFFFFF, " + DEFAULT_TEXT + ", short"),
                shownBy("Config"));
    }

    @Test
    public void nullMessageShowsEmptyText() {
        assertEquals(List.of("\"\" on #FF3F51B5, icon ic_dialog_info in #FFFFFFFF, " + DEFAULT_TEXT + ", short"),
                shownBy("NullMessage"));
    }

    @Test
    public void javaExceptionReachesTheCallerWithItsText() {
        RuntimeException thrown = assertThrows(RuntimeException.class, () -> shownBy("MissingResource"));
        assertTrue(thrown.getMessage(), thrown.getMessage().contains("android.content.res.Resources$NotFoundException"));
    }
}
