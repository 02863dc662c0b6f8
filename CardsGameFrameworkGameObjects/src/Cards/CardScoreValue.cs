/*
 * Gives a card value a score, with an optional second score. In sum mode, WinListChecker tries the
 * second score on one card at a time; secondValue stays null under the two-argument constructor.
 */
namespace CardsGameFramework.GameObjects.Cards
{
    public class CardScoreValue
    {
        public CardValue cardValue;
        public int value;
        public int? secondValue = null;
        public CardScoreValue(CardValue cardValue, int score)
        {
            this.cardValue = cardValue;
            this.value = score;
        }
        public CardScoreValue(CardValue cardValue, int score, int secondScore)
        {
            this.cardValue = cardValue;
            this.value = score;
            this.secondValue = secondScore;
        }
    }
}
