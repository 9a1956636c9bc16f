public enum DialogId
{
    /// <summary>
    /// NONE comes first, so it is the default value of an unset dialog id.
    /// </summary>
    NONE,
    SETTINGS,
    OPTIONS,
    LOAD_BOOKMARK,
    SAVE_BOOKMARK,
    CREDITS,
    HELP,
    PDA_HELP,
    SCAVENGE_HELP,
    FIGHT_HELP,
    HACK_HELP,
    VENDOR_HELP,
    PERSUADE_HELP,
    MIND_BODY_OPTIONS_HELP,
    SCRAPBOOK,
    ACHIEVEMENTS,
}
