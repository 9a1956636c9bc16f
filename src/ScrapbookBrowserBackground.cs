/*
 * Holds a fixed catalogue of page-background presets for the scrapbook browser, each pairing a
 * right and a left texture element name with a tint colour, a shader and a text Style. The static
 * constructor builds every preset once, and GetByName maps a lower-case key to one of them,
 * falling back to DEFAULT for anything it does not recognise. ScrapbookTurningDoublePageBrowser
 * reads the chosen preset to build its page sprites and passes its style to SetStyle. Editing a
 * preset here therefore changes how every document naming it looks, without touching the browser.
 */
using System;

public class ScrapbookBrowserBackground {
    /// <summary>
    /// Texture element for the right page. The browser also uses it for the left page, turned 180
    /// degrees, when leftBackgroundTextureElementName is null, so every preset must set it.
    /// </summary>
    public string rightBackgroundTextureElementName;
    /// <summary>
    /// Texture element for the left page. Null is a valid value here and means the right texture is
    /// mirrored instead, as FOREMANS_NOTE and MILITANT_IMPERATIVE do.
    /// </summary>
    public string leftBackgroundTextureElementName;
    /// <summary>
    /// Assigned as the colour of all four background sprites the browser builds: the static right
    /// and left pages and both turning copies.
    /// </summary>
    public UnityEngine.Color backgroundTintColor;
    /// <summary>
    /// Given to the same four sprites as the tint; the presets below use defaultShader, Greyscale
    /// or AdditiveColor.
    /// </summary>
    public FShader backgroundShader;
    /// <summary>
    /// Passed to SetStyle by the browser when this preset is chosen, so it governs fonts, colours
    /// and text scale for the whole spread.
    /// </summary>
    public Style style;

    /// <summary>
    /// Returned by GetByName for null, empty or unmatched names; it has no key of its own.
    /// </summary>
    public static ScrapbookBrowserBackground DEFAULT;
    public static ScrapbookBrowserBackground ANNOTATIONS;
    public static ScrapbookBrowserBackground ANONYMOUS_DIARY;
    public static ScrapbookBrowserBackground BAR_RAX_NOTE;
    public static ScrapbookBrowserBackground BAR_RAX_VOUCHER;
    public static ScrapbookBrowserBackground CLEANERS_NOTE;
    public static ScrapbookBrowserBackground FOREMANS_NOTE;
    public static ScrapbookBrowserBackground GUARDIAN_OBS;
    public static ScrapbookBrowserBackground HARRIS_ORDERS;
    public static ScrapbookBrowserBackground JAMIES_FAREWELL;
    public static ScrapbookBrowserBackground JAMIES_LETTERS;
    public static ScrapbookBrowserBackground KEATONS_NOTE;
    public static ScrapbookBrowserBackground MILITANT_IMPERATIVE;
    public static ScrapbookBrowserBackground PETERS_LETTER;
    public static ScrapbookBrowserBackground POEM;
    public static ScrapbookBrowserBackground ROXY_PETERS_REFLECTIVE_JOURNAL;
    public static ScrapbookBrowserBackground ROXY_SCHOOL_REPORT;
    public static ScrapbookBrowserBackground SHOPPING_LIST;
    public static ScrapbookBrowserBackground STETSONS_DEAL;

