/*
 * Builds the Uno deck from four colours, number values zero to nine, three action values and two
 * wild faces. GetCardDescriptions starts from the basic faces and the full value list. It adds one
 * zero per colour, two of every other value per colour and four of each wild face. The resulting
 * 108 entries are cached in a static field on the first call.
 */
using System.Collections.Generic;
using CardsGameFramework.GameObjects.Cards;

namespace CardsGameFramework.GameObjects.CardSetLists
{
    public static class CardSet_Uno
    {
        /// <summary>
        /// Shared result of GetCardDescriptions; null until the first build.
        /// </summary>
        private static List<CardDescription> cardDescriptions = null;

        public static List<CardFace> GetAllCardFaces()
        {
            return new List<CardFace> { 
                CardFace.RED, 
                CardFace.GREEN, 
                CardFace.BLUE, 
                CardFace.YELLOW, 
                CardFace.PICK_UP_FOUR, 
                CardFace.CHANGE_COLOUR
            };
        }

        public static List<CardFace> GetBasicCardFaces()
        {
            return new List<CardFace> {
                CardFace.RED,
                CardFace.GREEN,
                CardFace.BLUE,
                CardFace.YELLOW,
            };
        }

        public static List<CardFace> GetSpecialCardFaces()
        {
            return new List<CardFace> { CardFace.PICK_UP_FOUR, CardFace.CHANGE_COLOUR };
        }

        public static List<CardValue> GetAllCardValues()
        {
            return new List<CardValue> {
                CardValue.ZERO, 
                CardValue.ONE, 
                CardValue.TWO, 
                CardValue.THREE, 
                CardValue.FOUR, 
                CardValue.FIVE, 
                CardValue.SIX, 
                CardValue.SEVEN, 
                CardValue.EIGHT, 
                CardValue.NINE, 
                CardValue.PICK_UP_TWO, 
                CardValue.MISS_A_GO, 
                CardValue.REVERSE_DIRECTION
            };
        }

        public static List<CardValue> GetBasicCardValues()
        {
            return new List<CardValue> {
                CardValue.ZERO, 
                CardValue.ONE, 
                CardValue.TWO, 
                CardValue.THREE, 
                CardValue.FOUR, 
                CardValue.FIVE, 
                CardValue.SIX, 
                CardValue.SEVEN, 
                CardValue.EIGHT, 
                CardValue.NINE, 
            };
        }

        public static List<CardValue> GetSpecialCardValues()
        {
            return new List<CardValue> {
                CardValue.PICK_UP_TWO, 
                CardValue.MISS_A_GO, 
                CardValue.REVERSE_DIRECTION
            };
        }

        public static List<CardDescription> GetCardDescriptions()
        {
            // Every later call returns this same instance, so a change made by one caller stays in
            // the deck for all later callers.
            if (cardDescriptions != null) return cardDescriptions;

            cardDescriptions = new List<CardDescription>();

            List<CardFace> basicFaces = GetBasicCardFaces();
            List<CardFace> specialFaces = GetSpecialCardFaces();
            // GetAllCardValues returns a fresh list, so removing ZERO below leaves the list other
            // callers get untouched.
            List<CardValue> values = GetAllCardValues();

            //zeros
            foreach (CardFace basicFace in basicFaces)
            {
                cardDescriptions.Add(new CardDescription(basicFace, CardValue.ZERO));
            }

            // Without ZERO, twelve values remain: ONE to NINE plus the three action values. The
            // doubled loop below therefore skips zeros, which were added only once each above.
            values.Remove(CardValue.ZERO);

            foreach (CardFace face in basicFaces)
            {
                foreach (CardValue value in values)
                {
                    //2 of each basic non-zero card
                    cardDescriptions.Add(new CardDescription(face, value));
                    // This second copy makes 4 colours × 12 values × 2 = 96 cards, on top of the 4
                    // zeros.
                    cardDescriptions.Add(new CardDescription(face, value));
                }
            }

            // Four rounds over the two wild faces add 8 cards, PICK_UP_FOUR and CHANGE_COLOUR
            // alternating. Their value is null because they carry no number.
            for (int i = 0; i < 4; i++)
            {
                foreach(CardFace face in specialFaces)
                {
                    cardDescriptions.Add(new CardDescription(face, null));
                }
            }

            return cardDescriptions;
        }
    }
}
