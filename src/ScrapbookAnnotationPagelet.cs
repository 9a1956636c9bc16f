/*
 * Builds a 128-by-128 scrapbook annotation from string parameters that are set before Start runs:
 * "text", "img", "background" and "angle". Start looks up the named browser background for tint,
 * font and label style, optionally draws the image, and adds the label on top of it in one holder
 * container.
 */
using UnityEngine;

public class ScrapbookAnnotationPagelet : FContainerPagelet
{
    protected FContainer _holder;
    protected string _browserBackgroundName = null;
    protected string _backgroundElementName = null;
    protected string _text;
    
    public ScrapbookAnnotationPagelet() : base(UIConstants.STYLE)
    {
        
    }
    
    public override void SetConfigParameter(string name, string value)
    {
        base.SetConfigParameter(name, value);
        
        if ("text".Equals(name))
        {
            // Underscores become spaces and carets become line breaks, so "Hi_there^x" shows "Hi
            // there" with "x" on the next line.
            _text = value.Replace('_', ' ').Replace('^', '\n');
        }
        else if ("img".Equals(name))
        {
            _backgroundElementName = value;
        }
        else if ("background".Equals(name))
        {
            _browserBackgroundName = value;   
        }
        else if ("angle".Equals(name))
        {
            // float.Parse throws if the value is not a number.
            this.rotation = float.Parse(value);
        }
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
        ScrapbookBrowserBackground browserBackground = ScrapbookBrowserBackground.GetByName(_browserBackgroundName);

        _holder = new FContainer();
        AddChild(_holder);
        
        if (_backgroundElementName != null)
        {
            FSprite background = new FSprite(_backgroundElementName);
            background.color = browserBackground.style.color;
            _holder.AddChild(background);
            // The holder takes the smaller of the two ratios so the image fits inside 128 by 128
            // without distortion; for example, 256 by 64 gives 0.5 and 2, so 0.5 is used. The
            // label is inside the holder, so it scales as well. Without an image, the holder keeps
            // its default scale.
            float scale1 = 128.0f / background.element.sourceSize.x;
            float scale2 =  128.0f / background.element.sourceSize.y;
            if (scale1 < scale2) _holder.scale = scale1; 
            else _holder.scale = scale2;
        }
        
        FLabel label = new FLabel(browserBackground.style.fontNameNormal, _text);
        label.scale = browserBackground.style.defaultLabelScale;
        label.color = browserBackground.style.textColor;
        _holder.AddChild(label);
    }
    
    public override void Stop()
    {
        
    }
}
