/// <summary>
/// An option button labelled "Start" that opens making_of_intro. If any listed page is visited, it
/// becomes "Continue..." and opens the last visited page in array order; with 003 and 005 visited,
/// it opens 005. Fields are set before CreateAndAddChildren.
/// </summary>
public class ContinueMakingOfOptionButtonPagelet : OptionButtonPagelet {

	public ContinueMakingOfOptionButtonPagelet() : base() {
		this.buttonElement = "option_button";
		this.fontName = this._style.fontNameBoldItalic;
		this.naturalWidth = 600;
		this.naturalHeight = 100;
		this.maxLabelWidth = 540;
		this.labelText = "Start";
		this.page = "making_of_intro";
		for (int i=0;i<MAKING_OF_PAGES.Length;i++) {
			if (EighthContinentBehaviour.INSTANCE.currentBookmark.IsPageVisited(MAKING_OF_PAGES[i])) {
				this.labelText = "Continue...";
				this.page = MAKING_OF_PAGES[i];
			}
		}
		CreateAndAddChildren();
	}
	
	protected static string[] MAKING_OF_PAGES = new string[] { "making_of_intro", "making_of_001", "making_of_002", "making_of_003", "making_of_004", "making_of_005", "making_of_006", "making_of_007", "making_of_008"};

}
