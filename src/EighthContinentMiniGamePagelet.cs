/// <summary>
/// Base of the mini-game pagelets. The page's config names where a won or lost game leads
/// ("winPageId", "losePageId"); the game leaves its page through optionSelectionListener.
/// </summary>
public abstract class EighthContinentMiniGamePagelet : FContainerPagelet, OptionSelector, OptionSelectionListener
{
	protected string winPageId;
	protected string losePageId;
	
	/// <summary>
	/// The games call this every frame once finished, so it is this pagelet, which passes only the
	/// first page on to the listener set by the browser.
	/// </summary>
	protected OptionSelectionListener optionSelectionListener;
	private OptionSelectionListener _pageListener;
	private bool _pageReported;
	
	protected bool _isPaused;
	protected ChangeColorToggleButton _pauseButton;
	
	protected EighthContinentMiniGamePagelet() : base(UIConstants.STYLE)
	{
	}
	
	public bool isPaused
	{
		get { return _isPaused; }
		set { _isPaused = value; }
	}
	
	public void SetOptionSelectionListener(OptionSelectionListener optionSelectionListener)
	{
		_pageListener = optionSelectionListener;
		this.optionSelectionListener = this;
	}
	
	public void OptionSelected(string targetPageId)
	{
		if (!_pageReported && _pageListener != null)
		{
			_pageReported = true;
			_pageListener.OptionSelected(targetPageId);
		}
	}
	
	public override void Start()
	{
		_configParametersDictionary.TryGetValue("winPageId", out winPageId);
		_configParametersDictionary.TryGetValue("losePageId", out losePageId);
		base.Start();
	}
}
