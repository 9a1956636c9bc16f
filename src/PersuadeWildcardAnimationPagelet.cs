/*
 * Cross-fades two stacked 128-pixel icons to cycle through the persuasion icons. Start builds the
 * base icon and a transparent overlay, so it must run before HandleUpdate. Each frame the overlay
 * fades in; once fully opaque, the base takes the overlay's image and the overlay is reset to
 * transparent with the next icon. The swap happens while both show the same image, so it is
 * invisible.
 */
using UnityEngine;

/// <summary>
/// This Pagelet implementation shows the "wildcard" animation for the Persuade minigame. Auto 
/// plays and isn't touchable. Cycles through different types of persuasion.
/// </summary>
public class PersuadeWildcardAnimationPagelet : FContainerPagelet
{
    protected int _iconType;
    protected FSprite _icon;
    protected FSprite _icon2;
    /// <summary>
    /// Fade progress for the overlay; starts at 0 by default.
    /// </summary>
    protected float _alpha;

    public PersuadeWildcardAnimationPagelet() : base(UIConstants.STYLE)
    {
    }

    public override float GetWidth()
    {
        return 128;
    }

    public override float GetHeight()
    {
        return 128;
    }

    public override void Start()
    {
        base.Start();
        _icon = new FSprite("persuade_logic");
        // Overlay preloaded with the icon after the first one, ready for the first fade.
        _icon2 = new FSprite("persuade_flattery");
        _iconType = 0;
        
        _icon.scale = 128 / _icon.element.sourceSize.x;
        AddChild(_icon);
        _icon2.scale = 128 / _icon2.element.sourceSize.x;
        // Overlay begins transparent, so only the first icon shows at the start.
        _icon2.alpha = 0;
        AddChild(_icon2);
    }

    public override void HandleUpdate()
    {
        // Rises 2 per second, so each fade lasts 0.5 s.
        _alpha += Time.deltaTime * 2f;
        if (_alpha > 1f)
        {
            // Copy the now fully shown image into the base before the overlay changes.
            _icon.SetElementByName(_icon2.element.name);
            // The type starts at 0, the logic icon shown first, so the first step brings in
            // coercion; values above 4 wrap back to 0.
            _iconType++;
            if (_iconType > PersuadePiece.TYPE_CHARM)
            {
                _iconType = 0;
            }
            // Each type loads the icon that follows it, giving logic, flattery, coercion, empathy,
            // charm, then logic again; any unmatched value falls to logic.
            switch(_iconType)
            {
                case PersuadePiece.TYPE_LOGIC:
                {
                    _icon2.SetElementByName("persuade_flattery");
                    break;
                }
                case PersuadePiece.TYPE_FLATTERY:
                {
                    _icon2.SetElementByName("persuade_coercion");
                    break;
                }
                case PersuadePiece.TYPE_COERCION:
                {
                    _icon2.SetElementByName("persuade_empathy");
                    break;
                }
                case PersuadePiece.TYPE_EMPATHY:
                {
                    _icon2.SetElementByName("persuade_charm");
                    break;
                }
                case PersuadePiece.TYPE_CHARM:
                default:
                {
                    _icon2.SetElementByName("persuade_logic");
                    break;
                }
            }
            // Resetting both values starts the next fade from fully transparent.
            _alpha = 0;
            _icon2.alpha = 0;
        }
        else
        {
            _icon2.alpha = _alpha;
        }
    }
}
