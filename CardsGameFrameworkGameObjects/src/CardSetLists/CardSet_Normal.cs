/*
 * Builds the standard deck of four suits by thirteen ranks. Small getters each return a fresh list
 * of faces or values. GetCardDescriptions pairs every basic face with every value, building the
 * list on its first call and keeping it in a static field.
 */
using System.Collections.Generic;
using CardsGameFramework.GameObjects.Cards;

namespace CardsGameFramework.GameObjects.CardSetLists
{
    public static class CardSet_Normal
    {
        /// <summary>
        /// Cache filled by GetCardDescriptions; null until the first call builds it.
        /// </summary>
        private static List<CardDescription> cardDescriptions = null;

        public static List<CardFace> GetAllCardFaces()
        {
            return new List<CardFace> { CardFace.HEART, CardFace.DIAMOND, CardFace.SPADE, CardFace.CLUB };
        }
        public static List<CardFace> GetBasicCardFaces()
        {
            return new List<CardFace> { CardFace.HEART, CardFace.DIAMOND, CardFace.SPADE, CardFace.CLUB };
        }

        public static List<CardFace> GetSpecialCardFaces()
        {
            // This set has no special faces, so the list is empty and GetAllCardFaces matches
            // GetBasicCardFaces.
            return new List<CardFace>();
        }

        public static List<CardValue> GetCardValues()
        {
            return new List<CardValue> { CardValue.TWO, CardValue.THREE, CardValue.FOUR, CardValue.FIVE, CardValue.SIX
                                       , CardValue.SEVEN, CardValue.EIGHT, CardValue.NINE, CardValue.TEN, CardValue.JACK, CardValue.QUEEN
                                       , CardValue.KING, CardValue.ACE};
        }

        public static List<CardDescription> GetCardDescriptions()
        {
            // Later calls hand back the same list instance, so any change a caller makes to it is
            // seen by every other caller.
            if (cardDescriptions != null) return cardDescriptions;

            cardDescriptions = new List<CardDescription>();

            List<CardFace> basicFaces = GetBasicCardFaces();
            List<CardValue> values = GetCardValues();

            // Face-major order: all thirteen hearts, then diamonds, spades and clubs; 4 × 13 gives
            // 52 entries.
            foreach (CardFace face in basicFaces)
            {
                foreach (CardValue value in values)
                {
                    cardDescriptions.Add(new CardDescription(face, value));
                }
            }

            return cardDescriptions;
        }
    }
}
