/*
 * Registers two families of poker hand patterns in the inherited WinList: three cards of one
 * value, and five values in a row. Each call to WinList.Add pairs a list of CardDescription
 * objects, built from a value alone, with a WinListDefinition carrying a number and a label. The
 * three-of-a-kind entries take numbers 7000 to 7012 and the straights 6000 to 6009. Within each
 * block the number rises as the hand's top value falls. Both methods are private and only add to
 * WinList, so they run only when called from elsewhere in the class.
 */
using System.Collections.Generic;
using CardsGameFramework.GameObjects.Cards;

namespace CardsGameFramework.GameObjects.CardWinLists
{
    public partial class PokerWinList : CardWinList
    {
        /// <summary>
        /// Adds thirteen entries, one for each value from ACE down to TWO, in that order. Each
        /// pattern repeats one value three times with no suit given, so it describes only three
        /// cards; nothing here says what the rest of a hand may hold. Numbers start at 7000 for ACE
        /// and go up by one for each step down in value.
        /// </summary>
        private void AddWinList_ThreeOfAKind()
        {
            // The number is 7000 plus how many values lie above this one. ACE has none above it
            // and gets 7000, while TWO has twelve above it and gets 7012. Unlike in the straights,
            // ACE appears here only once, as the highest value.
            WinList.Add(
                new List<CardDescription>
                {
                    new CardDescription(value: CardValue.ACE),
                    new CardDescription(value: CardValue.ACE),
                    new CardDescription(value: CardValue.ACE)
                },
                new WinListDefinition(7000, "THREE OF A KIND - ACE")
            );
            
            // KING sits one value below ACE, so its number is 7001. Its label ends with the value
            // name in capitals, matching the CardValue member used in the pattern.
            WinList.Add(
                new List<CardDescription>
                {
                    new CardDescription(value: CardValue.KING),
                    new CardDescription(value: CardValue.KING),
                    new CardDescription(value: CardValue.KING)
                },
                new WinListDefinition(7001, "THREE OF A KIND - KING")
            );
            
            WinList.Add(
                new List<CardDescription>
                {
                    new CardDescription(value: CardValue.QUEEN),
                    new CardDescription(value: CardValue.QUEEN),
                    new CardDescription(value: CardValue.QUEEN)
                },
                new WinListDefinition(7002, "THREE OF A KIND - QUEEN")
            );            
            
            WinList.Add(
                new List<CardDescription>
                {
                    new CardDescription(value: CardValue.JACK),
                    new CardDescription(value: CardValue.JACK),
                    new CardDescription(value: CardValue.JACK)
                },
                new WinListDefinition(7003, "THREE OF A KIND - JACK")
            );

            // TEN is four values below ACE, which gives 7004. Each entry builds a new list and new
            // CardDescription objects, so no pattern shares card objects with another.
            WinList.Add(
                new List<CardDescription>
                {
                    new CardDescription(value: CardValue.TEN),
                    new CardDescription(value: CardValue.TEN),
                    new CardDescription(value: CardValue.TEN)
                },
                new WinListDefinition(7004, "THREE OF A KIND - TEN")
            );

            WinList.Add(
                new List<CardDescription>
                {
                    new CardDescription(value: CardValue.NINE),
                    new CardDescription(value: CardValue.NINE),
                    new CardDescription(value: CardValue.NINE)
                },
                new WinListDefinition(7005, "THREE OF A KIND - NINE")
            );

            WinList.Add(
                new List<CardDescription>
                {
                    new CardDescription(value: CardValue.EIGHT),
                    new CardDescription(value: CardValue.EIGHT),
                    new CardDescription(value: CardValue.EIGHT)
                },
                new WinListDefinition(7006, "THREE OF A KIND - EIGHT")
            );

            WinList.Add(
                new List<CardDescription>
                {
                    new CardDescription(value: CardValue.SEVEN),
                    new CardDescription(value: CardValue.SEVEN),
                    new CardDescription(value: CardValue.SEVEN)
                },
                new WinListDefinition(7007, "THREE OF A KIND - SEVEN")
            );

            WinList.Add(
                new List<CardDescription>
                {
                    new CardDescription(value: CardValue.SIX),
                    new CardDescription(value: CardValue.SIX),
                    new CardDescription(value: CardValue.SIX)
                },
                new WinListDefinition(7008, "THREE OF A KIND - SIX")
            );
            
            // FIVE is nine values below ACE, so it gets 7009. This lines up with the straight
            // block, where the straight with FIVE as its top card gets 6009.
            WinList.Add(
                new List<CardDescription>
                {
                    new CardDescription(value: CardValue.FIVE),
                    new CardDescription(value: CardValue.FIVE),
                    new CardDescription(value: CardValue.FIVE)
                },
                new WinListDefinition(7009, "THREE OF A KIND - FIVE")
            );                               

            WinList.Add(
                new List<CardDescription>
                {
                    new CardDescription(value: CardValue.FOUR),
                    new CardDescription(value: CardValue.FOUR),
                    new CardDescription(value: CardValue.FOUR)
                },
                new WinListDefinition(7010, "THREE OF A KIND - FOUR")
            );

            WinList.Add(
                new List<CardDescription>
                {
                    new CardDescription(value: CardValue.THREE),
                    new CardDescription(value: CardValue.THREE),
                    new CardDescription(value: CardValue.THREE)
                },
                new WinListDefinition(7011, "THREE OF A KIND - THREE")
            );

            // TWO, the lowest value, gets 7012, twelve above the 7000 given to ACE. The thirteen
            // numbers run from 7000 to 7012 with no gaps.
            WinList.Add(
                new List<CardDescription>
                {
                    new CardDescription(value: CardValue.TWO),
                    new CardDescription(value: CardValue.TWO),
                    new CardDescription(value: CardValue.TWO)
                },
                new WinListDefinition(7012, "THREE OF A KIND - TWO")
            );
        }


