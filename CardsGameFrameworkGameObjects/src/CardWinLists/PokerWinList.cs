/*
 * Builds the poker scoring table used by the CardWinList base: InitWinList sets two base flags,
 * replaces WinList with a new dictionary, then calls one helper per hand category to fill it. Each
 * entry maps a list of CardDescription patterns to a WinListDefinition holding a numeric score and
 * a display label. Within each category shown, the ace entry has the smallest score, and the
 * number rises by one for each step down in card value.
 */
using System.Collections.Generic;
using CardsGameFramework.GameObjects.Cards;

namespace CardsGameFramework.GameObjects.CardWinLists {
    public partial class PokerWinList : CardWinList {
        /// <summary>
        /// Call this before WinList is read, because it is what creates and fills the dictionary;
        /// calling it again discards the old table and builds a fresh one.
        /// </summary>
        public override void InitWinList() {
            InvertedScoring = true;
            ExactMatchNumberOfCards = false;

            // The dictionary is built without a comparer, so List keys compare by reference: two
            // keys with the same cards are still separate entries, and Add never throws for them
            // because every helper builds a new list instance.
            WinList = new Dictionary<List<CardDescription>, WinListDefinition>();

            // The helpers run in sequence against the same WinList and only add to it, so their
            // order changes insertion order but not which entries exist.
            AddWinList_RoyalFlush();
            AddWinList_StraightFlush();
            AddWinList_FourOfAKind();
            AddWinList_Flush();
            AddWinList_Straight();
            AddWinList_ThreeOfAKind();
            AddWinList_TwoPair();
            AddWinList_Pair();
            AddWinList_HighCard();
            AddWinList_FullHouse();
        }

        #region High Card

        /// <summary>
        /// Adds thirteen one-card patterns, one per value from ACE to TWO, scored 90001 to 90013.
        /// </summary>
        private void AddWinList_HighCard()
        {
            // The first CardDescription argument is null and only the CardValue is fixed; the same
            // form is used for every pattern in both helpers. ACE gets 90001, the lowest number in
            // this group.
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.ACE)}, new WinListDefinition(90001, "HIGH CARD ACE"));
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.KING)}, new WinListDefinition(90002, "HIGH CARD KING"));
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.QUEEN)}, new WinListDefinition(90003, "HIGH CARD QUEEN"));
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.JACK)}, new WinListDefinition(90004, "HIGH CARD JACK"));
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.TEN)}, new WinListDefinition(90005, "HIGH CARD TEN"));
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.NINE)}, new WinListDefinition(90006, "HIGH CARD NINE"));
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.EIGHT)}, new WinListDefinition(90007, "HIGH CARD EIGHT"));
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.SEVEN)}, new WinListDefinition(90008, "HIGH CARD SEVEN"));
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.SIX)}, new WinListDefinition(90009, "HIGH CARD SIX"));
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.FIVE)}, new WinListDefinition(90010, "HIGH CARD FIVE"));
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.FOUR)}, new WinListDefinition(90011, "HIGH CARD FOUR"));
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.THREE)}, new WinListDefinition(90012, "HIGH CARD THREE"));
            // TWO ends the group at 90013, which is 90001 plus twelve steps.
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.TWO)}, new WinListDefinition(90013, "HIGH CARD TWO"));
        
        }
        #endregion
        #region Pair

        /// <summary>
        /// Adds thirteen two-card patterns, each listing the same CardValue twice, scored 8512 to
        /// 8524.
        /// </summary>
        private void AddWinList_Pair() 
        {
            // ACE pair gets 8512, so every pair score is lower than every high-card score in 90001
            // to 90013.
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.ACE), new CardDescription(null, CardValue.ACE)}, new WinListDefinition(8512, "TWO OF A KIND - ACE"));
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.KING), new CardDescription(null, CardValue.KING)}, new WinListDefinition(8513, "TWO OF A KIND - KING"));
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.QUEEN), new CardDescription(null, CardValue.QUEEN)}, new WinListDefinition(8514, "TWO OF A KIND - QUEEN"));
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.JACK), new CardDescription(null, CardValue.JACK)}, new WinListDefinition(8515, "TWO OF A KIND - JACK"));
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.TEN), new CardDescription(null, CardValue.TEN)}, new WinListDefinition(8516, "TWO OF A KIND - TEN"));
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.NINE), new CardDescription(null, CardValue.NINE)}, new WinListDefinition(8517, "TWO OF A KIND - NINE"));
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.EIGHT), new CardDescription(null, CardValue.EIGHT)}, new WinListDefinition(8518, "TWO OF A KIND - EIGHT"));
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.SEVEN), new CardDescription(null, CardValue.SEVEN)}, new WinListDefinition(8519, "TWO OF A KIND - SEVEN"));
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.SIX), new CardDescription(null, CardValue.SIX)}, new WinListDefinition(8520, "TWO OF A KIND - SIX"));
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.FIVE), new CardDescription(null, CardValue.FIVE)}, new WinListDefinition(8521, "TWO OF A KIND - FIVE"));
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.FOUR), new CardDescription(null, CardValue.FOUR)}, new WinListDefinition(8522, "TWO OF A KIND - FOUR"));
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.THREE), new CardDescription(null, CardValue.THREE)}, new WinListDefinition(8523, "TWO OF A KIND - THREE"));
            // TWO pair closes the range at 8524, which is 8512 plus twelve.
            WinList.Add(new List<CardDescription>{new CardDescription(null, CardValue.TWO), new CardDescription(null, CardValue.TWO)}, new WinListDefinition(8524, "TWO OF A KIND - TWO"));
        }
        #endregion
    }
}
