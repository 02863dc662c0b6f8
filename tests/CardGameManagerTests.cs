/*
 * Tests the static CardGameManager as cards move between deck, board and player hands, checking
 * the counts after each move. They also check that a reset returns everything to a 52-card deck,
 * that cards are found by face and value, and the exact messages thrown for a missing card or an
 * unknown player.
 */
using System;
using System.Collections.Generic;
using CardsGameFramework.GameObjects.Cards;
using GameObjects.GameManagers;
using Xunit;

namespace CardsGameFrameworkGameObjects.Tests
{
    /// <summary>
    /// CardGameManager is static, so its tests stay in this one class and start from an empty table.
    /// </summary>
    public class CardGameManagerTests
    {
        public CardGameManagerTests()
        {
            // xUnit runs this constructor before each test, and the manager's state is static, so
            // the board is cleared here to keep one test's cards out of the next.
            CardGameManager.CardsBoard.Clear();
            CardGameManager.AddCardsToBoard();
            CardGameManager.AddPlayers(2);
        }

        [Fact]
        public void DealMoveAndResetKeepAllCards()
        {
            List<Card> dealt = CardGameManager.GetCardsFromDeck(5);
            CardGameManager.AddCardsToBoard(dealt);
            // A fresh deck holds 52 cards, so dealing 5 leaves 47.
            Assert.Equal(47, CardGameManager.GetCardsFromDeck().Count);
            Assert.Equal(5, CardGameManager.ViewCardsOnBoard().Count);

            foreach (Card card in dealt)
            {
                CardGameManager.GiveCardToPlayer(1, card);
            }
            // Giving a card to a player takes it off the board, so all five are gone from there.
            Assert.Empty(CardGameManager.ViewCardsOnBoard());
            Assert.Equal(5, CardGameManager.ViewPlayerCards(1).Count);
            // Asking for position 5 in a five-card hand gives null rather than an exception.
            Assert.Null(CardGameManager.ViewPlayerCard(1, 5));

            CardGameManager.GiveCardToDeckFromPlayer(1, dealt[0]);
            Assert.True(CardGameManager.CheckDeckContainsCard(dealt[0]));
            Assert.Equal(4, CardGameManager.ViewPlayerCards(1).Count);

            Card taken = CardGameManager.TakeTopCardFromPlayer(1);
            CardGameManager.AddCardsToBoard(taken);
            Assert.True(CardGameManager.CheckBoardContainsCard(taken));
            Assert.Same(taken, CardGameManager.GetCardFromBoard(taken.Description.Face.Value, taken.Description.Value.Value));

            CardGameManager.ResetGame();
            Assert.Equal(52, CardGameManager.GetCardsFromDeck().Count);
            Assert.Empty(CardGameManager.ViewCardsOnBoard());
            Assert.Empty(CardGameManager.ViewPlayerCards(1));
        }

        [Fact]
        public void CardsMoveByFaceAndValue()
        {
            CardGameManager.AddCardsToBoard(new Card(CardValue.ACE, CardFace.HEART));
            // A new Card instance with the same face and value is enough to find and move the card
            // on the board.
            CardGameManager.GiveCardToPlayer(2, new Card(CardValue.ACE, CardFace.HEART));
            Assert.Equal("CARD_HEART_ACE", CardGameManager.ViewPlayerCards(2)[0].ToString());

            CardGameManager.GiveCardToDeck(2, CardFace.HEART, CardValue.ACE);
            Assert.Empty(CardGameManager.ViewPlayerCards(2));
            // The deck still held its 52 cards, so returning this extra ace makes 53.
            Assert.Equal(53, CardGameManager.GetCardsFromDeck().Count);

            // The ace left the board at the give above, so a second give has nothing to take and
            // throws.
            Exception missing = Assert.Throws<Exception>(() => CardGameManager.GiveCardToPlayer(2, CardFace.HEART, CardValue.ACE));
            Assert.Equal("Did not have Card HEART : ACE on the Board to give to PLAYER_2", missing.Message);
        }

        [Fact]
        public void UnknownPlayerThrowsItsMessage()
        {
            Exception unknown = Assert.Throws<Exception>(() => CardGameManager.ViewPlayerCards(3));
            // Only two players were added, so player 3 is unknown.
            Assert.Equal("PLAYER_3 Not Exist in CardsBoard", unknown.Message);
        }
    }
}
