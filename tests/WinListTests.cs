/*
 * Tests the blackjack, poker, rummy and snap win lists through WinListChecker, which matches a
 * hand against a list's patterns. The checker returns a definition with a description and a score,
 * or null when nothing matches. The tests pin down scores and descriptions, how two hands or a
 * list of hands are compared, joker handling, and what clearing or emptying a list does.
 */
using System.Collections.Generic;
using CardsGameFramework.GameObjects.Cards;
using CardsGameFramework.GameObjects.CardWinLists;
using Xunit;

namespace CardsGameFrameworkGameObjects.Tests
{
    public class WinListTests
    {
        /// <summary>
        /// Builds a hand from pairs of value and face.
        /// </summary>
        private static List<Card> Hand(params (CardValue? value, CardFace face)[] cards)
        {
            List<Card> hand = new List<Card>();
            foreach (var card in cards)
            {
                hand.Add(new Card(card.value, card.face));
            }
            return hand;
        }

        /// <summary>
        /// Returns null when the hand matches no pattern in the win list, which several tests
        /// assert.
        /// </summary>
        private static CardWinList.WinListDefinition Check(List<Card> hand, CardWinList winList)
        {
            return WinListChecker.CheckWinList(hand, winList);
        }

        [Fact]
        public void BlackJackCountsAcesAsOneOrEleven()
        {
            // The ace counts as 11 here: 11 plus 10 for the king makes 21.
            CardWinList.WinListDefinition aceKing = Check(Hand((CardValue.ACE, CardFace.HEART), (CardValue.KING, CardFace.CLUB)), new BlackJackWinList());
            Assert.Equal(21, aceKing.ScoreValue);
            Assert.Equal("BLACKJACK", aceKing.WinDesctiption);

            // 10 + 10 + 5 = 25, which is over 21, so the score is -1 and the hand is described as
            // BUST.
            CardWinList.WinListDefinition bust = Check(Hand((CardValue.TEN, CardFace.HEART), (CardValue.KING, CardFace.CLUB), (CardValue.FIVE, CardFace.SPADE)), new BlackJackWinList());
            Assert.Equal(-1, bust.ScoreValue);
            Assert.Equal("BUST", bust.WinDesctiption);

            // One ace counts as 11 and the other as 1, giving 11 + 1 + 9 = 21; counting both as 11
            // would give 31.
            Assert.Equal(21, Check(Hand((CardValue.ACE, CardFace.HEART), (CardValue.ACE, CardFace.CLUB), (CardValue.NINE, CardFace.SPADE)), new BlackJackWinList()).ScoreValue);
            // Counting the ace as 11 would give 25, so it counts as 1, giving 1 + 4 + 10 = 15, and
            // this plain total is described by its number as text.
            Assert.Equal("15", Check(Hand((CardValue.ACE, CardFace.HEART), (CardValue.FOUR, CardFace.CLUB), (CardValue.KING, CardFace.SPADE)), new BlackJackWinList()).WinDesctiption);
        }

        [Fact]
        public void PokerRanksHandsLowestFirst()
        {
            PokerWinList poker = new PokerWinList();
            CardWinList.WinListDefinition royal = Check(Hand((CardValue.ACE, CardFace.SPADE), (CardValue.KING, CardFace.SPADE), (CardValue.QUEEN, CardFace.SPADE), (CardValue.JACK, CardFace.SPADE), (CardValue.TEN, CardFace.SPADE)), poker);
            // In poker, a lower score is a stronger hand, and a royal flush scores 1.
            Assert.Equal(1, royal.ScoreValue);
            Assert.Equal("ROYAL FLUSH", royal.WinDesctiption);

            List<Card> aceHigh = Hand((CardValue.TEN, CardFace.HEART), (CardValue.JACK, CardFace.CLUB), (CardValue.QUEEN, CardFace.SPADE), (CardValue.KING, CardFace.HEART), (CardValue.ACE, CardFace.DIAMOND));
            List<Card> fiveHigh = Hand((CardValue.ACE, CardFace.HEART), (CardValue.TWO, CardFace.CLUB), (CardValue.THREE, CardFace.SPADE), (CardValue.FOUR, CardFace.HEART), (CardValue.FIVE, CardFace.DIAMOND));
            Assert.Equal("Straight - ACE", Check(aceHigh, poker).WinDesctiption);
            // A straight is named by its top card; ace to five counts the ace low, so its top card
            // is the five.
            Assert.Equal("Straight - FIVE", Check(fiveHigh, poker).WinDesctiption);
            // A result of 1 means the first hand wins; the ace-high straight beats the five-high
            // one.
            Assert.Equal(1, WinListChecker.CheckWinList(aceHigh, fiveHigh, poker));

            // DisplayWinList maps each description to the scores of its patterns: royal flush has
            // four patterns, all scoring 1, and HIGH CARD TWO has one.
            Dictionary<string, List<int>> display = poker.DisplayWinList();
            Assert.Equal(new List<int> { 1, 1, 1, 1 }, display["ROYAL FLUSH"]);
            Assert.Equal(new List<int> { 90013 }, display["HIGH CARD TWO"]);
        }

