/*
 * Sets up the shared CardWinList settings for blackjack: scoring is not inverted, the maximum
 * score is 21 with BustOverScoreValue switched on, and each card value gets a point value.
 * InitWinList stores these settings on the base properties, and GetCardScores builds the value
 * table it uses.
 */
using System.Collections.Generic;
using CardsGameFramework.GameObjects.Cards;

namespace CardsGameFramework.GameObjects.CardWinLists
{
    public class BlackJackWinList : CardWinList
    {
        public const int BLACKJACK_SCORE = 21;

        public override void InitWinList()
        {
            this.InvertedScoring = false;
            this.BustOverScoreValue = true;
            this.MaxScoreValue = BLACKJACK_SCORE;
            // GetCardScores builds a new dictionary on every call, so each InitWinList call
            // installs a fresh table.
            this.CardScoreValues = GetCardScores();
            this.WinList = null;
        }

        public Dictionary<CardValue, CardScoreValue> GetCardScores()
        {
            // Ace is the only entry given two scores, 1 and 11. King, queen and jack each score
            // 10, the same as TEN.
            Dictionary<CardValue, CardScoreValue> cardScores = new Dictionary<CardValue, CardScoreValue>() {
                        { CardValue.ONE, new CardScoreValue(CardValue.ONE, 1) },{ CardValue.TWO, new CardScoreValue(CardValue.TWO,2) },
                        { CardValue.THREE, new CardScoreValue(CardValue.THREE,3) },{ CardValue.FOUR, new CardScoreValue(CardValue.FOUR, 4) },
                        { CardValue.FIVE, new CardScoreValue(CardValue.FIVE,5) },{ CardValue.SIX, new CardScoreValue(CardValue.SIX,6) },
                        { CardValue.SEVEN, new CardScoreValue(CardValue.SEVEN,7) }, { CardValue.EIGHT, new CardScoreValue(CardValue.EIGHT,8) },
                        { CardValue.NINE, new CardScoreValue(CardValue.NINE,9) }, { CardValue.TEN, new CardScoreValue(CardValue.TEN,10) },
                { CardValue.ACE, new CardScoreValue(CardValue.ACE,1, 11 ) },{ CardValue.KING, new CardScoreValue(CardValue.KING,10) },
                { CardValue.QUEEN, new CardScoreValue(CardValue.QUEEN,10) },{ CardValue.JACK, new CardScoreValue(CardValue.JACK,10) }
                };
            return cardScores;
        }

    }
}
