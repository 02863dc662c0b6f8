/*
 * Sets up a two-player table on the static CardGameManager and deals each player five cards by way
 * of the board. It prints each hand with its poker description and score, then prints which hand
 * wins and resets the shared table.
 */
using System;
using System.Collections.Generic;
using CardsGameFramework.GameObjects.Cards;
using CardsGameFramework.GameObjects.CardWinLists;
using GameObjects.GameManagers;

namespace CardsGameFramework.Example
{
    /// <summary>
    /// Deals two five-card poker hands from a fresh deck and names the winner.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            CardGameManager.AddCardsToBoard();
            CardGameManager.AddPlayers(2);
            PokerWinList poker = new PokerWinList();

            for (int player = 1; player <= 2; player++)
            {
                List<Card> cards = CardGameManager.GetCardsFromDeck(5);
                // Cards have to be on the board first, because GiveCardToPlayer takes each card
                // from the board and throws when it is not there.
                CardGameManager.AddCardsToBoard(cards);
                foreach (Card card in cards)
                {
                    CardGameManager.GiveCardToPlayer(player, card);
                }

                List<Card> hand = CardGameManager.ViewPlayerCards(player);
                CardWinList.WinListDefinition result = WinListChecker.CheckWinList(hand, poker);
                Console.WriteLine("Player " + player + ": " + string.Join(", ", hand));
                Console.WriteLine("  " + result.WinDesctiption + " (score " + result.ScoreValue + ")");
            }

            int? winner = WinListChecker.CheckWinList(CardGameManager.ViewPlayerCards(1), CardGameManager.ViewPlayerCards(2), poker);
            // A result of 0 means the hands tie; otherwise it is the number of the winning player,
            // 1 or 2.
            Console.WriteLine(winner == 0 ? "Tie" : "Winner: player " + winner);
            // The manager's state is static, so resetting returns every card to the deck and
            // empties the board and the hands.
            CardGameManager.ResetGame();
        }
    }
}
