/// <summary>
/// Journal 2's decryption module, shown under the entry: each tap on its button is one decryption
/// attempt on the entry, after which the owner redraws the entry and spends the charge. Taps while
/// no charge is left or the entry is decrypted (the module is then closing) do nothing.
/// </summary>
public class PdaDecryptionModule : FContainer
{
	PdaJournal2PageSizedFContainer _owner;
	JournalEntry _entry;

	public PdaDecryptionModule(PdaJournal2PageSizedFContainer owner, JournalEntry entry)
	{
		_owner = owner;
		_entry = entry;

		AddChild(new FSprite("pda_popup_background"));
		Pda.AddLabel(this, "Decryption Module", 0, 40, 1f);
		Pda.AddButton(this, "pda_half_button", "Attempt\nDecryption", 0, -20, HandleAttemptButtonSignalRelease);
	}

	protected void HandleAttemptButtonSignalRelease(Button button)
	{
		if (_owner.bookmark.decryptionCharges > 0 && !_entry.isDecrypted)
		{
			_entry.ApplyDecryptionAttempt();
			_owner.UpdateAfterDecryptionAttempt();
		}
	}
}
