/*
 * Drives the PDA through a host player against a saved test bookmark. ContinueAndOpenPda writes
 * the bookmark to slot 0 and marks that slot for Continue before Start, so the title's Continue
 * loads it. The tests then tap through the screens and read state back from
 * EighthContinentBehaviour.INSTANCE. Taps at fixed points such as 90 215 and 100 170 reach
 * controls that have no label to tap by.
 */
using System;
using System.IO;
using Xunit;

public class PdaTests : HostTest
{
	/// <summary>
	/// Read on every use, so tests that replace the deck or inventory act on the live bookmark.
	/// </summary>
	EighthContinentBookmark Bookmark { get { return EighthContinentBehaviour.INSTANCE.currentBookmark; } }

	// the test bookmark (with the "pda" flag) saved in slot 0, continued from the title, PDA opened
	HostPlayer ContinueAndOpenPda() {
		HostPlayer host = new HostPlayer(800, 480, prefsPath);
		EighthContinentBookmark bookmark = EighthContinentConstants.CreateTestBookmark();
		bookmark.SetCurrentPageId("010");
		Preferences.SaveBookmarkSlot(bookmark, 0);
		Preferences.SetContinueBookmarkSlotIndex(0);
		// Commit comes before Start, so the host finds the slot in the prefs file.
		Preferences.Commit();
		host.Start();
		host.Execute("tap Continue...");
		Assert.Equal("", host.Execute("tap PDA"));
		return host;
	}

	[Fact]
	public void Page010GivesThePdaWhichOpensAndCloses() {
		HostPlayer host = NewGame();
		// A new game has no PDA button until page 010 gives it.
		Assert.DoesNotContain("\"PDA\"", host.Execute("show"));
		EighthContinentBehaviour.INSTANCE.GoToPage("010");
		Assert.Contains("\"Body 25/50\"", host.Execute("show"));
		host.Execute("tap PDA");
		Assert.True(EighthContinentBehaviour.INSTANCE.pda.IsOn());
		Assert.Contains("\"Journals\"", host.Execute("show"));
		host.Execute("tap Close");
		Assert.False(EighthContinentBehaviour.INSTANCE.pda.IsOn());
		host.Execute("tap PDA");
		// Escape closes the PDA as Close does.
		host.Execute("key Escape");
		Assert.False(EighthContinentBehaviour.INSTANCE.pda.IsOn());
	}

	[Fact]
	public void InventoryListsItemsWithCountsAndUsingProvisionsRaisesBody() {
		HostPlayer host = ContinueAndOpenPda();
		host.Execute("tap Inventory");
		string screen = host.Execute("show");
		Assert.Contains("\"Provisions x7\"", screen);
		Assert.Contains("\"Boiled Sweets x24\"", screen);
		host.Execute("tap Provisions x7");
		host.Execute("tap Use");
		// Provisions raise body from 10 to 15 and take one of the seven.
		Assert.Equal(15, Bookmark.GetCurrentBodyPoints());
		Assert.Equal(6, Bookmark.GetInventory().GetItemCount(EighthContinentInventoryItemFactory.ITEM_ID_PROVISIONS));
		screen = host.Execute("show");
		Assert.Contains("\"Provisions x6\"", screen);
		Assert.Contains("\"Body 15/50\"", screen);
		// The inventory is replaced while the screen is open, so going back to the list must show
		// the new one.
		Bookmark.SetInventory(new EighthContinentInventory());
		Bookmark.GetInventory().AddItem(EighthContinentInventoryItemFactory.ITEM_ID_BANDAGE);
		host.Execute("tap 90 215");   // back to the list
		host.Execute("tap Bandage x1");
		host.Execute("tap Use");
		// The bandage takes body from 15 to 30.
		Assert.Equal(30, Bookmark.GetCurrentBodyPoints());
	}

	[Fact]
	public void AReadableItemOpensTheScrapbookAndInfoShowsItsText() {
		HostPlayer host = ContinueAndOpenPda();
		host.Execute("tap Inventory");
		host.Execute("tap Ben's Teddy");
		host.Execute("tap Info");
		Assert.Contains("Ben's Teddy", host.Execute("show"));
		host.Execute("tap 90 215");   // back to the list
		host.Execute("tap Jamie's Letters");
		host.Execute("tap Read");
		Assert.True(EighthContinentBehaviour.INSTANCE.IsDialogOpen());
		// Read opens the scrapbook dialog on the item's resource path.
		Assert.Equal("item_readable/jamies_letters", EighthContinentBehaviour.INSTANCE.scrapbookPageContentResourcePath);
	}

	[Fact]
	public void TheDeckScreenShowsTheBookmarksCards() {
		HostPlayer host = ContinueAndOpenPda();
		host.Execute("tap Combat Cards");
		string screen = host.Execute("show");
		foreach (string card in new[] { "Palm Heel Strike", "Side Kick", "Hook Kick", "Cover Up", "Catch Breath" }) {
			Assert.Contains("\"" + card + "\"", screen);
		}
		// a deck of one card shows it at a real position
		host.Execute("tap 90 215");   // back to the PDA's home
		Bookmark.deck = new EighthContinentDeck();
		Bookmark.deck.Add("catch_breath");
		host.Execute("tap Combat Cards");
		screen = host.Execute("show");
		Assert.Contains("\"Catch Breath\"", screen);
		// With a single card no position may come out as NaN.
		Assert.DoesNotContain("NaN", screen);
	}

	[Fact]
	public void Journal2DecryptionAsksForABatteryAtZeroChargesThenSpendsOne() {
		HostPlayer host = ContinueAndOpenPda();
		host.Execute("tap Journals");
		host.Execute("tap Journal 2");
		host.Execute("tap 100 170");   // right arrow, twice: entry 3, level 2
		host.Execute("tap 100 170");
		JournalEntry entry = Bookmark.journalEntryList[2];
		// The entry at index 2 is level 2 and starts 20 percent encrypted.
		Assert.Equal(20f, entry.encryptionPercentage);
		host.Execute("tap Help");
		host.Execute("tap Decrypter");   // the popup closes the help
		host.Execute("wait 1");
		string screen = host.Execute("show");
		Assert.Contains("[-1 Battery]", screen);
		// The help has closed, since its toggle reads Show Help again, and the decrypter asks for
		// a battery because there are no charges.
		Assert.Contains("\"Show\\nHelp\"", screen);
		host.Execute("tap OK");
		Assert.Equal(2, Bookmark.GetInventory().GetItemCount(EighthContinentInventoryItemFactory.ITEM_ID_BATTERY));
		// One of the three batteries buys three charges.
		Assert.Equal(3, Bookmark.decryptionCharges);
		host.Execute("tap Attempt");
		// Each attempt takes off 10 points and one charge: 20 goes to 10 here, and 10 goes to 0
		// below.
		Assert.Equal(10f, entry.encryptionPercentage);
		Assert.Equal(2, Bookmark.decryptionCharges);
		// the module stays open, and its toggle says so
		screen = host.Execute("show");
		Assert.Contains("\"Encrypted: 10.0%\"", screen);
		Assert.Contains("\"Close\\nDecrypter\"", screen);
		Assert.Contains("sprite arrow_down", screen);
		host.Execute("tap Attempt");
		Assert.True(entry.isDecrypted);
		Assert.Equal(1, Bookmark.decryptionCharges);
		Assert.Contains("\"Encrypted: 0.0%\"", host.Execute("show"));
	}
}
