/// <summary>
/// Supplies fixed markup that places a Book1LinkPagelet in the top-right corner at 20% width,
/// followed by a caption paragraph. Config parameters are ignored.
/// </summary>
public class Book1LinkInclude : Include {
	public Book1LinkInclude() {}
	
	public void SetConfigParameter(string name, string value) {}
	
	public string GetContent() {
		return "<pagelet name=\"book1\" classname=\"Book1LinkPagelet\" style=\"top_right\" width=\"20%\"></pagelet><p><i>The Chasm</i> is the second part of a trilogy. Tap this icon to access part 1!</p>";
	}
}
