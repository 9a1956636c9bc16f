/*
 * Drives the game's dialogs through a host player as a user would, using text commands to
 * host.Execute. The commands are tap on a label or at x y, drag, key, wait, and show, which
 * returns the screen listing that the asserts search. Starting points come from HostTest (Started,
 * and NewGame with a slot name). The helpers here find a dialog control by where it sits relative
 * to its label in host.Visible(). The tests cover settings kept across a quit and restart, saving
 * and loading a bookmark slot, help navigation, achievements, the options keys and every DialogId.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class DialogTests : HostTest
{
	// page 001 in continue slot 1
	HostPlayer NewGame() {
		HostPlayer host = NewGame("Slot 1");
		host.Execute("wait 4");   // the toast's gone
		return host;
	}

	// the first sprite of that name drawn after the label (the control under a setting's label, a row's tick)
	static HostPlayer.Shown SpriteAfter(HostPlayer host, string label, string sprite) {
		// Relies on Visible listing nodes in drawing order: it skips up to the label, then takes
		// the first matching sprite after it, or the default when none follows.
		return host.Visible().SkipWhile(s => s.kind != "label" || s.name != label).FirstOrDefault(s => s.kind == "sprite" && s.name == sprite);
	}

	// a checkbox floats on its label's line
	static HostPlayer.Shown SpriteBeside(HostPlayer host, string label, string sprite) {
		var line = host.Visible().First(s => s.kind == "label" && s.name == label).bounds;
		// Beside means the sprite's centre lies strictly between the bottom and top of the label's
		// bounds.
		return host.Visible().FirstOrDefault(s => s.kind == "sprite" && s.name == sprite && s.center.y > line.yMin && s.center.y < line.yMax);
	}

	static void Tap(HostPlayer host, HostPlayer.Shown shown) {
		// Invariant formatting writes the coordinates with a point as the decimal separator in any
		// culture.
		host.Execute(FormattableString.Invariant($"tap {shown.center.x} {shown.center.y}"));
	}

	[Fact]
	public void SettingsChangedFromTheTitleAreKeptAfterARestart() {
		HostPlayer host = Started();
		// Music is muted before the dialog opens, so the dialog must show the tick; tapping the
		// checkbox then unmutes it.
		Preferences.SetMuteMusic(true);
		host.Execute("tap Settings");
		Assert.NotNull(SpriteBeside(host, "Mute music", "tick"));
		Tap(host, SpriteBeside(host, "Mute music", "checkbox"));
		HostPlayer.Shown handle = SpriteAfter(host, "Music volume", "slider_handle");
		// Dragging the handle 100 pixels to the right raises the volume into the 0.8 to 0.95 range
		// asserted below.
		host.Execute(FormattableString.Invariant($"drag {handle.center.x} {handle.center.y} {handle.center.x + 100} {handle.center.y}"));
		host.Execute("key Escape");   // closes the dialog
		Assert.False(EighthContinentBehaviour.INSTANCE.IsDialogOpen());
		host.Execute("key Escape");   // quits
		Assert.True(host.hasQuit);

		// A second start; the settings asserted below are the ones that save wrote.
		Started();
		Assert.False(Preferences.IsMuteMusic());
		Assert.InRange(Preferences.GetMusicVolume(), 0.8f, 0.95f);
	}

	[Fact]
	public void LoadingTheBookmarkSavedInSlot2ReturnsToTheSavedPage() {
		HostPlayer host = NewGame();
		host.Execute("key Escape");
		// Save bookmark, then slot "2.", then Save bookmark again; slot 2 is index 1 for
		// IsBookmarkSlotUsed.
		foreach (string label in new[] { "Save bookmark", "2.", "Save bookmark" }) host.Execute("tap " + label);
		Assert.True(Preferences.IsBookmarkSlotUsed(1));
		// Leaving for Book 2 moves the bookmark to page 005, so the load below must bring back
		// 001.
		host.Execute("tap Start Book 2 straight away?");
		Assert.Equal("005", EighthContinentBehaviour.INSTANCE.currentBookmark.GetCurrentPageId());
		host.Execute("key Escape");
		foreach (string label in new[] { "Load bookmark", "2.", "Load bookmark" }) host.Execute("tap " + label);
		Assert.Equal("001", EighthContinentBehaviour.INSTANCE.currentBookmark.GetCurrentPageId());
		Assert.Contains("\"Recap Book 1?\"", host.Execute("show"));
		Assert.False(EighthContinentBehaviour.INSTANCE.IsDialogOpen());
	}

	[Fact]
	public void HelpLinksGoToATopicAndBackAndHomeReturnToTheIndex() {
		HostPlayer host = Started();
		host.Execute("tap Help");
		host.Execute("tap Scavenge");
		string topic = host.Execute("show");
		Assert.Contains("label \"Scavenge\"", topic);
		Assert.DoesNotContain("\"The PDA\"", topic);
		Tap(host, host.Visible().Last(s => s.name == "arrow_back"));
		Assert.Contains("\"The PDA\"", host.Execute("show"));
		host.Execute("tap Persuade");
		// Home, tapped on a topic reached after going back, must land on the index.
		Tap(host, host.Visible().Last(s => s.name == "home"));
		Assert.Contains("\"The PDA\"", host.Execute("show"));
		Assert.Equal(0.5f, host.Visible().Last(s => s.name == "arrow_back").node.container.alpha);   // no history left
	}

	[Fact]
	public void AchievementsListAnAchievementUnlockedOnTheBookmarkAsUnlocked() {
		HostPlayer host = NewGame();
		EighthContinentBehaviour.INSTANCE.GoToPage("007");   // unlocks Gift of the Gab
		host.Execute("wait 5");   // its banner's gone
		host.Execute("key Escape");
		host.Execute("tap Achievements");
		// Single proves exactly one row is ticked, and the shared container shows it is the Gift
		// of the Gab row.
		HostPlayer.Shown tick = Assert.Single(host.Visible(), s => s.name == "tick");
		Assert.Same(tick.node.container, host.Visible().Single(s => s.name == "Gift of the Gab").node.container);   // in its row
		Assert.Contains("label \"Fly Many Flags\"", host.Execute("show"));   // listed, locked
	}

	[Fact]
	public void KeysOpenAndCloseOptionsAndStepTheFontScale() {
		HostPlayer host = NewGame();
		EighthContinentBehaviour game = EighthContinentBehaviour.INSTANCE;
		// On a game page, Menu opens the options; the following Escapes close them, open them
		// again and close them, in turn.
		host.Execute("key Menu");
		Assert.Contains("label \"Resume\"", host.Execute("show"));
		host.Execute("key Escape");
		Assert.False(game.IsDialogOpen());
		host.Execute("key Escape");
		Assert.True(game.IsDialogOpen());
		host.Execute("key Escape");
		// Plus and Equals each step up: two steps reach 0.55 and one Minus gives 0.525, so each
		// step is 0.025 from a start of 0.5.
		host.Execute("key Plus");
		host.Execute("key Equals");
		Assert.Equal(0.55f, Preferences.GetFontScaleProportion(), 3);
		host.Execute("key Minus");
		Assert.Equal(0.525f, Preferences.GetFontScaleProportion(), 3);
	}

	[Fact]
	public void EveryDialogOpensFromTheStartAndTheScrapbookShowsItsItemsLook() {
		HostPlayer host = Started();
		EighthContinentBehaviour game = EighthContinentBehaviour.INSTANCE;
		// Set before the scrapbook opens, to choose which item page it shows.
		game.scrapbookPageContentResourcePath = "item_readable/militant_imperative_copy";
		// Each DialogId in turn, NONE included, which must leave no dialog open; 20 frames let
		// each dialog open.
		foreach (DialogId id in Enum.GetValues(typeof(DialogId))) {
			game.ShowDialog(id);
			host.RunFrames(20);
			Assert.Equal(id != DialogId.NONE, game.IsDialogOpen());
		}
		game.ShowDialog(DialogId.SCRAPBOOK);
		host.RunFrames(20);
		string screen = host.Execute("show");
		Assert.Contains("label \"Militant Imp. COPY\"", screen);
		Assert.Contains("sprite paper", screen);   // the militant_imperative look, not the default notepaper
	}
}
