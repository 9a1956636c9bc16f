/*
 * Plays a short effect when an item is added: the item's icon arcs and shrinks toward a fixed
 * endpoint while a backpack sprite grows toward that point and then retreats. One shared instance
 * is the container for these temporary sprites. Each sprite is stored under a fresh integer id
 * that is also given to the last tween of its animation, and AnimationEffectFinished uses that id
 * to detach the sprite. Separate ids let overlapping effects run at once.
 */
using System.Collections.Generic;

public class InventoryItemAddedAnimationEffectManager : FContainer
{
    /// <summary>
    /// Maps a tween id to the sprite that tween finishes. Entries exist only from
    /// AddInventoryItemEffect until the matching completion callback.
    /// </summary>
    protected Dictionary<int, FSprite> spriteDictionary;

    protected InventoryItemAddedAnimationEffectManager ()
    {
        spriteDictionary = new Dictionary<int, FSprite> ();
    }

    /// <summary>
    /// The constructor is protected, so this instance is how other code reaches the manager.
    /// </summary>
    public static InventoryItemAddedAnimationEffectManager INSTANCE = new InventoryItemAddedAnimationEffectManager ();

    /// <summary>
    /// Each call increments this twice, so the first call uses 1001 for the item and 1002 for the
    /// backpack. This keeps keys unique for Dictionary.Add.
    /// </summary>
    protected int tweenId = 1000;

