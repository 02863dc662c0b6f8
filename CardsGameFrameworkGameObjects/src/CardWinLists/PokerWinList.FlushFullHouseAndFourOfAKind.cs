using System;
using System.Collections.Generic;
using System.Linq;
using CardsGameFramework.GameObjects.Cards;

namespace CardsGameFramework.GameObjects.CardWinLists
{
    public partial class PokerWinList : CardWinList
    {
        #region Flush
        /*#* Flush - požadavek na FLUSH => CLUB musí být 5 z 13- max score = 5000
        #* Flush - požadavek na FLUSH => HEART musí být 5 z 13- max score = 5000
        #* Flush - požadavek na FLUSH => SPADE musí být 5 z 13- max score = 5000
        #* Flush - požadavek na FLUSH => DIAMOND musí být 5 z 13- max score = 5000 */

        /// <summary>
        /// Flush
        /// </summary>
        private void AddWinList_Flush()
	    {
            //#* Flush - požadavek na FLUSH => HEART musí být 5 z 13- max score = 5000
            //           create Flush for HEART
            WinList.Add(
                new List<CardDescription>(){  new CardDescription(CardFace.HEART),
                                              new CardDescription(CardFace.HEART),
                                              new CardDescription(CardFace.HEART),
                                              new CardDescription(CardFace.HEART),
                                              new CardDescription(CardFace.HEART)},
                                              new WinListDefinition(5000, "FLUSH - HEART"));

            //#* Flush - požadavek na FLUSH => CLUB musí být 5 z 13- max score = 5000
            //           create Flush for CLUB
            WinList.Add(
                new List<CardDescription>(){
                                              new CardDescription(CardFace.CLUB),
                                              new CardDescription(CardFace.CLUB),
                                              new CardDescription(CardFace.CLUB),
                                              new CardDescription(CardFace.CLUB),
                                              new CardDescription(CardFace.CLUB)},
                                              new WinListDefinition(5000, "FLUSH - CLUB"));

            //#* Flush - požadavek na FLUSH => SPADE musí být 5 z 13- max score = 5000
            //           create Flush for SPADE
            WinList.Add(
                new List<CardDescription>(){  new CardDescription(CardFace.SPADE),
                                              new CardDescription(CardFace.SPADE),
                                              new CardDescription(CardFace.SPADE),
                                              new CardDescription(CardFace.SPADE),
                                              new CardDescription(CardFace.SPADE)},
                                              new WinListDefinition(5000, "FLUSH - SPADE"));

            //#* Flush - požadavek na FLUSH => DIAMOND musí být 5 z 13- max score = 5000
            //           create Flush for DIAMOND
            WinList.Add(
                new List<CardDescription>(){  new CardDescription(CardFace.DIAMOND),
                                              new CardDescription(CardFace.DIAMOND),
                                              new CardDescription(CardFace.DIAMOND),
                                              new CardDescription(CardFace.DIAMOND),
                                              new CardDescription(CardFace.DIAMOND)},
                                              new WinListDefinition(5000, "FLUSH - DIAMOND"));


	    }

        #endregion
        public Dictionary<string, List<int>> DisplayWinList()
        {
            Dictionary<string, List<int>> dic = new Dictionary<string, List<int>>();

            foreach (WinListDefinition item in WinList.Values)
            {
                if (!dic.ContainsKey(item.WinDesctiption))
                {
                    dic.Add(item.WinDesctiption, new List<int>());
                }
                dic[item.WinDesctiption].Add(item.ScoreValue);

            }

            return dic;
        }

        #region Full House
        /*#* Full House - výpočet hodnot při zpětné konstrukci */

        /// <summary>
        /// Full House
        /// </summary>
        private void AddWinList_FullHouse()
	    {
            int baseScore = 100;
            List<List<CardDescription>> threeCombination = new List<List<CardDescription>>();
            List<List<CardDescription>> twoCombination = new List<List<CardDescription>>();

            //#* Full House -  zpětná konstrukce - použití již známého výpočtu ke konstrukci nového výpočtu
            foreach (var item in WinList.Keys)
            {
                if (WinList[item].WinDesctiption.Contains("THREE OF A KIND"))
                {
                    threeCombination.Add(item);
                }                
                else if (WinList[item].WinDesctiption.Contains("TWO OF A KIND"))
                {
                    twoCombination.Add(item);
                }
            }

            foreach (List<CardDescription> pairThree in threeCombination)
            {
                foreach (List<CardDescription> pairTwo in twoCombination)
                {
                    //only if value is not same
                    if (pairTwo[0].Value != pairThree[0].Value)
                    {
                        int score = WinList[pairThree].ScoreValue - 7000 + (WinList[pairTwo].ScoreValue - 8500) + baseScore;
                        WinList.Add(new List<CardDescription>() { pairTwo[0], pairTwo[1], pairThree[0], pairThree[1], pairThree[2] },
                                              new WinListDefinition(score, "FULL HOUSE - THREE " + pairThree[0].Value + " + TWO " + pairTwo[0].Value));
                    }
                }
            }	    
	    }
        #endregion

