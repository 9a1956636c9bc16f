/*
 * Chooses which card a computer-controlled fighter plays, both when it attacks and when it answers
 * an attack. Each selection rebuilds one shared list of usable cards from the deck. It then draws
 * a configured percentage of that list at random without replacement, scores each drawn card and
 * keeps the highest. Attack scores weight damage and protection according to an attitude that
 * shifts with both fighters' health. Defence scores come from simulating a Round against the
 * attacking card. When fewer than two cards would be drawn, either method returns a random usable
 * card instead.
 */
using System;
using System.Collections.Generic;

/*
 *
 * This class is where the AI magic happens.
 *
 */
public class ThinkingFightAI : FightAI
{
    /// <summary>
    /// RANDOM makes SelectAttackingCard skip scoring entirely; the other three values choose the
    /// attack scoring formula.
    /// </summary>
    public const int ATTACKING_ATTITUDE_RANDOM = -1;
    public const int ATTACKING_ATTITUDE_DEFENSIVE = 0;
    public const int ATTACKING_ATTITUDE_BALANCED = 1;
    public const int ATTACKING_ATTITUDE_AGGRESSIVE = 2;

    protected int _percentOfAvailableCardsToConsider;
    protected int _attackingAttitude;

    public ThinkingFightAI() :
        this(50, ATTACKING_ATTITUDE_BALANCED)
    {
    }

    /// <summary>
    /// Scratch list that DetermineAvailableCardList refills on every selection and that sampling
    /// empties as cards are drawn.
    /// </summary>
    private List<EighthContinentCard> availableCardList = new List<EighthContinentCard>();

    public ThinkingFightAI(int percentOfAvailableCardsToConsider,
                           int attackingAttitude)
    {
        // Percentages outside 0..100 fall back to 50.
        if (percentOfAvailableCardsToConsider >= 0 &&
                percentOfAvailableCardsToConsider <= 100)
        {
            _percentOfAvailableCardsToConsider = percentOfAvailableCardsToConsider;
        }
        else
        {
            _percentOfAvailableCardsToConsider = 50;
        }
        _attackingAttitude = attackingAttitude;
    }

    public Card SelectAttackingCard(Participant me,
                                    Participant them)
    {
        if (_percentOfAvailableCardsToConsider == 0 ||
                _attackingAttitude == ATTACKING_ATTITUDE_RANDOM)
        {
            return SelectRandomCard(me.deck);
        }


        int aggression = _attackingAttitude;
        // Integer division sets the threshold, so a maximum of 12 gives 2. An opponent below a
        // fifth raises defensive to balanced and anything else to aggressive; the AI's own low
        // health takes precedence.
        if (me.bodyPoints < me.maxBodyPoints / 5)
        {
            aggression = ATTACKING_ATTITUDE_DEFENSIVE;
        }
        else
        if (them.bodyPoints < them.maxBodyPoints / 5)
        {
            if (aggression == ATTACKING_ATTITUDE_DEFENSIVE)
            {
                aggression = ATTACKING_ATTITUDE_BALANCED;
            }
            else
            {
                aggression = ATTACKING_ATTITUDE_AGGRESSIVE;
            }
        }


        DetermineAvailableCardList(me.deck);

        // The cast truncates: 50 percent of 5 usable cards gives 2.5, so 2 cards are drawn.
        int numberOfCardsToConsider = (int) (_percentOfAvailableCardsToConsider / 100.0f * availableCardList.Count);
        if (_percentOfAvailableCardsToConsider == 100)
        {
            numberOfCardsToConsider = availableCardList.Count;
        }

        // With fewer than two candidates a comparison is pointless, so a uniform random pick is
        // made instead.
        if (numberOfCardsToConsider < 2)
        {
            return SelectRandomCard(me.deck);
        }

        Card bestAttackCard = null;
        int bestAttackCardScore = int.MinValue;
        for (int ii = 0 ; ii < numberOfCardsToConsider ; ii++)
        {
            // Random.Range with int arguments excludes the upper bound, and removing the drawn
            // card means no card is scored twice.
            int index = UnityEngine.Random.Range(0, availableCardList.Count);
            Card thisCard = availableCardList[index];
            availableCardList.RemoveAt(index);

            int thisScore = int.MinValue;
            // Example for damage 6 and protection 0: defensive 3, balanced 6, aggressive 6. For
            // damage 0 and protection 6: defensive 6, balanced 0, aggressive -7.
            if (aggression == ATTACKING_ATTITUDE_DEFENSIVE)
            {
                thisScore = thisCard.protection + (thisCard.damage / 2);
            }
            else if (aggression == ATTACKING_ATTITUDE_BALANCED)
            {
                thisScore = thisCard.damage + thisCard.protection;

                if (thisCard.damage == 0)
                {
                    thisScore -= 6;
                }
                else if (thisCard.damage == 1)
                {
                    thisScore -= 3;
                }
            }
            else if (aggression == ATTACKING_ATTITUDE_AGGRESSIVE)
            {
                thisScore = thisCard.damage + (thisCard.protection / 2);

                if (thisCard.damage == 0)
                {
                    thisScore -= 10;
                }
                else if (thisCard.damage == 1)
                {
                    thisScore -= 4;
                }
            }

            // The strict comparison keeps the first drawn card among equal scores.
            if (thisScore > bestAttackCardScore)
            {
                bestAttackCard = thisCard;
                bestAttackCardScore = thisScore;
            }
        }

        return bestAttackCard;
    }


