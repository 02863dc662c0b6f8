using System;
using System.Collections.Generic;
using System.Linq;
using CardsGameFramework.GameObjects.Cards;

namespace GameObjects.GameManagers
{
    /// <summary>
    /// Process that deals with the game setup and transitions between players and board and deck of cards
    /// </summary>
    public static class CardGameManager
    {
        //string names of these stacks of cards
        static string GameBoardName = "GAMEBOARD";
        static string CardDeckName = "DECK";
        static string PlayerNamePrefix = "PLAYER_";

        // board and cards on the board is the cards game
        public static Dictionary<string, SetOfCards> CardsBoard = new Dictionary<string, SetOfCards>();

        /// <summary>
        /// Put all player cards and board cards and any other cards back into Deck
        /// This is simple way to restart a game
        /// </summary>
        public static void ResetGame()
        {
            // Without a deck entry nothing is moved. Cards are never returned anywhere else, so a
            // game that never called AddCardsToBoard resets to nothing.
            if (CardsBoard != null && CardsBoard.Count > 0 && CardsBoard.ContainsKey(CardDeckName))
            {
                // Key order is dictionary order, so the deck's final card order depends on the
                // order in which sets were added.
                foreach (var setName in CardsBoard.Keys)
                {
                    // This is a substring test, not an equality test, so any key that merely
                    // contains the deck name is skipped as well as the deck itself. Empty or null
                    // sets are skipped.
                    if (!setName.Contains(CardDeckName)
                        && CardsBoard[setName] != null
                        && CardsBoard[setName].Cards != null
                        && CardsBoard[setName].Cards.Count > 0)
                    {
                        // The set object is modified, not the dictionary, so enumerating the keys
                        // stays valid. Cards are appended to the deck in the order each set gives
                        // them up.
                        CardsBoard[CardDeckName].AddCards(CardsBoard[setName].TakeAllCards());
                    }
                }
            }
        }

        /// <summary>
        /// Add number of players to the game
        /// </summary>
        /// <param name="numberOfPlayers"></param>
        public static void AddPlayers(int numberOfPlayers)
        {
            for (int i = 1; i <= numberOfPlayers;i++ )
            {
                // Player keys are prefix plus a 1-based index, so two players give PLAYER_1 and
                // PLAYER_2. Every playerId elsewhere must use the same 1-based numbering.
                string playerName = PlayerNamePrefix + i;
                // Calling this twice throws on the duplicate key, because numbering restarts at 1
                // each call. Zero or a negative count adds nobody.
                CardsBoard.Add(playerName, new SetOfCards(new List<Card>()));
            }
        }

        /// <summary>
        /// Add cards to the card sets. the game board will start empty and any cards that need
        /// to be added to the table can be transferred after that. Make sure to have some
        /// kind of process to take care of where cards belong when starting a new game
        /// and a process to return the cards to the deck.
        /// </summary>
        public static void AddCardsToBoard()
        {
            // Both keys must be absent, so a second call throws on the duplicate key. The board is
            // built with the parameterless constructor and the deck with the int constructor.
            CardsBoard.Add(GameBoardName, new SetOfCards());
            CardsBoard.Add(CardDeckName, new SetOfCards(0));
        }


        /// <summary>
        /// Add individual card to the board
        /// handy for match games like MEMORY 
        /// </summary>
        /// <param name="card"></param>
        public static void AddCardsToBoard(Card card)
        {
            // Needs AddCardsToBoard() to have been called first, otherwise the lookup throws
            // KeyNotFoundException.
            CardsBoard[GameBoardName].AddCardToTop(card);
        }

        /// <summary>
        /// Add set of cards to the game board
        /// handy for things like dealing hands for blackjack etc
        /// </summary>
        /// <param name="cards"></param>
        public static void AddCardsToBoard(List<Card> cards)
        {
            CardsBoard[GameBoardName].AddCards(cards);
        }

        /// <summary>
        /// Add card to the game deck
        /// </summary>
        /// <param name="card"></param>
        public static void AddCardsToDeck(Card card)
        {
            // Needs the deck entry to exist already, otherwise the lookup throws.
            CardsBoard[CardDeckName].AddCardToTop(card);
        }

