/*
 * Tests single cards, the built-in card sets and SetOfCards. They cover card names and turning,
 * the size and face order of each set, adding and taking at top and bottom, selection, failures
 * when too many cards are taken, and that shuffling, reordering and flipping keep every card.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CardsGameFramework.GameObjects.Cards;
using CardsGameFramework.GameObjects.CardSetLists;
using Xunit;

namespace CardsGameFrameworkGameObjects.Tests
{
    public class CardTests
    {
        [Fact]
        public void CardNamesItselfAndTurns()
        {
            Card card = new Card(CardValue.ACE, CardFace.HEART);
            Assert.Equal("CARD_HEART_ACE", card.ToString());
            // A joker has no value, so its name has only the prefix and the face.
            Assert.Equal("CARD_JOKER", new Card(null, CardFace.JOKER).ToString());

            // HideCard leaves Turned false and ShowCard sets it true.
            card.HideCard();
            Assert.False(card.Turned);
            card.ShowCard();
            Assert.True(card.Turned);
        }

        [Fact]
        public void CardSetsHoldTheirCards()
        {
            Assert.Equal(52, CardSet_Normal.GetCardDescriptions().Count);
            Assert.Equal(54, CardSet_Normal_2Jokers.GetCardDescriptions().Count);
            // Both jokers carry the JOKER face and a null value; in the Uno set, eight cards have
            // no value.
            Assert.Equal(2, CardSet_Normal_2Jokers.GetCardDescriptions().FindAll(d => d.Face == CardFace.JOKER && d.Value == null).Count);
            Assert.Equal(108, CardSet_Uno.GetCardDescriptions().Count);
            Assert.Equal(8, CardSet_Uno.GetCardDescriptions().FindAll(d => d.Value == null).Count);
        }

        [Fact]
        public void CardSetFacesAreBasicThenSpecial()
        {
            // Each set's full face list is its basic faces followed by its special faces, in that
            // order.
            Assert.Equal(CardSet_Normal.GetBasicCardFaces().Concat(CardSet_Normal.GetSpecialCardFaces()), CardSet_Normal.GetAllCardFaces());
            Assert.Equal(CardSet_Normal_2Jokers.GetBasicCardFaces().Concat(CardSet_Normal_2Jokers.GetSpecialCardFaces()), CardSet_Normal_2Jokers.GetAllCardFaces());
            Assert.Equal(CardSet_Uno.GetBasicCardFaces().Concat(CardSet_Uno.GetSpecialCardFaces()), CardSet_Uno.GetAllCardFaces());
        }

        [Fact]
        public void SetOfCardsAddsAndTakesAtTopAndBottom()
        {
            Card two = new Card(CardValue.TWO, CardFace.CLUB);
            Card king = new Card(CardValue.KING, CardFace.SPADE);
            SetOfCards set = new SetOfCards(new List<Card> { two });
            // After these two adds, the set runs king, two, five from top to bottom.
            set.AddCardToTop(king);
            set.AddCardToBottom(CardFace.HEART, CardValue.FIVE);

            Assert.Equal(CardValue.KING, set.ReadTopCard().Value);
            Assert.Equal(CardValue.FIVE, set.ReadBottomCard().Value);
            Assert.Same(king, set.TakeTopCard());
            Assert.Equal(CardFace.HEART, set.TakeBottomCard().Description.Face);
            set.SelectCard(two);
            // The king was taken off above, so selecting it is ignored and only the two stays
            // selected.
            set.SelectCard(king);
            Assert.Equal(new List<Card> { two }, set.SelectedCards);
            set.AddCardToTop(king);
            set.SelectCard(king);
            // Clearing takes the king out of the selection again, leaving only the two.
            set.ClearSelectedCard(king);
            Assert.Equal(new List<Card> { two }, set.SelectedCards);
            set.TakeTopCard();
            // TakeCard matches by value and face and hands back the instance stored in the set,
            // not the argument.
            Assert.Same(two, set.TakeCard(new Card(CardValue.TWO, CardFace.CLUB)));
            // With the set now empty, reading the top gives null, whereas taking from an empty set
            // throws, as the next test shows.
            Assert.Null(set.ReadTopCard());
        }

        [Fact]
        public void TakingTooManyCardsThrowsAndKeepsThem()
        {
            SetOfCards set = new SetOfCards(new List<Card> { new Card(CardValue.TWO, CardFace.CLUB), new Card(CardValue.ACE, CardFace.HEART) });

            // Each request for three of the two cards throws InvalidOperationException and leaves
            // both cards in place.
            Assert.Throws<InvalidOperationException>(() => set.TakeTopCards(3));
            Assert.Throws<InvalidOperationException>(() => set.TakeBottomCards(3));
            Assert.Throws<InvalidOperationException>(() => set.TakeRandomCards(3));
            Assert.Equal(2, set.Cards.Count);
            Assert.Equal(2, set.TakeAllCards().Count);
            // TakeAllCards emptied the set, so taking a single card now throws as well.
            Assert.Throws<InvalidOperationException>(() => set.TakeTopCard());
        }

        [Fact]
        public void FreshDeckAndDeckPutBackInOrderAreTheSame()
        {
            List<string> fresh = new SetOfCards(2).Cards.ConvertAll(c => c.ToString());
            SetOfCards deck = new SetOfCards(2);
            deck.ShuffleCards();
            // Shuffling and then putting the cards in order must give back the exact order of a
            // new set, with the two of clubs first and the ace of spades at index 51.
            deck.PutCardsInOrder();

            Assert.Equal("CARD_CLUB_TWO", fresh[0]);
            Assert.Equal("CARD_SPADE_ACE", fresh[51]);
            Assert.Equal(fresh, deck.Cards.ConvertAll(c => c.ToString()));
        }

        [Fact]
        public void ShuffleAndFlipKeepEveryCard()
        {
            SetOfCards deck = new SetOfCards(2);
            deck.ShuffleCards();
            List<Card> reversed = new List<Card>(deck.Cards);
            reversed.Reverse();
            // Flipping reverses the order and leaves every card with Turned false; the set of
            // names still shows 53 distinct cards.
            deck.FlipCardPositions(true);

            Assert.Equal(reversed, deck.Cards);
            Assert.Equal(53, new HashSet<string>(deck.Cards.ConvertAll(c => c.ToString())).Count);
            Assert.All(deck.Cards, c => Assert.False(c.Turned));
        }
    }
}
