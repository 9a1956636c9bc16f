/*
 * Help dialog with linked pages and a back history. It builds its own children through the
 * childless base constructor and adds back and home buttons at the top left. The content browser
 * calls DocumentChanged after following a link, which pushes the page being left. Back pops and
 * reloads that page, and Home reloads the main help page and clears the history. The back button
 * is drawn at half alpha whenever the history is empty.
 */
using UnityEngine;
using System.Collections.Generic;

public class HelpDialog : EighthContinentDialog
{
    protected Stack<string> _textAssetResourceIdStack;
    protected string _currentTextAssetResourceId = "dialogs/help";

    protected Button _backButton;
    protected Button _homeButton;

    public HelpDialog() : base()
    {
        SetStyle(UIConstants.DIALOG_STYLE);
        
        _backgroundSprite = new FSprite("notepaper");
        _backgroundSprite.scaleX = GetWidth()/_backgroundSprite.element.sourceSize.x;
        _backgroundSprite.scaleY = GetHeight()/_backgroundSprite.element.sourceSize.y;
        AddChild(_backgroundSprite);
		
		_titleLabel = new FLabel(UIConstants.DIALOG_STYLE.fontNameBoldItalic, "Help");
		_titleLabel.x = 0;
		_titleLabel.y = GetHeight()/2 - 18;
		_titleLabel.color = _style.textColor;
		_titleLabel.scale = _style.defaultLabelScale * 0.5f;
		AddChild(_titleLabel);
		
		_closeButton = new ChangeColorButton("cross", _style.color, _style.pressedColor);
		_closeButton.x = GetWidth()/2 - 15;
		_closeButton.y = GetHeight()/2 - 15;
		_closeButton.scale = 40/_closeButton.backgroundSprite.element.sourceSize.x;
		_closeButton.SignalRelease += HandleCloseButtonSignalRelease;
		AddChild(_closeButton);
		
		_backButton = new ChangeColorButton("arrow_back", _style.color, _style.pressedColor);
		// Back sits at x = -120 and home at -80, 40 apart, mirroring the cross at the top right.
		_backButton.x = -(GetWidth()/2) + 15;
		_backButton.y = GetHeight()/2 - 15;
		// Sized from the close button's source art, as is the home button.
		_backButton.scale = 40/_closeButton.backgroundSprite.element.sourceSize.x;
		_backButton.SignalRelease += HandleBackButtonSignalRelease;
        _backButton.alpha = 0.5f;
		AddChild(_backButton);
        
		_homeButton = new ChangeColorButton("home", _style.color, _style.pressedColor);
		_homeButton.x = -(GetWidth()/2) + 55;
		_homeButton.y = GetHeight()/2 - 15;
		_homeButton.scale = 40/_closeButton.backgroundSprite.element.sourceSize.x;
		_homeButton.SignalRelease += HandleHomeButtonSignalRelease;
		AddChild(_homeButton);

		// Passes this dialog so link navigation is reported back through DocumentChanged.
		_contentBrowser = new HelpDialogSinglePageBrowser(this, _style);
		_contentBrowser.x = 0;
		_contentBrowser.y = -20;
		_contentBrowser.SetSize(GetWidth(), GetHeight()-20, margin: 0.03f, marginTop: 0.01f, marginBottom: 0.03f, marginLine: 0.1f);
		AddChild(_contentBrowser);
        
        _textAssetResourceIdStack = new Stack<string>();
    }

    public void Home()
    {
        _contentBrowser.SetContent((Resources.Load("dialogs/help") as TextAsset).text, true);
        _currentTextAssetResourceId = "dialogs/help";
        _textAssetResourceIdStack.Clear();
        _backButton.alpha = 0.5f;
    }
    
    public void DocumentChanged(string textAssetResourceId)
    {
        // Pushing before replacing lets Back return to the page being left; from dialogs/help,
        // opening page A leaves the stack holding dialogs/help and current set to A.
        _textAssetResourceIdStack.Push(_currentTextAssetResourceId);
        _currentTextAssetResourceId = textAssetResourceId;
        _backButton.alpha = 1.0f;
    }
    
    protected void HandleBackButtonSignalRelease(Button button)
    {
        // With an empty history Back does nothing.
        if(_textAssetResourceIdStack.Count > 0)
        {
            string prevAssetResourceId = _textAssetResourceIdStack.Pop();
            _contentBrowser.SetContent((Resources.Load(prevAssetResourceId) as TextAsset).text, true);
            _currentTextAssetResourceId = prevAssetResourceId;
            // Dim the button again once the last entry is popped.
            if(_textAssetResourceIdStack.Count == 0)
            {
                _backButton.alpha = 0.5f;
            }
        }
    }
    
    protected void HandleHomeButtonSignalRelease(Button button)
    {
        Home();
    }
}
