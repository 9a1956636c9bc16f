/// <summary>
/// Lists the screens: a title screen and a game screen, plus NONE.
/// </summary>
public enum ScreenId
{
    NONE,
    TITLE,
    GAME,
}
