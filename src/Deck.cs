/*
 * Owns an ordered list of cards, building them from ids through a card factory and pointing each
 * added card back at this deck. Lookups and removals match cards by id with a linear scan. The
 * whole list is persisted as one serializable list under a single sub-key.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class Deck : PlayerPrefsSerializable
{
	protected CardFactory _cardFactory;
	protected Participant _owner;
	protected List<Card> _cardList;

	public Deck()
	{
		_cardList = new List<Card>();
	}
	
	public Participant owner
	{
		get { return _owner; }
		set { _owner = value; }
	}

	/// <summary>
	/// Must be called before either Add overload that takes an id, since those create their cards
	/// through this factory.
	/// </summary>
	public void SetCardFactory(CardFactory cardFactory)
	{
		_cardFactory = cardFactory;
	}

	public void Add(string cardId)
	{
		Card card = _cardFactory.Create(cardId);
		if (card != null)
		{
			card.deck = this;
			_cardList.Add(card);
		}
		else
		{
			// An id the factory cannot build is logged and skipped rather than added.
			Debug.Log("couldn't create card '" + cardId + "'");
		}
	}

	public void Add(string cardId, int index)
	{
		Card card = _cardFactory.Create(cardId);
		if (card != null)
		{
			card.deck = this;
			// The index follows List.Insert rules: 0..Count is accepted, and anything else throws.
			_cardList.Insert(index, card);
		}
		else
		{
			Debug.Log("couldn't create card '" + cardId + "'");
		}
	}

	public void Add(Card card)
	{
		card.deck = this;
		_cardList.Add(card);
	}
	
	public void Add(Card card, int index)
	{
		card.deck = this;
		_cardList.Insert(index, card);
	}

	public void Remove(string cardId)
	{
		// Only the first card with a matching id is removed; any duplicates stay.
		for (int i = 0; i < _cardList.Count; i++)
		{
			if (_cardList[i].id.Equals(cardId))
			{
				_cardList.RemoveAt(i);
				break;
			}
		}
	}
	
	public int GetCardCount()
	{
		return _cardList.Count;
	}
	
	/// <summary>
	/// Returns the deck's own list, not a copy, so changes made by the caller change the deck.
	/// </summary>
	public List<Card> GetCardList()
	{
		return _cardList;
	}
	
	public bool Contains(string cardId)
	{
		for (int i = 0; i < _cardList.Count; i++)
		{
			if (_cardList[i].id.Equals(cardId))
			{
				return true;
			}
		}
		
		return false;
	}

	public void Reset()
	{
		for (int i = 0; i < _cardList.Count; i++)
		{
			_cardList[i].Reset();
		}
	}
	
	public void RemoveCardsThatDoNotApplyToOpponent(string opponentParticipantId)
	{
		for (int i = 0; i < _cardList.Count; i++)
		{
			if (!_cardList[i].AppliesToOpponent(opponentParticipantId))
			{
				_cardList.RemoveAt(i);
				// Step back so the card shifted into slot i is checked too; otherwise two
				// unsuitable cards in a row would leave the second one in place.
				i--;
			}
		}
	}

	public virtual void Save(string keyPrefix)
	{
		PlayerPrefsSerializationUtils.SaveSerializableList(
			keyPrefix, "crdL", _cardList);
	}

	public virtual void Load(string keyPrefix)
	{
		PlayerPrefsSerializationUtils.LoadSerializableList(
			keyPrefix, "crdL", Type.GetType("Card"), _cardList);
	}
}
