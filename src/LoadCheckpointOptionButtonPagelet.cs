/// <summary>
/// Offers the continue slot's checkpoint, labelled with its name, when the slot has one: a press
/// loads it and goes to its page.
/// </summary>
public class LoadCheckpointOptionButtonPagelet : OptionButtonPagelet {

	public override void Start() {
		if (Preferences.IsCheckpointSlotUsed(Preferences.GetContinueBookmarkSlotIndex())) {
			this.labelText = Preferences.GetCheckpointSlotName(Preferences.GetContinueBookmarkSlotIndex());
			base.Start();
		}
	}

	protected override void HandleButtonSignalRelease(Button button) {
		EighthContinentBehaviour.INSTANCE.currentBookmark = Preferences.LoadCheckpointSlot(Preferences.GetContinueBookmarkSlotIndex());
		// the checkpoint already holds its page's visit
		EighthContinentBehaviour.INSTANCE.currentBookmark.SetFlag("just_loaded");
		EighthContinentBehaviour.INSTANCE.soundPlayer.StopAllLoopsFade(4);
		EighthContinentBehaviour.INSTANCE.soundPlayer.CancelAllDelayed();
		this.page = EighthContinentBehaviour.INSTANCE.currentBookmark.GetCurrentPageId();
		base.HandleButtonSignalRelease(button);
	}
}
