/*
 * Shows a sample label whose size previews the font scale preference. The label scale is divided
 * by the pagelet's own scale, so scaling the container leaves the on-screen text size unchanged.
 * While on stage it checks each frame and resizes the label when either scale changes.
 */
using UnityEngine;

public class FontScaleExampleTextPagelet : FContainerPagelet
{
    protected float scaleShowing;
    protected float fontScaleShowing;
    
    protected FLabel label;
    
    public FontScaleExampleTextPagelet() : base(UIConstants.STYLE)
    {
        scaleShowing = this.scale;
        fontScaleShowing = Preferences.GetFontScaleProportion();
        
        label = new FLabel(_style.fontNameNormal, "Example text");
        label.color = UIConstants.DEFAULT_TEXT_COLOR;
        this.AddChild(label);
        
        // Quadratic in the proportion, from 0.5 at 0 to 2.0 at 1; for example 0.5 gives
        // 0.5*0.5*1.5 + 0.5 = 0.875.
        float actualScale = fontScaleShowing*fontScaleShowing*1.5f + 0.5f;
        label.scale = actualScale * UIConstants.STYLE.defaultBrowserTextScale / scale;
    }
    
    public override void HandleAddedToStage()
    {
        base.HandleAddedToStage();
        // Subscribed only while on stage, and removal unsubscribes, so a detached pagelet gets no
        // frame callbacks.
        Futile.instance.SignalUpdate += HandleUpdate;
    }
    
    public override void HandleRemovedFromStage()
    {
        base.HandleRemovedFromStage();
        Futile.instance.SignalUpdate -= HandleUpdate;
    }
    
    public void HandleUpdate()
    {
        if(this.scaleShowing != this.scale || fontScaleShowing != Preferences.GetFontScaleProportion())
        {
            scaleShowing = this.scale;
            float defaultTextScale = EighthContinentBrowserConstants.GetDefaultTextScale(UIConstants.STYLE);
            label.scale = defaultTextScale / this.scale;
        }
    }

    public override float GetWidth()
    {
        return 600f;
    }

    public override float GetHeight()
    {
        return 60;
    }
}
