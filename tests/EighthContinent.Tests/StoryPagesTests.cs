/*
 * Plays pages that host a mini-game, starting from a new game, and checks where each result leads.
 * Game finds the running game by walking up from the nodes on show. Each test sets the game's
 * score, turns or matched count directly and calls its update, then taps the result and waits for
 * the next page.
 */
using System;
using System.IO;
using Xunit;

public class StoryPagesTests : HostTest
{

	// the game pagelet the page shows
	static T Game<T>(HostPlayer host) where T : FNode {
		foreach (HostPlayer.Shown s in host.Visible()) {
			// Walks up from each shown node through its containers and returns the first T found,
			// or null if there is none.
			for (FNode node = s.node; node != null; node = node.container) {
				if (node is T game) return game;
			}
		}
		return null;
	}

	static string PageId() { return EighthContinentBehaviour.INSTANCE.currentBookmark.GetCurrentPageId(); }

	[Fact]
	public void Page006PersuadesMumAndAWinGoesTo007() {
		HostPlayer host = NewGame();
		host.Execute("tap Start Book 2 straight away?");
		host.Execute("tap Persuade Mum you'll be ok!");
		Assert.Equal("006", PageId());
		Assert.Equal("", host.Execute("tap Start"));
		PersuadeMiniGame game = Game<PersuadeMiniGame>(host);
		Assert.Equal("Mum", game.gameData.opponentName);

		game.gameData.persuasionScore = game.gameData.persuasionRequired;
		// A score of exactly the required amount, once updated, brings up the win without any
		// play.
		game.UpdatePersuasionProgress();
		host.Execute("wait 1");
		Assert.Equal("", host.Execute("tap Very persuasive!"));
		host.Execute("wait 2");
		Assert.Equal("007", PageId());
		Assert.Contains("\"You give Mum's hand one final squeeze.\"", host.Execute("show"));
	}

	[Fact]
	public void Page018GivesItsRopeAtTheHundredthPieceAndItsCollectionGoesTo022() {
		HostPlayer host = NewGame();
		EighthContinentBehaviour.INSTANCE.GoToPage("018");
		Assert.Equal("", host.Execute("tap Start!"));
		ScavengeMiniGame game = Game<ScavengeMiniGame>(host);
		Assert.IsType<NorthGateScavengeTheme>(game.GetTheme());

		game.PiecesMatched(99);
		Assert.Null(game.GetSpecialPiece());
		// Ninety-nine matches give no special piece, and the hundredth brings the winning Rope.
		game.PiecesMatched(1);
		ScavengeBoardPiece piece = game.GetSpecialPiece();
		Assert.Equal("Rope", piece.typeName);
		Assert.True(piece.isWinning);

		game.CollectedWinningPiece(piece);
		host.Execute("wait 1");
		Assert.Equal("", host.Execute("tap Found it!"));
		host.Execute("wait 2");
		Assert.Equal("022", PageId());
		Assert.True(EighthContinentBehaviour.INSTANCE.currentBookmark.GetInventory().Contains(EighthContinentInventoryItemFactory.ITEM_ID_ROPE));
	}

	[Fact]
	public void Pages035And500HostTheGamesTheirOptionsName() {
		HostPlayer host = NewGame();
		EighthContinentBehaviour.INSTANCE.GoToPage("110");
		host.Execute("tap Try some subtle persuasion?");
		Assert.Equal("", host.Execute("tap Start"));
		PersuadeMiniGame game = Game<PersuadeMiniGame>(host);
		Assert.Equal("guard_portrait", game.gameData.opponentPortraitElementName);
		game.gameData.turnsRemaining = 0;
		// With no turns left the game is lost, and the loss goes to 124.
		game.UpdateTurnsRemaining();
		host.Execute("wait 1");
		Assert.Equal("", host.Execute("tap not convinced"));
		host.Execute("wait 2");
		Assert.Equal("124", PageId());

		Preferences.SetMinigameSkippingAllowed(true);
		EighthContinentBehaviour.INSTANCE.GoToPage("115");
		host.Execute("tap You must fight the cockroaches!");
		Assert.Contains("'Roaches: 50/50", host.Execute("show"));
		// With skipping allowed the fight offers Skip game..., which leads straight to 141.
		host.Execute("tap Skip game...");
		Assert.Equal("141", PageId());
	}
}