    /// <summary>
    /// Scores candidates by playing each one against the known attacking card; the attacking
    /// attitude plays no part here.
    /// </summary>
    public Card SelectDefendingCard(Participant me,
                                    Participant them,
                                    Card attackingCard)
    {
        if (_percentOfAvailableCardsToConsider == 0)
        {
            return SelectRandomCard(me.deck);
        }

        DetermineAvailableCardList(me.deck);

        int numberOfCardsToConsider = (int) (_percentOfAvailableCardsToConsider / 100.0f * availableCardList.Count);
        if (_percentOfAvailableCardsToConsider == 100)
        {
            numberOfCardsToConsider = availableCardList.Count;
        }

        if (numberOfCardsToConsider < 2)
        {
            return SelectRandomCard(me.deck);
        }


        Card bestDefendingCard = null;
        int bestDefendingCardScore = int.MinValue;
        for (int ii = 0 ; ii < numberOfCardsToConsider ; ii++)
        {
            int index = UnityEngine.Random.Range(0, availableCardList.Count);
            Card thisCard = availableCardList[index];
            availableCardList.RemoveAt(index);

            // Each candidate gets a fresh Round, and the body-point effects of its events are
            // summed per affected participant.
            Round round = new Round(attackingCard, thisCard);

            List<RoundEvent> roundEventList = round.GetRoundEventList();

            int thisScore = 0;

            int damageApplied = 0;
            int damageTaken = 0;
            for (int jj = 0 ; jj < roundEventList.Count ; jj++)
            {
                RoundEvent roundEvent = roundEventList[jj];
                // Participants are matched by reference, and events affecting neither fighter are
                // ignored.
                if (roundEvent.affectedParticipant == me)
                {
                    damageTaken += roundEvent.bodyPointEffect;
                }
                else if (roundEvent.affectedParticipant == them)
                {
                    damageApplied += roundEvent.bodyPointEffect;
                }
            }

            // bodyPointEffect is a signed change to body points, so the score is the AI's own
            // change minus the opponent's change; -3 for the AI and -5 for the opponent give 2.
            thisScore += damageTaken;
            thisScore -= damageApplied;

            // A card that would leave the AI at zero or below loses 100. A knockout of the
            // opponent earns +100 only if the AI survives.
            if (me.bodyPoints + damageTaken <= 0)
            {
                thisScore -= 100;
            }
            else if (them.bodyPoints + damageApplied <= 0)
            {
                thisScore += 100;
            }

            if (thisScore > bestDefendingCardScore)
            {
                bestDefendingCard = thisCard;
                bestDefendingCardScore = thisScore;
            }
        }

        return bestDefendingCard;
    }


    protected Card SelectRandomCard(Deck deck)
    {
        DetermineAvailableCardList(deck);
        // Rebuilds the list first so that all usable cards are eligible even after sampling, then
        // picks one uniformly.
        return availableCardList[UnityEngine.Random.Range(0, availableCardList.Count)];
    }


    protected void DetermineAvailableCardList(Deck deck)
    {
        availableCardList.Clear();

        List<Card> allCardList = deck.GetCardList();
        for (int ii = 0 ; ii < allCardList.Count ; ii++)
        {
            // A card is usable when it has unlimited or remaining uses and no cooldown left. Each
            // kept card is cast to EighthContinentCard.
            if ((allCardList[ii].remainingUses == Card.INFINITE ||
                    allCardList[ii].remainingUses > 0))
            {
                if (allCardList[ii].cooldownRemaining == 0)
                {
                    availableCardList.Add((EighthContinentCard) allCardList[ii]);
                }
            }
        }
    }
        
}