        [Fact]
        public void PokerHandKindsRankInOrder()
        {
            PokerWinList poker = new PokerWinList();
            // The hands run royal flush, straight flush, four of a kind, full house, flush,
            // straight, three of a kind, two pair, pair and high card.
            List<List<Card>> strongestFirst = new List<List<Card>>
            {
                Hand((CardValue.ACE, CardFace.SPADE), (CardValue.KING, CardFace.SPADE), (CardValue.QUEEN, CardFace.SPADE), (CardValue.JACK, CardFace.SPADE), (CardValue.TEN, CardFace.SPADE)),
                Hand((CardValue.NINE, CardFace.HEART), (CardValue.EIGHT, CardFace.HEART), (CardValue.SEVEN, CardFace.HEART), (CardValue.SIX, CardFace.HEART), (CardValue.FIVE, CardFace.HEART)),
                Hand((CardValue.NINE, CardFace.HEART), (CardValue.NINE, CardFace.CLUB), (CardValue.NINE, CardFace.SPADE), (CardValue.NINE, CardFace.DIAMOND), (CardValue.TWO, CardFace.HEART)),
                Hand((CardValue.KING, CardFace.HEART), (CardValue.KING, CardFace.CLUB), (CardValue.KING, CardFace.SPADE), (CardValue.FOUR, CardFace.DIAMOND), (CardValue.FOUR, CardFace.HEART)),
                Hand((CardValue.TWO, CardFace.CLUB), (CardValue.FIVE, CardFace.CLUB), (CardValue.SEVEN, CardFace.CLUB), (CardValue.NINE, CardFace.CLUB), (CardValue.JACK, CardFace.CLUB)),
                Hand((CardValue.FOUR, CardFace.HEART), (CardValue.FIVE, CardFace.CLUB), (CardValue.SIX, CardFace.SPADE), (CardValue.SEVEN, CardFace.DIAMOND), (CardValue.EIGHT, CardFace.HEART)),
                Hand((CardValue.QUEEN, CardFace.HEART), (CardValue.QUEEN, CardFace.CLUB), (CardValue.QUEEN, CardFace.SPADE), (CardValue.THREE, CardFace.DIAMOND), (CardValue.SEVEN, CardFace.HEART)),
                Hand((CardValue.JACK, CardFace.HEART), (CardValue.JACK, CardFace.CLUB), (CardValue.SIX, CardFace.SPADE), (CardValue.SIX, CardFace.DIAMOND), (CardValue.ACE, CardFace.HEART)),
                Hand((CardValue.TEN, CardFace.HEART), (CardValue.TEN, CardFace.CLUB), (CardValue.THREE, CardFace.SPADE), (CardValue.FIVE, CardFace.DIAMOND), (CardValue.EIGHT, CardFace.HEART)),
                Hand((CardValue.KING, CardFace.HEART), (CardValue.NINE, CardFace.CLUB), (CardValue.SEVEN, CardFace.SPADE), (CardValue.FOUR, CardFace.DIAMOND), (CardValue.TWO, CardFace.HEART))
            };
            List<int> scores = strongestFirst.ConvertAll(hand => Check(hand, poker).ScoreValue);

            for (int i = 1; i < scores.Count; i++)
            {
                // Each hand must score strictly below the next, so equal scores for different
                // kinds of hand would fail here.
                Assert.True(scores[i - 1] < scores[i], "hand " + (i - 1) + " scores " + scores[i - 1] + ", hand " + i + " scores " + scores[i]);
            }
        }

