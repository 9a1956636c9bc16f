using System.Collections.Generic;

/// <summary>
/// A list of frames (element name and how long it shows), shared by the animators that play it.
/// </summary>
public class FSpriteAnimation
{
    public List<string> frameElementNames = new List<string>();
    public List<float> frameSeconds = new List<float>();

    public void AddFrame(string elementName, float seconds)
    {
        frameElementNames.Add(elementName);
        frameSeconds.Add(seconds);
    }
}
