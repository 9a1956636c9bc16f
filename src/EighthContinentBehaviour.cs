/*
 * Runs the whole app from one Unity behaviour. Start sets up Futile, loads atlases and fonts, and
 * stacks layers on the stage: screens, toasts, achievements, dialogs. It then creates the story,
 * the pagelet registry and both page browsers, loads the saved bookmark and shows the title
 * screen. Each frame, Update turns the Escape, Menu and plus/minus keys into dialog, PDA or
 * font-scale actions, depending on the current screen. ShowScreen keeps exactly one screen on the
 * stage, and ShowDialog keeps at most one dialog, fading a tap-blocking background and suspending
 * pagelets while one is open. Toasts and achievement banners are tween-driven overlays that take
 * themselves down when their tweens end, and other code reaches all of this through the static
 * INSTANCE set in Start.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Main behaviour class.
/// </summary>
public class EighthContinentBehaviour : MonoBehaviour, OptionSelectionListener {
	
	// the instance
	public static EighthContinentBehaviour INSTANCE;

	// top-level layers
	FContainer screenLayer;
	/// <summary>
	/// Holds toastContainer only while a toast is on screen; ShowToast and ToastFadeComplete detach
	/// it.
	/// </summary>
	FContainer toastLayer;
	/// <summary>
	/// Holds achievement banner containers until the ClearAchievements callback empties it.
	/// </summary>
	FContainer achievementsLayer;
	/// <summary>
	/// Gets the background button first and each dialog later through Show(dialogLayer), so dialogs
	/// sit above the background that swallows taps.
	/// </summary>
	FContainer dialogLayer;
	
	// current screen id
	ScreenId currentScreenId;
	
	// current screen
	BaseScreen currentScreen;
	
	// current dialog id
	DialogId currentDialogId;
	
	// current dialog instance
	EighthContinentDialog currentDialog;
	
	// background to stop taps
	Button dialogLayerBackgroundButton;
	
	// toast
	FContainer toastContainer;
	/// <summary>
	/// Built once in Start and reused by every toast; HandleResize sizes the toast from its source
	/// size.
	/// </summary>
	FSprite toastSprite;
	/// <summary>
	/// Replaced on every ShowToast; the previous label is removed first.
	/// </summary>
	FLabel toastLabel;
	/// <summary>
	/// Shared by every toast: wait 3 seconds, fade alpha linearly to 0, then call
	/// ToastFadeComplete.
	/// </summary>
	GoTweenConfig toastFadeTweenConfig;
	/// <summary>
	/// Fade of the toast now showing, destroyed when a newer toast replaces it so the old fade
	/// stops acting on the reused container.
	/// </summary>
	GoTween toastFadeTween;
	
	// story data
	public EighthContinentStory story;
	
	// the currently selected bookmark (or null if no game)
	public EighthContinentBookmark currentBookmark;
	
	// the pagelet registry
	public PageletRegistry pageletRegistry;
	
	// the page browser
	public EighthContinentSinglePageBrowser singlePageBrowser;
	/// <summary>
	/// Both browsers share one pagelet registry; ShowDialog suspends or resumes the double browser
	/// in landscape and the single browser otherwise.
	/// </summary>
	public EighthContinentDoublePageBrowser doublePageBrowser;
	
	// the pda
	public Pda pda;
	
	// the soundplayer
	public SoundPlayer soundPlayer;
	
	// the scrapbook page content resource path, changed when showing a scrapbook entry
	public string scrapbookPageContentResourcePath;
	
	// Use this for initialization
	void Start () {
		// set singleton
		INSTANCE = this;
		
		// initialise futile
		FutileParams futileParams = new FutileParams(true, true, true, true);
		// A single resolution level with display and resource scale 1.0.
		futileParams.AddResolutionLevel(480.0f, 1.0f, 1.0f, "");
		// A centre origin puts (0,0) at the middle of the screen, which is why later positions are
		// offsets such as GAME_HEIGHT * 0.5.
		futileParams.origin = new Vector2(0.5f,0.5f);
		Futile.instance.Init(futileParams);
		// Any stored orientation other than the two constants leaves Futile's orientation settings
		// untouched.
		if (Preferences.GetScreenOrientation() == Preferences.SCREEN_ORIENTATION_PORTRAIT) {
			Futile.screen.AllowPortraitOnly();
		} else if (Preferences.GetScreenOrientation() == Preferences.SCREEN_ORIENTATION_LANDSCAPE) {
			Futile.screen.AllowLandscapeOnly();
		}

		// load atlases
		Futile.atlasManager.LoadAtlas("Atlases/8c_main");
		Futile.atlasManager.LoadAtlas("Atlases/8c_illustrations");
		Futile.atlasManager.LoadAtlas("Atlases/8c_fight");
		Futile.atlasManager.LoadAtlas("Atlases/8c_minigames");
		Futile.atlasManager.LoadAtlas("Atlases/8c_scrapbook");
		Futile.atlasManager.LoadAtlas("Atlases/8c_pda");
		
		// load fonts
		Futile.atlasManager.LoadFont("Droid_Sans_32", "Droid_Sans_32", "Atlases/Droid_Sans_32", 0, 0);
		Futile.atlasManager.LoadFont("Droid_Sans_32_bold", "Droid_Sans_32_bold", "Atlases/Droid_Sans_32_bold", 0, 0);
		Futile.atlasManager.LoadFont("Gentium_46_normal", "Gentium_46_normal", "Atlases/Gentium_46_normal", 0, 0);
		Futile.atlasManager.LoadFont("Gentium_46_bold", "Gentium_46_bold", "Atlases/Gentium_46_bold", 0, 0);
		Futile.atlasManager.LoadFont("Gentium_46_italic", "Gentium_46_italic", "Atlases/Gentium_46_italic", 0, 0);
		Futile.atlasManager.LoadFont("Gentium_46_bolditalic", "Gentium_46_bolditalic", "Atlases/Gentium_46_bolditalic", 0, 0);
		Futile.atlasManager.LoadFont("Gentium_46_outline_bold", "Gentium_46_outline_bold", "Atlases/Gentium_46_outline_bold", 0, 0);
		Futile.atlasManager.LoadFont("dirtydarren_46", "dirtydarren_46", "Atlases/dirtydarren_46", 0, 0);
		Futile.atlasManager.LoadFont("bobsfrantic_46", "bobsfrantic_46", "Atlases/bobsfrantic_46", 0, 0);
		Futile.atlasManager.LoadFont("Daniel_46", "Daniel_46", "Atlases/Daniel_46", 0, 0);
		Futile.atlasManager.LoadFont("Jenna_sue_46", "Jenna_sue_46", "Atlases/Jenna_sue_46", 0, 0);
		Futile.atlasManager.LoadFont("Bringshoot_46", "Bringshoot_46", "Atlases/Bringshoot_46", 0, 0);
		Futile.atlasManager.LoadFont("Freehand_46", "Freehand_46", "Atlases/Freehand_46", 0, 0);
		Futile.atlasManager.LoadFont("Underwood_Champion_46", "Underwood_Champion_46", "Atlases/Underwood_Champion_46", 0, 0);
		
		// create utility classes
		soundPlayer = new SoundPlayer();
		Preferences.Init();
		// Only the true case changes anything; otherwise the system sleep timeout is left as it
		// is.
		if (Preferences.IsKeepScreenAwake()) {
			Screen.sleepTimeout = SleepTimeout.NeverSleep;
		}
		
		// setup UIConstants
		UIConstants.Init();
		
		// create containers
		screenLayer = new FContainer();
		// Layers are added in this order, so toasts draw over screens, achievements over toasts,
		// dialogs over those, and the inventory animation manager over everything.
		Futile.stage.AddChild(screenLayer);
		toastLayer = new FContainer();
		Futile.stage.AddChild(toastLayer);
		achievementsLayer = new FContainer();
		Futile.stage.AddChild(achievementsLayer);
		dialogLayer = new FContainer();
		Futile.stage.AddChild(dialogLayer);
		Futile.stage.AddChild(InventoryItemAddedAnimationEffectManager.INSTANCE);
		
		// create story
		story = new EighthContinentStory();
		
		// create registry
		pageletRegistry = new PageletRegistry();

		// create singleton browsers
		singlePageBrowser = new EighthContinentSinglePageBrowser();
		// Paging flags are copied from preferences only here.
		singlePageBrowser.pageletRegistry = pageletRegistry;
		singlePageBrowser.isTapPagingEnabled = Preferences.IsTapPagingEnabled();
		singlePageBrowser.isSwipePagingEnabled = Preferences.IsSwipePagingEnabled();
		
		doublePageBrowser = new EighthContinentDoublePageBrowser();
		doublePageBrowser.pageletRegistry = pageletRegistry;
		doublePageBrowser.isTapPagingEnabled = Preferences.IsTapPagingEnabled();
		doublePageBrowser.isSwipePagingEnabled = Preferences.IsSwipePagingEnabled();

		// load up saved bookmark
		currentBookmark = Preferences.LoadTitleBookmark();
		
		// create main toast elements
		toastContainer = new FContainer();
		// The sprite must exist before the HandleResize call below, which reads
		// toastSprite.element.sourceSize.
		toastSprite = new FSprite("toast");
        toastContainer.AddChild(toastSprite);
		// The Go.to call in ShowToast supplies the 1 second duration, so a toast lasts about 4
		// seconds in all.
		toastFadeTweenConfig = new GoTweenConfig();
		toastFadeTweenConfig.setDelay(3.0f);
		toastFadeTweenConfig.floatProp("alpha", 0, false);
		toastFadeTweenConfig.setEaseType(GoEaseType.Linear);
		toastFadeTweenConfig.onComplete(ToastFadeComplete);
		// Every resize reruns HandleResize; the direct call applies the starting size once.
		Futile.screen.SignalResize += delegate { HandleResize(); };
		HandleResize();
		
		// create dialog background button
		dialogLayerBackgroundButton = new ChangeElementButton("dialog_layer_background", "dialog_layer_background");
		dialogLayerBackgroundButton.scale = 300;
        dialogLayerBackgroundButton.isVisible = false;
        dialogLayer.AddChild(dialogLayerBackgroundButton);
		
		// show the first screen
		ShowScreen(ScreenId.TITLE);
	}
	
	/// <summary>
	/// Polls keys each frame; screen ids other than TITLE and GAME get no key handling.
	/// </summary>
	void Update () {
		
		// handle the back button
		if (currentScreenId == ScreenId.TITLE) {
			// On the title screen, Escape first closes an open dialog and quits only when none is
			// open.
			if (Input.GetKeyDown(KeyCode.Escape)) {
				if (currentDialogId != DialogId.NONE) {
					// close the dialog
					ShowDialog(DialogId.NONE);
				} else {			
					Application.Quit();
				}
			} else if (Input.GetKeyDown(KeyCode.Menu)) {
				// Menu opens options only when no dialog is open; it never closes one.
				if (currentDialogId == DialogId.NONE) {
					ShowDialog(DialogId.OPTIONS);
				}
			}
		} else if (currentScreenId == ScreenId.GAME) {
			// In game, Escape undoes the topmost thing: an open dialog first, then a switched-on
			// PDA, and only then opens options.
			if (Input.GetKeyDown(KeyCode.Escape)) {
				if (currentDialogId != DialogId.NONE) {
					// close the dialog
					ShowDialog(DialogId.NONE);
				} else if (pda != null && pda.IsOn()) {
					pda.SetOn(false);
				} else {
					ShowDialog(DialogId.OPTIONS);
				}
			} else if (Input.GetKeyDown(KeyCode.Menu)) {
				if (currentDialogId == DialogId.NONE) {
					ShowDialog(DialogId.OPTIONS);
				}
			} else if (Input.GetKeyDown(KeyCode.Equals) || Input.GetKeyDown(KeyCode.Plus) || Input.GetKeyDown(KeyCode.KeypadPlus)) {
				float proportion = Preferences.GetFontScaleProportion();
				if (proportion < 1.0f) {
					proportion += 0.025f;
					if (proportion > 1.0f) {
						proportion = 1.0f;
					}
					Preferences.SetFontScaleProportion(proportion);
					UpdateLayout();
				}
			} else if (Input.GetKeyDown(KeyCode.Minus) || Input.GetKeyDown(KeyCode.KeypadMinus)) {
				// Lowers it by 0.025 with a floor of 0; for example 0.01 becomes -0.015 and is
				// clamped to 0.0.
				float proportion = Preferences.GetFontScaleProportion();
				if (proportion > 0.0f) {
					proportion -= 0.025f;
					if (proportion < 0.0f) {
						proportion = 0.0f;
					}
					Preferences.SetFontScaleProportion(proportion);
					UpdateLayout();
				}
			}
		}
	}
	
	/// <summary>
	/// Recomputes UIConstants for the new size and gives the rain, ash and snow managers the new
	/// game rectangle.
	/// </summary>
	public void HandleResize() {
		// update UIConstants
		UIConstants.Init();
		RainManager.INSTANCE.SetRainRect(UIConstants.GAME_RECT);
		AshManager.INSTANCE.SetAshRect(UIConstants.GAME_RECT);
		SnowManager.INSTANCE.SetSnowRect(UIConstants.GAME_RECT);
		
		// set toast scale
		if (Futile.screen.currentOrientation == ScreenOrientation.Portrait ||  Futile.screen.currentOrientation == ScreenOrientation.PortraitUpsideDown) {//portrait
			toastContainer.y = UIConstants.GAME_HEIGHT * (0.5f) - UIConstants.GAME_HEIGHT * 0.2f;
			toastContainer.scale = UIConstants.GAME_WIDTH * 0.6f / toastSprite.element.sourceSize.x;
		} else {
			toastContainer.y = UIConstants.GAME_HEIGHT * (0.5f) - UIConstants.GAME_HEIGHT * 0.2f;
			toastContainer.scale = UIConstants.GAME_HEIGHT * 0.2f / toastSprite.element.sourceSize.y;
		}
		
		// update the dialog if one is open
		if (currentDialog != null) {
			Debug.Log("resizing dialog, old scale = " + currentDialog.scale);
			float targetScaleHeight = UIConstants.GAME_HEIGHT / (currentDialog.GetHeight() * 1.02f);
			float targetScaleWidth = UIConstants.GAME_WIDTH / (currentDialog.GetWidth() * 1.02f);
			if (targetScaleHeight < targetScaleWidth) {
				currentDialog.SetScale(targetScaleHeight);
				currentDialog.scale = targetScaleHeight;
			} else {
				currentDialog.SetScale(targetScaleWidth);
				currentDialog.scale = targetScaleWidth;
			}
		}
	}
	
	/// <summary>
	/// Called after a font scale change; does nothing when no screen exists.
	/// </summary>
	public void UpdateLayout() {
		if (currentScreen != null) {
			currentScreen.UpdateLayout();
		}
	}
	
	/// <summary>
	/// Show a game screen.
	/// </summary>
	public void ShowScreen(ScreenId screenId) {
		// Asking for the current screen does nothing, so a screen is never rebuilt in place.
		if (currentScreenId == screenId) {
			return;
		}
		// Only TITLE and GAME build a screen; any other id leaves currentScreenId and the stage as
		// they are.
		BaseScreen newScreen = null;
		if (screenId == ScreenId.TITLE) {
			newScreen = new TitleScreen();
		} else if (screenId == ScreenId.GAME) {
			newScreen = new GameScreen();
		}
		if (newScreen != null) {
			currentScreenId = screenId;
			// The old screen is taken off before the new one is added, and Start runs only once
			// the new screen is on the stage.
			if (currentScreen != null) {
				screenLayer.RemoveChild(currentScreen);
			}
			currentScreen = newScreen;
			screenLayer.AddChild(currentScreen);
			
			currentScreen.Start();
		}
	}
	
	/// <summary>
	/// Show a dialog instance.
 	///
	/// Shows the specified dialog over the current one.
	/// </summary>
	public void ShowDialog(DialogId id) {
		
		// if the dialog is already open, exit
		if (currentDialogId == id) {
			// Re-requesting the open dialog does nothing, and so does ShowDialog(NONE) when no
			// dialog is open.
			return;
		}
		
		// hide the current dialog if there
		bool dialogAlreadyOpen = (currentDialog != null);
		if (dialogAlreadyOpen) {
			currentDialog.Hide();
			currentDialog = null;
			currentDialogId = DialogId.NONE;
			// if the new dialog is null, hide the background
			if (id == DialogId.NONE) {
				GoTweenConfig tweenConfig = new GoTweenConfig();
				tweenConfig.setDelay(0.0f);
				tweenConfig.floatProp("alpha", 0, false);
				tweenConfig.setEaseType(GoEaseType.QuadIn);
				tweenConfig.onComplete(HideDialogLayerBackgroundComplete);
				Go.to(dialogLayerBackgroundButton, 0.5f, tweenConfig);
			}
		}
		
		// construct the new dialog
		if (id == DialogId.SETTINGS) {
			currentDialog = new SettingsDialog();
			currentDialogId = DialogId.SETTINGS;
		} else if (id == DialogId.OPTIONS) {
			currentDialog = new OptionsDialog();
			currentDialogId = DialogId.OPTIONS;
		} else if (id == DialogId.LOAD_BOOKMARK) {
			currentDialog = new LoadBookmarkDialog();
			currentDialogId = DialogId.LOAD_BOOKMARK;
		} else if (id == DialogId.SAVE_BOOKMARK) {
			currentDialog = new SaveBookmarkDialog();
			currentDialogId = DialogId.SAVE_BOOKMARK;
		} else if (id == DialogId.CREDITS) {
			currentDialog = new CreditsDialog();
			currentDialogId = DialogId.CREDITS;
		} else if (id == DialogId.HELP) {
			// The help dialog is put on its home page before it is shown.
			currentDialog = new HelpDialog();
			((HelpDialog)currentDialog).Home();
			currentDialogId = DialogId.HELP;
		} else if (id == DialogId.PDA_HELP) {
			currentDialog = new PdaHelpDialog();
			currentDialogId = DialogId.PDA_HELP;
		} else if (id == DialogId.SCAVENGE_HELP) {
			currentDialog = new ScavengeHelpDialog();
			currentDialogId = DialogId.SCAVENGE_HELP;
		} else if (id == DialogId.FIGHT_HELP) {
			currentDialog = new FightHelpDialog();
			currentDialogId = DialogId.FIGHT_HELP;
		} else if (id == DialogId.HACK_HELP) {
			currentDialog = new HackHelpDialog();
			currentDialogId = DialogId.HACK_HELP;
		} else if (id == DialogId.VENDOR_HELP) {
			currentDialog = new VendorHelpDialog();
			currentDialogId = DialogId.VENDOR_HELP;
		} else if (id == DialogId.PERSUADE_HELP) {
			currentDialog = new PersuadeHelpDialog();
			currentDialogId = DialogId.PERSUADE_HELP;
		} else if (id == DialogId.MIND_BODY_OPTIONS_HELP) {
			currentDialog = new MindBodyOptionsHelpDialog();
			currentDialogId = DialogId.MIND_BODY_OPTIONS_HELP;
		} else if (id == DialogId.SCRAPBOOK) {
			// Callers set scrapbookPageContentResourcePath before asking for this dialog.
			currentDialog = new ScrapbookDialog(scrapbookPageContentResourcePath);
			currentDialogId = DialogId.SCRAPBOOK;
		} else if (id == DialogId.ACHIEVEMENTS) {
			currentDialog = new AchievementsDialog();
			currentDialogId = DialogId.ACHIEVEMENTS;
		}
		
		// scale and show
		if (currentDialog != null) {
			float targetScaleHeight = UIConstants.GAME_HEIGHT / (currentDialog.GetHeight() * 1.02f);
			float targetScaleWidth = UIConstants.GAME_WIDTH / (currentDialog.GetWidth() * 1.02f);
			if (targetScaleHeight < targetScaleWidth) {
				currentDialog.SetScale(targetScaleHeight);
			} else {
				currentDialog.SetScale(targetScaleWidth);
			}
			currentDialog.Show(dialogLayer);
			
			// if we just opened a dialog, show the background
			if (!dialogAlreadyOpen) {
				dialogLayerBackgroundButton.isVisible = true;
				dialogLayerBackgroundButton.alpha = 0;
				GoTweenConfig tweenConfig = new GoTweenConfig();
				tweenConfig.setDelay(0.0f);
				tweenConfig.floatProp("alpha", 0.5f, false);
				tweenConfig.setEaseType(GoEaseType.QuadOut);
				Go.to(dialogLayerBackgroundButton, 0.5f, tweenConfig);
			}
		}
		
		// suspend or resume pagelets
		if (currentDialog != null) {
			if (UIConstants.IsLandscape()) {
				doublePageBrowser.SuspendPagelets();
			} else {
				singlePageBrowser.SuspendPagelets();
			}
		} else {
			if (UIConstants.IsLandscape()) {
				doublePageBrowser.ResumePagelets();
			} else {
				singlePageBrowser.ResumePagelets();
			}
		}
	}
	
	/// <summary>
	/// True whenever ShowDialog has left a dialog in place.
	/// </summary>
	public bool IsDialogOpen() {
		return (currentDialog != null);
	}
	
	/// <summary>
	/// Uses a white tint on the toast background.
	/// </summary>
	public void ShowToast(string message) {
		ShowToast(message, Color.white);
	}
	
	/// <summary>
	/// A new toast cuts off any current one by detaching the container, destroying its fade tween
	/// and removing the old label.
	/// </summary>
	public void ShowToast(string message, Color backgroundTintColor) {
		toastContainer.RemoveFromContainer();
		if (toastFadeTween != null) {
			toastFadeTween.destroy();
		}
		if (toastLabel != null) {
			toastLabel.RemoveFromContainer();
		}
		toastLabel = new FLabel(UIConstants.STYLE.fontNameBoldItalic, message);
		toastLabel.color = UIConstants.DEFAULT_TEXT_COLOR;
		if (Futile.screen.currentOrientation == ScreenOrientation.Portrait ||  Futile.screen.currentOrientation == ScreenOrientation.PortraitUpsideDown) {//portrait
			// Label scale falls as the message grows: 50/(40+length), so 10 characters give 1.0
			// times the default scale and 60 give 0.5 times.
			toastLabel.scale = (50f / (40f + message.Length)) * UIConstants.STYLE.defaultLabelScale;
			toastContainer.y = UIConstants.GAME_HEIGHT * (0.5f) - UIConstants.GAME_HEIGHT * 0.2f;
		} else {
			toastLabel.scale = (50f / (40f + message.Length)) * UIConstants.STYLE.defaultLabelScale;
			toastContainer.y = UIConstants.GAME_HEIGHT * (0.5f) - UIConstants.GAME_HEIGHT * 0.2f;
		}
		toastContainer.AddChild(toastLabel);
		toastSprite.color = backgroundTintColor;
		// Alpha is reset because a cut-off fade may have left the reused container partly
		// transparent.
		toastContainer.alpha = 1.0f;
		toastLayer.AddChild(toastContainer);
		toastFadeTween = Go.to(toastContainer, 1.0f, toastFadeTweenConfig);
	}
	
	/// <summary>
	/// Queues one banner per achievement, 4 seconds apart; for three, they slide in at 0, 4 and 8
	/// s, start fading at 3, 7 and 11 s, and the clear tween fires at 12 s.
	/// </summary>
	public void ShowUnlockedAchievements(List<Achievement> achievementList) {
		// show each unlocked achievement
		float showTime = 0.0f;
		// An empty list builds nothing and schedules no clear tween.
		if (achievementList.Count > 0) {
			for (int i = 0; i < achievementList.Count; i++) {
				// construct the display element for this achievement
				FContainer container = new FContainer();
				
				// background
				FSprite background = new FSprite("achievement");
				container.AddChild(background);
				
				// icon
				FSprite icon = new FSprite(achievementList[i].GetIconElementName());
				icon.x = -90.0f;
				// Fits the icon inside a 30x30 box while keeping its aspect; for a 60x40 element,
				// min(0.5, 0.75) gives 0.5.
				float widthScale = 30.0f / icon.element.sourceSize.x;
				float heightScale = 30.0f / icon.element.sourceSize.y;
				icon.scale = Mathf.Min(widthScale, heightScale);
				container.AddChild(icon);
				
				// tick
				FSprite tick = new FSprite("tick");
				tick.color = new Color(0.3f, 0.7f, 0.3f, 1.0f);
				tick.x = -80.0f;
				tick.y = -10.0f;
				tick.scale = 20.0f / tick.element.sourceSize.x;
				container.AddChild(tick);
				
				// get and show name
				FLabel name = new FLabel(UIConstants.STYLE.fontNameBoldItalic, achievementList[i].GetName());
				name.anchorX = 0.0f;
				name.anchorY = 1.0f;
				name.x = -70.0f;
				name.y = 15.0f;
				name.color = UIConstants.STYLE.textColor;
				name.scale = UIConstants.STYLE.defaultLabelScale * 0.22f;
				container.AddChild(name);
				
				// get and show description
				FLabel description = new FLabel(UIConstants.STYLE.fontNameNormal, achievementList[i].GetDescription());
				description.anchorX = 0.0f;
				description.anchorY = 1.0f;
				description.x = -70.0f;
				description.y = 3.0f;
				description.color = UIConstants.STYLE.textColor;
				description.scale = UIConstants.STYLE.defaultLabelScale * 0.18f;
				container.AddChild(description);
				
				// position
				container.x = UIConstants.GAME_WIDTH * 0.5f - 110;
				container.y = UIConstants.GAME_HEIGHT * 0.5f + 25.0f;
				achievementsLayer.AddChild(container);
				
				// set up a tween to move the achievement in from the screen bottom
				GoTweenConfig tweenConfig = new GoTweenConfig();
				tweenConfig.setDelay(showTime);
				tweenConfig.floatProp("y", UIConstants.GAME_HEIGHT * 0.5f - 25, false);
				Go.to(container, 0.25f, tweenConfig);
				
				// set up a tween to remove the achievement after 3s
				GoTweenConfig fadeOutTweenConfig = new GoTweenConfig();
				// Fades each banner over 0.75 s starting 3 seconds after it appears, leaving a
				// 0.25 s gap before the next one.
				fadeOutTweenConfig.setDelay(showTime + 3.0f);
				fadeOutTweenConfig.floatProp("alpha", 0, false);
				Go.to(container, 0.75f, fadeOutTweenConfig);
				
				// increment show time
				showTime += 4.0f;
				
			}
			
			// set up a tween to complete after the last achevement
			GoTweenConfig clearTweenConfig = new GoTweenConfig();
			clearTweenConfig.setDelay(showTime);
			clearTweenConfig.floatProp("alpha", 1.0f, false);
			clearTweenConfig.onComplete(ClearAchievements);
			Go.to(achievementsLayer, 0.1f, clearTweenConfig);
		}
	}
	
	/// <summary>
	/// Hides the background only after the fade-out ends, so it stays visible while it dims.
	/// </summary>
	protected void HideDialogLayerBackgroundComplete(AbstractGoTween tween) {
        dialogLayerBackgroundButton.isVisible = false;
	}
	
	/// <summary>
	/// Detaches the toast once its fade ends; ShowToast adds it back next time.
	/// </summary>
	protected void ToastFadeComplete(AbstractGoTween tween) {
		toastContainer.RemoveFromContainer();
	}
	
	/// <summary>
	/// Removes every banner container at once, including faded ones that were never removed one by
	/// one.
	/// </summary>
	protected void ClearAchievements(AbstractGoTween tween) {
		achievementsLayer.RemoveAllChildren();
	}
	
	/// <summary>
	/// Goes to the page.
 	///
	/// Subclasses should override. Needed by option selection listener implementation.
	/// </summary>
	public virtual void GoToPage(string pageId) {
		// Passes the page id to the current screen and does nothing without one.
		if (currentScreen != null) {
			currentScreen.GoToPage(pageId);
		}
	}
	
	/// <summary>
	/// Builds a fresh game state: body and mind at 25 of 50, a deck holding two cards, and fifteen
	/// journal entries added in order with second arguments from 0 to 10, some repeated.
	/// </summary>
	public EighthContinentBookmark CreateNewBookmark() {
		// construct and populate a new bookmark model
		EighthContinentBookmark newBookmark = new EighthContinentBookmark();
		newBookmark.SetMaxBodyPoints(50);
		newBookmark.SetCurrentBodyPoints(25);
		newBookmark.SetMaxMindPoints(50);
		newBookmark.SetCurrentMindPoints(25);
		newBookmark.deck = new EighthContinentDeck();
		newBookmark.deck.Add("cover_up");
		newBookmark.deck.Add("catch_breath");
		newBookmark.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_1", 0));
		newBookmark.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_2", 1));
		newBookmark.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_3", 2));
		newBookmark.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_4", 2));
		newBookmark.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_5", 3));
		newBookmark.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_6", 3));
		newBookmark.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_7", 4));
		newBookmark.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_8", 5));
		newBookmark.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_9", 6));
		newBookmark.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_10", 7));
		newBookmark.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_11", 8));
		newBookmark.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_12", 8));
		newBookmark.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_13", 9));
		newBookmark.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_14", 9));
		newBookmark.AddJournalEntry(JournalEntry.CreateNewInstance("journal_2/entry_15", 10));


		return newBookmark;	
	}

	/// <summary>
	/// Called by an OptionButton when an option is chosen.
	/// </summary>
	public void OptionSelected(string targetPageId) {
		// Same forwarding as GoToPage: the chosen option's target page goes to the current screen,
		// if there is one.
		if (currentScreen != null) {
			currentScreen.GoToPage(targetPageId);
		}
	}

}
