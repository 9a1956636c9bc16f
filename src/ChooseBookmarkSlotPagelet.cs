using UnityEngine;

/// <summary>
/// The six bookmark slots of a new game in a row. The chosen slot (at first the first empty one, else the last)
/// becomes the continue slot and a new bookmark is started, which BookmarkInitialsPagelet then names
/// and saves there.
/// </summary>
public class ChooseBookmarkSlotPagelet : FContainerPagelet
{
	protected const int SLOT_COUNT = 6;

	protected Button[] slotButtons = new Button[SLOT_COUNT];
	protected FSprite selectedSlotTickSprite;

	public ChooseBookmarkSlotPagelet() : base(UIConstants.STYLE)
	{
		for (int i = 0; i < SLOT_COUNT; i++)
		{
			slotButtons[i] = new ChangeColorButton("option_button_short", _style.backgroundColor, _style.backgroundPressedColor);
			slotButtons[i].x = -250 + i * 100;
			slotButtons[i].scale = 90 / slotButtons[i].backgroundSprite.element.sourceSize.x;
			slotButtons[i].SignalRelease += HandleSlotButtonSignalRelease;
			slotButtons[i].AddLabel(_style.fontNameBoldItalic, "Slot " + (i + 1), _style.textColor);
			slotButtons[i].label.scale = 0.4f;
			AddChild(slotButtons[i]);
		}
		selectedSlotTickSprite = new FSprite("tick");
		selectedSlotTickSprite.color = _style.pressedColor;
		selectedSlotTickSprite.y = -35;
		selectedSlotTickSprite.scale = 30 / selectedSlotTickSprite.element.sourceSize.y;
		AddChild(selectedSlotTickSprite);
	}

	public override float GetWidth()
	{
		return 600;
	}

	public override float GetHeight()
	{
		return 100;
	}

	public override void Start()
	{
		base.Start();
		int slot = 0;
		while (slot < SLOT_COUNT - 1 && Preferences.IsBookmarkSlotUsed(slot))
		{
			slot++;
		}
		SelectSlot(slot);
	}

	protected void HandleSlotButtonSignalRelease(Button button)
	{
		SelectSlot(System.Array.IndexOf(slotButtons, button));
	}

	protected void SelectSlot(int slot)
	{
		selectedSlotTickSprite.x = slotButtons[slot].x;
		Preferences.SetContinueBookmarkSlotIndex(slot);
		EighthContinentBehaviour.INSTANCE.currentBookmark = EighthContinentBehaviour.INSTANCE.CreateNewBookmark();
	}
}
