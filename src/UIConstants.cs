using UnityEngine;

/// <summary>
/// Screen-dependent sizes (recomputed by Init on start and on resize) and the shared styles, fonts
/// and colours. The styles are made once, since pagelets and browsers keep references to them.
/// </summary>
public static class UIConstants
{
    public static float GAME_WIDTH;
    public static float GAME_HEIGHT;
    public static float ASPECT_RATIO;
    public static Rect GAME_RECT;

    public static string SHADOW_FONT_NAME = "dirtydarren_46";
    public static string OUTLINE_FONT_NAME = "Gentium_46_outline_bold";

    public static Color DEFAULT_TEXT_COLOR = new Color(0.15f, 0.1f, 0.05f, 1.0f);
    public static Color DEFAULT_WARNING_TEXT_COLOR = new Color(0.8f, 0.1f, 0.1f, 1.0f);

    // where an added inventory item flies to (bottom right corner) and where the backpack comes from
    public static Vector2 ADD_INVENTORY_ITEM_EFFECT_ENDPOINT;
    public static Vector2 ADD_INVENTORY_ITEM_EFFECT_BACKPACK_STARTPOINT;
    public static float ADD_INVENTORY_ITEM_EFFECT_END_SIZE = 64.0f;

    public static Style STYLE = MakeStyle("Gentium_46", DEFAULT_TEXT_COLOR, 1.0f, 0.5f);
    public static Style DIALOG_STYLE = MakeStyle("Gentium_46", DEFAULT_TEXT_COLOR, 1.0f, 0.5f);
    public static Style CREDITS_DIALOG_STYLE = MakeStyle("Gentium_46", DEFAULT_TEXT_COLOR, 1.0f, 0.35f);
    public static Style SCRAPBOOK_STYLE = MakeStyle("Gentium_46", DEFAULT_TEXT_COLOR, 1.0f, 0.5f);
    public static Style PDA_STYLE = MakeStyle("Droid_Sans_32", new Color(0.6f, 1.0f, 0.6f, 1.0f), 0.5f, 0.5f);
    public static Style PERSUADE_STYLE = MakeStyle("Gentium_46", DEFAULT_TEXT_COLOR, 1.0f, 0.5f);
    public static Style SCAVENGE_STYLE = MakeStyle("Gentium_46", DEFAULT_TEXT_COLOR, 1.0f, 0.5f);
    public static Style HACK_STYLE = MakeStyle("Droid_Sans_32", new Color(0.6f, 1.0f, 0.6f, 1.0f), 1.0f, 0.5f);
    public static Style FIGHT_STYLE = MakeStyle("Gentium_46", DEFAULT_TEXT_COLOR, 1.0f, 0.5f);

    /// <summary>
    /// The game area is the whole stage (origin at its centre); landscape when wider than tall.
    /// </summary>
    public static void Init()
    {
        GAME_WIDTH = Futile.screen.width;
        GAME_HEIGHT = Futile.screen.height;
        ASPECT_RATIO = GAME_WIDTH / GAME_HEIGHT;
        GAME_RECT = new Rect(-GAME_WIDTH * 0.5f, -GAME_HEIGHT * 0.5f, GAME_WIDTH, GAME_HEIGHT);
        ADD_INVENTORY_ITEM_EFFECT_ENDPOINT = new Vector2(GAME_WIDTH * 0.5f - 48.0f, -GAME_HEIGHT * 0.5f + 48.0f);
        ADD_INVENTORY_ITEM_EFFECT_BACKPACK_STARTPOINT = new Vector2(GAME_WIDTH * 0.5f - 48.0f, -GAME_HEIGHT * 0.5f - 64.0f);
    }

    public static bool IsLandscape()
    {
        return GAME_WIDTH > GAME_HEIGHT;
    }

    // fontFamily "Gentium_46" gives the four Gentium faces, "Droid_Sans_32" the plain and bold Droid faces
    static Style MakeStyle(string fontFamily, Color textColor, float labelScale, float browserTextScale)
    {
        Style style = new Style();
        bool gentium = fontFamily == "Gentium_46";
        style.fontNameNormal = gentium ? "Gentium_46_normal" : fontFamily;
        style.fontNameBold = fontFamily + "_bold";
        style.fontNameItalic = gentium ? "Gentium_46_italic" : fontFamily;
        style.fontNameBoldItalic = gentium ? "Gentium_46_bolditalic" : fontFamily + "_bold";
        style.textColor = textColor;
        style.color = textColor;
        style.pressedColor = new Color(0.5f, 0.5f, 0.5f, 1.0f);
        style.backgroundColor = Color.white;
        style.backgroundPressedColor = new Color(0.7f, 0.7f, 0.7f, 1.0f);
        style.textDisabledColor = new Color(0.5f, 0.5f, 0.5f, 1.0f);
        style.defaultLabelScale = labelScale;
        style.defaultBrowserTextScale = browserTextScale;
        return style;
    }
}