        [Fact]
        public void RummyWinsWithGroupsOrARun()
        {
            List<Card> groups = Hand((CardValue.ACE, CardFace.HEART), (CardValue.ACE, CardFace.CLUB), (CardValue.ACE, CardFace.SPADE), (CardValue.ACE, CardFace.DIAMOND),
                (CardValue.FIVE, CardFace.HEART), (CardValue.SIX, CardFace.HEART), (CardValue.SEVEN, CardFace.HEART));
            // Four aces plus a five-six-seven run of hearts use all seven cards, and the hand
            // scores 1 as WIN.
            CardWinList.WinListDefinition win = Check(groups, new RummyWinList());
            Assert.Equal(1, win.ScoreValue);
            Assert.Equal("WIN", win.WinDesctiption);

            List<Card> run = Hand((CardValue.TWO, CardFace.CLUB), (CardValue.THREE, CardFace.CLUB), (CardValue.FOUR, CardFace.CLUB), (CardValue.FIVE, CardFace.CLUB),
                (CardValue.SIX, CardFace.CLUB), (CardValue.SEVEN, CardFace.CLUB), (CardValue.EIGHT, CardFace.CLUB));
            CardWinList.WinListDefinition runWin = Check(run, new RummyWinList());
            // Seven clubs in sequence win as a run, scoring 100 rather than 1.
            Assert.Equal(100, runWin.ScoreValue);
            Assert.Equal("WIN WITH RUN", runWin.WinDesctiption);

            List<Card> neither = Hand((CardValue.TWO, CardFace.CLUB), (CardValue.FOUR, CardFace.HEART), (CardValue.SIX, CardFace.CLUB), (CardValue.EIGHT, CardFace.SPADE),
                (CardValue.TEN, CardFace.CLUB), (CardValue.QUEEN, CardFace.DIAMOND), (CardValue.ACE, CardFace.CLUB));
            // These seven values are all different and none are consecutive, so no set or run can
            // be formed and the result is null.
            Assert.Null(Check(neither, new RummyWinList()));
        }

        [Fact]
        public void SnapMatchesTheSetCard()
        {
            Card fiveOfHearts = new Card(CardValue.FIVE, CardFace.HEART);
            List<Card> fives = Hand((CardValue.FIVE, CardFace.HEART), (CardValue.FIVE, CardFace.SPADE));
            SnapWinList snap = new SnapWinList();

            // When the face is ignored, any two fives match whatever their suits; a five and a six
            // do not.
            snap.SetWinList_Snap_IgnoreFace(fiveOfHearts);
            Assert.Equal("SNAP - FIVE", Check(fives, snap).WinDesctiption);
            Assert.Null(Check(Hand((CardValue.FIVE, CardFace.HEART), (CardValue.SIX, CardFace.HEART)), snap));

            // Setting the face-sensitive pattern replaces the earlier one, because the two
            // differently suited fives no longer match; only two fives of hearts do.
            snap.SetWinList_Snap(fiveOfHearts);
            Assert.Null(Check(fives, snap));
            Assert.Equal("SNAP - FIVE", Check(Hand((CardValue.FIVE, CardFace.HEART), (CardValue.FIVE, CardFace.HEART)), snap).WinDesctiption);
        }

        [Fact]
        public void ExactMatchCountsTheHandAgainstEachPattern()
        {
            SnapWinList snap = new SnapWinList();
            Assert.Empty(snap.WinList);
            // A new snap list starts with no patterns and requires the hand to have exactly as
            // many cards as the pattern.
            Assert.True(snap.ExactMatchNumberOfCards);
            snap.SetWinList_Snap_IgnoreFace(CardValue.FIVE);

            Assert.Equal("SNAP - FIVE", Check(Hand((CardValue.FIVE, CardFace.HEART), (CardValue.FIVE, CardFace.SPADE)), snap).WinDesctiption);
            // Because the card count must match exactly, a third card stops the two fives from
            // matching.
            Assert.Null(Check(Hand((CardValue.FIVE, CardFace.HEART), (CardValue.FIVE, CardFace.SPADE), (CardValue.SIX, CardFace.CLUB)), snap));
        }

