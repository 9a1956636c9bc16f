/// <summary>
/// A sound effect of a page, played delaySeconds after the page is shown.
/// </summary>
public class DelayedAudioClip
{
	public string soundResourceId;
	public float volume;
	public float delaySeconds;
}
