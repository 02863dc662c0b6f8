/*
 * Builds Snap win patterns for the framework's pattern-based hand checker. InitWinList sets normal
 * scoring, requires the hand size to equal the pattern size and starts with an empty pattern
 * table. Each SetWinList_Snap method replaces the whole table with patterns of two identical card
 * descriptions, each scoring 1 and named "SNAP - " plus the card value. The IgnoreFace variants
 * leave the face null, and WinListChecker treats a null face as matching any face, so only the
 * values must agree.
 */
using System.Collections.Generic;
using CardsGameFramework.GameObjects.Cards;

namespace CardsGameFramework.GameObjects.CardWinLists
{
    public class SnapWinList : CardWinList
    {
        /// <summary>
        /// Because ExactMatchNumberOfCards is true, a two-card pattern only matches a hand of
        /// exactly two cards. For example, [7, 7, K] has a pair but still scores nothing.
        /// </summary>
        public override void InitWinList()
        {
            this.InvertedScoring = false;
            this.ExactMatchNumberOfCards = true;
            this.WinList = new Dictionary<List<CardDescription>, CardWinList.WinListDefinition>();
        }

        public void SetWinList_Snap(Card card)
        {
            this.WinList = new Dictionary<List<CardDescription>, CardWinList.WinListDefinition>();
            SetWinList_Snap(card.Description);
        }

        public void SetWinList_Snap_IgnoreFace(CardValue cardValue)
        {
            this.WinList = new Dictionary<List<CardDescription>, CardWinList.WinListDefinition>();
            // The face is null, so any two cards of this value form a snap, such as the seven of
            // clubs with the seven of hearts.
            SetWinList_Snap(new CardDescription(null, cardValue));
        }
        public void SetWinList_Snap_IgnoreFace(Card card)
        {
            this.WinList = new Dictionary<List<CardDescription>, CardWinList.WinListDefinition>();
            SetWinList_Snap(new CardDescription(null, card.Description.Value));
        }
        public void SetWinList_Snap_IgnoreFace(List<Card> cards)
        {
            this.WinList = new Dictionary<List<CardDescription>, CardWinList.WinListDefinition>();
            foreach (Card currentCard in cards)
            {
                bool skip = false;
                // Dictionary keys are lists compared by reference, so Add would accept a second
                // identical pattern. This loop compares the contents of the patterns instead.
                foreach (List<CardDescription> listedPair in this.WinList.Keys)
                {
                    // A card is skipped when an existing pattern already has its value, whatever
                    // its face. For example, [7♣, 7♥, K♠] yields two patterns: one for 7 and one
                    // for K.
                    if (listedPair[0].Value == currentCard.Description.Value || currentCard.Description.Value == null)
                    {
                        skip = true;
                    }
                }
                if (!skip) 
                { 
                    this.WinList.Add(new List<CardDescription> { new CardDescription(null, currentCard.Description.Value),
                    new CardDescription(null, currentCard.Description.Value)}, new WinListDefinition(1, "SNAP - " + currentCard.Description.Value)); 
                }
            }
        }
        public void SetWinList_Snap_IgnoreFace(CardDescription cardDescription)
        {
            this.WinList = new Dictionary<List<CardDescription>, CardWinList.WinListDefinition>();
            SetWinList_Snap(new CardDescription(null, cardDescription.Value));
        }

        public void SetWinList_Snap(CardDescription card)
        {
            // Both pattern cards keep the given face. When that face is not null, a hand only
            // matches with two cards of the same face and value.
            this.WinList = new Dictionary<List<CardDescription>, CardWinList.WinListDefinition>(){
                { new List<CardDescription> { new CardDescription(card.Face, card.Value),
                    new CardDescription(card.Face, card.Value)}, new WinListDefinition(1, "SNAP - " + card.Value) },
            };
        }

        public void SetWinList_Snap(List<Card> cards)
        {
            this.WinList = new Dictionary<List<CardDescription>, CardWinList.WinListDefinition>();
            foreach (Card currentCard in cards)
            {
                bool skip = false;
                foreach (List<CardDescription> listedPair in this.WinList.Keys)
                {
                    // Duplicates are detected by face and value together, so 7♣ and 7♥ give two
                    // separate patterns. Both patterns carry the same name, because the name uses
                    // only the value.
                    if (listedPair[0].Value == currentCard.Description.Value && listedPair[0].Face == currentCard.Description.Face)
                    {
                        skip = true;
                    }
                }
                if (!skip)
                {
                    this.WinList.Add(new List<CardDescription> { new CardDescription(currentCard.Description.Face, currentCard.Description.Value),
                    new CardDescription(currentCard.Description.Face, currentCard.Description.Value)}, new WinListDefinition(1, "SNAP - " + currentCard.Description.Value));
                }
            }
        }

    }
}
