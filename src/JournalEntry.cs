using System.Globalization;
using System.Text;
using UnityEngine;

/// <summary>
/// A journal 2 entry: its text comes from a resource, and the still-encrypted share of its letters
/// is hidden. Its level n (0 to MAX_ENCRYPTION_LEVEL) sets how encrypted it starts; decryption
/// lowers encryptionPercentage until the entry is decrypted at zero.
/// </summary>
public class JournalEntry : PlayerPrefsSerializable
{
	public const int MAX_ENCRYPTION_LEVEL = 10;
	public const char HIDDEN_LETTER = '#';

	protected string _resourcePath;
	protected float _encryptionPercentage;

	/// <summary>
	/// Parameterless, so an entry can be built and then filled by Load.
	/// </summary>
	public JournalEntry() {
	}

	/// <summary>
	/// Level 0 starts decrypted and MAX_ENCRYPTION_LEVEL fully encrypted; each level is a tenth.
	/// </summary>
	public static JournalEntry CreateNewInstance(string resourcePath, int encryptionLevel) {
		JournalEntry entry = new JournalEntry();
		entry._resourcePath = resourcePath;
		entry._encryptionPercentage = 100f * encryptionLevel / MAX_ENCRYPTION_LEVEL;
		return entry;
	}

	public float encryptionPercentage {
		get { return _encryptionPercentage; }
		set { _encryptionPercentage = Mathf.Clamp(value, 0f, 100f); }
	}

	public bool isDecrypted { get { return _encryptionPercentage <= 0f; } }

	/// <summary>
	/// One decryption attempt takes the entry down a level, so one made at level n is decrypted
	/// after n attempts.
	/// </summary>
	public void ApplyDecryptionAttempt() {
		encryptionPercentage -= 100f / MAX_ENCRYPTION_LEVEL;
	}

	/// <summary>
	/// The resource text with the encrypted share of its letters and digits shown as HIDDEN_LETTER;
	/// markup tags are kept. The hidden letters are spread through the text, and a lower percentage
	/// only ever reveals more of them. A missing resource gives empty text.
	/// </summary>
	public string EvaluateContentByApplyingRules() {
		TextAsset asset = (TextAsset)Resources.Load(_resourcePath);
		string text = asset != null ? asset.text : "";
		StringBuilder result = new StringBuilder(text.Length);
		bool inTag = false;
		int letterIndex = 0;
		foreach (char c in text) {
			if (c == '<') inTag = true;
			bool hide = !inTag && char.IsLetterOrDigit(c) && (letterIndex++ * 37) % 100 < _encryptionPercentage;
			result.Append(hide ? HIDDEN_LETTER : c);
			if (c == '>') inTag = false;
		}
		return result.ToString();
	}

	public void Save(string keyPrefix) {
		PlayerPrefsSerializationUtils.SaveString(keyPrefix, "res", _resourcePath);
		PlayerPrefsSerializationUtils.SaveString(keyPrefix, "encPct", _encryptionPercentage.ToString("R", CultureInfo.InvariantCulture));
	}

	public void Load(string keyPrefix) {
		_resourcePath = PlayerPrefsSerializationUtils.LoadString(keyPrefix, "res");
		string percentage = PlayerPrefsSerializationUtils.LoadString(keyPrefix, "encPct");
		_encryptionPercentage = percentage != null ? float.Parse(percentage, CultureInfo.InvariantCulture) : 0f;
	}
}