    /// <summary>
    /// Runs once, before the first access to any static member, so GetByName never returns an unset
    /// preset. Each block follows the same order: create the instance, set both texture names, tint
    /// and shader, then build a Style from UIConstants.SCRAPBOOK_STYLE and override only the fields
    /// that differ, so anything not set here keeps the base style's value.
    /// </summary>
    static ScrapbookBrowserBackground() {
        DEFAULT = new ScrapbookBrowserBackground();
        DEFAULT.rightBackgroundTextureElementName = "notepaper";
        DEFAULT.leftBackgroundTextureElementName = "notepaper";
        DEFAULT.backgroundTintColor = UnityEngine.Color.white;
        DEFAULT.backgroundShader = FShader.defaultShader;
        // DEFAULT takes UIConstants.SCRAPBOOK_STYLE itself instead of constructing a new Style
        // from it, and overrides none of its fields.
        DEFAULT.style = UIConstants.SCRAPBOOK_STYLE;

        ANNOTATIONS = new ScrapbookBrowserBackground();
        ANNOTATIONS.rightBackgroundTextureElementName = "notepaper";
        ANNOTATIONS.leftBackgroundTextureElementName = "notepaper";
        ANNOTATIONS.backgroundTintColor = UnityEngine.Color.white;
        ANNOTATIONS.backgroundShader = FShader.defaultShader;
        // Unlike the other presets, this one leaves the browser text scale and fonts alone; it
        // recolours both color and textColor blue and assigns defaultLabelScale 1.6 outright
        // rather than multiplying it.
        ANNOTATIONS.style = new Style(UIConstants.SCRAPBOOK_STYLE);
        ANNOTATIONS.style.color = UnityEngine.Color.blue;
        ANNOTATIONS.style.textColor = UnityEngine.Color.blue;
        ANNOTATIONS.style.defaultLabelScale = 1.6f;

        ANONYMOUS_DIARY = new ScrapbookBrowserBackground();
        ANONYMOUS_DIARY.rightBackgroundTextureElementName = "notepaper";
        ANONYMOUS_DIARY.leftBackgroundTextureElementName = "notepaper";
        ANONYMOUS_DIARY.backgroundTintColor = UnityEngine.Color.white;
        ANONYMOUS_DIARY.backgroundShader = FShader.defaultShader;
        ANONYMOUS_DIARY.style = new Style(UIConstants.SCRAPBOOK_STYLE);
        // Text scales are multiplied onto the base value rather than set, so they follow
        // SCRAPBOOK_STYLE: a base defaultBrowserTextScale of 1 becomes 1.5 here and 2.5 for
        // BAR_RAX_NOTE, CLEANERS_NOTE and SHOPPING_LIST.
        ANONYMOUS_DIARY.style.defaultBrowserTextScale *= 1.5f;
        // The same font name goes into all four slots, so switching between normal, bold, italic
        // and bold-italic selects no different font for this preset.
        ANONYMOUS_DIARY.style.fontNameNormal = "Daniel_46";
        ANONYMOUS_DIARY.style.fontNameBold = "Daniel_46";
        ANONYMOUS_DIARY.style.fontNameItalic = "Daniel_46";
        ANONYMOUS_DIARY.style.fontNameBoldItalic = "Daniel_46";

        BAR_RAX_NOTE = new ScrapbookBrowserBackground();
        BAR_RAX_NOTE.rightBackgroundTextureElementName = "notepaper";
        // A left texture that differs from the right one gives the two pages distinct paper;
        // paper_left is shared with PETERS_LETTER.
        BAR_RAX_NOTE.leftBackgroundTextureElementName = "paper_left";
        BAR_RAX_NOTE.backgroundTintColor = UnityEngine.Color.white;
        // Greyscale is applied to every background sprite of this preset, as it is for
        // BAR_RAX_VOUCHER, HARRIS_ORDERS and POEM.
        BAR_RAX_NOTE.backgroundShader = FShader.Greyscale;
        BAR_RAX_NOTE.style = new Style(UIConstants.SCRAPBOOK_STYLE);
        BAR_RAX_NOTE.style.defaultBrowserTextScale *= 2.5f;
        BAR_RAX_NOTE.style.fontNameNormal = "Jenna_sue_46";
        BAR_RAX_NOTE.style.fontNameBold = "Jenna_sue_46";
        BAR_RAX_NOTE.style.fontNameItalic = "Jenna_sue_46";
        BAR_RAX_NOTE.style.fontNameBoldItalic = "Jenna_sue_46";

        BAR_RAX_VOUCHER = new ScrapbookBrowserBackground();
        BAR_RAX_VOUCHER.rightBackgroundTextureElementName = "notepaper";
        BAR_RAX_VOUCHER.leftBackgroundTextureElementName = "paper_scrap";
        BAR_RAX_VOUCHER.backgroundTintColor = UnityEngine.Color.white;
        BAR_RAX_VOUCHER.backgroundShader = FShader.Greyscale;
        BAR_RAX_VOUCHER.style = new Style(UIConstants.SCRAPBOOK_STYLE);
        // Sets color and textColor to black explicitly before the scale and font overrides. The
        // bold slots get a separate bold font name, while the italic slots reuse the normal one.
        BAR_RAX_VOUCHER.style.color = UnityEngine.Color.black;
        BAR_RAX_VOUCHER.style.textColor = UnityEngine.Color.black;
        BAR_RAX_VOUCHER.style.defaultBrowserTextScale *= 1.5f;
        BAR_RAX_VOUCHER.style.fontNameNormal = "Droid_Sans_32";
        BAR_RAX_VOUCHER.style.fontNameBold = "Droid_Sans_32_bold";
        BAR_RAX_VOUCHER.style.fontNameItalic = "Droid_Sans_32";
        BAR_RAX_VOUCHER.style.fontNameBoldItalic = "Droid_Sans_32_bold";

        CLEANERS_NOTE = new ScrapbookBrowserBackground();
        CLEANERS_NOTE.rightBackgroundTextureElementName = "paper";
        CLEANERS_NOTE.leftBackgroundTextureElementName = "notepaper";
        // A custom tint of (0.9, 0.9, 1, 1), with red and green at 90 percent and blue and alpha
        // full, used on both pages.
        CLEANERS_NOTE.backgroundTintColor = new UnityEngine.Color(0.9f, 0.9f, 1, 1);
        CLEANERS_NOTE.backgroundShader = FShader.defaultShader;
        CLEANERS_NOTE.style = new Style(UIConstants.SCRAPBOOK_STYLE);
        CLEANERS_NOTE.style.defaultBrowserTextScale *= 2.5f;
        CLEANERS_NOTE.style.fontNameNormal = "Freehand_46";
        CLEANERS_NOTE.style.fontNameBold = "Freehand_46";
        CLEANERS_NOTE.style.fontNameItalic = "Freehand_46";
        CLEANERS_NOTE.style.fontNameBoldItalic = "Freehand_46";

        FOREMANS_NOTE = new ScrapbookBrowserBackground();
        FOREMANS_NOTE.rightBackgroundTextureElementName = "paper";
        // The null left name makes the browser mirror the right paper texture, rotated 180
        // degrees, onto the left page.
        FOREMANS_NOTE.leftBackgroundTextureElementName = null;
        // Tint (1, 0.9, 0.7, 1) keeps red full, lowers green to 0.9 and blue to 0.7.
        FOREMANS_NOTE.backgroundTintColor = new UnityEngine.Color(1, 0.9f, 0.7f, 1);
        FOREMANS_NOTE.backgroundShader = FShader.defaultShader;
        FOREMANS_NOTE.style = new Style(UIConstants.SCRAPBOOK_STYLE);
        FOREMANS_NOTE.style.defaultBrowserTextScale *= 1.5f;
        FOREMANS_NOTE.style.fontNameNormal = "Daniel_46";
        FOREMANS_NOTE.style.fontNameBold = "Daniel_46";
        FOREMANS_NOTE.style.fontNameItalic = "Daniel_46";
        FOREMANS_NOTE.style.fontNameBoldItalic = "Daniel_46";

        GUARDIAN_OBS = new ScrapbookBrowserBackground();
        // Both pages use paper_scrap under the default shader with a white tint; among the font
        // slots, only bold-italic names a different font from the other three.
        GUARDIAN_OBS.rightBackgroundTextureElementName = "paper_scrap";
        GUARDIAN_OBS.leftBackgroundTextureElementName = "paper_scrap";
        GUARDIAN_OBS.backgroundTintColor = UnityEngine.Color.white;
        GUARDIAN_OBS.backgroundShader = FShader.defaultShader;
        GUARDIAN_OBS.style = new Style(UIConstants.SCRAPBOOK_STYLE);
        GUARDIAN_OBS.style.defaultBrowserTextScale *= 1.5f;
        GUARDIAN_OBS.style.fontNameNormal = "Droid_Sans_32";
        GUARDIAN_OBS.style.fontNameBold = "Droid_Sans_32";
        GUARDIAN_OBS.style.fontNameItalic = "Droid_Sans_32";
        GUARDIAN_OBS.style.fontNameBoldItalic = "Droid_Sans_32_bold";

        HARRIS_ORDERS = new ScrapbookBrowserBackground();
        HARRIS_ORDERS.rightBackgroundTextureElementName = "paper_scrap";
        HARRIS_ORDERS.leftBackgroundTextureElementName = "paper_scrap";
        HARRIS_ORDERS.backgroundTintColor = UnityEngine.Color.white;
        HARRIS_ORDERS.backgroundShader = FShader.Greyscale;
        HARRIS_ORDERS.style = new Style(UIConstants.SCRAPBOOK_STYLE);
        HARRIS_ORDERS.style.defaultBrowserTextScale *= 1.5f;
        // The only preset whose four font slots each name a different font.
        HARRIS_ORDERS.style.fontNameNormal = "Gentium_46_normal";
        HARRIS_ORDERS.style.fontNameBold = "Gentium_46_bold";
        HARRIS_ORDERS.style.fontNameItalic = "Gentium_46_italic";
        HARRIS_ORDERS.style.fontNameBoldItalic = "Gentium_46_bolditalic";

        JAMIES_FAREWELL = new ScrapbookBrowserBackground();
        JAMIES_FAREWELL.rightBackgroundTextureElementName = "notepaper";
        JAMIES_FAREWELL.leftBackgroundTextureElementName = "notepaper";
        JAMIES_FAREWELL.backgroundTintColor = UnityEngine.Color.white;
        JAMIES_FAREWELL.backgroundShader = FShader.defaultShader;
        JAMIES_FAREWELL.style = new Style(UIConstants.SCRAPBOOK_STYLE);
        JAMIES_FAREWELL.style.defaultBrowserTextScale *= 1.5f;
        JAMIES_FAREWELL.style.fontNameNormal = "bobsfrantic_46";
        JAMIES_FAREWELL.style.fontNameBold = "bobsfrantic_46";
        JAMIES_FAREWELL.style.fontNameItalic = "bobsfrantic_46";
        JAMIES_FAREWELL.style.fontNameBoldItalic = "bobsfrantic_46";

        JAMIES_LETTERS = new ScrapbookBrowserBackground();
        JAMIES_LETTERS.rightBackgroundTextureElementName = "notepaper";
        JAMIES_LETTERS.leftBackgroundTextureElementName = "notepaper";
        JAMIES_LETTERS.backgroundTintColor = UnityEngine.Color.white;
        JAMIES_LETTERS.backgroundShader = FShader.defaultShader;
        // Same paper, tint, shader and font as JAMIES_FAREWELL, but with no text-scale multiplier,
        // so the base scale from SCRAPBOOK_STYLE applies unchanged.
        JAMIES_LETTERS.style = new Style(UIConstants.SCRAPBOOK_STYLE);
        JAMIES_LETTERS.style.fontNameNormal = "bobsfrantic_46";
        JAMIES_LETTERS.style.fontNameBold = "bobsfrantic_46";
        JAMIES_LETTERS.style.fontNameItalic = "bobsfrantic_46";
        JAMIES_LETTERS.style.fontNameBoldItalic = "bobsfrantic_46";

        KEATONS_NOTE = new ScrapbookBrowserBackground();
        KEATONS_NOTE.rightBackgroundTextureElementName = "notepaper";
        KEATONS_NOTE.leftBackgroundTextureElementName = "paper";
        KEATONS_NOTE.backgroundTintColor = UnityEngine.Color.white;
        KEATONS_NOTE.backgroundShader = FShader.defaultShader;
        KEATONS_NOTE.style = new Style(UIConstants.SCRAPBOOK_STYLE);
        KEATONS_NOTE.style.defaultBrowserTextScale *= 1.5f;
        KEATONS_NOTE.style.fontNameNormal = "Daniel_46";
        KEATONS_NOTE.style.fontNameBold = "Daniel_46";
        KEATONS_NOTE.style.fontNameItalic = "Daniel_46";
        KEATONS_NOTE.style.fontNameBoldItalic = "Daniel_46";

        PETERS_LETTER = new ScrapbookBrowserBackground();
        PETERS_LETTER.rightBackgroundTextureElementName = "notepaper";
        PETERS_LETTER.leftBackgroundTextureElementName = "paper_left";
        PETERS_LETTER.backgroundTintColor = UnityEngine.Color.white;
        PETERS_LETTER.backgroundShader = FShader.defaultShader;
        PETERS_LETTER.style = new Style(UIConstants.SCRAPBOOK_STYLE);
        // This 1.6 multiplies defaultBrowserTextScale, unlike the 1.6 in ANNOTATIONS, which is
        // assigned to defaultLabelScale.
        PETERS_LETTER.style.defaultBrowserTextScale *= 1.6f;
        PETERS_LETTER.style.fontNameNormal = "bobsfrantic_46";
        PETERS_LETTER.style.fontNameBold = "bobsfrantic_46";
        PETERS_LETTER.style.fontNameItalic = "bobsfrantic_46";
        PETERS_LETTER.style.fontNameBoldItalic = "bobsfrantic_46";

        POEM = new ScrapbookBrowserBackground();
        POEM.rightBackgroundTextureElementName = "notepaper";
        POEM.leftBackgroundTextureElementName = "notepaper";
        POEM.backgroundTintColor = UnityEngine.Color.white;
        POEM.backgroundShader = FShader.Greyscale;
        POEM.style = new Style(UIConstants.SCRAPBOOK_STYLE);
        POEM.style.defaultBrowserTextScale *= 1.75f;
        POEM.style.fontNameNormal = "Bringshoot_46";
        POEM.style.fontNameBold = "Bringshoot_46";
        POEM.style.fontNameItalic = "Bringshoot_46";
        POEM.style.fontNameBoldItalic = "Bringshoot_46";

        // Construction order differs from declaration order (POEM is built before
        // MILITANT_IMPERATIVE and SHOPPING_LIST comes last). No block reads another preset, so the
        // order of these blocks has no effect.
        MILITANT_IMPERATIVE = new ScrapbookBrowserBackground();
        MILITANT_IMPERATIVE.rightBackgroundTextureElementName = "paper";
        // Null again, so the left page is the right paper rotated 180 degrees, here with a white
        // tint.
        MILITANT_IMPERATIVE.leftBackgroundTextureElementName = null;
        MILITANT_IMPERATIVE.backgroundTintColor = UnityEngine.Color.white;
        MILITANT_IMPERATIVE.backgroundShader = FShader.defaultShader;
        MILITANT_IMPERATIVE.style = new Style(UIConstants.SCRAPBOOK_STYLE);
        MILITANT_IMPERATIVE.style.defaultBrowserTextScale *= 1.2f;
        MILITANT_IMPERATIVE.style.fontNameNormal = "Underwood_Champion_46";
        MILITANT_IMPERATIVE.style.fontNameBold = "Underwood_Champion_46";
        MILITANT_IMPERATIVE.style.fontNameItalic = "Underwood_Champion_46";
        MILITANT_IMPERATIVE.style.fontNameBoldItalic = "Underwood_Champion_46";

        ROXY_PETERS_REFLECTIVE_JOURNAL = new ScrapbookBrowserBackground();
        ROXY_PETERS_REFLECTIVE_JOURNAL.rightBackgroundTextureElementName = "notepaper";
        ROXY_PETERS_REFLECTIVE_JOURNAL.leftBackgroundTextureElementName = "notepaper";
        ROXY_PETERS_REFLECTIVE_JOURNAL.backgroundTintColor = UnityEngine.Color.white;
        ROXY_PETERS_REFLECTIVE_JOURNAL.backgroundShader = FShader.defaultShader;
        ROXY_PETERS_REFLECTIVE_JOURNAL.style = new Style(UIConstants.SCRAPBOOK_STYLE);
        ROXY_PETERS_REFLECTIVE_JOURNAL.style.defaultBrowserTextScale *= 1.8f;
        ROXY_PETERS_REFLECTIVE_JOURNAL.style.fontNameNormal = "Freehand_46";
        ROXY_PETERS_REFLECTIVE_JOURNAL.style.fontNameBold = "Freehand_46";
        ROXY_PETERS_REFLECTIVE_JOURNAL.style.fontNameItalic = "Freehand_46";
        ROXY_PETERS_REFLECTIVE_JOURNAL.style.fontNameBoldItalic = "Freehand_46";

        ROXY_SCHOOL_REPORT = new ScrapbookBrowserBackground();
        ROXY_SCHOOL_REPORT.rightBackgroundTextureElementName = "paper_scrap";
        ROXY_SCHOOL_REPORT.leftBackgroundTextureElementName = "paper_scrap";
        // ROXY_SCHOOL_REPORT and STETSONS_DEAL match in every field: both pair paper_scrap with
        // tint (0, 0.1, 0.2, 1) under AdditiveColor, which no other preset uses.
        ROXY_SCHOOL_REPORT.backgroundTintColor = new UnityEngine.Color(0, 0.1f, 0.2f, 1);
        ROXY_SCHOOL_REPORT.backgroundShader = FShader.AdditiveColor;
        ROXY_SCHOOL_REPORT.style = new Style(UIConstants.SCRAPBOOK_STYLE);
        ROXY_SCHOOL_REPORT.style.defaultBrowserTextScale *= 1.2f;
        ROXY_SCHOOL_REPORT.style.fontNameNormal = "Underwood_Champion_46";
        ROXY_SCHOOL_REPORT.style.fontNameBold = "Underwood_Champion_46";
        ROXY_SCHOOL_REPORT.style.fontNameItalic = "Underwood_Champion_46";
        ROXY_SCHOOL_REPORT.style.fontNameBoldItalic = "Underwood_Champion_46";

        STETSONS_DEAL = new ScrapbookBrowserBackground();
        STETSONS_DEAL.rightBackgroundTextureElementName = "paper_scrap";
        STETSONS_DEAL.leftBackgroundTextureElementName = "paper_scrap";
        STETSONS_DEAL.backgroundTintColor = new UnityEngine.Color(0, 0.1f, 0.2f, 1);
        STETSONS_DEAL.backgroundShader = FShader.AdditiveColor;
        STETSONS_DEAL.style = new Style(UIConstants.SCRAPBOOK_STYLE);
        STETSONS_DEAL.style.defaultBrowserTextScale *= 1.2f;
        STETSONS_DEAL.style.fontNameNormal = "Underwood_Champion_46";
        STETSONS_DEAL.style.fontNameBold = "Underwood_Champion_46";
        STETSONS_DEAL.style.fontNameItalic = "Underwood_Champion_46";
        STETSONS_DEAL.style.fontNameBoldItalic = "Underwood_Champion_46";

        SHOPPING_LIST = new ScrapbookBrowserBackground();
        // Shares its font and 2.5 multiplier with BAR_RAX_NOTE but swaps the paper: plain paper on
        // the right, notepaper on the left and the default shader instead of Greyscale.
        SHOPPING_LIST.rightBackgroundTextureElementName = "paper";
        SHOPPING_LIST.leftBackgroundTextureElementName = "notepaper";
        SHOPPING_LIST.backgroundTintColor = UnityEngine.Color.white;
        SHOPPING_LIST.backgroundShader = FShader.defaultShader;
        SHOPPING_LIST.style = new Style(UIConstants.SCRAPBOOK_STYLE);
        SHOPPING_LIST.style.defaultBrowserTextScale *= 2.5f;
        SHOPPING_LIST.style.fontNameNormal = "Jenna_sue_46";
        SHOPPING_LIST.style.fontNameBold = "Jenna_sue_46";
        SHOPPING_LIST.style.fontNameItalic = "Jenna_sue_46";
        SHOPPING_LIST.style.fontNameBoldItalic = "Jenna_sue_46";
    }