        /// <summary>
        /// Add a set of cards to the deck
        /// </summary>
        /// <param name="cards"></param>
        public static void AddCardsToDeck(List<Card> cards)
        {
            CardsBoard[CardDeckName].AddCards(cards);
        }

        /// <summary>
        /// gets a reference to the card from the board
        /// checks the board and deck
        /// </summary>
        /// <param name="face"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static Card GetCardFromBoard(CardFace face, CardValue value)
        {
            // The board is searched before the deck, so when both hold the same face and value,
            // the board's copy is returned. The card stays where it is.
            for (var i = 0; i < CardsBoard[GameBoardName].Cards.Count; i++)
            {
                var card = CardsBoard[GameBoardName].Cards[i];
                if (card.Description.Face == face && card.Description.Value == value)
                {
                    return card;
                }
            }

            for (var i = 0; i < CardsBoard[CardDeckName].Cards.Count; i++)
            {
                var card = CardsBoard[CardDeckName].Cards[i];
                if (card.Description.Face == face && card.Description.Value == value)
                {
                    return card;
                }
            }
            // Reached only when neither the board nor the deck holds a match. Player hands are
            // never searched.
            throw new Exception("Card Not Found on Board: " + face + " : " + value);
        }

        /// <summary>
        /// get the whole list of cards from the deck, use it 
        /// to do anything you want and then send it back
        /// </summary>
        /// <returns></returns>
        public static List<Card> GetCardsFromDeck()
        {
            // This returns the deck's live list, not a copy, so changes made by the caller change
            // the deck itself.
            return CardsBoard[CardDeckName].Cards;
        }

