/*
 * Fills the shared WinList with every five-card straight flush and royal flush for each basic suit
 * face. Each exact card set is paired with a WinListDefinition that carries a number and a display
 * label. Both methods take their faces from CardSet_Normal.GetBasicCardFaces and repeat the same
 * fixed card patterns once per face, so each face returned yields eight straight flush entries
 * plus one royal flush entry. The methods only append to WinList and neither calls the other, so
 * the code that builds the win list decides their order.
 */
using System.Collections.Generic;
using CardsGameFramework.GameObjects.Cards;
using CardsGameFramework.GameObjects.CardSetLists;

namespace CardsGameFramework.GameObjects.CardWinLists {
    public partial class PokerWinList : CardWinList {
         
        /// <summary>
        /// Adds eight straight flushes per face, from king-high down to five-high. The ace-to-king
        /// run is added by AddWinList_RoyalFlush, so the highest entry here starts at KING. The
        /// definition numbers run from 3 for king-high to 11 for five-high, rising by one each time
        /// the top card drops one step.
        /// </summary>
        private void AddWinList_StraightFlush() {
            // The faces are fetched once and reused for all eight patterns; if the list is empty,
            // nothing is added.
            List<CardFace> faces = CardSet_Normal.GetBasicCardFaces();
            foreach (CardFace face in faces) {
                // Each list names five consecutive values of the same face, highest first. For a
                // face F, this one is F king, queen, jack, ten and nine.
                WinList.Add(new List<CardDescription> 
                                { 
                                    new CardDescription(face, CardValue.KING),
                                    new CardDescription(face, CardValue.QUEEN),
                                    new CardDescription(face, CardValue.JACK),
                                    new CardDescription(face, CardValue.TEN),
                                    new CardDescription(face, CardValue.NINE),
                                }, new WinListDefinition(3, "STRAIGHT FLUSH - KING"));
                WinList.Add(new List<CardDescription> 
                                { 
                                    new CardDescription(face, CardValue.QUEEN),
                                    new CardDescription(face, CardValue.JACK),
                                    new CardDescription(face, CardValue.TEN),
                                    new CardDescription(face, CardValue.NINE),
                                    new CardDescription(face, CardValue.EIGHT),
                                }, new WinListDefinition(4, "STRAIGHT FLUSH - QUEEN"));
                // Each pattern shifts the previous one down a single value and adds one to the
                // number: jack-high gets 5, two steps below king's 3.
                WinList.Add(new List<CardDescription> 
                                { 
                                    new CardDescription(face, CardValue.JACK),
                                    new CardDescription(face, CardValue.TEN),
                                    new CardDescription(face, CardValue.NINE),
                                    new CardDescription(face, CardValue.EIGHT),
                                    new CardDescription(face, CardValue.SEVEN),
                                }, new WinListDefinition(5, "STRAIGHT FLUSH - JACK"));
                WinList.Add(new List<CardDescription> 
                                { 
                                    new CardDescription(face, CardValue.TEN),
                                    new CardDescription(face, CardValue.NINE),
                                    new CardDescription(face, CardValue.EIGHT),
                                    new CardDescription(face, CardValue.SEVEN),
                                    new CardDescription(face, CardValue.SIX),
                                }, new WinListDefinition(6, "STRAIGHT FLUSH - TEN"));
                // Nine-high gets number 7, which is 3 plus the four steps down from king.
                WinList.Add(new List<CardDescription> 
                                { 
                                    new CardDescription(face, CardValue.NINE),
                                    new CardDescription(face, CardValue.EIGHT),
                                    new CardDescription(face, CardValue.SEVEN),
                                    new CardDescription(face, CardValue.SIX),
                                    new CardDescription(face, CardValue.FIVE),
                                }, new WinListDefinition(7, "STRAIGHT FLUSH - NINE"));
                WinList.Add(new List<CardDescription> 
                                { 
                                    new CardDescription(face, CardValue.EIGHT),
                                    new CardDescription(face, CardValue.SEVEN),
                                    new CardDescription(face, CardValue.SIX),
                                    new CardDescription(face, CardValue.FIVE),
                                    new CardDescription(face, CardValue.FOUR),
                                }, new WinListDefinition(8, "STRAIGHT FLUSH - EIGHT"));
                WinList.Add(new List<CardDescription> 
                                { 
                                    new CardDescription(face, CardValue.SEVEN),
                                    new CardDescription(face, CardValue.SIX),
                                    new CardDescription(face, CardValue.FIVE),
                                    new CardDescription(face, CardValue.FOUR),
                                    new CardDescription(face, CardValue.THREE),
                                }, new WinListDefinition(9, "STRAIGHT FLUSH -SEVEN"));
                WinList.Add(new List<CardDescription> 
                                { 
                                    new CardDescription(face, CardValue.SIX),
                                    new CardDescription(face, CardValue.FIVE),
                                    new CardDescription(face, CardValue.FOUR),
                                    new CardDescription(face, CardValue.THREE),
                                    new CardDescription(face, CardValue.TWO),
                                }, new WinListDefinition(10, "STRAIGHT FLUSH - SIX"));
                // The lowest straight flush treats the ace as a low card: five, four, three, two,
                // then ACE. Its number, 11, is the largest this method assigns.
                WinList.Add(new List<CardDescription> 
                                { 
                                    new CardDescription(face, CardValue.FIVE),
                                    new CardDescription(face, CardValue.FOUR),
                                    new CardDescription(face, CardValue.THREE),
                                    new CardDescription(face, CardValue.TWO),
                                    new CardDescription(face, CardValue.ACE),
                                }, new WinListDefinition(11, "STRAIGHT FLUSH - FIVE"));             
            }
        }
    
        /// <summary>
        /// Adds one entry per face for that face's ace, king, queen, jack and ten. All entries
        /// share number 1 and the same label, so they differ only by face.
        /// </summary>
        private void AddWinList_RoyalFlush() {
            List<CardFace> faces = CardSet_Normal.GetBasicCardFaces();
            foreach (CardFace face in faces) {
                // Number 1 is below the 3 given to the king-high straight flush. This follows the
                // same scheme in which a higher top card gets a smaller number.
                WinList.Add(new List<CardDescription> 
                                { 
                                    new CardDescription(face, CardValue.ACE),
                                    new CardDescription(face, CardValue.KING),
                                    new CardDescription(face, CardValue.QUEEN),
                                    new CardDescription(face, CardValue.JACK),
                                    new CardDescription(face, CardValue.TEN),
                                }, new WinListDefinition(1, "ROYAL FLUSH"));
            }
        }
    }
}
