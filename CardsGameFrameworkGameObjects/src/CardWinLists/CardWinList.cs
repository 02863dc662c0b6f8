using System.Collections.Generic;
using CardsGameFramework.GameObjects.Cards;

namespace CardsGameFramework.GameObjects.CardWinLists
{
    /// <summary>
    /// abstract class to define the base of a card win list
    /// default behavior is quite rigid, extend for modification
    /// it makes it possible to determine the score for a given
    /// set of cards and the winner of a hand of cards based on this score.
    /// </summary>
    public abstract class CardWinList
    {
        private bool bustOverScoreValue = false;
        /// <summary>
        /// Null means there is no score ceiling to bust over.
        /// </summary>
        private int? maxScoreValue = null;
        private Dictionary<CardValue, CardScoreValue> cardScoreValues = null;
        /// <summary>
        /// List keys compare by reference, so a lookup finds an entry only with the same list
        /// instance, not an equal list of descriptions.
        /// </summary>
        private Dictionary<List<CardDescription>, WinListDefinition> winList = null;
        private bool invertedScoring = false;
        private bool jokerAsAnyCard = true;
        private bool exactMatchNumberOfCards = false;

        public abstract void InitWinList();

        public bool BustOverScoreValue
        {
            get { return bustOverScoreValue; }
            set { bustOverScoreValue = value; }
        }
        public int? MaxScoreValue
        {
            get { return maxScoreValue; }
            set { maxScoreValue = value; }
        }

        public Dictionary<CardValue, CardScoreValue> CardScoreValues
        {
            get { return cardScoreValues; }
            set { cardScoreValues = value; }
        }
        public Dictionary<List<CardDescription>, WinListDefinition> WinList
        {
            get
            {
                // This lazy setup runs InitWinList on the first read while winList is still empty.
                if (winList == null)
                {
                    winList = new Dictionary<List<CardDescription>, WinListDefinition>();
                    // If InitWinList itself reads WinList, it gets the dictionary created just
                    // above, so it does not recurse.
                    InitWinList();
                }
                return winList;
            }
            set { winList = value; }
        }
        public bool InvertedScoring
        {
            get { return invertedScoring; }
            set { invertedScoring = value; }
        }
        public bool JokerAsAnyCard
        {
            get { return jokerAsAnyCard; }
            set { jokerAsAnyCard = value; }
        }
        public bool ExactMatchNumberOfCards
        {
            get { return exactMatchNumberOfCards; }
            set { exactMatchNumberOfCards = value; }
        }
        public void ClearWinList()
        {
            // This assigns a new, non-null dictionary, so the lazy initializer in the getter will
            // not run again on the next read.
            WinList = new Dictionary<List<CardDescription>, WinListDefinition>();
        }

    /// <summary>
    /// simple definition class fo win list definition for cards
    /// </summary>
    public class WinListDefinition
    {
        public int ScoreValue;
        public string WinDesctiption;

        public WinListDefinition(int scoreValue, string winDescription)
        {
            ScoreValue = scoreValue;
            WinDesctiption = winDescription;
        }
    }
    }
}
