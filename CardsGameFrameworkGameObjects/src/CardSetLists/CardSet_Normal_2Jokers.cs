/*
 * Builds the same 52 suited cards as the standard set and then appends two jokers, giving 54
 * descriptions. JOKER is the only special face, and the four suits are the basic faces.
 * GetCardDescriptions builds its list on the first call and caches it in a static field.
 */
using System.Collections.Generic;
using CardsGameFramework.GameObjects.Cards;

namespace CardsGameFramework.GameObjects.CardSetLists
{
    public static class CardSet_Normal_2Jokers
    {
        /// <summary>
        /// Cache filled by GetCardDescriptions; null until the first call builds it.
        /// </summary>
        private static List<CardDescription> cardDescriptions = null;

        public static List<CardFace> GetAllCardFaces()
        {
            return new List<CardFace> { CardFace.HEART, CardFace.DIAMOND, CardFace.SPADE, CardFace.CLUB, CardFace.JOKER };
        }

        public static List<CardFace> GetBasicCardFaces()
        {
            return new List<CardFace> { CardFace.HEART, CardFace.DIAMOND, CardFace.SPADE, CardFace.CLUB };
        }

        public static List<CardFace> GetSpecialCardFaces()
        {
            return new List<CardFace> { CardFace.JOKER };
        }

        public static List<CardValue> GetCardValues()
        {
            return new List<CardValue> { CardValue.TWO, CardValue.THREE, CardValue.FOUR, CardValue.FIVE, CardValue.SIX
                                       , CardValue.SEVEN, CardValue.EIGHT, CardValue.NINE, CardValue.TEN, CardValue.JACK, CardValue.QUEEN
                                       , CardValue.KING, CardValue.ACE};
        }

        public static List<CardDescription> GetCardDescriptions()
        {
            // The cached list is returned as is, so the jokers are appended only once, during the
            // first build, and repeat calls never add more.
            if (cardDescriptions != null) return cardDescriptions;

            cardDescriptions = new List<CardDescription>();

            List<CardFace> basicFaces = GetBasicCardFaces();
            List<CardValue> values = GetCardValues();

            // Face-major order: thirteen hearts, then diamonds, spades and clubs, for 52 entries
            // before the jokers.
            foreach (CardFace face in basicFaces)
            {
                foreach (CardValue value in values)
                {
                    cardDescriptions.Add(new CardDescription(face, value));
                }
            }

            // Jokers have no rank, so their value is null; two separate entries give two jokers
            // and 54 cards in total.
            cardDescriptions.Add(new CardDescription(CardFace.JOKER, null));
            cardDescriptions.Add(new CardDescription(CardFace.JOKER, null));
            return cardDescriptions;
        }
    }
}
