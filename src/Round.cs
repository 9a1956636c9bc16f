using System;
using System.Collections.Generic;

/// <summary>
/// One exchange between an attacking and a defending card, each reaching its participant through
/// card.deck.owner. Both cards act in both directions: before-hit effects, the two hits, then
/// after-hit effects. Building a round and reading its events changes nothing; Apply plays it out.
/// </summary>
public class Round
{
	protected Card _attackingCard;
	protected Card _defendingCard;
	protected List<RoundEvent> _roundEventList;

	public Round(Card attackingCard, Card defendingCard)
	{
		_attackingCard = attackingCard;
		_defendingCard = defendingCard;
	}

	/// <summary>
	/// Resolves the round on first call. Card changes are made on the way, so a before-hit change
	/// counts for the hit, and are undone at the end.
	/// </summary>
	public List<RoundEvent> GetRoundEventList()
	{
		if (_roundEventList == null)
		{
			_roundEventList = new List<RoundEvent>();
			int[] attackingStats = GetStats(_attackingCard);
			int[] defendingStats = GetStats(_defendingCard);

			ResolvePhase(_attackingCard.beforeHitEffect, _defendingCard.beforeHitEffect);
			ResolveHit(_attackingCard, _defendingCard);
			ResolveHit(_defendingCard, _attackingCard);
			ResolvePhase(_attackingCard.afterHitEffect, _defendingCard.afterHitEffect);

			SetStats(_attackingCard, attackingStats);
			SetStats(_defendingCard, defendingStats);
		}
		return _roundEventList;
	}

	/// <summary>
	/// Plays the round out on the real cards and participants; call it once. Body points change
	/// (capped at the maximum) and card changes are made again in the same order; then every card
	/// of both decks rests one round, and the two cards played use up a use and start their rest.
	/// </summary>
	public void Apply()
	{
		foreach (RoundEvent roundEvent in GetRoundEventList())
		{
			if (roundEvent.alteredCard != null)
			{
				roundEvent.effect.result.AlterCard(roundEvent.alteredCard);
			}
			else
			{
				Participant participant = roundEvent.affectedParticipant;
				participant.bodyPoints = Math.Min(participant.bodyPoints + roundEvent.bodyPointEffect, participant.maxBodyPoints);
			}
		}

		foreach (Card card in _attackingCard.deck.GetCardList())
		{
			card.Cooldown();
		}
		foreach (Card card in _defendingCard.deck.GetCardList())
		{
			card.Cooldown();
		}
		Play(_attackingCard);
		Play(_defendingCard);
	}

	protected static void Play(Card card)
	{
		// Only counted-down uses: a card at 0 would otherwise reach -1, which means unlimited.
		if (card.remainingUses > 0)
		{
			card.remainingUses--;
		}
		card.cooldownRemaining = card.cooldown;
	}

	/// <summary>
	/// Both conditions are tested before either result is applied, so neither card's change
	/// decides the other's condition.
	/// </summary>
	protected void ResolvePhase(Effect attackingEffect, Effect defendingEffect)
	{
		bool attackingMet = IsMet(attackingEffect, _defendingCard);
		bool defendingMet = IsMet(defendingEffect, _attackingCard);
		if (attackingMet)
		{
			ApplyEffect(attackingEffect, _attackingCard, _defendingCard);
		}
		if (defendingMet)
		{
			ApplyEffect(defendingEffect, _defendingCard, _attackingCard);
		}
	}

	protected void ApplyEffect(Effect effect, Card card, Card opponentsCard)
	{
		RoundEvent roundEvent = new RoundEvent { effect = effect, description = Describe(effect), soundEffectResourceId = effect.soundEffectResourceId };
		if (effect.appliesTo == Effect.APPLIES_TO_SELF)
		{
			roundEvent.affectedParticipant = card.deck.owner;
			roundEvent.bodyPointEffect = -effect.result.GetDamageReceivedDelta(card, opponentsCard);
		}
		else if (effect.appliesTo == Effect.APPLIES_TO_OPPONENT)
		{
			roundEvent.affectedParticipant = opponentsCard.deck.owner;
			roundEvent.bodyPointEffect = -effect.result.GetDamageDealtDelta(card, opponentsCard);
		}
		else
		{
			roundEvent.alteredCard = effect.appliesTo == Effect.APPLIES_TO_OWN_CARD ? card : opponentsCard;
			roundEvent.affectedParticipant = roundEvent.alteredCard.deck.owner;
			if (!effect.result.AlterCard(roundEvent.alteredCard))
			{
				return;
			}
		}
		_roundEventList.Add(roundEvent);
	}

	/// <summary>
	/// The hit of card on opponentsCard: base damage plus the deltas of the during-hit effects
	/// that are met (each worked out from the raw base), floored at zero.
	/// </summary>
	protected void ResolveHit(Card card, Card opponentsCard)
	{
		RoundEvent roundEvent = new RoundEvent { affectedParticipant = opponentsCard.deck.owner };
		int damage = card.GetDamageDealt(opponentsCard);

		Effect effect = card.duringHitEffect;
		if (IsMet(effect, opponentsCard) && effect.appliesTo == Effect.APPLIES_TO_OPPONENT)
		{
			damage += effect.result.GetDamageDealtDelta(card, opponentsCard);
			AddEffect(roundEvent, effect);
		}
		effect = opponentsCard.duringHitEffect;
		if (IsMet(effect, card) && effect.appliesTo == Effect.APPLIES_TO_SELF)
		{
			damage += effect.result.GetDamageReceivedDelta(opponentsCard, card);
			AddEffect(roundEvent, effect);
		}

		roundEvent.bodyPointEffect = -Math.Max(0, damage);
		if (roundEvent.soundEffectResourceId == null && damage > 0)
		{
			roundEvent.soundEffectResourceId = card.hitSoundEffectResourceId;
		}
		_roundEventList.Add(roundEvent);
	}

	protected static void AddEffect(RoundEvent roundEvent, Effect effect)
	{
		roundEvent.effect = effect;
		roundEvent.description = roundEvent.description == null ? Describe(effect) : roundEvent.description + ", " + Describe(effect);
		if (effect.soundEffectResourceId != null)
		{
			roundEvent.soundEffectResourceId = effect.soundEffectResourceId;
		}
	}

	protected static bool IsMet(Effect effect, Card opposing)
	{
		return effect != null && effect.condition.IsMet(opposing);
	}

	protected static string Describe(Effect effect)
	{
		string reason = effect.condition.isMetReason;
		return effect.result.isMetDescription + (reason == null ? "" : " (" + reason + ")");
	}

	protected static int[] GetStats(Card card)
	{
		return new int[] { card.damage, card.protection, card.speed, card.remainingUses };
	}

	protected static void SetStats(Card card, int[] stats)
	{
		card.damage = stats[0];
		card.protection = stats[1];
		card.speed = stats[2];
		card.remainingUses = stats[3];
	}
}
