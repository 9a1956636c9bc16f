/*
 * Tests the fight system: building a fight from a saved bookmark, listing a round's events for two
 * cards, applying a round to its participants, and letting the AI choose cards. Fighter builds
 * small participants, and Stats snapshots every card's changeable numbers. Comparing two snapshots
 * shows that listing events or scoring cards changes nothing, while Apply does. A round's events
 * are either body-point events, whose alteredCard is null, or card-change events, which name the
 * card they alter.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class FightTests
{
	/// <summary>
	/// Builds a participant whose deck holds the cards in the given order, so GetCardList()[0] is
	/// the first id. Max body points are always 25, which the capping test relies on.
	/// </summary>
	static Participant Fighter(int bodyPoints, params string[] cardIds)
	{
		EighthContinentDeck deck = new EighthContinentDeck();
		foreach (string cardId in cardIds)
		{
			deck.Add(cardId);
		}
		return new Participant { deck = deck, maxBodyPoints = 25, bodyPoints = bodyPoints };
	}

	/// <summary>
	/// Joins damage/protection/speed/remainingUses/cooldownRemaining for each card, participants
	/// first to last and cards in deck order. Two snapshots are equal only if none of these values
	/// moved.
	/// </summary>
	static string Stats(params Participant[] participants)
	{
		return string.Join(" ", participants.SelectMany(p => p.deck.GetCardList()).Select(c =>
			c.damage + "/" + c.protection + "/" + c.speed + "/" + c.remainingUses + "/" + c.cooldownRemaining));
	}

	[Theory]
	[InlineData("silverfish_group_at_petrol_station", "silverfish_group", 40, "cover_up catch_breath blindside eye_poke dampen_the_spirit")]
	[InlineData("cockroach_at_petrol_station", "cockroach", 40, "cover_up catch_breath arthropod_stomp light_strike what_a_stunner lighten_the_spirit")]
	[InlineData("silverfish_group_at_range", "silverfish_group_2", 50, "cover_up catch_breath blindside eye_poke")]
	[InlineData("leader_boy_2", "leader_boy", 40, "cover_up catch_breath")]   // the rematch: leader_boy_2 reports the first leader boy's id
	public void GetInstanceFiltersTheSavedDeckForTheOpponentAndAddsVenueCards(string fightId, string opponentId, int opponentBodyPoints, string playerCardIds)
	{
		// A fresh behaviour replaces the shared singleton so each case starts from a new bookmark;
		// GetInstance reads the player's saved cards through it.
		EighthContinentBehaviour.INSTANCE = new EighthContinentBehaviour();
		EighthContinentBookmark bookmark = EighthContinentBehaviour.INSTANCE.currentBookmark = EighthContinentBehaviour.INSTANCE.CreateNewBookmark();
		foreach (string cardId in new[] { "blindside", "eye_poke", "arthropod_stomp", "light_strike" })
		{
			bookmark.deck.Add(cardId);
		}

		EighthContinentFight fight = EighthContinentFight.GetInstance(fightId);

		// Every expected list starts with cover_up and catch_breath, followed by whichever of the
		// four saved cards are kept for that opponent, in saved order.
		Assert.Equal(playerCardIds, string.Join(" ", fight.player.deck.GetCardList().Select(c => c.id)));
		Assert.True(fight.player.deck.GetCardList().All(c => c.deck.owner == fight.player));
		Assert.Equal(new[] { 25, 50 }, new[] { fight.player.bodyPoints, fight.player.maxBodyPoints });
		Assert.Equal("morgan", ((EighthContinentParticipant)fight.player).portraitElementName);
		// The saved deck is still expected to hold six cards after GetInstance, even though the
		// player's fight deck leaves some of them out.
		Assert.Equal(6, bookmark.deck.GetCardCount());
		Assert.Equal(opponentId, fight.opponent.id);
		Assert.Equal(opponentBodyPoints, fight.opponent.maxBodyPoints);
		Assert.NotEqual(0, fight.opponent.deck.GetCardCount());
		Assert.Same(fight.opponent, fight.opponent.deck.owner);
	}

	[Theory]
	[InlineData("kickboxing_forward_jab", "kickboxing_front_kick", "B-1 A-5")]          // plain hits both ways
	[InlineData("wild_punch", "kickboxing_forward_jab", "B0 A-3")]                      // the slower punch misses
	[InlineData("kickboxing_front_kick", "cover_up", "B-2 A0")]                         // cover up halves 4 to 2
	[InlineData("kickboxing_front_kick", "catch_breath", "B-3 A0 B2")]                  // the faster breather recovers after the hit
	[InlineData("street_fighting_one_two", "karate_close_handed_block", "B-1 A0")]      // the slower block drops its defence before the hit
	[InlineData("kickboxing_roundhouse", "kickboxing_forward_jab", "B-9 A-5 A-2")]      // the slower roundhouse falls over
	public void RoundGivesTheBodyPointEventsOfItsCardsAndChangesNothing(string attackingCardId, string defendingCardId, string expected)
	{
		Participant a = Fighter(20, attackingCardId), b = Fighter(20, defendingCardId);
		string stats = Stats(a, b);

		List<RoundEvent> events = new Round(a.deck.GetCardList()[0], b.deck.GetCardList()[0]).GetRoundEventList();

		// Keeps only body-point events, in event order, each written as the hit participant's
		// letter followed by its signed effect.
		Assert.Equal(expected, string.Join(" ", events.Where(e => e.alteredCard == null).Select(e =>
			(e.affectedParticipant == a ? "A" : "B") + e.bodyPointEffect)));
		// Building the event list must not touch any card's damage, protection, speed, uses or
		// cooldown.
		Assert.Equal(stats, Stats(a, b));
	}

	[Fact]
	public void EventsNameTheEffectAndSoundBehindThem()
	{
		Participant a = Fighter(20, "karate_hook_kick"), b = Fighter(20, "kickboxing_forward_jab");

		List<RoundEvent> events = new Round(a.deck.GetCardList()[0], b.deck.GetCardList()[0]).GetRoundEventList();

		Assert.Equal("missed (too slow)", events[0].description);
		Assert.Equal("sounds/woosh_3", events[0].soundEffectResourceId);
		Assert.Equal("sounds/human_face_punch", events[1].soundEffectResourceId);
		Assert.Null(events[1].effect);
	}

	[Fact]
	public void ApplyChangesBodyPointsCardsUsesAndCooldowns()
	{
		Participant a = Fighter(20, "fetid_flow"), b = Fighter(20, "kickboxing_front_kick", "karate_side_kick");
		Card fetidFlow = a.deck.GetCardList()[0], frontKick = b.deck.GetCardList()[0], sideKick = b.deck.GetCardList()[1];
		sideKick.cooldownRemaining = 1;
		Round round = new Round(fetidFlow, frontKick);

		// Fetid flow's effect on the opposing card appears as a card-change event before anything
		// is applied.
		Assert.Equal("Attack reduced by 1", round.GetRoundEventList().Single(e => e.alteredCard == frontKick).description);
		round.Apply();

		// a loses 6 (20 to 14) and b loses 1 (20 to 19).
		Assert.Equal(new[] { 14, 19 }, new[] { a.bodyPoints, b.bodyPoints });
		// After Apply, fetid flow has one use left and a cooldown of 2, and the front kick has a
		// cooldown of 3. The unplayed side kick's cooldown falls from 1 to 0.
		Assert.Equal("2/0/2/1/2 5/1/2/-1/3 5/2/2/-1/0", Stats(a, b));

		// a card already at the slowest speed can't be slowed: no change is recorded
		Participant c = Fighter(20, "pipe_slam"), d = Fighter(20, "kickboxing_front_kick");
		d.deck.GetCardList()[0].speed = Card.SPEED_SLOWEST;
		Assert.DoesNotContain(new Round(c.deck.GetCardList()[0], d.deck.GetCardList()[0]).GetRoundEventList(), e => e.alteredCard != null);
	}

	[Fact]
	public void ApplyCapsRecoveryAtTheMaximumAndLetsAKnockOutGoBelowZero()
	{
		Participant a = Fighter(20, "kickboxing_sweep_kick", "kickboxing_roundhouse"), b = Fighter(24, "catch_breath", "kickboxing_forward_jab");

		new Round(a.deck.GetCardList()[0], b.deck.GetCardList()[0]).Apply();
		// b starts at 24, one below Fighter's maximum of 25, and catch_breath's recovery stops at
		// that maximum.
		Assert.Equal(25, b.bodyPoints);

		b.bodyPoints = 5;
		new Round(a.deck.GetCardList()[1], b.deck.GetCardList()[1]).Apply();
		// Starting from 5, b ends at -4, so applying a hit sets no floor at zero.
		Assert.Equal(-4, b.bodyPoints);
	}

	[Fact]
	public void ThinkingFightAIPicksOnlyAvailableCardsAndScoringLeavesThemUnchanged()
	{
		// Unavailable, the roundhouse and the front kick would score best both ways.
		Participant me = Fighter(20, "kickboxing_roundhouse", "kickboxing_front_kick", "karate_close_handed_block", "fetid_flow");
		Participant them = Fighter(20, "street_fighting_one_two");
		// Zero remaining uses or a positive cooldown each make a card unavailable to the AI.
		me.deck.GetCardList()[0].remainingUses = 0;
		me.deck.GetCardList()[1].cooldownRemaining = 1;
		string stats = Stats(me, them);
		ThinkingFightAI ai = new ThinkingFightAI(100, ThinkingFightAI.ATTACKING_ATTITUDE_BALANCED);

		// With the roundhouse and front kick unavailable, fetid_flow is chosen to attack and the
		// block is chosen to defend against the one-two.
		Assert.Equal("fetid_flow", ai.SelectAttackingCard(me, them).id);
		Assert.Equal("karate_close_handed_block", ai.SelectDefendingCard(me, them, them.deck.GetCardList()[0]).id);
		// Scoring candidate cards must leave every card's numbers unchanged on both sides.
		Assert.Equal(stats, Stats(me, them));
	}
}