        /// <summary>
        /// Adds one entry for each straight, from five-high up to ace-high. That gives ten entries,
        /// numbered 6009 down to 6000. As in the three-of-a-kind block above, a higher top card
        /// gets a lower number. The whole 6000 block sits below the 7000 block. Each pattern lists
        /// values only, in ascending order, with no suits.
        /// </summary>
        private void AddWinList_Straight()
        {
            // In the ace-low straight, the ace counts as the low card. It is listed first, ahead
            // of TWO, and the straight is named after its five. It takes the highest number, 6009,
            // because FIVE is the top card that counts.
            WinList.Add(
                new List<CardDescription>
                {
                    new CardDescription(value: CardValue.ACE),
                    new CardDescription(value: CardValue.TWO),
                    new CardDescription(value: CardValue.THREE),
                    new CardDescription(value: CardValue.FOUR),
                    new CardDescription(value: CardValue.FIVE)
                },
                new WinListDefinition(6009, "Straight - FIVE")
            );

            // From here on, each straight starts one value higher than the last and ends on the
            // value in its name. The number goes down by one each time. For example, TWO to SIX is
            // 6008 and THREE to SEVEN is 6007.
            WinList.Add(
                new List<CardDescription>
                {
                    new CardDescription(value: CardValue.TWO),
                    new CardDescription(value: CardValue.THREE),
                    new CardDescription(value: CardValue.FOUR),
                    new CardDescription(value: CardValue.FIVE),
                    new CardDescription(value: CardValue.SIX)
                },
                new WinListDefinition(6008, "Straight - SIX")
            );

            // THREE to SEVEN shares four values with the straight before it and four with the one
            // after. Only the lowest and highest cards differ between neighbouring straights.
            WinList.Add(
                new List<CardDescription>
                {
                    new CardDescription(value: CardValue.THREE),
                    new CardDescription(value: CardValue.FOUR),
                    new CardDescription(value: CardValue.FIVE),
                    new CardDescription(value: CardValue.SIX),
                    new CardDescription(value: CardValue.SEVEN)
                },
                new WinListDefinition(6007, "Straight - SEVEN")
            );
            
            // One rule fits every straight: the number is 6000 plus how many values the top card
            // sits below ACE. EIGHT is six below ACE (KING, QUEEN, JACK, TEN, NINE, EIGHT), so
            // this entry is 6006.
            WinList.Add(
                new List<CardDescription>
                {
                    new CardDescription(value: CardValue.FOUR),
                    new CardDescription(value: CardValue.FIVE),
                    new CardDescription(value: CardValue.SIX),
                    new CardDescription(value: CardValue.SEVEN),
                    new CardDescription(value: CardValue.EIGHT)
                },
                new WinListDefinition(6006, "Straight - EIGHT")
            );
            
            // FIVE appears in five straight patterns, from the ace-low one, where it is the top
            // card, up to this one, where it is the lowest card. NINE is five below ACE, which
            // gives 6005.
            WinList.Add(
                new List<CardDescription>
                {
                    new CardDescription(value: CardValue.FIVE),
                    new CardDescription(value: CardValue.SIX),
                    new CardDescription(value: CardValue.SEVEN),
                    new CardDescription(value: CardValue.EIGHT),
                    new CardDescription(value: CardValue.NINE)
                },
                new WinListDefinition(6005, "Straight - NINE")
            );
            
            // TEN is the top card here and also the lowest card of the ace-high straight. It is
            // four values below ACE, which gives 6004.
            WinList.Add(
                new List<CardDescription>
                {
                    new CardDescription(value: CardValue.SIX),
                    new CardDescription(value: CardValue.SEVEN),
                    new CardDescription(value: CardValue.EIGHT),
                    new CardDescription(value: CardValue.NINE),
                    new CardDescription(value: CardValue.TEN)
                },
                new WinListDefinition(6004, "Straight - TEN")
            );

            // SEVEN to JACK is the first straight that holds a face card. JACK is three below ACE,
            // which gives 6003.
            WinList.Add(
                new List<CardDescription>
                {
                    new CardDescription(value: CardValue.SEVEN),
                    new CardDescription(value: CardValue.EIGHT),
                    new CardDescription(value: CardValue.NINE),
                    new CardDescription(value: CardValue.TEN),
                    new CardDescription(value: CardValue.JACK)
                },
                new WinListDefinition(6003, "Straight - JACK")
            );

            // QUEEN is two below ACE, which gives 6002. As in every pattern in this method, the
            // cards are listed from low to high.
            WinList.Add(
                new List<CardDescription>
                {
                    new CardDescription(value: CardValue.EIGHT),
                    new CardDescription(value: CardValue.NINE),
                    new CardDescription(value: CardValue.TEN),
                    new CardDescription(value: CardValue.JACK),
                    new CardDescription(value: CardValue.QUEEN)
                },
                new WinListDefinition(6002, "Straight - QUEEN")
            );

            // KING is one below ACE, which gives 6001, the last number before the ace-high
            // straight takes 6000. NINE, the lowest card here, does not appear in the ace-high
            // pattern.
            WinList.Add(
                new List<CardDescription>
                {
                    new CardDescription(value: CardValue.NINE),
                    new CardDescription(value: CardValue.TEN),
                    new CardDescription(value: CardValue.JACK),
                    new CardDescription(value: CardValue.QUEEN),
                    new CardDescription(value: CardValue.KING)
                },
                new WinListDefinition(6001, "Straight - KING")
            );

            // In the ace-high straight, the ace counts as the high card. It is listed last, after
            // KING, and takes the lowest number, 6000. ACE is the only value that appears in two
            // straight patterns, once at each end. Any check for card order must allow both
            // places.
            WinList.Add(
                new List<CardDescription>
                {
                    new CardDescription(value: CardValue.TEN),
                    new CardDescription(value: CardValue.JACK),
                    new CardDescription(value: CardValue.QUEEN),
                    new CardDescription(value: CardValue.KING),
                    new CardDescription(value: CardValue.ACE)
                },
                new WinListDefinition(6000, "Straight - ACE")
            );
        }
    }
}
