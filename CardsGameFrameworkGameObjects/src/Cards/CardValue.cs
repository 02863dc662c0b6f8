using System.Linq;

namespace CardsGameFramework.GameObjects.Cards
{
    //these are used on their own, or in combination with the CardFace
    //using the values, one can check if the card is a pictoral card, a number card, a joker/special card, etc.
    public enum CardValue
    {
        //usual - can simple go from zero to ace
        ZERO = 0,
        ONE = 1,
        TWO = 2,
        THREE = 3,
        FOUR = 4,
        FIVE = 5,
        SIX = 6,
        SEVEN = 7,
        EIGHT = 8,
        NINE = 9,
        /// <summary>
        /// Number cards keep their face value as the number, so TEN compares as 10.
        /// </summary>
        TEN = 10,
        /// <summary>
        /// Court cards and ACE carry on from TEN, so ACE at 14 ranks highest.
        /// </summary>
        JACK = 11,
        QUEEN = 12,
        KING = 13,
        ACE = 14,

        //UNO
        //also uses ZERO = 0, ONE = 1, TWO = 2, THREE = 3, FOUR = 4, FIVE = 5, SIX = 6, SEVEN = 7, EIGHT = 8 and NINE = 9
        PICK_UP_TWO = 15,
        REVERSE_DIRECTION = 16, //next player has to go, and the direction of play is reversed
        /// <summary>
        /// MISS_A_GO is numbered after REVERSE_DIRECTION even though the card sets list it before
        /// it.
        /// </summary>
        MISS_A_GO = 17,
    }
}