        [Fact]
        public void CheckerPicksTheBestHandAndTheWinner()
        {
            PokerWinList poker = new PokerWinList();
            List<Card> pairOfTwos = Hand((CardValue.TWO, CardFace.HEART), (CardValue.TWO, CardFace.CLUB), (CardValue.SEVEN, CardFace.SPADE));
            List<Card> threeKings = Hand((CardValue.KING, CardFace.HEART), (CardValue.KING, CardFace.CLUB), (CardValue.KING, CardFace.SPADE));
            // Given several hands, the checker returns the best definition; the empty hand matches
            // nothing and is passed over.
            Assert.Equal("THREE OF A KIND - KING", WinListChecker.CheckWinList(new List<List<Card>> { pairOfTwos, threeKings, new List<Card>() }, poker).WinDesctiption);
            Assert.Equal(1, WinListChecker.CheckWinList(threeKings, pairOfTwos, poker));
            // Three kings against three kings in other suits is a tie, so the result is 0.
            Assert.Equal(0, WinListChecker.CheckWinList(threeKings, Hand((CardValue.KING, CardFace.DIAMOND), (CardValue.KING, CardFace.CLUB), (CardValue.KING, CardFace.SPADE)), poker));
            // An empty hand loses to any match, giving 2, and two empty hands tie at 0.
            Assert.Equal(2, WinListChecker.CheckWinList(new List<Card>(), pairOfTwos, poker));
            Assert.Equal(0, WinListChecker.CheckWinList(new List<Card>(), new List<Card>(), poker));

            BlackJackWinList blackJack = new BlackJackWinList();
            List<Card> nineteen = Hand((CardValue.NINE, CardFace.HEART), (CardValue.KING, CardFace.CLUB));
            List<Card> twenty = Hand((CardValue.QUEEN, CardFace.HEART), (CardValue.KING, CardFace.CLUB));
            // Here the higher total, 20, is best, whereas poker ranks lower scores as stronger, so
            // which score wins depends on the win list.
            Assert.Equal(20, WinListChecker.CheckWinList(new List<List<Card>> { nineteen, twenty }, blackJack).ScoreValue);
            Assert.Equal(2, WinListChecker.CheckWinList(nineteen, twenty, blackJack));

            // A null win list or a null hand gives null rather than throwing.
            Assert.Null(WinListChecker.CheckWinList(threeKings, null));
            Assert.Null(WinListChecker.CheckWinList((List<Card>)null, poker));
        }

        [Fact]
        public void JokerStandsInForAMissingCard()
        {
            List<Card> acesAndJoker = Hand((CardValue.ACE, CardFace.HEART), (CardValue.ACE, CardFace.CLUB), (CardValue.ACE, CardFace.SPADE), (null, CardFace.JOKER));
            // With JokerAsAnyCard left at its default, the joker stands in for a fourth ace; with
            // it turned off, the same hand is only three of a kind.
            Assert.Equal("FOUR OF A KIND - ACE", Check(acesAndJoker, new PokerWinList()).WinDesctiption);

            PokerWinList noJokers = new PokerWinList();
            noJokers.JokerAsAnyCard = false;
            Assert.Equal("THREE OF A KIND - ACE", Check(acesAndJoker, noJokers).WinDesctiption);
        }

        [Fact]
        public void ClearedWinListMatchesNothing()
        {
            PokerWinList poker = new PokerWinList();
            poker.ClearWinList();
            // After ClearWinList there are no patterns, so even a pair of aces matches nothing.
            Assert.Null(Check(Hand((CardValue.ACE, CardFace.HEART), (CardValue.ACE, CardFace.CLUB)), poker));
        }
    }
}
