// Stands in for the Futile library: FLabel, a node that draws text in a font. The fonts are missing, so
// text is measured with one fixed metric: every character is CHAR_WIDTH wide, every line LINE_HEIGHT high.
using UnityEngine;

public class FLabel : FFacetNode
{
	public const float LINE_HEIGHT = 40f;
	public const float CHAR_WIDTH = LINE_HEIGHT * 0.5f;

	private string _fontName;
	private string _text;

	public FLabel(string fontName, string text)
	{
		_fontName = fontName;
		_text = text ?? "";
	}

	public string fontName { get { return _fontName; } }

	public string text { get { return _text; } set { _text = value ?? ""; } }

	// not in Futile itself; the game calls it to change the text
	public void UpdateText(string text) { this.text = text; }

	// the text's bounds in the label's own space: widest line by the number of lines ('\n'), placed by the anchor
	public Rect textRect
	{
		get
		{
			string[] lines = _text.Split('\n');
			int longest = 0;
			foreach (string line in lines) longest = Mathf.Max(longest, line.Length);
			float w = longest * CHAR_WIDTH, h = lines.Length * LINE_HEIGHT;
			return new Rect(-anchorX * w, -anchorY * h, w, h);
		}
	}
}
