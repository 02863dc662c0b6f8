/*
 * Scores hands of cards against a CardWinList and picks winners. When the list has a pattern
 * table, each pattern's card descriptions are consumed greedily from a copy of the hand, with null
 * face or value acting as a wildcard and jokers optionally filling gaps, and the best-scoring
 * pattern that is met is returned. When there is no table but MaxScoreValue is set, the hand is
 * instead summed using CardScoreValues, and anything over the maximum becomes a bust. The other
 * two overloads build on this first one: one picks the best result over several hands, and the
 * other compares two players.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CardsGameFramework.GameObjects.Cards;

namespace CardsGameFramework.GameObjects.CardWinLists
{
    public static class WinListChecker
    {
        /// <summary>
        /// Returns null when either argument is null, when no pattern is met, or when both WinList
        /// and MaxScoreValue are null. In sum mode it never returns null.
        /// </summary>
        public static CardWinList.WinListDefinition CheckWinList(List<Card> myCards, CardWinList winList)
        {
            CardWinList.WinListDefinition winValue = null;

            if (winList != null && myCards != null)
            {
                if (winList.WinList != null)
                {
                    foreach (List<CardDescription> winCards in winList.WinList.Keys)
                    {
                        // Matching removes entries from both lists, so each pattern works on fresh
                        // copies. The dictionary key and the caller's hand are left unchanged.
                        List<CardDescription> cardList = new List<CardDescription>();
                        cardList.AddRange(winCards);

                        List<Card> copyOfMyCards = new List<Card>();
                        copyOfMyCards.AddRange(myCards);

                        for (int m = 0; m < cardList.Count; m++)
                        {
                            bool removeWinner = false;
                            for (int j = 0; j < copyOfMyCards.Count && cardList.Count > 0 && !removeWinner; j++)
                            {
                                // A null face in the pattern accepts any hand card's face, and a
                                // null value accepts any value. The first hand card that passes
                                // both tests is consumed.
                                if ((cardList[m].Face != null
                                    && copyOfMyCards[j].Description.Face != cardList[m].Face))
                                {
                                    // must match face - fail
                                }
                                else if (cardList[m].Value == null || copyOfMyCards[j].Description.Value == cardList[m].Value)
                                {
                                    cardList.RemoveAt(m);
                                    copyOfMyCards.RemoveAt(j);
                                    // RemoveAt shifts the later pattern cards down, so m restarts
                                    // at 0 after the loop increment. Setting removeWinner ends the
                                    // scan of the hand. For example, with pattern [7, 7] and hand
                                    // [7♣, K♥, 7♦], the first 7 takes 7♣, then the scan restarts
                                    // and the second 7 takes 7♦, leaving the pattern empty.
                                    m = -1;
                                    j = -1;
                                    removeWinner = true;
                                }
                            }
                            // A joker is used only after no real card could satisfy this pattern
                            // card. The first joker in the hand is consumed.
                            if (!removeWinner && winList.JokerAsAnyCard)
                            {
                                for (int j = 0; j < copyOfMyCards.Count && !removeWinner; j++)
                                {
                                    if (copyOfMyCards[j].Description.Face == CardFace.JOKER)
                                    {
                                        cardList.RemoveAt(m);
                                        copyOfMyCards.RemoveAt(j);
                                        m = -1;
                                        removeWinner = true;
                                    }
                                }
                            }
                        }
                        // A pattern is met once all its cards are used up, and extra hand cards do
                        // not block it unless ExactMatchNumberOfCards is set. Keeps the best score,
                        // which is the lowest when InvertedScoring is set.
                        if (cardList.Count == 0 && (!winList.ExactMatchNumberOfCards || myCards.Count == winCards.Count) && 
                            (winValue == null 
                            || (winList.InvertedScoring && winList.WinList[winCards].ScoreValue < winValue.ScoreValue
                            || (winList.InvertedScoring == false && winList.WinList[winCards].ScoreValue > winValue.ScoreValue))))
                        {
                            winValue = winList.WinList[winCards];
                        }
                    }
                }
                else if (winList.WinList == null && winList.MaxScoreValue != null)
                {
                    int handScore = 0;
                    List<Card> cards = new List<Card>();
                    cards.AddRange(myCards);
                    // Holds the hand positions of cards whose score entry has a second value. Each
                    // of these positions gets its own re-score below.
                    List<int> secondScoreValueIndex = new List<int>();
                    for (int i = 0; i < cards.Count; i++)
                    {
                        if (winList.CardScoreValues.ContainsKey(cards[i].Description.Value.Value))
                        {
                            if (winList.CardScoreValues[cards[i].Description.Value.Value].secondValue != null)
                            {
                                secondScoreValueIndex.Add(i);
                            }
                        }
                    }
                    for (int i = 0; i < cards.Count; i++)
                    {
                        if (winList.CardScoreValues.ContainsKey(cards[i].Description.Value.Value))
                        {
                            handScore += winList.CardScoreValues[cards[i].Description.Value.Value].value;
                        }
                    }
                    // A sum over the maximum becomes -1, so any alternative total that fits will
                    // replace it.
                    if (handScore > winList.MaxScoreValue)
                    {
                        handScore = -1;
                    }
                    // Each re-score switches exactly one card to its second value and leaves every
                    // other card on its first. For example, with a maximum of 21, cards scoring 11
                    // (second 1), 10 and 5 sum to 26 and give -1. Switching the first card gives
                    // 16, which is then kept.
                    foreach (int index in secondScoreValueIndex)
                    {
                        int testScore = 0;
                        for (int i = 0; i < cards.Count; i++)
                        {
                            if (winList.CardScoreValues.ContainsKey(cards[i].Description.Value.Value))
                            {
                                if (i == index)
                                {
                                    testScore += winList.CardScoreValues[cards[i].Description.Value.Value].secondValue.Value;
                                } else
                                {
                                    testScore += winList.CardScoreValues[cards[i].Description.Value.Value].value;
                                }
                            }
                        }
                        if (testScore > winList.MaxScoreValue)
                        {
                            testScore = -1;
                        }
                        if (testScore > handScore)
                        {
                            handScore = testScore;
                        }
                    }
                    // The total is named after itself, except that the BLACKJACK_SCORE total is
                    // named "BLACKJACK" and -1 is named "BUST" with score -1.
                    if (handScore == BlackJackWinList.BLACKJACK_SCORE)
                    {
                        winValue = new CardWinList.WinListDefinition(handScore, "BLACKJACK");
                    } else if (handScore > -1)
                    {
                        winValue = new CardWinList.WinListDefinition(handScore, handScore.ToString());
                    } else
                    {
                        winValue = new CardWinList.WinListDefinition(-1, "BUST");
                    }
                }
            }
            return winValue;
        }


        /// <summary>
        /// Returns null when no hand produces a result. Otherwise it keeps the best score according
        /// to InvertedScoring, and on a tie the earlier hand wins.
        /// </summary>
        public static CardWinList.WinListDefinition CheckWinList(List<List<Card>> myCardsList, CardWinList winList)
        {
            CardWinList.WinListDefinition winValue = null;
            foreach (List<Card> myCards in myCardsList)
            {
                CardWinList.WinListDefinition temp = CheckWinList(myCards, winList);
                if (temp != null && winValue == null)
                {
                    winValue = temp;
                }
                else if (temp != null && winValue != null)
                {
                    if ((winList.InvertedScoring && temp.ScoreValue < winValue.ScoreValue)
                        || (winList.InvertedScoring == false && temp.ScoreValue > winValue.ScoreValue))
                        winValue = temp;
                }
            }
            return winValue;
        }

        //returns 0 for a tie / 1 if player1 wins / 2 if player2 wins
        public static int? CheckWinList(List<Card> playerOneCardsList, List<Card> playerTwoCardsList, CardWinList winList)
        {
            // A hand with no result loses to any hand that has one, whatever the scoring
            // direction. Two missing results, or equal scores, count as a tie.
            CardWinList.WinListDefinition playerOneVal = CheckWinList(playerOneCardsList, winList);
            CardWinList.WinListDefinition playerTwoVal = CheckWinList(playerTwoCardsList, winList);
            if (playerOneVal == null && playerTwoVal == null)
            {
                return 0;
            }
            else if (playerOneVal != null && playerTwoVal != null && playerOneVal.ScoreValue == playerTwoVal.ScoreValue)
            {
                return 0;
            }
            else if (playerOneVal != null && playerTwoVal == null)
            {
                return 1;
            }
            else if (playerOneVal == null && playerTwoVal != null)
            {
                return 2;
            }

            // With normal scoring the higher score wins, and with inverted scoring the lower score
            // wins. Equal scores have already returned 0 above.
            if (winList.InvertedScoring == false)
                return playerOneVal.ScoreValue > playerTwoVal.ScoreValue ? 1 : 2;
            else
            {
                if (winList.InvertedScoring)
                    return playerOneVal.ScoreValue > playerTwoVal.ScoreValue ? 2 : 1;
            }

            return null;
        }
    }
}
