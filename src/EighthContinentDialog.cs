/*
 * Builds a fixed 270 by 360 notepaper dialog with a title, a close cross and a single-page browser
 * filled from a text resource, and animates it in and out. SetScale only records the target scale.
 * Show adds the dialog to a parent at zero alpha and scale and tweens up to that target. Hide
 * tweens back to zero and detaches the dialog when done. Each cancels any running tween first, so
 * a single tween drives alpha and scale.
 */
using UnityEngine;

/// <summary>
/// Base class for 8c dialogs. Provides a framework for background,
/// title, content and close button, and showing and hiding tweens.
/// </summary>
public class EighthContinentDialog : FContainerDialog
{
    public const float SHOW_HIDE_TWEEN_DURATION = 0.5f;
    
	protected string _title;
	protected string _contentResourcePath;
	
	protected FSprite _backgroundSprite;
	protected FLabel _titleLabel;
    protected FContainerBrowser _contentBrowser;
	protected Button _closeButton;
	
	/// <summary>
	/// Defaults to 0, so SetScale must run before Show or the dialog tweens to zero size.
	/// </summary>
	protected float _targetScale;
	protected GoTween _showTween;
	protected GoTween _hideTween;
    
	/// <summary>
	/// Builds no children; a subclass using this constructor must create them itself.
	/// </summary>
	public EighthContinentDialog() : base(UIConstants.DIALOG_STYLE)
	{
	}

    /// <summary>
    /// CreateAndAddChildren runs inside this base constructor, so an override executes before the
    /// subclass constructor body.
    /// </summary>
    public EighthContinentDialog(string title, string contentResourcePath, Style style=null) : base(style)
    {
        _title = title;
        _contentResourcePath = contentResourcePath;
        CreateAndAddChildren();
    }

    public override float GetWidth()
    {
    	return 270;
    }
    
    public override float GetHeight()
    {
    	return 360f;
    }
	
	public override void SetScale(float scalingFactor)
	{
		_targetScale = scalingFactor;
	}
    
    public override void Show(FContainer parent) 
    {
		this.alpha = 0;
		this.scale = 0;
        parent.AddChild(this);  
        
        if(_showTween != null)
        {
            _showTween.destroy();
        }
        
        if(_hideTween != null)
        {
            _hideTween.destroy();
        }
        
        GoTweenConfig config = new GoTweenConfig();
        config.setDelay(0);
        config.floatProp("alpha", 1);
		config.floatProp("scale", _targetScale);
        
        config.setEaseType( GoEaseType.QuadOut);
        
        _showTween = Go.to(this, SHOW_HIDE_TWEEN_DURATION, config);
    }
    
    //overriding with blank function, so showing tween settings are exclusive to this class.
    public override void Show()
    {
    }
    
    public override void Hide() 
    {
        if(_showTween != null)
        {
            _showTween.destroy();
        }
        
        if(_hideTween != null)
        {
            _hideTween.destroy();
        }
        
        GoTweenConfig config = new GoTweenConfig();
        config.setDelay(0);
        config.floatProp("alpha", 0);
        config.floatProp("scale", 0);
        
        config.setEaseType( GoEaseType.QuadIn);
        config.onComplete(HideComplete);
        
        _hideTween = Go.to(this, SHOW_HIDE_TWEEN_DURATION, config);
    }
    
    protected virtual void CreateAndAddChildren()
    {
        _backgroundSprite = new FSprite("notepaper");
        _backgroundSprite.scaleX = GetWidth()/_backgroundSprite.element.sourceSize.x;
        _backgroundSprite.scaleY = GetHeight()/_backgroundSprite.element.sourceSize.y;
		AddChild(_backgroundSprite);
		
		_titleLabel = new FLabel(_style.fontNameBoldItalic, _title);
		_titleLabel.x = 0;
		// Title sits 18 below the top edge: 360/2 - 18 = 162.
		_titleLabel.y = GetHeight()/2 - 18;
		_titleLabel.color = _style.textColor;
		_titleLabel.scale = _style.defaultLabelScale * 0.5f;
		AddChild(_titleLabel);
		
		_closeButton = new ChangeColorButton("cross", _style.color, _style.pressedColor);
		// The cross is centred 15 in from the top-right corner, at (120, 165), and scaled so its
		// art is 40 wide.
		_closeButton.x = GetWidth()/2 - 15;
		_closeButton.y = GetHeight()/2 - 15;
		_closeButton.scale = 40/_closeButton.backgroundSprite.element.sourceSize.x;
		_closeButton.SignalRelease += HandleCloseButtonSignalRelease;
		AddChild(_closeButton);
		
		_contentBrowser = new DialogSinglePageBrowser(_style);
		_contentBrowser.x = 0;
		_contentBrowser.y = -20;
		// Shifted down 20 and made 20 shorter so the text clears the title row.
		_contentBrowser.SetSize(GetWidth(), GetHeight()-20, margin: 0.03f, marginTop: 0.01f, marginBottom: 0.03f, marginLine: 0.1f);
		AddChild(_contentBrowser);
        
        // _contentResourcePath must name a TextAsset under Resources; otherwise the cast yields
        // null and reading text throws.
        _contentBrowser.SetContent((Resources.Load(_contentResourcePath) as TextAsset).text, false);
        _contentBrowser.UpdateLayout();
    }
    
	protected void HandleCloseButtonSignalRelease(Button button)
	{
		// Dismissal is requested through the shared behaviour's DialogId.NONE rather than by
		// calling Hide here.
		EighthContinentBehaviour.INSTANCE.ShowDialog(DialogId.NONE);
	}
	
	protected void HideComplete(AbstractGoTween tween)
    {
        RemoveFromContainer();
    }
    
}
