/*
 * Turns markup into a flat list of blocks in one pass. Parse walks the tag matches in order and
 * sends the text between them to AddText, which splits it into words on the open paragraph. Each
 * tag goes to HandleTag, which switches font flags, closes the paragraph, reads the background,
 * parses an include's content in place, or adds a pagelet block. The open paragraph, the flags and
 * the pending space are shared by these calls, including across includes.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

/// <summary>
/// A document parsed from markup: &lt;p&gt; paragraphs with &lt;i&gt;/&lt;b&gt; runs;
/// &lt;pagelet classname=".." name=".." style=".." width="N%" key="value"...&gt; whose other
/// attributes all go to the new pagelet's SetConfigParameter; &lt;include classname=".."
/// key="value"...&gt; whose GetContent is parsed in its place; &lt;document rightBackground=".."&gt;
/// naming the document's background. Other tags are skipped and runs of spaces count as one.
/// </summary>
public class BrowserDocument
{
	public string rightBackground;
	public List<BrowserDocumentElement> elements = new List<BrowserDocumentElement>();
	public List<FContainerPagelet> pagelets = new List<FContainerPagelet>();

	/// <summary>
	/// Group 1 is the slash of a closing tag, group 2 the name and group 3 the attribute text; for
	/// "&lt;/i&gt;" these are "/", "i" and "".
	/// </summary>
	protected static Regex TAG_REGEX = new Regex("<(/?)(\\w+)([^>]*)>");
	/// <summary>
	/// A value may be double-quoted, single-quoted or bare; a bare value stops at whitespace, a
	/// quote, a slash or "&gt;".
	/// </summary>
	protected static Regex ATTRIBUTE_REGEX = new Regex("([\\w-]+)\\s*=\\s*(?:\"([^\"]*)\"|'([^']*)'|([^\\s\"'/>]+))");

	protected PageletRegistry _registry;
	protected BrowserDocumentElement _paragraph;
	protected int _flags;
	/// <summary>
	/// Set by whitespace, even before a tag, and cleared by the next word, so "a
	/// &lt;b&gt;b&lt;/b&gt;" marks "b" as following a space.
	/// </summary>
	protected bool _spaceBefore;

	public BrowserDocument(string markup, PageletRegistry registry)
	{
		_registry = registry;
		Parse(markup);
	}

	/// <summary>
	/// Appends a pagelet made in code as a centred block after the content.
	/// </summary>
	public void AddPagelet(FContainerPagelet pagelet)
	{
		BrowserDocumentElement element = new BrowserDocumentElement();
		element.pagelet = pagelet;
		elements.Add(element);
		pagelets.Add(pagelet);
		// Text after the pagelet starts a new paragraph below it instead of adding words to the
		// one above.
		_paragraph = null;
	}

	protected void Parse(string markup)
	{
		int position = 0;
		foreach (Match tag in TAG_REGEX.Matches(markup))
		{
			AddText(markup.Substring(position, tag.Index - position));
			position = tag.Index + tag.Length;
			// Only the tag name is lower-cased; attribute keys are compared as written, so
			// rightBackground must keep its capital B.
			HandleTag(tag.Groups[2].Value.ToLowerInvariant(), tag.Groups[1].Length > 0, tag.Groups[3].Value);
		}
		AddText(markup.Substring(position));
	}

	protected void HandleTag(string name, bool closing, string attributeText)
	{
		if (name == "p")
		{
			_paragraph = null;
		}
		else if (name == "i" || name == "b")
		{
			int flag = name == "i" ? BrowserDocumentElement.ITALIC : BrowserDocumentElement.BOLD;
			// Nesting is not counted: in <b><b>x</b>y, the first </b> clears the flag, so y is
			// plain.
			_flags = closing ? _flags & ~flag : _flags | flag;
		}
		else if (!closing && name == "document")
		{
			foreach (KeyValuePair<string, string> attribute in Attributes(attributeText))
			{
				if (attribute.Key == "rightBackground") rightBackground = attribute.Value;
			}
		}
		else if (!closing && name == "include")
		{
			List<KeyValuePair<string, string>> attributes = Attributes(attributeText);
			Include include = _registry.CreateInclude(Value(attributes, "classname"));
			foreach (KeyValuePair<string, string> attribute in attributes)
			{
				if (attribute.Key != "classname") include.SetConfigParameter(attribute.Key, attribute.Value);
			}
			// The included markup shares the current paragraph, flags and spacing, so it joins the
			// surrounding text as if written here.
			Parse(include.GetContent());
		}
		else if (!closing && name == "pagelet")
		{
			List<KeyValuePair<string, string>> attributes = Attributes(attributeText);
			FContainerPagelet pagelet = _registry.CreatePagelet(Value(attributes, "classname"));
			foreach (KeyValuePair<string, string> attribute in attributes)
			{
				if (attribute.Key != "classname" && attribute.Key != "name" && attribute.Key != "style" && attribute.Key != "width")
				{
					pagelet.SetConfigParameter(attribute.Key, attribute.Value);
				}
			}
			AddPagelet(pagelet);
			// AddPagelet appended this pagelet's element last.
			BrowserDocumentElement element = elements[elements.Count - 1];
			element.placement = Value(attributes, "style");
			string width = Value(attributes, "width");
			if (width != null)
			{
				// "40%" becomes 40; with the invariant culture the dot is the decimal separator on
				// any device. Without a width, widthPercent stays 0.
				element.widthPercent = float.Parse(width.TrimEnd('%'), CultureInfo.InvariantCulture);
			}
		}
	}

	protected void AddText(string text)
	{
		int i = 0;
		while (i < text.Length)
		{
			if (char.IsWhiteSpace(text[i]))
			{
				_spaceBefore = true;
				i++;
				continue;
			}
			int start = i;
			while (i < text.Length && !char.IsWhiteSpace(text[i])) i++;
			// For "  big dog" with no open paragraph, the spaces set _spaceBefore, "big" opens a
			// paragraph flagged SPACE_BEFORE, and "dog" follows with the same flag.
			if (_paragraph == null)
			{
				_paragraph = new BrowserDocumentElement();
				_paragraph.words = new List<string>();
				_paragraph.wordFlags = new List<int>();
				elements.Add(_paragraph);
			}
			_paragraph.words.Add(text.Substring(start, i - start));
			_paragraph.wordFlags.Add(_flags | (_spaceBefore ? BrowserDocumentElement.SPACE_BEFORE : 0));
			_spaceBefore = false;
		}
	}

	protected static List<KeyValuePair<string, string>> Attributes(string text)
	{
		List<KeyValuePair<string, string>> result = new List<KeyValuePair<string, string>>();
		foreach (Match match in ATTRIBUTE_REGEX.Matches(text))
		{
			// Only one of the three value groups can match; a bare value comes from group 4.
			string value = match.Groups[2].Success ? match.Groups[2].Value : match.Groups[3].Success ? match.Groups[3].Value : match.Groups[4].Value;
			result.Add(new KeyValuePair<string, string>(match.Groups[1].Value, value));
		}
		return result;
	}

	protected static string Value(List<KeyValuePair<string, string>> attributes, string key)
	{
		foreach (KeyValuePair<string, string> attribute in attributes)
		{
			// The first attribute with the key wins; null when there is none.
			if (attribute.Key == key) return attribute.Value;
		}
		return null;
	}
}