    /// <summary>
    /// The texture names and shader start null, so an instance built here rather than in the static
    /// constructor needs every field filled before the browser uses it.
    /// </summary>
    public ScrapbookBrowserBackground() { }

    /// <summary>
    /// Compares by calling Equals on each literal, so matching is exact and case-sensitive, and a
    /// null name matches nothing instead of throwing. Keys are the lower-case field names: "poem"
    /// returns POEM, but "Poem", "default" or an empty string fall through to DEFAULT. Each call
    /// returns the shared static object, so a caller that changes its fields changes them for every
    /// later lookup.
    /// </summary>
    public static ScrapbookBrowserBackground GetByName(string name) {
        if ("annotations".Equals(name)) return ANNOTATIONS;
        if ("anonymous_diary".Equals(name)) return ANONYMOUS_DIARY;
        if ("bar_rax_note".Equals(name)) return BAR_RAX_NOTE;
        if ("bar_rax_voucher".Equals(name)) return BAR_RAX_VOUCHER;
        if ("cleaners_note".Equals(name)) return CLEANERS_NOTE;
        if ("foremans_note".Equals(name)) return FOREMANS_NOTE;
        if ("guardian_obs".Equals(name)) return GUARDIAN_OBS;
        if ("harris_orders".Equals(name)) return HARRIS_ORDERS;
        if ("jamies_farewell".Equals(name)) return JAMIES_FAREWELL;
        if ("jamies_letters".Equals(name)) return JAMIES_LETTERS;
        if ("keatons_note".Equals(name)) return KEATONS_NOTE;
        if ("militant_imperative".Equals(name)) return MILITANT_IMPERATIVE;
        if ("peters_letter".Equals(name)) return PETERS_LETTER;
        if ("poem".Equals(name)) return POEM;
        // Tests run top to bottom and return on the first hit; every key is distinct, so their
        // order does not change the result.
        if ("roxy_school_report".Equals(name)) return ROXY_SCHOOL_REPORT;
        if ("roxy_peters_reflective_journal".Equals(name)) return ROXY_PETERS_REFLECTIVE_JOURNAL;
        if ("stetsons_deal".Equals(name)) return STETSONS_DEAL;
        if ("shopping_list".Equals(name)) return SHOPPING_LIST;
        return ScrapbookBrowserBackground.DEFAULT;
    }
}
