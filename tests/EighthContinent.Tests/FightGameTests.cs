/*
 * Plays the card-fight mini-game to its end through a host player, both as practice from Extras
 * and as the story fight on page 054, and checks where the game leaves off. PlayOut drives each
 * round: it taps hand cards until "Play card" appears, plays the card, and checks the opponent's
 * shown body points against the events label. It repeats until a game-over label appears.
 * BodyPoints and GameOver read those labels from host.Visible(), and StoryFight sets up a new game
 * with chosen body points before the fight.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class FightGameTests : HostTest
{
	// "Eliot: 20/25" gives (20, 25)
	static (int bp, int max) BodyPoints(HostPlayer host, string shortName)
	{
		// Single: exactly one "name: bp/max" label for that fighter must be on screen.
		string[] parts = host.Visible().Single(s => s.kind == "label" && s.name.StartsWith(shortName + ": ")).name.Substring(shortName.Length + 2).Split('/');
		return (int.Parse(parts[0]), int.Parse(parts[1]));
	}

	static HostPlayer.Shown GameOver(HostPlayer host)
	{
		return host.Visible().FirstOrDefault(s => s.kind == "label" && (s.name == "Victory!" || s.name == "Knocked out!" || s.name.StartsWith("New best")));
	}

	// tap cards of the hand until one that may be played is picked, then play it; every round the
	// opponent's body points change by the events shown for it (capped at the maximum)
	static void PlayOut(HostPlayer host, string opponent)
	{
		// At most 300 rounds, ended early by a game-over label.
		for (int round = 0; round < 300 && GameOver(host) == null; round++)
		{
			// Up to 12 taps, cycling through the hand with i % count, until a playable card is
			// picked.
			for (int i = 0; i < 12 && !host.Visible().Any(s => s.name == "Play card"); i++)
			{
				// Hand cards are card backgrounds whose third container up is a
				// DeckSizedFContainer.
				var cards = host.Visible().Where(s => s.name == "combat_card_background" && s.node.container.container.container is DeckSizedFContainer).ToList();
				host.Tap(cards[i % cards.Count].center);
			}
			var (bp, max) = BodyPoints(host, opponent);
			host.Execute("tap Play card");
			// The events label is the one containing " v "; after its first line, each line
			// starting with the opponent's name adds its number, so 20 and "Eliot -4: ..." give
			// 16, capped at the maximum.
			string events = host.Visible().Single(s => s.kind == "label" && s.name.Contains(" v ")).name;
			foreach (string line in events.Split('\n').Skip(1).Where(l => l.StartsWith(opponent + " ")))
			{
				bp = Math.Min(bp + int.Parse(line.Substring(opponent.Length + 1).Split(':')[0]), max);
			}
			// The shown value is floored at 0.
			Assert.Equal(Math.Max(0, bp), BodyPoints(host, opponent).bp);
		}
		Assert.NotNull(GameOver(host));
	}

	[Fact]
	public void PracticeFightEasyPlaysFromExtrasToTheEndAndCountsIt()
	{
		HostPlayer host = new HostPlayer(800, 480, prefsPath);
		Preferences.SetCompleted(true);
		host.Start();
		host.Execute("tap Extras");
		host.Execute("tap 350 -200");   // the next spread: fight practice
		host.Tap(host.Visible().First(s => s.name == "Easy").center);
		host.Execute("tap Fight!");
		PlayOut(host, "Eliot");
		int left = BodyPoints(host, "Morgan").bp;
		// Tapping the game-over label leaves the fight for the extras page.
		host.Tap(GameOver(host).center);

		Assert.Equal("extras", EighthContinentBehaviour.INSTANCE.currentBookmark.GetCurrentPageId());
		host.Execute("tap 350 -200");
		Assert.Equal("Played: 1", host.Visible().First(s => s.name.StartsWith("Played:")).name);
		// The best practice score is the body points Morgan has left.
		Assert.Equal(left, Preferences.LoadMiniGamePracticeStats("fghtStats").bestScoreList[0]);
	}

	// a new game with the karate cards and the body points given, on page 054: the test fight with Eliot
	HostPlayer StoryFight(int bodyPoints, bool skippingAllowed = false)
	{
		HostPlayer host = new HostPlayer(800, 480, prefsPath);
		Preferences.SetMinigameSkippingAllowed(skippingAllowed);
		host.Start();
		foreach (string label in new[] { "New game", "Choose your bookmark slot...", "Slot 2", "Begin your adventure..." })
		{
			host.Execute("tap " + label);
		}
		// Body points are set on page 052, before going to page 054.
		EighthContinentBehaviour.INSTANCE.GoToPage("052");
		EighthContinentBehaviour.INSTANCE.currentBookmark.SetMaxBodyPoints(bodyPoints);
		EighthContinentBehaviour.INSTANCE.currentBookmark.SetCurrentBodyPoints(bodyPoints);
		EighthContinentBehaviour.INSTANCE.GoToPage("054");
		return host;
	}

	/// <summary>
	/// 500 body points win the fight and lead to 056; 1 body point loses it and leads to 055.
	/// </summary>
	[Theory]
	[InlineData(500, "056")]
	[InlineData(1, "055")]
	public void AStoryFightLeavesForItsWinOrLosePageAndKeepsTheBodyPointsLeft(int bodyPoints, string nextPageId)
	{
		HostPlayer host = StoryFight(bodyPoints);
		EighthContinentBookmark bookmark = EighthContinentBehaviour.INSTANCE.currentBookmark;
		host.Execute("tap Fight!");
		Assert.True(bookmark.isFightInProgress);

		PlayOut(host, "Eliot");
		Assert.False(bookmark.isFightInProgress);
		int left = BodyPoints(host, "Morgan").bp;
		host.Tap(GameOver(host).center);

		Assert.Equal(nextPageId, bookmark.GetCurrentPageId());
		// A lost fight still leaves at least 1 body point.
		Assert.Equal(Math.Max(1, left), bookmark.GetCurrentBodyPoints());
		// fights_won counts only a win.
		Assert.Equal(nextPageId == "056" ? 1 : 0, bookmark.GetCounter("fights_won"));
	}

	[Fact]
	public void ASkippedStoryFightIsWonWithoutAHit()
	{
		// With skipping allowed, Skip game wins at once: page 056 with all 30 body points kept.
		HostPlayer host = StoryFight(30, true);
		host.Execute("tap Skip game...");
		Assert.Equal("056", EighthContinentBehaviour.INSTANCE.currentBookmark.GetCurrentPageId());
		Assert.Equal(30, EighthContinentBehaviour.INSTANCE.currentBookmark.GetCurrentBodyPoints());
	}
}
