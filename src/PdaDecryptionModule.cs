using UnityEngine;

// One decryption attempt on a journal entry (issue 9 fills it in).
public class PdaDecryptionModule : FContainer
{
	PdaJournal2PageSizedFContainer _owner;
	JournalEntry _entry;

	public PdaDecryptionModule(PdaJournal2PageSizedFContainer owner, JournalEntry entry)
	{
		_owner = owner;
		_entry = entry;
	}
}
