using System.Collections.Generic;

/// <summary>
/// One block of a document: a paragraph (words with their font flags) or a pagelet with its
/// placement ("style": a value with "right" or "left" floats it to that side with text flowing
/// beside it; anything else centres it) and its width as a percentage of the column (0 = natural).
/// </summary>
public class BrowserDocumentElement
{
	public const int BOLD = 1;
	public const int ITALIC = 2;
	// the word follows a space
	public const int SPACE_BEFORE = 4;

	public List<string> words;
	public List<int> wordFlags;

	public FContainerPagelet pagelet;
	public string placement;
	public float widthPercent;
}