        #region Four of a Kind
        /// <summary>
        /// create score for 4 of a kind
        /// </summary>
        private void AddWinList_FourOfAKind()
	    {
            WinList.Add(
                new List<CardDescription>(){  new CardDescription(null, CardValue.ACE),
                                              new CardDescription(null, CardValue.ACE),
                                              new CardDescription(null, CardValue.ACE),
                                              new CardDescription(null, CardValue.ACE)},
                                              new WinListDefinition(12, "FOUR OF A KIND - " + CardValue.ACE));

            WinList.Add(
                new List<CardDescription>(){  new CardDescription(null, CardValue.KING),
                                              new CardDescription(null, CardValue.KING),
                                              new CardDescription(null, CardValue.KING),
                                              new CardDescription(null, CardValue.KING)},
                                             new WinListDefinition(13, "FOUR OF A KIND - " + CardValue.KING));

            WinList.Add(
                new List<CardDescription>(){  new CardDescription(null, CardValue.QUEEN),
                                              new CardDescription(null, CardValue.QUEEN),
                                              new CardDescription(null, CardValue.QUEEN),
                                              new CardDescription(null, CardValue.QUEEN)},
                                             new WinListDefinition(14, "FOUR OF A KIND - " + CardValue.QUEEN));

            WinList.Add(
                new List<CardDescription>(){  new CardDescription(null, CardValue.JACK),
                                              new CardDescription(null, CardValue.JACK),
                                              new CardDescription(null, CardValue.JACK),
                                              new CardDescription(null, CardValue.JACK)},
                                             new WinListDefinition(15, "FOUR OF A KIND - " + CardValue.JACK));

            WinList.Add(
                new List<CardDescription>(){  new CardDescription(null, CardValue.TEN),
                                              new CardDescription(null, CardValue.TEN),
                                              new CardDescription(null, CardValue.TEN),
                                              new CardDescription(null, CardValue.TEN)},
                                             new WinListDefinition(16, "FOUR OF A KIND - " + CardValue.TEN));

            WinList.Add(
                new List<CardDescription>(){  new CardDescription(null, CardValue.NINE),
                                              new CardDescription(null, CardValue.NINE),
                                              new CardDescription(null, CardValue.NINE),
                                              new CardDescription(null, CardValue.NINE)},
                                             new WinListDefinition(17, "FOUR OF A KIND - " + CardValue.NINE));

            WinList.Add(
                new List<CardDescription>(){  new CardDescription(null, CardValue.EIGHT),
                                              new CardDescription(null, CardValue.EIGHT),
                                              new CardDescription(null, CardValue.EIGHT),
                                              new CardDescription(null, CardValue.EIGHT)},
                                             new WinListDefinition(18, "FOUR OF A KIND - " + CardValue.EIGHT));

            WinList.Add(
                new List<CardDescription>(){  new CardDescription(null, CardValue.SEVEN),
                                              new CardDescription(null, CardValue.SEVEN),
                                              new CardDescription(null, CardValue.SEVEN),
                                              new CardDescription(null, CardValue.SEVEN)},
                                             new WinListDefinition(19, "FOUR OF A KIND - " + CardValue.SEVEN));

            WinList.Add(
                new List<CardDescription>(){  new CardDescription(null, CardValue.SIX),
                                              new CardDescription(null, CardValue.SIX),
                                              new CardDescription(null, CardValue.SIX),
                                              new CardDescription(null, CardValue.SIX)},
                                             new WinListDefinition(20, "FOUR OF A KIND - " + CardValue.SIX));

            WinList.Add(
                new List<CardDescription>(){  new CardDescription(null, CardValue.FIVE),
                                              new CardDescription(null, CardValue.FIVE),
                                              new CardDescription(null, CardValue.FIVE),
                                              new CardDescription(null, CardValue.FIVE)},
                                             new WinListDefinition(21, "FOUR OF A KIND - " + CardValue.FIVE));

            WinList.Add(
                new List<CardDescription>(){  new CardDescription(null, CardValue.FOUR),
                                              new CardDescription(null, CardValue.FOUR),
                                              new CardDescription(null, CardValue.FOUR),
                                              new CardDescription(null, CardValue.FOUR)},
                                             new WinListDefinition(22, "FOUR OF A KIND - " + CardValue.FOUR));

            WinList.Add(
                new List<CardDescription>(){  new CardDescription(null, CardValue.THREE),
                                              new CardDescription(null, CardValue.THREE),
                                              new CardDescription(null, CardValue.THREE),
                                              new CardDescription(null, CardValue.THREE)},
                                             new WinListDefinition(23, "FOUR OF A KIND - " + CardValue.THREE));

            WinList.Add(
                new List<CardDescription>(){  new CardDescription(null, CardValue.TWO),
                                              new CardDescription(null, CardValue.TWO),
                                              new CardDescription(null, CardValue.TWO),
                                              new CardDescription(null, CardValue.TWO)},
                                             new WinListDefinition(24, "FOUR OF A KIND - " + CardValue.TWO));
	    }
        #endregion
    }
}
