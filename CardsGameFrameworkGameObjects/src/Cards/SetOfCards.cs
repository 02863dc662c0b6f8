/*
 * Keeps an ordered pile of cards in which index 0 is the top and the last index is the bottom.
 * Cards are added, taken, read, shuffled, reversed or sorted in place on the Cards list, and
 * random positions come from SharedValues.RandomNumber. SelectedCards is a separate list of
 * references chosen from Cards. The take and remove methods leave SelectedCards unchanged.
 * PutCardsInOrder sorts using the CardFaces and CardValues lists, which only the default-deck
 * constructor fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameObjects.GameManager;

namespace CardsGameFramework.GameObjects.Cards
{
    public class SetOfCards
    {
        public int MaximumCards = 0;
        public int MaximumSelectedCards = 0;

        /// <summary>
        /// Both lists stay empty unless SetDefaultCardList runs, and in that case PutCardsInOrder
        /// moves nothing.
        /// </summary>
        private List<CardFace> CardFaces = new List<CardFace> { };
        private List<CardValue> CardValues = new List<CardValue> { };
        public List<Card> Cards = new List<Card> { };
        /// <summary>
        /// This list is null until the first selection. Only cards that are in Cards at that moment
        /// are added, and selecting the same card twice adds it twice.
        /// </summary>
        public List<Card> SelectedCards;

        /// <summary>
        /// Sets the number of full passes ShuffleCards makes over the deck.
        /// </summary>
        private int shuffleMixes = 10;

        #region Constructors
        /// <summary>
        /// Creates an empty set of cards
        /// </summary>
        public SetOfCards()
        {
        }

        /// <summary>
        /// Creates the default 52 cards plus the given number of Joker cards
        /// </summary>
        public SetOfCards(int numberOfJokers)
        {
            SetDefaultCardList();
            for (var i = 0; i < numberOfJokers; i++)
            {
                // Jokers have the JOKER face and a null value, and they go below the 52 default
                // cards.
                this.Cards.Add(new Card(null, CardFace.JOKER));
            }
        }
        /// <summary>
        /// Creates a card for every combination of the given faces and values,
        /// plus the given number of Joker cards
        /// </summary>
        public SetOfCards(List<CardFace> faces, List<CardValue> values, int numberOfJokers)
        {
            // Faces form the outer loop, so the cards are grouped by face. For example, faces
            // [HEART, SPADE], values [TWO, ACE] and one joker give 2♥, A♥, 2♠, A♠, joker. The face
            // and value lists are not stored here, so PutCardsInOrder will not sort this deck.
            this.Cards = new List<Card>();
            foreach (CardFace face in faces)
            {
                foreach (CardValue value in values)
                {
                    this.Cards.Add(new Card(value, face));
                }
            }
            for (int i = 0; i < numberOfJokers; i++)
            {
                this.Cards.Add(new Card(null, CardFace.JOKER));
            }
        }

        /// <summary>
        /// Creates a card deck from a list of Card descriptions
        /// </summary>
        public SetOfCards(List<CardDescription> cardDescriptions)
        {
            this.Cards = new List<Card>();
            foreach (CardDescription cardDescription in cardDescriptions)
            {
                Cards.Add(new Card(cardDescription.Value, cardDescription.Face));
            }
        }

        public SetOfCards(List<Card> cards)
        {
            // The list is new, so later changes to the caller's list do not affect this set. The
            // Card objects themselves are shared.
            this.Cards = new List<Card>();
            foreach (Card card in cards)
            {
                this.Cards.Add(card);
            }
        }
        #endregion

        #region Card Sorting
        private void SetDefaultCardList()
        {
            CardFaces = new List<CardFace> { CardFace.CLUB, CardFace.DIAMOND, CardFace.HEART, CardFace.SPADE };
            CardValues = new List<CardValue> {CardValue.TWO, CardValue.THREE, CardValue.FOUR, CardValue.FIVE, CardValue.SIX, CardValue.SEVEN
                    , CardValue.EIGHT, CardValue.NINE, CardValue.TEN, CardValue.JACK, CardValue.QUEEN, CardValue.KING, CardValue.ACE};


            foreach (CardFace face in this.CardFaces)
            {
                foreach (CardValue value in this.CardValues)
                {
                    // Each card is added at the bottom, so the deck runs in default order: the
                    // two of clubs on top and the ace of spades at the bottom.
                    AddCardToBottom(face, value);
                }
            }
        }

        #endregion

        #region Card Selection Functions
        public void ClearSelectedCard(Card c)
        {
            if (this.SelectedCards != null)
            {
                // Removes every selected entry equal to c, so a card selected twice is cleared
                // completely.
                this.SelectedCards.RemoveAll(selected => selected == c);
            }
        }

        public void SelectCard(Card c)
        {
            if (this.SelectedCards == null)
            {
                this.SelectedCards = new List<Card>();
            }
            if (this.Cards.Contains(c))
            {
                this.SelectedCards.Add(c);
            }
        }

        public void SelectCards(List<Card> cards)
        {
            if (this.SelectedCards == null)
            {
                this.SelectedCards = new List<Card>();
            }
            foreach (Card c in cards)
            {
                if (this.Cards.Contains(c))
                {
                    this.SelectedCards.Add(c);
                }
            }
        }
        #endregion

        #region Read Top/Bottom Cards
        /// <summary>
        /// Returns null on an empty deck, whereas ReadBottomCard throws on one.
        /// </summary>
        public CardDescription ReadTopCard()
        {
            if (this.Cards.Count > 0)
            {
                return this.Cards[0].Description;
            }
            return null;
        }

        #endregion

        #region Add Cards

        public void AddCardToTop(Card card)
        {
            this.Cards.Insert(0, card);
        }

        public void AddCardToTop(CardFace face, CardValue value)
        {
            this.Cards.Insert(0, new Card(value, face));
        }

        public void AddCardToTop(List<Card> cards)
        {
            // InsertRange keeps the given order, so cards[0] becomes the new top card.
            this.Cards.InsertRange(0, cards);
        }

        public void AddCardToBottom(Card card)
        {
            this.Cards.Add(card);
        }

        public void AddCardToBottom(CardFace face, CardValue value)
        {
            this.Cards.Add(new Card(value, face));
        }

        public void AddCardToBottom(List<Card> cards)
        {
            this.Cards.AddRange(cards);
        }
        #endregion

        #region Take Card/Cards
        public List<Card> TakeTopCards(int numCards)
        {
            // The count is checked before any card is removed, so a failing request leaves the
            // deck untouched. Zero or a negative count returns an empty list.
            if (this.Cards != null && this.Cards.Count >= numCards)
            {
                List<Card> output = new List<Card>();
                for(int i = 0; i < numCards; i++)
                {
                    output.Add(TakeTopCard());
                }
                return output;
            }
            else
            {
                throw new InvalidOperationException("I do not have " + numCards + " Cards");
            }
        }
        public Card TakeTopCard()
        {
            if (this.Cards != null && this.Cards.Count > 0)
            {
                Card output = this.Cards[0];
                this.Cards.RemoveAt(0);
                return output;
            }
            else
            {
                throw new InvalidOperationException("I do not have any Cards");
            }
        }

        public List<Card> TakeBottomCards(int numCards)
        {
            if (this.Cards != null && this.Cards.Count >= numCards)
            {
                // The bottom card comes out first, so the output is in reverse deck order. For
                // example, [A, B, C] taking 2 gives [C, B].
                List<Card> output = new List<Card>();
                for (int i = 0; i < numCards; i++)
                {
                    output.Add(TakeBottomCard());
                }
                return output;
            }
            else
            {
                throw new InvalidOperationException("I do not have " + numCards + " Cards");
            }
        }
        public Card TakeBottomCard()
        {
            if (this.Cards != null && this.Cards.Count > 0)
            {
                Card output = this.Cards[this.Cards.Count - 1];
                this.Cards.RemoveAt(this.Cards.Count - 1);
                return output;
            }
            else
            {
                throw new InvalidOperationException("I do not have any Cards");
            }
        }

        public List<Card> TakeRandomCards(int numCards)
        {
            if (this.Cards != null && this.Cards.Count >= numCards)
            {
                List<Card> output = new List<Card>();
                for (int i = 0; i < numCards; i++)
                {
                    output.Add(TakeRandomCard());
                }
                return output;
            }
            else
            {
                throw new InvalidOperationException("I do not have " + numCards + " Cards");
            }
        }
        public Card TakeRandomCard()
        {
            if (this.Cards != null && this.Cards.Count > 0)
            {
                // The position must fall within 0 to Count - 1, or the indexing below fails.
                int position = SharedValues.RandomNumber(0, this.Cards.Count);
                Card output = this.Cards[position];
                this.Cards.RemoveAt(position);
                return output;
            }
            else
            {
                throw new InvalidOperationException("I do not have any Cards");
            }
        }

        #endregion

        #region Shuffle Flip
        public void ShuffleCards()
        {
            for (int y = 0; y < shuffleMixes; y++)
            {
                // Each pass swaps every position with a randomly chosen position, and an empty
                // deck is left as it is.
                for (int i = 0; i < this.Cards.Count; i++)
                {
                    int position = SharedValues.RandomNumber(0, this.Cards.Count);
                    SwapCardPositions(i, position);
                }
            }
        }

        public void FlipCardPositions(bool setAllFaceDown)
        {
            if (this.Cards != null && this.Cards.Count > 0)
            {
                int lastCard = this.Cards.Count - 1;
                // Reverses the deck by swapping mirrored pairs. With 5 cards, it swaps (0,4) and
                // (1,3), and index 2 stays put.
                for (int i = 0; i < this.Cards.Count / 2; i++)
                {
                    SwapCardPositions(i, lastCard);
                    lastCard--;
                }
                if (setAllFaceDown)
                {
                    SetAllCardsFaceDown();
                }
            }
        }

        public void SetAllCardsFaceDown()
        {
            foreach (Card card in this.Cards)
            {
                card.Turned = false;
            }
        }

        public void SetAllCardsFaceUp()
        {
            foreach (Card card in this.Cards)
            {
                card.Turned = true;
            }
        }

        public void SwapCardPositions(int pos1, int pos2)
        {
            // Swapping a position with itself is skipped, and the method leaves bounds checking to
            // the list indexer.
            if (pos1 != pos2)
            {
                Card tempCard = this.Cards[pos1];
                this.Cards[pos1] = this.Cards[pos2];
                this.Cards[pos2] = tempCard;
            }
        }

        /// <summary>
        ///  Default ordering contains Clubs, Diamonds, Hearts, then Spades.
        ///  This Function provides an easy way to return the deck of cards to default order.
        /// </summary>
        public void PutCardsInOrder()
        {
            int nextOrderedCard = 0;
            // For each face and value, in the default order, it scans the whole deck and swaps
            // every match into the next ordered slot. Cards already placed have other
            // descriptions, so later scans never move them. Jokers, and any card not in the lists,
            // end up after the ordered cards in whatever order the swaps leave them.
            foreach (CardFace face in this.CardFaces)
            {
                foreach (CardValue value in this.CardValues)
                {
                    for (int i = 0; i < this.Cards.Count; i++)
                    {
                        if (this.Cards[i].Description.Face == face && this.Cards[i].Description.Value == value)
                        {
                            SwapCardPositions(i, nextOrderedCard);
                            nextOrderedCard++;
                        }
                    }
                }
            }
        }
        #endregion

        #region Take Card
        /// <summary>
        /// Takes the card specified.
        /// </summary>
        public Card TakeCard(Card card)
        {
            for (int i = 0; i < this.Cards.Count; i++)
            {
                // A card is found by its face and value, not by identity, so the first card with
                // an equal description is taken. The method throws when no card matches.
                if (this.Cards[i].Description.Face == card.Description.Face && this.Cards[i].Description.Value == card.Description.Value)
                {
                    Card output = this.Cards[i];
                    this.Cards.Remove(this.Cards[i]);
                    return output;
                }
            }
            throw new InvalidOperationException("I do not Have Card - " + card.ToString());
        }
        /// <summary>
        /// Takes all the cards in the deck.
        /// </summary>
        public List<Card> TakeAllCards()
        {
            List<Card> output = new List<Card>();
            while (this.Cards.Count > 0)
            {
                // Each call removes the current top card, so the output keeps top-to-bottom order.
                output.Add(TakeCard(this.Cards[0]));
            }
            this.Cards = new List<Card>();
            return output;
        }
        public void AddCards(List<Card> cards)
        {
            foreach (Card card in cards)
            {
                this.Cards.Add(card);
            }
        }
        #endregion

        #region Read Cards
        /// <summary>
        /// On an empty deck the index is -1, so the list indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public CardDescription ReadBottomCard()
        {
            return this.Cards[this.Cards.Count - 1].Description;//Returns the last card in List
        }
        #endregion

        public void RemoveAllCards()
        {
            // SelectedCards is not cleared, so it can still refer to cards that have been removed.
            this.Cards = new List<Card>();
        }
    }
}
