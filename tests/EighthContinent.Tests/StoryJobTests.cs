/*
 * Runs the title and the first pages through a host player on the HostTest prefs file: the menu, a
 * new game in a slot, Continue from a fresh host, deaths and the unlocking of Extras. Pages are
 * often reached with GoToPage rather than with taps. The current bookmark and Preferences show
 * where the game stands and which slot Continue uses.
 */
using System;
using System.IO;
using Xunit;

public class StoryJobTests : HostTest
{

	[Fact]
	public void StartShowsTheTitleMenu() {
		string screen = Started().Execute("show");
		foreach (string label in new[] { "Continue...", "New game", "Load bookmark", "Settings", "Help", "Extras", "Quit" }) {
			Assert.Contains("label \"" + label + "\"", screen);
		}
	}

	[Fact]
	public void NewGameReachesPage001WithItsTwoOptions() {
		string screen = NewGame().Execute("show");
		Assert.Contains("\"Recap Book 1?\"", screen);
		Assert.Contains("\"Start Book 2 straight away?\"", screen);
		Assert.Equal("001", EighthContinentBehaviour.INSTANCE.currentBookmark.GetCurrentPageId());
		// Slot 2 is stored as index 1.
		Assert.Equal(1, Preferences.GetContinueBookmarkSlotIndex());
	}

	[Fact]
	public void TurningTheScreenKeepsThePagesPagelets() {
		HostPlayer host = Started();
		foreach (string label in new[] { "New game", "Choose your bookmark slot...", "Slot 4" }) host.Execute("tap " + label);
		// The screen is turned before Begin, and the page must still build and save to slot 4,
		// index 3.
		host.Execute("size 480 800");
		Assert.Equal("", host.Execute("tap Begin your adventure..."));
		Assert.Equal(3, Preferences.GetContinueBookmarkSlotIndex());
		Assert.True(Preferences.IsBookmarkSlotUsed(3));
	}

	[Fact]
	public void StartBook2ReachesPage005WithItsPopup() {
		HostPlayer host = NewGame();
		host.Execute("tap Start Book 2 straight away?");
		string screen = host.Execute("show");
		Assert.Contains("\"Chapter 1:\\nDawn\"", screen);
		Assert.Contains("\"Persuade Mum you'll be ok!\"", screen);
	}

	[Fact]
	public void ContinueAfterARestartReturnsToTheSavedPage() {
		NewGame().Execute("tap Start Book 2 straight away?");
		// A second host on the same prefs path must continue from what the first one saved, page
		// 005.
		HostPlayer host = Started();
		host.Execute("tap Continue...");
		Assert.Contains("\"Persuade Mum you'll be ok!\"", host.Execute("show"));
		Assert.Equal("005", EighthContinentBehaviour.INSTANCE.currentBookmark.GetCurrentPageId());
		// the title runs on its own bookmark again: the Extras page leaves the game's alone
		Preferences.SetCompleted(true);
		foreach (string command in new[] { "key Escape", "tap Return to title", "tap Extras", "tap Return to title", "tap Continue..." }) host.Execute(command);
		Assert.Equal("005", EighthContinentBehaviour.INSTANCE.currentBookmark.GetCurrentPageId());
		// an abandoned slot page leaves Continue disabled
		foreach (string command in new[] { "key Escape", "tap Return to title", "tap New game", "tap Choose your bookmark slot...", "key Escape", "tap Return to title" }) host.Execute(command);
		// -1 leaves no slot to continue, and the Continue button is drawn disabled.
		Assert.Equal(-1, Preferences.GetContinueBookmarkSlotIndex());
		Assert.Contains("sprite option_button_disabled at (200.0, 200.0)", host.Execute("show"));
	}

	[Fact]
	public void APageTakingBodyToZeroGoesToItsDeathPage() {
		HostPlayer host = NewGame();
		EighthContinentBehaviour.INSTANCE.GoToPage("498");   // Rock Melter: body -40
		// Body falls to zero, so the page sends the game on to its death page, 2015.
		Assert.Equal("2015", EighthContinentBehaviour.INSTANCE.currentBookmark.GetCurrentPageId());
		Assert.Contains("\"Your adventure is over.\"", host.Execute("show"));
	}

	[Fact]
	public void AfterADeathTheEpilogueOffersTheCheckpoint() {
		HostPlayer host = NewGame();
		EighthContinentBehaviour.INSTANCE.GoToPage("087");
		EighthContinentBehaviour.INSTANCE.currentBookmark.SetCurrentMindPoints(7);
		// 101 is the checkpoint "Chapter 4"; 102 mind +1, the sewer outlet 115 mind -8: death 337, then 503
		foreach (string option in new[] { "Continue on to The Chasm?", "Will you take the path", "negotiate the descent", "sewer outlet", "Your adventure is over." }) {
			Assert.Equal("", host.Execute("tap " + option));
		}
		// 7 + 1 - 8 leaves mind at 0, so the sewer outlet ends in death and then 503.
		Assert.Equal("503", EighthContinentBehaviour.INSTANCE.currentBookmark.GetCurrentPageId());
		Assert.Contains("label \"Chapter 4\"", host.Execute("show"));
		host.Execute("tap Chapter 4");
		Assert.Equal("101", EighthContinentBehaviour.INSTANCE.currentBookmark.GetCurrentPageId());
		// Back at the checkpoint mind is 7, as it was before the run, not the 0 it died with.
		Assert.Equal(7, EighthContinentBehaviour.INSTANCE.currentBookmark.GetCurrentMindPoints());
	}

	[Fact]
	public void ReachingTheEndUnlocksExtras() {
		HostPlayer host = NewGame();
		EighthContinentBehaviour.INSTANCE.GoToPage("title");
		host.Execute("tap Extras");
		Assert.Contains("Extras unlock", host.Execute("show"));   // locked until the end
		EighthContinentBehaviour.INSTANCE.GoToPage("1218");
		EighthContinentBehaviour.INSTANCE.GoToPage("title");
		host.Execute("wait 5");   // the toast's gone
		host.Execute("tap Extras");
		Assert.Equal("extras", EighthContinentBehaviour.INSTANCE.currentBookmark.GetCurrentPageId());
	}
}
