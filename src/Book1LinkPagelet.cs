/*
 * Shows an 80 by 80 tappable icon that opens a store link through Application.OpenURL when
 * released. The button only exists once Start has run, so nothing responds before that.
 */
using UnityEngine;

public class Book1LinkPagelet : FContainerPagelet {
    public Book1LinkPagelet() : base(UIConstants.STYLE) {
	}
    
    protected static string ANDROID_URL = "market://details?id=com.example.eighthcontinent1";
    protected static string ANDROID_FREE_URL = "market://details?id=com.example.eighthcontinent1free";
    protected static string IOS_FREE_URL = "itms-apps://itunes.apple.com/app/id000000000";
    
    public override float GetWidth() {
        return 80;
	}

	public override float GetHeight() {
        return 80;
	}

	public override void Start() {
        Button book1Button = new ChangeColorButton("book_1_icon", Color.white, UIConstants.STYLE.pressedColor);
        // Scales the icon so its source width fills the 80-unit width. For example, a 160-wide
        // element gets scale 0.5.
        book1Button.scale = GetWidth() / book1Button.backgroundSprite.element.sourceSize.x;
        book1Button.SignalRelease += HandleButtonSignalRelease;
        AddChild(book1Button);
    }
    
    protected void HandleButtonSignalRelease(Button button) {
        Application.OpenURL(ANDROID_URL);
    }
    
    public override void Stop() {
	}
}
