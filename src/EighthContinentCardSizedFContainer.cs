/*
 * Draws the face of one EighthContinentCard as a 240 by 360 Futile container: a tinted background
 * button, an optional icon, two corner badges for uses and rest, four stat rows and a stack of
 * effect pages. The constructor builds every child once through CreateAndAddChildren and then sets
 * both badges, so those children must exist before any update runs. UpdateLayout later refreshes
 * the badges and the three stat values from the card; every other child keeps the text it was
 * built with. When the card has two or more effect pages, an arrow button cycles them with GoKit
 * fades, and the release handler and the tween callback share the page list and both page indices.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class EighthContinentCardSizedFContainer : SizedFContainer
{
    /// <summary>
    /// Plain text colors: marker captions use TEXT_COLOR and values use HIGHLIGHT_TEXT_COLOR. The
    /// tint pairs below are passed to the background ChangeColorButton as its normal and pressed
    /// colors.
    /// </summary>
    protected static Color TEXT_COLOR = new Color( 0.6f, 0.45f, 0.3f, 1 );
    protected static Color HIGHLIGHT_TEXT_COLOR = new Color( 0.8f, 0.6f, 0.4f, 1 );
    protected static Color NORMAL_TINT_COLOR = new Color( 0.9f, 0.9f, 0.9f, 1 );
    protected static Color PRESSED_TINT_COLOR = new Color( 1, 1, 1, 1 );

    protected static Color VENUE_NORMAL_TINT_COLOR = new Color( 0.7f, 0.7f, 0.9f, 1 );
    protected static Color VENUE_PRESSED_TINT_COLOR = new Color( 0.8f, 0.8f, 1, 1 );

    protected static Color ENEMY_SPECIFIC_NORMAL_TINT_COLOR = new Color( 0.9f, 0.9f, 0.5f, 1 );
    protected static Color ENEMY_SPECIFIC_PRESSED_TINT_COLOR = new Color( 1, 1, 0.6f, 1 );

    /// <summary>
    /// Badge colors shared by the uses badge and the rest badge, so the same color can mean
    /// different things on each corner; the per-method comments say which state picks which
    /// constant.
    /// </summary>
    protected static Color ALL_USES_LEFT_COLOR = Color.green;
    protected static Color ONE_USE_LEFT_COLOR = new Color( 1, 0.6f, 0, 1 );
    protected static Color NO_USES_LEFT_COLOR = Color.red;
    protected static Color NOT_ALL_USES_LEFT_COLOR = Color.yellow;

    /// <summary>
    /// Order matters here: the list and index must exist before CreateAndAddChildren appends pages
    /// to them, and the two badge updates must come after it because they set properties on the
    /// badge sprites and labels it creates.
    /// </summary>
    public EighthContinentCardSizedFContainer( EighthContinentCard parent )
    {
        _parent = parent;
        _effectContainerList = new List<FContainer>();
        _currentEffectContainerIndex = 0;
        CreateAndAddChildren();
        UpdateUsesLayout();
        UpdateCooldownLayout();
    }

    protected EighthContinentCard _parent;

    protected Button _button;

    protected FLabel _nameLabel;
    protected FSprite _iconSprite;

    protected FSprite _usesSprite;
    protected FLabel _usesLabel;
    protected FLabel _usesMarkerLabel;

    protected FSprite _cooldownRemainingSprite;
    protected FLabel _cooldownRemainingLabel;

    protected FLabel _damageLabel;
    protected FLabel _protectionLabel;
    protected FLabel _speedLabel;
    protected FLabel _cooldownLabel;

    protected Button _cycleEffectButton;

    /// <summary>
    /// Effect pages in the order before-hit, during-hit, after-hit, then description, each added
    /// only when the card has that part, so the list holds zero to four containers. Only the page
    /// at _currentEffectContainerIndex is attached to this container at a time.
    /// </summary>
    protected List<FContainer> _effectContainerList;
    protected int _currentEffectContainerIndex;
    /// <summary>
    /// Set by HandleCycleEffectRelease and read by FadeOutEffectContainerComplete when the fade-out
    /// ends, so it carries the target page across the tween.
    /// </summary>
    protected int _nextEffectContainerIndex;

    /// <summary>
    /// Picked from the card type during CreateAndAddChildren and passed to the background button.
    /// </summary>
    protected Color _normalTintColor;
    protected Color _pressedTintColor;

    /// <summary>
    /// The most recent floating label from ShowUsesParticle; kept so the next call can remove it,
    /// since the label fades to zero alpha but stays attached until then.
    /// </summary>
    protected FLabel _usesParticleLabel;

    public Button button { get { return _button; } }
    /// <summary>
    /// Null unless the card has at least two effect pages, because the button is only created in
    /// that case.
    /// </summary>
    public Button cycleEffectButton { get { return _cycleEffectButton; } }

    /// <summary>
    /// Fixed card size used for layout by SizedFContainer callers; child positions below are
    /// offsets from the card's center, within about plus or minus 120 by 180.
    /// </summary>
    public override float GetWidth()
    {
        return 240;
    }

    public override float GetHeight()
    {
        return 360;
    }

    /// <summary>
    /// Refreshes only what can change during play: both badges plus the attack, defence and speed
    /// values. Name, icon, rest length and effect pages are not rebuilt, so assigning a new parent
    /// card leaves them showing the old card.
    /// </summary>
    public void UpdateLayout()
    {
        UpdateCooldownLayout();
        UpdateUsesLayout();

        _damageLabel.UpdateText( _parent.damage.ToString() );
        _protectionLabel.UpdateText( _parent.protection.ToString() );
        // The card's speed is used as an index into Card.SPEED_NAMES, so it must fall inside that
        // array's range.
        _speedLabel.UpdateText( Card.SPEED_NAMES[ _parent.speed ] );
    }

    /// <summary>
    /// The badge is hidden only when both counts are Card.INFINITE. If just one of them is infinite
    /// it shows "Inf.", otherwise "remaining/max", and the color is chosen by the first matching
    /// test.
    /// </summary>
    protected void UpdateUsesLayout()
    {
        if ( parent.remainingUses == Card.INFINITE && parent.maxUses == Card.INFINITE )
        {
            _usesSprite.isVisible = false;
            _usesLabel.isVisible = false;
            _usesMarkerLabel.isVisible = false;
        }
        else
        {
            _usesSprite.isVisible = true;
            _usesLabel.isVisible = true;
            _usesMarkerLabel.isVisible = true;

            if ( parent.remainingUses == Card.INFINITE || parent.maxUses == Card.INFINITE )
            {
                _usesSprite.color = ALL_USES_LEFT_COLOR;
                _usesLabel.UpdateText( "Inf." );
            }
            else
            {
                _usesLabel.UpdateText( parent.remainingUses.ToString() + "/" + parent.maxUses.ToString() );

                // Equality is tested first, so 0 of 0 gives ALL_USES_LEFT_COLOR and 1 of 1 also
                // gives ALL_USES_LEFT_COLOR rather than ONE_USE_LEFT_COLOR. For example, 3 of 5
                // falls through to NOT_ALL_USES_LEFT_COLOR and 0 of 5 gives NO_USES_LEFT_COLOR.
                if ( parent.remainingUses == parent.maxUses )
                {
                    _usesSprite.color = ALL_USES_LEFT_COLOR;
                }
                else if ( parent.remainingUses == 0 )
                {
                    _usesSprite.color = NO_USES_LEFT_COLOR;
                }
                else if ( parent.remainingUses == 1 )
                {
                    _usesSprite.color = ONE_USE_LEFT_COLOR;
                }
                else
                {
                    _usesSprite.color = NOT_ALL_USES_LEFT_COLOR;
                }
            }
        }
    }

    /// <summary>
    /// The rest badge depends on the uses count first: with no uses left it shows "-" in
    /// NO_USES_LEFT_COLOR whatever the cooldown is. With uses left, a cooldown of 0 shows "Ready"
    /// and any other value shows the number of rounds.
    /// </summary>
    protected void UpdateCooldownLayout()
    {
        if ( parent.remainingUses == 0 )
        {
            _cooldownRemainingSprite.color = NO_USES_LEFT_COLOR;
            _cooldownRemainingLabel.UpdateText( "-" );
            _cooldownRemainingLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.5f;
        }
        else if ( parent.cooldownRemaining == 0 )
        {
            _cooldownRemainingSprite.color = ALL_USES_LEFT_COLOR;
            _cooldownRemainingLabel.UpdateText( "Ready" );
            // "Ready" is drawn at 0.35 of the default label scale, smaller than the 0.5 used for
            // "-" and the round count, so each branch sets the scale again.
            _cooldownRemainingLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.35f;
        }
        else
        {
            _cooldownRemainingLabel.UpdateText( parent.cooldownRemaining.ToString() );
            _cooldownRemainingLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.5f;

            // One round left gives NOT_ALL_USES_LEFT_COLOR and two or more give
            // ONE_USE_LEFT_COLOR; for example, 3 rounds shows "3" in ONE_USE_LEFT_COLOR. A
            // negative value matches neither test and keeps whatever color the sprite had before.
            if ( parent.cooldownRemaining == 1 )
            {
                _cooldownRemainingSprite.color = NOT_ALL_USES_LEFT_COLOR;
            }
            else if ( parent.cooldownRemaining > 0 )
            {
                _cooldownRemainingSprite.color = ONE_USE_LEFT_COLOR;
            }
        }
    }

    /// <summary>
    /// Pops a short text beside the uses badge. Any earlier popup label is removed first, so at
    /// most one popup is attached at a time.
    /// </summary>
    public void ShowUsesParticle( string label )
    {
        if ( _usesParticleLabel != null )
        {
            _usesParticleLabel.RemoveFromContainer();
        }

        _usesParticleLabel = new FLabel( UIConstants.OUTLINE_FONT_NAME, label );

        // The start position is close to the uses label at (92, 152) with the same 45 degree tilt,
        // and the tween below moves it 15 units right and 15 units up to (107, 169).
        _usesParticleLabel.x = 92;
        _usesParticleLabel.y = 154;
        _usesParticleLabel.rotation = 45;

        _usesParticleLabel.color = HIGHLIGHT_TEXT_COLOR;

        AddChild( _usesParticleLabel );

        // The floatProp calls use absolute targets because isRelative is false. The chain runs 1
        // second of bounce-out growth to 1.5 times the default label scale, a 0.25 second pause,
        // then 0.25 seconds shrinking to half scale while alpha falls to 0, about 1.5 seconds in
        // total.
        GoTweenConfig technicalScaleAndMoveConfig = new GoTweenConfig();
        technicalScaleAndMoveConfig.floatProp( "scale", UIConstants.STYLE.defaultLabelScale * 1.5f, false );
        technicalScaleAndMoveConfig.floatProp( "x", 107, false );
        technicalScaleAndMoveConfig.floatProp( "y", 169, false );
        technicalScaleAndMoveConfig.setEaseType( GoEaseType.BounceOut );

        GoTweenConfig shrinkAndFadeOutConfig = new GoTweenConfig();
        shrinkAndFadeOutConfig.floatProp( "scale", UIConstants.STYLE.defaultLabelScale * 0.5f, false );
        shrinkAndFadeOutConfig.floatProp( "alpha", 0.0f, false );

        GoTweenChain tweenChain = new GoTweenChain();
        tweenChain.append( new GoTween( _usesParticleLabel, 1.0f, technicalScaleAndMoveConfig ) );
        tweenChain.appendDelay( 0.25f );
        tweenChain.append( new GoTween( _usesParticleLabel, 0.25f, shrinkAndFadeOutConfig ) );
        tweenChain.play();
    }

    /// <summary>
    /// The setter only swaps the card reference; call UpdateLayout afterwards, and even then only
    /// the badges and stat values follow the new card.
    /// </summary>
    public EighthContinentCard parent
    {
        get
        {
            return _parent;
        }
        set
        {
            _parent = value;
        }
    }

    public static EighthContinentCardSizedFContainer GetInstance( EighthContinentCard parent )
    {
        return new EighthContinentCardSizedFContainer( parent );
    }

    /// <summary>
    /// Resolves the card through EighthContinentCardFactory by id and builds its view with the
    /// other overload's constructor.
    /// </summary>
    public static EighthContinentCardSizedFContainer GetInstance( string cardId )
    {
        return new EighthContinentCardSizedFContainer( EighthContinentCardFactory.GetInstance( cardId ) );
    }

    protected void CreateAndAddChildren()
    {
        // A venue card and an enemy-specific card each have their own tints. Any other type uses
        // the plain tints.
        if ( parent.type == Card.TYPE_VENUE )
        {
            _normalTintColor = VENUE_NORMAL_TINT_COLOR;
            _pressedTintColor = VENUE_PRESSED_TINT_COLOR;
        }
        else if ( parent.type == Card.TYPE_ENEMY_SPECIFIC )
        {
            _normalTintColor = ENEMY_SPECIFIC_NORMAL_TINT_COLOR;
            _pressedTintColor = ENEMY_SPECIFIC_PRESSED_TINT_COLOR;
        }
        else
        {
            _normalTintColor = NORMAL_TINT_COLOR;
            _pressedTintColor = PRESSED_TINT_COLOR;
        }

        // Added first, so every later child is drawn above the background.
        _button = new ChangeColorButton( "combat_card_background", _normalTintColor, _pressedTintColor );

        AddChild( _button );

        // The icon is optional; when the card has no icon element name, _iconSprite stays null.
        if ( _parent.iconElementName != null )
        {
            _iconSprite = new FSprite( parent.iconElementName );
            _iconSprite.y = 70;
            _iconSprite.alpha = 0.5f;

            // The icon is fitted inside a 220 by 220 box by taking the smaller of the two axis
            // scales, then capped at 1.2. For example, a 440 by 220 source gives min(0.5, 1.0) =
            // 0.5, and a 100 by 150 source gives min(2.2, 1.47) = 1.47, which is capped to 1.2.
            float scaleX = 220 / _iconSprite.element.sourceSize.x;
            float scaleY = 220 / _iconSprite.element.sourceSize.y;

            _iconSprite.scale = Mathf.Min( scaleX, scaleY );

            if ( _iconSprite.scale > 1.2f )
            {
                _iconSprite.scale = 1.2f;
            }

            AddChild( _iconSprite );
        }

        _usesSprite = new FSprite( "combat_card_uses_background" );
        _usesSprite.x = 90;
        _usesSprite.y = 151;

        // The uses badge reuses the rest badge's image mirrored horizontally; it sits in the right
        // corner at x 90 with labels tilted +45 degrees, and the rest badge sits in the left
        // corner at x -90 with labels tilted -45 degrees.
        _usesSprite.scaleX = -1;

        AddChild( _usesSprite );

        _usesMarkerLabel = new FLabel( UIConstants.OUTLINE_FONT_NAME, "Uses" );
        _usesMarkerLabel.x = 103;
        _usesMarkerLabel.y = 163;
        _usesMarkerLabel.rotation = 45;

        _usesMarkerLabel.color = TEXT_COLOR;
        _usesMarkerLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.25f;

        AddChild( _usesMarkerLabel );

        // Starts as "Inf." and the constructor then overwrites it through UpdateUsesLayout.
        _usesLabel = new FLabel( UIConstants.OUTLINE_FONT_NAME, "Inf." );
        _usesLabel.x = 92;
        _usesLabel.y = 152;
        _usesLabel.rotation = 45;

        _usesLabel.color = HIGHLIGHT_TEXT_COLOR;
        _usesLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.45f;

        AddChild( _usesLabel );

        _cooldownRemainingSprite = new FSprite( "combat_card_uses_background" );
        _cooldownRemainingSprite.x = -90;
        _cooldownRemainingSprite.y = 151;

        AddChild( _cooldownRemainingSprite );

        FLabel cdMarkerLabel = new FLabel( UIConstants.OUTLINE_FONT_NAME, "Rest" );

        cdMarkerLabel.x = -103;
        cdMarkerLabel.y = 163;
        cdMarkerLabel.rotation = -45;

        cdMarkerLabel.color = TEXT_COLOR;
        cdMarkerLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.25f;

        AddChild( cdMarkerLabel );

        // Starts as "Ready" and the constructor then overwrites it through UpdateCooldownLayout.
        _cooldownRemainingLabel = new FLabel( UIConstants.OUTLINE_FONT_NAME, "Ready" );

        _cooldownRemainingLabel.x = -92;
        _cooldownRemainingLabel.y = 152;
        _cooldownRemainingLabel.rotation = -45;

        _cooldownRemainingLabel.color = HIGHLIGHT_TEXT_COLOR;
        _cooldownRemainingLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.35f;

        AddChild( _cooldownRemainingLabel );

        _nameLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, parent.label );
        _nameLabel.x = 0;
        _nameLabel.y = 130;

        _nameLabel.color = TEXT_COLOR;
        _nameLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.55f;

        AddChild( _nameLabel );

        // Each stat row pairs a caption with anchorX 1 at x -5, so its right edge ends 5 units
        // left of center, and a value with anchorX 0 at x 0, so it starts at center. Both are
        // top-anchored at the same y, and the rows step down by 30: 100, 70, 40, 10.
        FLabel damageMarkerLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, "Attack:" );

        damageMarkerLabel.anchorX = 1;
        damageMarkerLabel.anchorY = 1;
        damageMarkerLabel.x = -5;
        damageMarkerLabel.y = 100;

        damageMarkerLabel.color = TEXT_COLOR;
        damageMarkerLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.5f;

        AddChild( damageMarkerLabel );

        _damageLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, parent.damage.ToString() );

        _damageLabel.anchorX = 0;
        _damageLabel.anchorY = 1;
        _damageLabel.x = 0;
        _damageLabel.y = 100;

        _damageLabel.color = HIGHLIGHT_TEXT_COLOR;
        _damageLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.5f;

        AddChild( _damageLabel );

        FLabel protectionMarkerLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, "Defence:" );

        protectionMarkerLabel.anchorX = 1;
        protectionMarkerLabel.anchorY = 1;
        protectionMarkerLabel.x = -5;
        protectionMarkerLabel.y = 70;

        protectionMarkerLabel.color = TEXT_COLOR;
        protectionMarkerLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.5f;

        AddChild( protectionMarkerLabel );

        _protectionLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, parent.protection.ToString() );

        _protectionLabel.anchorX = 0;
        _protectionLabel.anchorY = 1;
        _protectionLabel.x = 0;
        _protectionLabel.y = 70;

        _protectionLabel.color = HIGHLIGHT_TEXT_COLOR;
        _protectionLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.5f;

        AddChild( _protectionLabel );

        FLabel speedMarkerLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, "Speed:" );

        speedMarkerLabel.anchorX = 1;
        speedMarkerLabel.anchorY = 1;
        speedMarkerLabel.x = -5;
        speedMarkerLabel.y = 40;

        speedMarkerLabel.color = TEXT_COLOR;
        speedMarkerLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.5f;

        AddChild( speedMarkerLabel );

        _speedLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, Card.SPEED_NAMES[ parent.speed ] );

        _speedLabel.anchorX = 0;
        _speedLabel.anchorY = 1;
        _speedLabel.x = 0;
        _speedLabel.y = 40;

        _speedLabel.color = HIGHLIGHT_TEXT_COLOR;
        _speedLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.5f;

        AddChild( _speedLabel );

        FLabel cooldownMarkerLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, "Rest:" );

        cooldownMarkerLabel.anchorX = 1;
        cooldownMarkerLabel.anchorY = 1;
        cooldownMarkerLabel.x = -5;
        cooldownMarkerLabel.y = 10;

        cooldownMarkerLabel.color = TEXT_COLOR;
        cooldownMarkerLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.5f;

        AddChild( cooldownMarkerLabel );

        // The rest length is set once from the card's cooldown: 0 gives "None", 1 gives "1 Round",
        // and 3 gives "3 Rounds". UpdateLayout never changes it.
        if ( parent.cooldown == 0 )
        {
            _cooldownLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, "None" );
        }
        else if ( parent.cooldown == 1 )
        {
            _cooldownLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, "1 Round" );
        }
        else
        {
            _cooldownLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, parent.cooldown.ToString() + " Rounds" );
        }

        _cooldownLabel.anchorX = 0;
        _cooldownLabel.anchorY = 1;
        _cooldownLabel.x = 0;
        _cooldownLabel.y = 10;

        _cooldownLabel.color = HIGHLIGHT_TEXT_COLOR;
        _cooldownLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.5f;

        AddChild( _cooldownLabel );

        // The three hit-timing pages share one layout: an "Effect:" caption with the result
        // description, an optional "Condition:" block lower down when a condition exists, and a
        // small timing note near the bottom edge. The page is only added to the list here and not
        // attached yet.
        if ( parent.beforeHitEffect != null )
        {
            FContainer effectContainer = new FContainer();

            FLabel outcomeMarkerLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, "Effect:" );

            outcomeMarkerLabel.anchorX = 0;
            outcomeMarkerLabel.anchorY = 1;
            outcomeMarkerLabel.x = -100;
            outcomeMarkerLabel.y = -20;

            outcomeMarkerLabel.color = TEXT_COLOR;
            outcomeMarkerLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.45f;

            effectContainer.AddChild( outcomeMarkerLabel );

            // The result of an effect that exists is dereferenced without a check, so every effect
            // assigned to the card needs a result.
            FLabel outcomeValueLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, parent.beforeHitEffect.result.description );

            outcomeValueLabel.anchorX = 0;
            outcomeValueLabel.anchorY = 1;
            outcomeValueLabel.x = -95;
            outcomeValueLabel.y = -40;

            outcomeValueLabel.color = HIGHLIGHT_TEXT_COLOR;
            outcomeValueLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.35f;

            effectContainer.AddChild( outcomeValueLabel );

            if ( parent.beforeHitEffect.condition != null )
            {
                FLabel effectConditionMarkerLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, "Condition:" );

                effectConditionMarkerLabel.anchorX = 0;
                effectConditionMarkerLabel.anchorY = 1;
                effectConditionMarkerLabel.x = -100;
                effectConditionMarkerLabel.y = -80;

                effectConditionMarkerLabel.color = TEXT_COLOR;
                effectConditionMarkerLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.45f;

                effectContainer.AddChild( effectConditionMarkerLabel );

                FLabel effectConditionValueLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, parent.beforeHitEffect.condition.description );

                effectConditionValueLabel.anchorX = 0;
                effectConditionValueLabel.anchorY = 1;
                effectConditionValueLabel.x = -95;
                effectConditionValueLabel.y = -100;

                effectConditionValueLabel.color = HIGHLIGHT_TEXT_COLOR;
                effectConditionValueLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.35f;

                effectContainer.AddChild( effectConditionValueLabel );
            }

            FLabel timingLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, "(Applies before hit)" );

            timingLabel.y = -144;
            timingLabel.color = TEXT_COLOR;
            timingLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.25f;

            effectContainer.AddChild( timingLabel );

            _effectContainerList.Add( effectContainer );
        }

        // Same page layout as the before-hit page, built from the card's during-hit effect.
        if ( parent.duringHitEffect != null )
        {
            FContainer effectContainer = new FContainer();

            FLabel outcomeMarkerLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, "Effect:" );

            outcomeMarkerLabel.anchorX = 0;
            outcomeMarkerLabel.anchorY = 1;
            outcomeMarkerLabel.x = -100;
            outcomeMarkerLabel.y = -20;

            outcomeMarkerLabel.color = TEXT_COLOR;
            outcomeMarkerLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.45f;

            effectContainer.AddChild( outcomeMarkerLabel );

            FLabel outcomeValueLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, parent.duringHitEffect.result.description );

            outcomeValueLabel.anchorX = 0;
            outcomeValueLabel.anchorY = 1;
            outcomeValueLabel.x = -95;
            outcomeValueLabel.y = -40;

            outcomeValueLabel.color = HIGHLIGHT_TEXT_COLOR;
            outcomeValueLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.35f;

            effectContainer.AddChild( outcomeValueLabel );

            if ( parent.duringHitEffect.condition != null )
            {
                FLabel effectConditionMarkerLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, "Condition:" );

                effectConditionMarkerLabel.anchorX = 0;
                effectConditionMarkerLabel.anchorY = 1;
                effectConditionMarkerLabel.x = -100;
                effectConditionMarkerLabel.y = -80;

                effectConditionMarkerLabel.color = TEXT_COLOR;
                effectConditionMarkerLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.45f;

                effectContainer.AddChild( effectConditionMarkerLabel );

                FLabel effectConditionValueLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, parent.duringHitEffect.condition.description );

                effectConditionValueLabel.anchorX = 0;
                effectConditionValueLabel.anchorY = 1;
                effectConditionValueLabel.x = -95;
                effectConditionValueLabel.y = -100;

                effectConditionValueLabel.color = HIGHLIGHT_TEXT_COLOR;
                effectConditionValueLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.35f;

                effectContainer.AddChild( effectConditionValueLabel );
            }

            FLabel timingLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, "(Applies during hit)" );

            timingLabel.y = -144;
            timingLabel.color = TEXT_COLOR;
            timingLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.25f;

            effectContainer.AddChild( timingLabel );

            _effectContainerList.Add( effectContainer );
        }

        // Same page layout again, built from the after-hit effect, and appended after the
        // during-hit page so cycling follows hit order.
        if ( parent.afterHitEffect != null )
        {
            FContainer effectContainer = new FContainer();

            FLabel outcomeMarkerLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, "Effect:" );

            outcomeMarkerLabel.anchorX = 0;
            outcomeMarkerLabel.anchorY = 1;
            outcomeMarkerLabel.x = -100;
            outcomeMarkerLabel.y = -20;

            outcomeMarkerLabel.color = TEXT_COLOR;
            outcomeMarkerLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.45f;

            effectContainer.AddChild( outcomeMarkerLabel );

            FLabel outcomeValueLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, parent.afterHitEffect.result.description );

            outcomeValueLabel.anchorX = 0;
            outcomeValueLabel.anchorY = 1;
            outcomeValueLabel.x = -95;
            outcomeValueLabel.y = -40;

            outcomeValueLabel.color = HIGHLIGHT_TEXT_COLOR;
            outcomeValueLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.35f;

            effectContainer.AddChild( outcomeValueLabel );

            if ( parent.afterHitEffect.condition != null )
            {
                FLabel effectConditionMarkerLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, "Condition:" );

                effectConditionMarkerLabel.anchorX = 0;
                effectConditionMarkerLabel.anchorY = 1;
                effectConditionMarkerLabel.x = -100;
                effectConditionMarkerLabel.y = -80;

                effectConditionMarkerLabel.color = TEXT_COLOR;
                effectConditionMarkerLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.45f;

                effectContainer.AddChild( effectConditionMarkerLabel );

                FLabel effectConditionValueLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, parent.afterHitEffect.condition.description );

                effectConditionValueLabel.anchorX = 0;
                effectConditionValueLabel.anchorY = 1;
                effectConditionValueLabel.x = -95;
                effectConditionValueLabel.y = -100;

                effectConditionValueLabel.color = HIGHLIGHT_TEXT_COLOR;
                effectConditionValueLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.35f;

                effectContainer.AddChild( effectConditionValueLabel );
            }

            FLabel timingLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, "(Applies after hit)" );

            timingLabel.y = -144;
            timingLabel.color = TEXT_COLOR;
            timingLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.25f;

            effectContainer.AddChild( timingLabel );

            _effectContainerList.Add( effectContainer );
        }

        // A plain description becomes its own last page, with a single value label and no caption
        // or timing note.
        if ( parent.cardDescription != null )
        {
            FContainer effectContainer = new FContainer();

            FLabel descriptionValueLabel = new FLabel( UIConstants.SHADOW_FONT_NAME, parent.cardDescription );

            descriptionValueLabel.anchorX = 0;
            descriptionValueLabel.anchorY = 1;
            descriptionValueLabel.x = -90;
            descriptionValueLabel.y = -30;

            descriptionValueLabel.color = HIGHLIGHT_TEXT_COLOR;
            descriptionValueLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.35f;

            effectContainer.AddChild( descriptionValueLabel );

            _effectContainerList.Add( effectContainer );
        }

        // The divider and the cycle arrow are created only when there is something to cycle; with
        // zero or one page, _cycleEffectButton stays null and no release handler is attached.
        if ( _effectContainerList.Count > 1 )
        {
            FSprite divider = new FSprite( "combat_card_divider" );

            AddChild( divider );

            _cycleEffectButton = new ChangeElementButton( "combat_card_cycle_arrow", "combat_card_cycle_arrow_pressed" );

            _cycleEffectButton.x = 90;
            _cycleEffectButton.y = -40;

            // Scales the arrow to 60 units wide whatever its source size; a 120 pixel wide source
            // gives a scale of 0.5.
            _cycleEffectButton.scale = 60 / _cycleEffectButton.backgroundSprite.element.sourceSize.x;

            _cycleEffectButton.SignalRelease += HandleCycleEffectRelease;

            AddChild( _cycleEffectButton );
        }

        // Only the first page is attached at build time, which matches
        // _currentEffectContainerIndex starting at 0. A card with no effects and no description
        // shows no page.
        if ( _effectContainerList.Count > 0 )
        {
            AddChild( _effectContainerList[ 0 ] );
        }
    }

    /// <summary>
    /// Starts a page change: picks the next index with wrap-around, so with three pages the order
    /// is 0, 1, 2, 0, then fades the current page out over 0.2 seconds. The page swap itself
    /// happens in the completion callback.
    /// </summary>
    protected void HandleCycleEffectRelease( Button button )
    {
        FContainer currentEffectContainer = _effectContainerList[ _currentEffectContainerIndex ];

        _nextEffectContainerIndex = _currentEffectContainerIndex + 1;

        if ( _nextEffectContainerIndex >= _effectContainerList.Count )
        {
            _nextEffectContainerIndex = 0;
        }

        GoTweenConfig fadeOutConfig = new GoTweenConfig();
        fadeOutConfig.floatProp( "alpha", 0f, false );
        fadeOutConfig.onComplete( FadeOutEffectContainerComplete );

        Go.to( currentEffectContainer, 0.2f, fadeOutConfig );
    }

    /// <summary>
    /// Runs when the fade-out ends: detaches the old page, attaches the next one at alpha 0 and
    /// fades it in over 0.2 seconds. The current index is advanced last, because the first lookup
    /// above still needs the old index to find the page to remove.
    /// </summary>
    protected void FadeOutEffectContainerComplete( AbstractGoTween tween )
    {
        FContainer currentEffectContainer = _effectContainerList[ _currentEffectContainerIndex ];
        currentEffectContainer.RemoveFromContainer();

        FContainer nextEffectContainer = _effectContainerList[ _nextEffectContainerIndex ];
        nextEffectContainer.alpha = 0;
        AddChild( nextEffectContainer );

        GoTweenConfig fadeInConfig = new GoTweenConfig();
        fadeInConfig.floatProp( "alpha", 1f, false );

        Go.to( nextEffectContainer, 0.2f, fadeInConfig );

        _currentEffectContainerIndex = _nextEffectContainerIndex;
    }
}
