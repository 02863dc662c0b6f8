/*
 * Registers the two-pair hand patterns with the poker win list: one entry for each pair of
 * distinct card values, 78 in all. Each entry maps a list of four CardDescription objects (two of
 * the higher value, then two of the lower) to a WinListDefinition holding a numeric id and a
 * display text. The only method, AddWinList_TwoPair, does nothing but call WinList.Add in a fixed
 * order, grouped by the higher pair from ACE down to THREE. Ids rise steadily down the file, with
 * uneven gaps between some groups. WinList must be non-null before the method runs, or the first
 * Add throws a NullReferenceException.
 */
using CardsGameFramework.GameObjects.Cards;
using System.Collections.Generic;
using static CardsGameFramework.GameObjects.Cards.CardValue;

namespace CardsGameFramework.GameObjects.CardWinLists
{
    public partial class PokerWinList : CardWinList
    {
        /// <summary>
        /// Takes no input and returns nothing; its only effect is the 78 WinList.Add calls below.
        /// Each pairing of two distinct values appears exactly once because the second pair always
        /// ranks below the first. ACE pairs with the twelve values KING through TWO, KING with the
        /// eleven values below it, and so on down to THREE with only TWO, so 12 + 11 + ... + 1 =
        /// 78. The sum matches the 13 × 12 / 2 unordered pairs of thirteen values.
        /// </summary>
        private void AddWinList_TwoPair()
        {
            // Each pattern holds exactly four cards, the two pairs, with no fifth card, so a
            // kicker is never part of a pattern. The first CardDescription argument is null in
            // every entry of this method, so entries differ only by CardValue. The using static
            // directive lets the code write ACE, KING and so on without the CardValue prefix. The
            // ACE group takes ids 8001 to 8012, one id for each lower value from KING down to TWO.
            WinList.Add(new List<CardDescription> { new CardDescription(null, ACE), new CardDescription(null, ACE), new CardDescription(null, KING), new CardDescription(null, KING) }, new WinListDefinition(8001, @"TWO PAIR - ACE / KING"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, ACE), new CardDescription(null, ACE), new CardDescription(null, QUEEN), new CardDescription(null, QUEEN) }, new WinListDefinition(8002, @"TWO PAIR ACE / QUEEN"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, ACE), new CardDescription(null, ACE), new CardDescription(null, JACK), new CardDescription(null, JACK) }, new WinListDefinition(8003, @"TWO PAIR ACE / JACK"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, ACE), new CardDescription(null, ACE), new CardDescription(null, TEN), new CardDescription(null, TEN) }, new WinListDefinition(8004, @"TWO PAIR ACE / TEN"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, ACE), new CardDescription(null, ACE), new CardDescription(null, NINE), new CardDescription(null, NINE) }, new WinListDefinition(8005, @"TWO PAIR ACE / NINE"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, ACE), new CardDescription(null, ACE), new CardDescription(null, EIGHT), new CardDescription(null, EIGHT) }, new WinListDefinition(8006, @"TWO PAIR ACE / EIGHT"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, ACE), new CardDescription(null, ACE), new CardDescription(null, SEVEN), new CardDescription(null, SEVEN) }, new WinListDefinition(8007, @"TWO PAIR ACE / SEVEN"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, ACE), new CardDescription(null, ACE), new CardDescription(null, SIX), new CardDescription(null, SIX) }, new WinListDefinition(8008, @"TWO PAIR ACE / SIX"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, ACE), new CardDescription(null, ACE), new CardDescription(null, FIVE), new CardDescription(null, FIVE) }, new WinListDefinition(8009, @"TWO PAIR ACE / FIVE"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, ACE), new CardDescription(null, ACE), new CardDescription(null, FOUR), new CardDescription(null, FOUR) }, new WinListDefinition(8010, @"TWO PAIR ACE / FOUR"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, ACE), new CardDescription(null, ACE), new CardDescription(null, THREE), new CardDescription(null, THREE) }, new WinListDefinition(8011, @"TWO PAIR ACE / THREE"));
            // ACE / TWO closes the ACE group at 8012. The next group does not continue at 8013 but
            // starts at 8022, leaving 8013 to 8021 unused. Ids therefore cannot be worked out from
            // an entry's position in the sequence of Add calls. To add or move a pattern, pick an
            // id that does not collide with one already used here.
            WinList.Add(new List<CardDescription> { new CardDescription(null, ACE), new CardDescription(null, ACE), new CardDescription(null, TWO), new CardDescription(null, TWO) }, new WinListDefinition(8012, @"TWO PAIR ACE / TWO"));

            // In the KING group, KING pairs only with lower values, because ACE / KING was already
            // added above with ACE as the outer pair. It covers eleven pairings with ids 8022 to
            // 8032. Inside a group the id steps by one for each lower value, so KING / SEVEN at
            // 8027 is the sixth pairing, 8022 + 5.
            WinList.Add(new List<CardDescription> { new CardDescription(null, KING), new CardDescription(null, KING), new CardDescription(null, QUEEN), new CardDescription(null, QUEEN) }, new WinListDefinition(8022, @"TWO PAIR KING / QUEEN"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, KING), new CardDescription(null, KING), new CardDescription(null, JACK), new CardDescription(null, JACK) }, new WinListDefinition(8023, @"TWO PAIR KING / JACK"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, KING), new CardDescription(null, KING), new CardDescription(null, TEN), new CardDescription(null, TEN) }, new WinListDefinition(8024, @"TWO PAIR KING / TEN"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, KING), new CardDescription(null, KING), new CardDescription(null, NINE), new CardDescription(null, NINE) }, new WinListDefinition(8025, @"TWO PAIR KING / NINE"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, KING), new CardDescription(null, KING), new CardDescription(null, EIGHT), new CardDescription(null, EIGHT) }, new WinListDefinition(8026, @"TWO PAIR KING / EIGHT"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, KING), new CardDescription(null, KING), new CardDescription(null, SEVEN), new CardDescription(null, SEVEN) }, new WinListDefinition(8027, @"TWO PAIR KING / SEVEN"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, KING), new CardDescription(null, KING), new CardDescription(null, SIX), new CardDescription(null, SIX) }, new WinListDefinition(8028, @"TWO PAIR KING / SIX"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, KING), new CardDescription(null, KING), new CardDescription(null, FIVE), new CardDescription(null, FIVE) }, new WinListDefinition(8029, @"TWO PAIR KING / FIVE"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, KING), new CardDescription(null, KING), new CardDescription(null, FOUR), new CardDescription(null, FOUR) }, new WinListDefinition(8030, @"TWO PAIR KING / FOUR"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, KING), new CardDescription(null, KING), new CardDescription(null, THREE), new CardDescription(null, THREE) }, new WinListDefinition(8031, @"TWO PAIR KING / THREE"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, KING), new CardDescription(null, KING), new CardDescription(null, TWO), new CardDescription(null, TWO) }, new WinListDefinition(8032, @"TWO PAIR KING / TWO"));

            // The QUEEN group has ten pairings from JACK down to TWO, with ids 8043 to 8052, after
            // skipping 8033 to 8042. QUEEN / SEVEN at 8047 is the fifth pairing: JACK, TEN, NINE
            // and EIGHT come before it, so 8043 + 4. As in every group, the higher pair's two
            // cards are listed before the lower pair's two.
            WinList.Add(new List<CardDescription> { new CardDescription(null, QUEEN), new CardDescription(null, QUEEN), new CardDescription(null, JACK), new CardDescription(null, JACK) }, new WinListDefinition(8043, @"TWO PAIR QUEEN / JACK"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, QUEEN), new CardDescription(null, QUEEN), new CardDescription(null, TEN), new CardDescription(null, TEN) }, new WinListDefinition(8044, @"TWO PAIR QUEEN / TEN"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, QUEEN), new CardDescription(null, QUEEN), new CardDescription(null, NINE), new CardDescription(null, NINE) }, new WinListDefinition(8045, @"TWO PAIR QUEEN / NINE"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, QUEEN), new CardDescription(null, QUEEN), new CardDescription(null, EIGHT), new CardDescription(null, EIGHT) }, new WinListDefinition(8046, @"TWO PAIR QUEEN / EIGHT"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, QUEEN), new CardDescription(null, QUEEN), new CardDescription(null, SEVEN), new CardDescription(null, SEVEN) }, new WinListDefinition(8047, @"TWO PAIR QUEEN / SEVEN"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, QUEEN), new CardDescription(null, QUEEN), new CardDescription(null, SIX), new CardDescription(null, SIX) }, new WinListDefinition(8048, @"TWO PAIR QUEEN / SIX"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, QUEEN), new CardDescription(null, QUEEN), new CardDescription(null, FIVE), new CardDescription(null, FIVE) }, new WinListDefinition(8049, @"TWO PAIR QUEEN / FIVE"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, QUEEN), new CardDescription(null, QUEEN), new CardDescription(null, FOUR), new CardDescription(null, FOUR) }, new WinListDefinition(8050, @"TWO PAIR QUEEN / FOUR"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, QUEEN), new CardDescription(null, QUEEN), new CardDescription(null, THREE), new CardDescription(null, THREE) }, new WinListDefinition(8051, @"TWO PAIR QUEEN / THREE"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, QUEEN), new CardDescription(null, QUEEN), new CardDescription(null, TWO), new CardDescription(null, TWO) }, new WinListDefinition(8052, @"TWO PAIR QUEEN / TWO"));

            // The JACK group has nine pairings with ids 8064 to 8072. The gap after the QUEEN
            // group's 8052 is eleven ids wide (8053 to 8063), one wider than the gap before QUEEN
            // and one more than the gap before KING. So the spacing between groups follows no
            // single step.
            WinList.Add(new List<CardDescription> { new CardDescription(null, JACK), new CardDescription(null, JACK), new CardDescription(null, TEN), new CardDescription(null, TEN) }, new WinListDefinition(8064, @"TWO PAIR JACK / TEN"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, JACK), new CardDescription(null, JACK), new CardDescription(null, NINE), new CardDescription(null, NINE) }, new WinListDefinition(8065, @"TWO PAIR JACK / NINE"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, JACK), new CardDescription(null, JACK), new CardDescription(null, EIGHT), new CardDescription(null, EIGHT) }, new WinListDefinition(8066, @"TWO PAIR JACK / EIGHT"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, JACK), new CardDescription(null, JACK), new CardDescription(null, SEVEN), new CardDescription(null, SEVEN) }, new WinListDefinition(8067, @"TWO PAIR JACK / SEVEN"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, JACK), new CardDescription(null, JACK), new CardDescription(null, SIX), new CardDescription(null, SIX) }, new WinListDefinition(8068, @"TWO PAIR JACK / SIX"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, JACK), new CardDescription(null, JACK), new CardDescription(null, FIVE), new CardDescription(null, FIVE) }, new WinListDefinition(8069, @"TWO PAIR JACK / FIVE"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, JACK), new CardDescription(null, JACK), new CardDescription(null, FOUR), new CardDescription(null, FOUR) }, new WinListDefinition(8070, @"TWO PAIR JACK / FOUR"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, JACK), new CardDescription(null, JACK), new CardDescription(null, THREE), new CardDescription(null, THREE) }, new WinListDefinition(8071, @"TWO PAIR JACK / THREE"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, JACK), new CardDescription(null, JACK), new CardDescription(null, TWO), new CardDescription(null, TWO) }, new WinListDefinition(8072, @"TWO PAIR JACK / TWO"));

            // The TEN group has eight pairings with ids 8075 to 8082. Here the gap after the JACK
            // group is only 8073 and 8074, so group start ids are not spaced at a fixed distance.
            // A maintainer cannot derive a group's first id from the one before it and must read
            // the values as written.
            WinList.Add(new List<CardDescription> { new CardDescription(null, TEN), new CardDescription(null, TEN), new CardDescription(null, NINE), new CardDescription(null, NINE) }, new WinListDefinition(8075, @"TWO PAIR TEN / NINE"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, TEN), new CardDescription(null, TEN), new CardDescription(null, EIGHT), new CardDescription(null, EIGHT) }, new WinListDefinition(8076, @"TWO PAIR TEN / EIGHT"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, TEN), new CardDescription(null, TEN), new CardDescription(null, SEVEN), new CardDescription(null, SEVEN) }, new WinListDefinition(8077, @"TWO PAIR TEN / SEVEN"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, TEN), new CardDescription(null, TEN), new CardDescription(null, SIX), new CardDescription(null, SIX) }, new WinListDefinition(8078, @"TWO PAIR TEN / SIX"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, TEN), new CardDescription(null, TEN), new CardDescription(null, FIVE), new CardDescription(null, FIVE) }, new WinListDefinition(8079, @"TWO PAIR TEN / FIVE"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, TEN), new CardDescription(null, TEN), new CardDescription(null, FOUR), new CardDescription(null, FOUR) }, new WinListDefinition(8080, @"TWO PAIR TEN / FOUR"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, TEN), new CardDescription(null, TEN), new CardDescription(null, THREE), new CardDescription(null, THREE) }, new WinListDefinition(8081, @"TWO PAIR TEN / THREE"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, TEN), new CardDescription(null, TEN), new CardDescription(null, TWO), new CardDescription(null, TWO) }, new WinListDefinition(8082, @"TWO PAIR TEN / TWO"));

            // The NINE group has seven pairings with ids 8086 to 8092, after skipping 8083 to
            // 8085. Its last entry, NINE / TWO, again pairs with the lowest value, the pattern
            // that ends every group.
            WinList.Add(new List<CardDescription> { new CardDescription(null, NINE), new CardDescription(null, NINE), new CardDescription(null, EIGHT), new CardDescription(null, EIGHT) }, new WinListDefinition(8086, @"TWO PAIR NINE / EIGHT"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, NINE), new CardDescription(null, NINE), new CardDescription(null, SEVEN), new CardDescription(null, SEVEN) }, new WinListDefinition(8087, @"TWO PAIR NINE / SEVEN"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, NINE), new CardDescription(null, NINE), new CardDescription(null, SIX), new CardDescription(null, SIX) }, new WinListDefinition(8088, @"TWO PAIR NINE / SIX"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, NINE), new CardDescription(null, NINE), new CardDescription(null, FIVE), new CardDescription(null, FIVE) }, new WinListDefinition(8089, @"TWO PAIR NINE / FIVE"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, NINE), new CardDescription(null, NINE), new CardDescription(null, FOUR), new CardDescription(null, FOUR) }, new WinListDefinition(8090, @"TWO PAIR NINE / FOUR"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, NINE), new CardDescription(null, NINE), new CardDescription(null, THREE), new CardDescription(null, THREE) }, new WinListDefinition(8091, @"TWO PAIR NINE / THREE"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, NINE), new CardDescription(null, NINE), new CardDescription(null, TWO), new CardDescription(null, TWO) }, new WinListDefinition(8092, @"TWO PAIR NINE / TWO"));

            // The EIGHT group has six pairings with ids 8107 to 8112. The widest gap in the file
            // comes before it: 8093 through 8106, fourteen unused ids, are skipped after NINE /
            // TWO.
            WinList.Add(new List<CardDescription> { new CardDescription(null, EIGHT), new CardDescription(null, EIGHT), new CardDescription(null, SEVEN), new CardDescription(null, SEVEN) }, new WinListDefinition(8107, @"TWO PAIR EIGHT / SEVEN"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, EIGHT), new CardDescription(null, EIGHT), new CardDescription(null, SIX), new CardDescription(null, SIX) }, new WinListDefinition(8108, @"TWO PAIR EIGHT / SIX"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, EIGHT), new CardDescription(null, EIGHT), new CardDescription(null, FIVE), new CardDescription(null, FIVE) }, new WinListDefinition(8109, @"TWO PAIR EIGHT / FIVE"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, EIGHT), new CardDescription(null, EIGHT), new CardDescription(null, FOUR), new CardDescription(null, FOUR) }, new WinListDefinition(8110, @"TWO PAIR EIGHT / FOUR"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, EIGHT), new CardDescription(null, EIGHT), new CardDescription(null, THREE), new CardDescription(null, THREE) }, new WinListDefinition(8111, @"TWO PAIR EIGHT / THREE"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, EIGHT), new CardDescription(null, EIGHT), new CardDescription(null, TWO), new CardDescription(null, TWO) }, new WinListDefinition(8112, @"TWO PAIR EIGHT / TWO"));


            // From SEVEN downward the ids run on with no gap. SEVEN / SIX takes 8113, right after
            // EIGHT / TWO at 8112, and each later group continues from the last id of the one
            // before. The SEVEN group holds five pairings, 8113 to 8117.
            WinList.Add(new List<CardDescription> { new CardDescription(null, SEVEN), new CardDescription(null, SEVEN), new CardDescription(null, SIX), new CardDescription(null, SIX) }, new WinListDefinition(8113, @"TWO PAIR SEVEN / SIX"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, SEVEN), new CardDescription(null, SEVEN), new CardDescription(null, FIVE), new CardDescription(null, FIVE) }, new WinListDefinition(8114, @"TWO PAIR SEVEN / FIVE"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, SEVEN), new CardDescription(null, SEVEN), new CardDescription(null, FOUR), new CardDescription(null, FOUR) }, new WinListDefinition(8115, @"TWO PAIR SEVEN / FOUR"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, SEVEN), new CardDescription(null, SEVEN), new CardDescription(null, THREE), new CardDescription(null, THREE) }, new WinListDefinition(8116, @"TWO PAIR SEVEN / THREE"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, SEVEN), new CardDescription(null, SEVEN), new CardDescription(null, TWO), new CardDescription(null, TWO) }, new WinListDefinition(8117, @"TWO PAIR SEVEN / TWO"));

            // The SIX group has four pairings with ids 8118 to 8121, following on directly from
            // SEVEN / TWO at 8117.
            WinList.Add(new List<CardDescription> { new CardDescription(null, SIX), new CardDescription(null, SIX), new CardDescription(null, FIVE), new CardDescription(null, FIVE) }, new WinListDefinition(8118, @"TWO PAIR SIX / FIVE"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, SIX), new CardDescription(null, SIX), new CardDescription(null, FOUR), new CardDescription(null, FOUR) }, new WinListDefinition(8119, @"TWO PAIR SIX / FOUR"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, SIX), new CardDescription(null, SIX), new CardDescription(null, THREE), new CardDescription(null, THREE) }, new WinListDefinition(8120, @"TWO PAIR SIX / THREE"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, SIX), new CardDescription(null, SIX), new CardDescription(null, TWO), new CardDescription(null, TWO) }, new WinListDefinition(8121, @"TWO PAIR SIX / TWO"));

            // The FIVE group has three pairings with ids 8122 to 8124, pairing FIVE with FOUR,
            // THREE and TWO.
            WinList.Add(new List<CardDescription> { new CardDescription(null, FIVE), new CardDescription(null, FIVE), new CardDescription(null, FOUR), new CardDescription(null, FOUR) }, new WinListDefinition(8122, @"TWO PAIR FIVE / FOUR"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, FIVE), new CardDescription(null, FIVE), new CardDescription(null, THREE), new CardDescription(null, THREE) }, new WinListDefinition(8123, @"TWO PAIR FIVE / THREE"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, FIVE), new CardDescription(null, FIVE), new CardDescription(null, TWO), new CardDescription(null, TWO) }, new WinListDefinition(8124, @"TWO PAIR FIVE / TWO"));

            // The FOUR group has two pairings, 8125 with THREE and 8126 with TWO, continuing
            // without a gap.
            WinList.Add(new List<CardDescription> { new CardDescription(null, FOUR), new CardDescription(null, FOUR), new CardDescription(null, THREE), new CardDescription(null, THREE) }, new WinListDefinition(8125, @"TWO PAIR FOUR / THREE"));
            WinList.Add(new List<CardDescription> { new CardDescription(null, FOUR), new CardDescription(null, FOUR), new CardDescription(null, TWO), new CardDescription(null, TWO) }, new WinListDefinition(8126, @"TWO PAIR FOUR / TWO"));

            // THREE / TWO is the only pairing for THREE and the last entry, with the highest id,
            // 8127. TWO never appears as the outer pair because no value ranks below it, so no
            // further group is needed to complete the 78 pairings.
            WinList.Add(new List<CardDescription> { new CardDescription(null, THREE), new CardDescription(null, THREE), new CardDescription(null, TWO), new CardDescription(null, TWO) }, new WinListDefinition(8127, @"TWO PAIR THREE / TWO"));
        }
    }
}