    public void AddInventoryItemEffect (InventoryItem inventoryItem, float initialX, float initialY, float initialScale)
    {
        tweenId++;

        FSprite itemSprite = new FSprite (inventoryItem.iconReference);
        // Makes an icon 256 units tall end ADD_INVENTORY_ITEM_EFFECT_END_SIZE tall. Unlike the
        // backpack below, it does not read the icon's real size.
        float endScale = UIConstants.ADD_INVENTORY_ITEM_EFFECT_END_SIZE / 256f;
        float peakScale = initialScale * 1.5f;
        itemSprite.x = initialX;
        itemSprite.y = initialY;
        itemSprite.scale = initialScale;
        AddChild (itemSprite);
        spriteDictionary.Add (tweenId, itemSprite);

        float xDistance = UIConstants.ADD_INVENTORY_ITEM_EFFECT_ENDPOINT.x - initialX;
        float yDistance = UIConstants.ADD_INVENTORY_ITEM_EFFECT_ENDPOINT.y - initialY;

        // The path bends: x covers a third of the gap while y first moves a sixth of the gap away
        // from the endpoint. Start (100, 300) with endpoint (400, 0) gives the midpoint (200,
        // 350).
        float itemInterx = initialX + xDistance / 3;
        float itemIntery = initialY - yDistance / 6;
        // ITEM X ANIMATION

        // Led by X
        GoTweenConfig itemMoveConfig1 = new GoTweenConfig ();
        // The X and Y chains play in parallel, each 0.25 s then 0.5 s, so both axes reach the
        // endpoint together after 0.75 s with different easing.
        itemMoveConfig1.floatProp ("x", itemInterx);
        itemMoveConfig1.setEaseType (GoEaseType.Linear);
        GoTween itemMoveTween1 = new GoTween (itemSprite, 0.25f, itemMoveConfig1);

        GoTweenConfig itemMoveConfig2 = new GoTweenConfig ();
        itemMoveConfig2.floatProp ("x", UIConstants.ADD_INVENTORY_ITEM_EFFECT_ENDPOINT.x);
        itemMoveConfig2.setEaseType (GoEaseType.Linear);
        GoTween itemMoveTween2 = new GoTween (itemSprite, 0.5f, itemMoveConfig2);

        GoTweenChain itemXChain = new GoTweenChain ();
        itemXChain.append (itemMoveTween1);
        itemXChain.append (itemMoveTween2);
        itemXChain.autoRemoveOnComplete = true;
        itemXChain.play ();

        // ITEM Y/SCALE ANIMATION

        // Led by Y
        GoTweenConfig itemMoveConfig3 = new GoTweenConfig ();
        itemMoveConfig3.floatProp ("y", itemIntery);
        // Scale travels with y, swelling to 1.5 times the start, then shrinking to endScale.
        itemMoveConfig3.floatProp ("scale", peakScale);
        itemMoveConfig3.setEaseType (GoEaseType.QuadOut);
        GoTween itemMoveTween3 = new GoTween (itemSprite, 0.25f, itemMoveConfig3);

        GoTweenConfig itemMoveConfig4 = new GoTweenConfig ();
        itemMoveConfig4.floatProp ("y", UIConstants.ADD_INVENTORY_ITEM_EFFECT_ENDPOINT.y);
        itemMoveConfig4.floatProp ("scale", endScale);
        itemMoveConfig4.setEaseType (GoEaseType.QuadIn);
        // Only this tween carries the id and callback; the X chain ends at the same moment and
        // needs neither.
        itemMoveConfig4.onComplete (AnimationEffectFinished);
        GoTween itemMoveTween4 = new GoTween (itemSprite, 0.5f, itemMoveConfig4);
        itemMoveTween4.id = tweenId;

        GoTweenChain itemYChain = new GoTweenChain ();
        itemYChain.append (itemMoveTween3);
        itemYChain.append (itemMoveTween4);
        itemYChain.autoRemoveOnComplete = true;
        itemYChain.play ();


        tweenId++;

        FSprite packSprite = new FSprite ("backpack");
        // Uses the texture's source height, so the backpack ends END_SIZE tall whatever its image
        // size.
        float packEndScale = UIConstants.ADD_INVENTORY_ITEM_EFFECT_END_SIZE / packSprite.element.sourceSize.y;
        float packStartScale = packEndScale / 5;

        packSprite.x = UIConstants.ADD_INVENTORY_ITEM_EFFECT_BACKPACK_STARTPOINT.x;
        packSprite.y = UIConstants.ADD_INVENTORY_ITEM_EFFECT_BACKPACK_STARTPOINT.y;
        packSprite.alpha = 0.5f;
        packSprite.scale = packStartScale;
        AddChild (packSprite);
        spriteDictionary.Add (tweenId, packSprite);


        GoTweenConfig packEnterEffect = new GoTweenConfig ();
        packEnterEffect.floatProp ("x", UIConstants.ADD_INVENTORY_ITEM_EFFECT_ENDPOINT.x);
        packEnterEffect.floatProp ("y", UIConstants.ADD_INVENTORY_ITEM_EFFECT_ENDPOINT.y);
        packEnterEffect.floatProp ("alpha", 1.0f);
        packEnterEffect.floatProp ("scale", packEndScale);
        packEnterEffect.setEaseType (GoEaseType.Linear);
        GoTween packAnimationEnterTween = new GoTween (packSprite, 0.5f, packEnterEffect);

        GoTweenConfig packExitEffect = new GoTweenConfig ();

        packExitEffect.floatProp ("x", UIConstants.ADD_INVENTORY_ITEM_EFFECT_BACKPACK_STARTPOINT.x);
        packExitEffect.floatProp ("y", UIConstants.ADD_INVENTORY_ITEM_EFFECT_BACKPACK_STARTPOINT.y);
        packExitEffect.floatProp ("alpha", 0.5f);
        packExitEffect.floatProp ("scale", packStartScale);
        packExitEffect.setEaseType (GoEaseType.Linear);
        // Removes the backpack 1.25 s after the call: 0.5 s in, a 0.25 s hold, then 0.5 s out.
        packExitEffect.onComplete (AnimationEffectFinished);
        GoTween packAnimationExitTween = new GoTween (packSprite, 0.5f, packExitEffect);
        packAnimationExitTween.id = tweenId;

        GoTweenChain packAnimationChain = new GoTweenChain ();
        packAnimationChain.append (packAnimationEnterTween);
        packAnimationChain.appendDelay (0.25f);
        packAnimationChain.append (packAnimationExitTween);
        packAnimationChain.play ();
    }

    protected void AnimationEffectFinished (AbstractGoTween tween)
    {
        FSprite sprite = null;
        // An unknown id leaves sprite null, so a second callback for the same id does nothing.
        spriteDictionary.TryGetValue (tween.id, out sprite);
        if (sprite != null) {
            sprite.RemoveFromContainer ();
            spriteDictionary.Remove (tween.id);
        }
    }
}