        public static bool CheckDeckContainsCard(Card card)
        {
            // A reference match is tried first. Failing that, any card with equal face and value
            // counts, so a different instance still reports true.
            if (CardsBoard[CardDeckName].Cards.Contains(card))
            {
                return true;
            }
            else
            {
                foreach (var check in CardsBoard[CardDeckName].Cards)
                {
                    if (check.Description.Face == card.Description.Face && check.Description.Value == card.Description.Value)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public static bool CheckBoardContainsCard(Card card)
        {
            // Same two-step match as the deck check: reference first, then face and value.
            if (CardsBoard[GameBoardName].Cards.Contains(card))
            {
                return true;
            }
            else
            {
                foreach (var check in CardsBoard[GameBoardName].Cards)
                {
                    if (check.Description.Face == card.Description.Face && check.Description.Value == card.Description.Value)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Take the bottom most card from the player cards
        /// </summary>
        /// <param name="playerId"></param>
        /// <returns></returns>
        public static Card TakeBottomCardFromPlayer(int playerId)
        {
            string playerName = PlayerNamePrefix + playerId;
            return CardsBoard[playerName].TakeBottomCard();
        }

        /// <summary>
        /// Take the top card from a player
        /// </summary>
        /// <param name="playerId"></param>
        /// <returns></returns>
        public static Card TakeTopCardFromPlayer(int playerId)
        {
            string playerName = PlayerNamePrefix + playerId;
            return CardsBoard[playerName].TakeTopCard();
        }

        /// <summary>
        /// Take a card from the player
        /// </summary>
        /// <param name="playerId"></param>
        /// <param name="card"></param>
        /// <returns></returns>
        public static Card TakeCardFromPlayer(int playerId, Card card)
        {
            string playerName = PlayerNamePrefix + playerId;
            // Without the exact instance, this falls back to the first card with the same face and
            // value. That card may be a different object from the one passed in.
            if (CardsBoard[playerName].Cards.Contains(card))
            {
                return CardsBoard[playerName].TakeCard(card);
            }
            else
            {
                // The fallback throws if no card with that face and value is in the hand.
                return TakeCardFromPlayer(playerId, card.Description.Face, card.Description.Value);
            }
        }

        /// <summary>
        /// Gets a card from the player from the bottom of their cards
        /// </summary>
        /// <param name="playerId"></param>
        /// <param name="cardIndexFromBottom"></param>
        /// <returns></returns>
        public static Card ViewPlayerCard(int playerId, int cardIndexFromBottom)
        {
            string playerName = PlayerNamePrefix + playerId;
            // The index is not checked for being negative, so a negative value still reaches the
            // indexer and throws. An index past the end returns null instead.
            if (CardsBoard[playerName].Cards.Count > cardIndexFromBottom)
            {
                return CardsBoard[playerName].Cards[cardIndexFromBottom];
            }
            // Here null means the index was out of range, not that the slot holds a null card.
            return null;
        }

        /// <summary>
        /// returns a list of cards in a given players hand
        /// </summary>
        /// <param name="playerId"></param>
        /// <returns></returns>
        public static List<Card> ViewPlayerCards(int playerId)
        {
            string playerName = PlayerNamePrefix + playerId;
            if (!CardsBoard.ContainsKey(playerName))
            {
                throw new Exception(playerName + " Not Exist in CardsBoard");
            }
            // This returns the live hand list, so changes made by the caller alter the player's
            // hand.
            return CardsBoard[playerName].Cards;
        }

        /// <summary>
        /// returns a list of cards on the game board
        /// </summary>
        /// <returns></returns>
        public static List<Card> ViewCardsOnBoard()
        {
            if (!CardsBoard.ContainsKey(GameBoardName))
            {
                throw new Exception(GameBoardName + " Not Exist in CardsBoard");
            }
            return CardsBoard[GameBoardName].Cards;
        }

        /// <summary>
        /// Takes a specific card from a players hand
        /// </summary>
        /// <param name="playerId"></param>
        /// <param name="cardFace"></param>
        /// <param name="cardValue"></param>
        /// <returns></returns>
        public static Card TakeCardFromPlayer(int playerId, CardFace? cardFace, CardValue? cardValue)
        {
            string playerName = PlayerNamePrefix + playerId;
            // Leaving the loop right after TakeCard matters, because the removal changes the
            // collection being enumerated.
            foreach (var card in CardsBoard[playerName].Cards)
            {
                // Null face or value never equals a stored value, so passing null always ends in
                // the exception below.
                if (card.Description.Face == cardFace && card.Description.Value == cardValue)
                {
                    return CardsBoard[playerName].TakeCard(card);
                }
            }
            throw new Exception("Card Not Found in Player cards: " + playerName + " - " + cardFace + " : " + cardValue);
        }

        /// <summary>
        /// Take the indicated number of random cards from the deck
        /// </summary>
        /// <param name="numberOfCards"></param>
        /// <returns></returns>
        public static List<Card> GetCardsFromDeck(int numberOfCards)
        {
            // When the deck holds fewer than requested, TakeRandomCards throws and keeps every card.
            return CardsBoard[CardDeckName].TakeRandomCards(numberOfCards);
        }

        /// <summary>
        /// move an individual card from the board back to the deck
        /// </summary>
        /// <param name="card"></param>
        public static void MoveCardFromBoardToDeck(Card card)
        {
            if (CardsBoard[GameBoardName].Cards.Contains(card))
            {
                // The card moves only from the board to the deck; nothing is copied. It lands on
                // top of the deck.
                CardsBoard[CardDeckName].AddCardToTop(CardsBoard[GameBoardName].TakeCard(card));
            }
            else
            {
                for (int i = 0; i < CardsBoard[GameBoardName].Cards.Count; i++)
                {
                    // Only the first card with matching face and value is moved. Returning right
                    // away keeps the index from going stale after the removal.
                    if (CardsBoard[GameBoardName].Cards[i].Description.Face == card.Description.Face && CardsBoard[GameBoardName].Cards[i].Description.Value == card.Description.Value)
                    {
                        CardsBoard[CardDeckName].AddCardToTop(CardsBoard[GameBoardName].TakeCard(CardsBoard[GameBoardName].Cards[i]));
                        return;
                    }
                }
                throw new Exception("Did not have Card " + card.Description.Face + " : " + card.Description.Value + " on the Board to give to Deck");
            }
        }

        /// <summary>
        /// allow a player to take a card off the game board, so that the game board is updated
        /// and the player has that card in their hand, used for matching a card pair with a card on the board
        /// or for starting. if the player has a card that is the same as one on the board
        /// make sure to throw that card away or this could cause imbalance.
        /// </summary>
        /// <param name="playerId"></param>
        /// <param name="card"></param>
        public static void GiveCardToPlayer(int playerId, Card card)
        {
            string playerName = PlayerNamePrefix + playerId;
            // The player is checked before the board is touched, so a bad id moves no card.
            if (!CardsBoard.ContainsKey(playerName))
            {
                throw new Exception(playerName + " Not Exist in CardsBoard");
            }
            
            if (CardsBoard[GameBoardName].Cards.Contains(card))
            {
                CardsBoard[playerName].AddCardToTop(CardsBoard[GameBoardName].TakeCard(card));
            }
            else
            {
                // The fallback matches by face and value and throws if the board has no such card.
                GiveCardToPlayer(playerId, card.Description.Face, card.Description.Value);
            }
        }

        /// <summary>
        /// allow a player to take a card off the game board, so that the game board is updated
        /// and the player has that card in their hand, used for matching a card pair with a card on the board
        /// or for starting. if the player has a card that is the same as one on the board
        /// make sure to throw that card away or this could cause imbalance.
        /// </summary>
        /// <param name="playerId"></param>
        /// <param name="cardFace"></param>
        /// <param name="cardValue"></param>
        public static void GiveCardToPlayer(int playerId, CardFace? cardFace, CardValue? cardValue)
        {
            string playerName = PlayerNamePrefix + playerId;
            if (!CardsBoard.ContainsKey(playerName))
            {
                throw new Exception(playerName + " Not Exist in CardsBoard");
            }
            for (int i = 0; i < CardsBoard[GameBoardName].Cards.Count; i++)
            {
                if (CardsBoard[GameBoardName].Cards[i].Description.Face == cardFace && CardsBoard[GameBoardName].Cards[i].Description.Value == cardValue)
                {
                    // The board loses the card before the player gains it. Returning at once
                    // avoids iterating over the shrunken list.
                    CardsBoard[playerName].AddCardToTop(CardsBoard[GameBoardName].TakeCard(CardsBoard[GameBoardName].Cards[i]));
                    return;
                }
            }
            throw new Exception("Did not have Card " + cardFace + " : " + cardValue + " on the Board to give to " + playerName );
        }

        /// <summary>
        /// reverse of allowing a player to take a card
        /// </summary>
        /// <param name="playerId"></param>
        /// <param name="card"></param>
        public static void GiveCardToDeckFromPlayer(int playerId, Card card)
        {
            string playerName = PlayerNamePrefix + playerId;
            if (!CardsBoard.ContainsKey(playerName))
            {
                throw new Exception(playerName + " Not Exist in CardsBoard");
            }
            
            if (CardsBoard[playerName].Cards.Contains(card))
             {
                CardsBoard[CardDeckName].AddCardToTop(CardsBoard[playerName].TakeCard(card));
            }
             else
             {
                // Unlike the board path, this fallback skips the player check, so a missing player
                // key throws KeyNotFoundException here.
                GiveCardToDeck(playerId, card.Description.Face, card.Description.Value);
            }
        }
        /// <summary>
        /// This moves the first card in the hand matching face and value to the top of the deck.
        /// </summary>
        public static void GiveCardToDeck(int playerId, CardFace? cardFace, CardValue? cardValue)
        {
            string playerName = PlayerNamePrefix + playerId;
            // An unknown playerId throws KeyNotFoundException at this lookup before any search
            // begins.
            for (int i = 0; i < CardsBoard[playerName].Cards.Count; i++)
            {
                if (CardsBoard[playerName].Cards[i].Description.Face == cardFace && CardsBoard[playerName].Cards[i].Description.Value == cardValue)
                {
                    // The card is taken from the hand and then placed on the deck, and the loop
                    // stops right away, so exactly one card moves.
                    CardsBoard[CardDeckName].AddCardToTop(CardsBoard[playerName].TakeCard(CardsBoard[playerName].Cards[i]));
                    return;
                }
            }
            throw new Exception(playerName+ " Did not have Card " + cardFace + " : " + cardValue + " to give to CardsBoard");
        }
    }
}
