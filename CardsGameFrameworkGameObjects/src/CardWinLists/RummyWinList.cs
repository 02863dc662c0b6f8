/*
 * Builds the rummy table of winning seven-card hands, mapping each hand to a score and a label in
 * the inherited WinList dictionary. InitWinList resets two inherited flags and the dictionary,
 * then fills it in two passes. The first pass joins every four-card group with every three-card
 * group for score 1. The second adds seven-card same-face runs for score 100. The group builders
 * each return a fresh list that combines value-only sets of equal cards with same-face runs for
 * every face returned by CardSet_Normal.GetBasicCardFaces, and the dictionary must exist before
 * either pass because both add to it directly.
 */
using System.Collections.Generic;
using CardsGameFramework.GameObjects.CardSetLists;
using CardsGameFramework.GameObjects.Cards;

namespace CardsGameFramework.GameObjects.CardWinLists
{
    /// <summary>
    /// Keeps no fields of its own: the table, its scores and the two flags all live in members
    /// inherited from CardWinList, and InitWinList is the only entry point that writes them.
    /// </summary>
    public class RummyWinList : CardWinList
    {
        /// <summary>
        /// Rebuilds the whole table from scratch, so it can be called again and yields a table of
        /// the same size rather than one that keeps growing.
        /// </summary>
        public override void InitWinList()
        {
            // Both inherited flags are forced to false on every rebuild; nothing in this class
            // reads them afterwards, and they are set before the table is filled.
            this.InvertedScoring = false;
            this.ExactMatchNumberOfCards = false;
            // A new dictionary is created on each call, so a second InitWinList replaces the old
            // table instead of adding duplicate entries to it. No comparer is passed, so the List
            // keys compare by reference: two keys holding the same cards in the same order are
            // still distinct entries, and Add never throws for repeated contents.
            this.WinList = new Dictionary<List<CardDescription>, WinListDefinition>();
            // The score-1 pass runs first. Its cross product can produce the same seven cards as a
            // run, for example the four-card run ACE KING QUEEN JACK of one face followed by that
            // face's TEN NINE EIGHT.
            AddWinList_Normal();
            // The score-100 pass then adds that run again as a separate key. Because keys compare
            // by reference, the table holds both entries with their different scores rather than
            // one overwriting the other.
            AddWinList_Run();
        }
        /// <summary>
        /// Every pairing of one four-card group with one three-card group becomes a seven-card hand
        /// worth 1 under the label "WIN". With F faces from GetBasicCardFaces there are 13 + 11F
        /// four-card groups and 13 + 12F three-card groups, so this adds (13 + 11F) × (13 + 12F)
        /// entries. With F = 4 that is 57 × 61 = 3477 hands.
        /// </summary>
        private void AddWinList_Normal()
        {
            // Both group lists are built once, before the loops, and are then only read. Their
            // inner lists are copied element by element into new lists, so no group list is ever
            // stored as a key itself.
            List<List<CardDescription>> fourCardGroups = GetAllFourWinningCombos();
            List<List<CardDescription>> threeCardGroups = GetAllThreeWinningCombos();
            // The outer loop walks four-card groups and the inner loop walks three-card groups, so
            // the four-card part always comes first in each hand.
            foreach (var f in fourCardGroups)
            {
                foreach (var t in threeCardGroups)
                {
                    // A new list is required for each pair. Reusing one list would make every key
                    // the same object, and the second Add with that reference would throw.
                    List<CardDescription> winCards = new List<CardDescription>();
                    // The element order is the four-card group, then the three-card group. For
                    // example, four ACEs followed by three KINGs gives ACE, ACE, ACE, ACE, KING,
                    // KING, KING.
                    winCards.AddRange(f);
                    winCards.AddRange(t);
                    // Every hand from this pass shares the score 1 and the label "WIN", whatever
                    // mix of same-value sets and runs it is built from.
                    this.WinList.Add(winCards, new WinListDefinition(1, "WIN"));
                }
            }
        }
        /// <summary>
        /// For each face, adds eight seven-card runs of that face, each worth 100 under "WIN WITH
        /// RUN", for 8F entries in total. The starting card slides down one value at a time from
        /// ACE high, so the first run is ACE KING QUEEN JACK TEN NINE EIGHT and the last is SEVEN
        /// SIX FIVE FOUR THREE TWO ACE.
        /// </summary>
        private void AddWinList_Run()
        {
            // The face list is fetched here independently of the group builders. An empty face
            // list adds no runs and leaves only the score-1 hands in the table.
            List<CardFace> faces = CardSet_Normal.GetBasicCardFaces();
            foreach (var f in faces)
            {
                // ACE-high run: ACE sits above KING here, and the same ACE card value is reused at
                // the low end in the last run of this loop.
                WinList.Add(
                    new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.ACE),
                        new CardDescription(f, CardValue.KING),
                        new CardDescription(f, CardValue.QUEEN),
                        new CardDescription(f, CardValue.JACK),
                        new CardDescription(f, CardValue.TEN),
                        new CardDescription(f, CardValue.NINE),
                        new CardDescription(f, CardValue.EIGHT)
                    }, new WinListDefinition(100, "WIN WITH RUN")
                );
                // Each following run drops the top card of the previous one and adds the next
                // lower value at the bottom, keeping exactly seven cards of face f.
                WinList.Add(
                    new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.KING),
                        new CardDescription(f, CardValue.QUEEN),
                        new CardDescription(f, CardValue.JACK),
                        new CardDescription(f, CardValue.TEN),
                        new CardDescription(f, CardValue.NINE),
                        new CardDescription(f, CardValue.EIGHT),
                        new CardDescription(f, CardValue.SEVEN)
                    }, new WinListDefinition(100, "WIN WITH RUN")
                );
                WinList.Add(
                    new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.QUEEN),
                        new CardDescription(f, CardValue.JACK),
                        new CardDescription(f, CardValue.TEN),
                        new CardDescription(f, CardValue.NINE),
                        new CardDescription(f, CardValue.EIGHT),
                        new CardDescription(f, CardValue.SEVEN),
                        new CardDescription(f, CardValue.SIX)
                    }, new WinListDefinition(100, "WIN WITH RUN")
                );
                WinList.Add(
                    new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.JACK),
                        new CardDescription(f, CardValue.TEN),
                        new CardDescription(f, CardValue.NINE),
                        new CardDescription(f, CardValue.EIGHT),
                        new CardDescription(f, CardValue.SEVEN),
                        new CardDescription(f, CardValue.SIX),
                        new CardDescription(f, CardValue.FIVE)
                    }, new WinListDefinition(100, "WIN WITH RUN")
                );
                WinList.Add(
                    new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.TEN),
                        new CardDescription(f, CardValue.NINE),
                        new CardDescription(f, CardValue.EIGHT),
                        new CardDescription(f, CardValue.SEVEN),
                        new CardDescription(f, CardValue.SIX),
                        new CardDescription(f, CardValue.FIVE),
                        new CardDescription(f, CardValue.FOUR)
                    }, new WinListDefinition(100, "WIN WITH RUN")
                );
                WinList.Add(
                    new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.NINE),
                        new CardDescription(f, CardValue.EIGHT),
                        new CardDescription(f, CardValue.SEVEN),
                        new CardDescription(f, CardValue.SIX),
                        new CardDescription(f, CardValue.FIVE),
                        new CardDescription(f, CardValue.FOUR),
                        new CardDescription(f, CardValue.THREE)
                    }, new WinListDefinition(100, "WIN WITH RUN")
                );
                // Lowest run that stays within TWO through EIGHT without using ACE.
                WinList.Add(
                    new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.EIGHT),
                        new CardDescription(f, CardValue.SEVEN),
                        new CardDescription(f, CardValue.SIX),
                        new CardDescription(f, CardValue.FIVE),
                        new CardDescription(f, CardValue.FOUR),
                        new CardDescription(f, CardValue.THREE),
                        new CardDescription(f, CardValue.TWO)
                    }, new WinListDefinition(100, "WIN WITH RUN")
                );
                // ACE-low run. No run crosses from KING to ACE to TWO, so ACE only ever ends a
                // run, at its top or its bottom.
                WinList.Add(
                    new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.SEVEN),
                        new CardDescription(f, CardValue.SIX),
                        new CardDescription(f, CardValue.FIVE),
                        new CardDescription(f, CardValue.FOUR),
                        new CardDescription(f, CardValue.THREE),
                        new CardDescription(f, CardValue.TWO),
                        new CardDescription(f, CardValue.ACE)
                    }, new WinListDefinition(100, "WIN WITH RUN")
                );
            }
        }
        /// <summary>
        /// Collects every four-card group: the 13 value-only sets of four come first, then the 11
        /// same-face runs for each face, giving 13 + 11F lists.
        /// </summary>
        private List<List<CardDescription>> GetAllFourWinningCombos()
        {
            List<List<CardDescription>> combos = new List<List<CardDescription>>();
            // Same-value groups are added before runs; the cross product preserves this order when
            // it pairs them with three-card groups.
            combos.AddRange(GetFourSameValueWinningCombos());
            combos.AddRange(GetFourRunWinningCombos());
            return combos;
        }
        /// <summary>
        /// Collects every three-card group: the 13 value-only triples come first, then the 12
        /// same-face runs for each face, giving 13 + 12F lists.
        /// </summary>
        private List<List<CardDescription>> GetAllThreeWinningCombos()
        {
            List<List<CardDescription>> combos = new List<List<CardDescription>>();
            combos.AddRange(GetThreeSameValueWinningCombos());
            combos.AddRange(GetThreeRunWinningCombos());
            return combos;
        }
        /// <summary>
        /// Thirteen lists, one for each value from ACE down to TWO, each holding that value four
        /// times.
        /// </summary>
        private List<List<CardDescription>> GetFourSameValueWinningCombos()
        {
            List <List<CardDescription>> wins = new List<List<CardDescription>>() {
                new List<CardDescription>()
                {
                    // Only the value is named, so the face is left at the constructor's default.
                    // These groups therefore name a value and carry no face chosen here, unlike
                    // the run groups, which pass a face explicitly.
                    new CardDescription(value: CardValue.ACE),
                    new CardDescription(value: CardValue.ACE),
                    new CardDescription(value: CardValue.ACE),
                    new CardDescription(value: CardValue.ACE)
                },
                new List<CardDescription>()
                {
                    new CardDescription(value: CardValue.KING),
                    new CardDescription(value: CardValue.KING),
                    new CardDescription(value: CardValue.KING),
                    new CardDescription(value: CardValue.KING)
                },
                new List<CardDescription>()
                {
                    new CardDescription(value: CardValue.QUEEN),
                    new CardDescription(value: CardValue.QUEEN),
                    new CardDescription(value: CardValue.QUEEN),
                    new CardDescription(value: CardValue.QUEEN)
                },
                new List<CardDescription>()
                {
                    new CardDescription(value: CardValue.JACK),
                    new CardDescription(value: CardValue.JACK),
                    new CardDescription(value: CardValue.JACK),
                    new CardDescription(value: CardValue.JACK)
                },
                new List<CardDescription>()
                {
                    new CardDescription(value: CardValue.TEN),
                    new CardDescription(value: CardValue.TEN),
                    new CardDescription(value: CardValue.TEN),
                    new CardDescription(value: CardValue.TEN)
                },
                new List<CardDescription>()
                {
                    new CardDescription(value: CardValue.NINE),
                    new CardDescription(value: CardValue.NINE),
                    new CardDescription(value: CardValue.NINE),
                    new CardDescription(value: CardValue.NINE)
                },
                new List<CardDescription>()
                {
                    new CardDescription(value: CardValue.EIGHT),
                    new CardDescription(value: CardValue.EIGHT),
                    new CardDescription(value: CardValue.EIGHT),
                    new CardDescription(value: CardValue.EIGHT)
                },
                new List<CardDescription>()
                {
                    new CardDescription(value: CardValue.SEVEN),
                    new CardDescription(value: CardValue.SEVEN),
                    new CardDescription(value: CardValue.SEVEN),
                    new CardDescription(value: CardValue.SEVEN)
                },
                new List<CardDescription>()
                {
                    new CardDescription(value: CardValue.SIX),
                    new CardDescription(value: CardValue.SIX),
                    new CardDescription(value: CardValue.SIX),
                    new CardDescription(value: CardValue.SIX)
                },
                new List<CardDescription>()
                {
                    new CardDescription(value: CardValue.FIVE),
                    new CardDescription(value: CardValue.FIVE),
                    new CardDescription(value: CardValue.FIVE),
                    new CardDescription(value: CardValue.FIVE)
                },
                                new List<CardDescription>()
                {
                    new CardDescription(value: CardValue.FOUR),
                    new CardDescription(value: CardValue.FOUR),
                    new CardDescription(value: CardValue.FOUR),
                    new CardDescription(value: CardValue.FOUR)
                },
                new List<CardDescription>()
                {
                    new CardDescription(value: CardValue.THREE),
                    new CardDescription(value: CardValue.THREE),
                    new CardDescription(value: CardValue.THREE),
                    new CardDescription(value: CardValue.THREE)
                },
                new List<CardDescription>()
                {
                    new CardDescription(value: CardValue.TWO),
                    new CardDescription(value: CardValue.TWO),
                    new CardDescription(value: CardValue.TWO),
                    new CardDescription(value: CardValue.TWO)
                }
            };
            // A new outer list and new inner lists are built on every call, so the caller can
            // concatenate or keep them without affecting later calls.
            return wins;
        }
        /// <summary>
        /// For each face, builds eleven four-card runs, each one value lower than the last, from
        /// ACE KING QUEEN JACK down to FOUR THREE TWO ACE.
        /// </summary>
        private List<List<CardDescription>> GetFourRunWinningCombos()
        {
            List<List<CardDescription>> wins = new List<List<CardDescription>>();
            // Each face gets the same eleven runs, so the result holds 11F lists, in face order as
            // GetBasicCardFaces returns them.
            List<CardFace> faces = CardSet_Normal.GetBasicCardFaces();
            foreach (var f in faces)
            {
                // ACE-high run. This one and the ACE-low run at the end are the only runs that
                // contain ACE.
                wins.Add(new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.ACE),
                        new CardDescription(f, CardValue.KING),
                        new CardDescription(f, CardValue.QUEEN),
                        new CardDescription(f, CardValue.JACK)
                    }
                );
                wins.Add(new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.KING),
                        new CardDescription(f, CardValue.QUEEN),
                        new CardDescription(f, CardValue.JACK),
                        new CardDescription(f, CardValue.TEN)
                    }
                );
                wins.Add(new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.QUEEN),
                        new CardDescription(f, CardValue.JACK),
                        new CardDescription(f, CardValue.TEN),
                        new CardDescription(f, CardValue.NINE)
                    }
                );
                wins.Add(new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.JACK),
                        new CardDescription(f, CardValue.TEN),
                        new CardDescription(f, CardValue.NINE),
                        new CardDescription(f, CardValue.EIGHT)
                    }
                );
                wins.Add(new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.TEN),
                        new CardDescription(f, CardValue.NINE),
                        new CardDescription(f, CardValue.EIGHT),
                        new CardDescription(f, CardValue.SEVEN)
                    }
                );
                wins.Add(new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.NINE),
                        new CardDescription(f, CardValue.EIGHT),
                        new CardDescription(f, CardValue.SEVEN),
                        new CardDescription(f, CardValue.SIX)
                    }
                );
                wins.Add(new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.EIGHT),
                        new CardDescription(f, CardValue.SEVEN),
                        new CardDescription(f, CardValue.SIX),
                        new CardDescription(f, CardValue.FIVE)
                    }
                );
                wins.Add(new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.SEVEN),
                        new CardDescription(f, CardValue.SIX),
                        new CardDescription(f, CardValue.FIVE),
                        new CardDescription(f, CardValue.FOUR)
                    }
                );
                wins.Add(new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.SIX),
                        new CardDescription(f, CardValue.FIVE),
                        new CardDescription(f, CardValue.FOUR),
                        new CardDescription(f, CardValue.THREE)
                    }
                );
                wins.Add(new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.FIVE),
                        new CardDescription(f, CardValue.FOUR),
                        new CardDescription(f, CardValue.THREE),
                        new CardDescription(f, CardValue.TWO)
                    }
                );
                // ACE-low run: ACE follows TWO here. There is no run that wraps, such as KING ACE
                // TWO THREE.
                wins.Add(new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.FOUR),
                        new CardDescription(f, CardValue.THREE),
                        new CardDescription(f, CardValue.TWO),
                        new CardDescription(f, CardValue.ACE)
                    }
                );
            }
            // Returned fresh on every call, with every inner list built for face f in the loop
            // above.
            return wins;
        }
        /// <summary>
        /// For each face, builds twelve three-card runs, each one value lower than the last, from
        /// ACE KING QUEEN down to THREE TWO ACE, giving 12F lists.
        /// </summary>
        private List<List<CardDescription>> GetThreeRunWinningCombos()
        {
            List<List<CardDescription>> wins = new List<List<CardDescription>>();
            // Faces come from the same source as the four-card runs, so both run builders cover
            // the same faces.
            List<CardFace> faces = CardSet_Normal.GetBasicCardFaces();
            foreach (var f in faces)
            {
                // ACE-high run. ACE is also used at the low end of the last run for this face.
                wins.Add(new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.ACE),
                        new CardDescription(f, CardValue.KING),
                        new CardDescription(f, CardValue.QUEEN)
                    }
                );
                wins.Add(new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.KING),
                        new CardDescription(f, CardValue.QUEEN),
                        new CardDescription(f, CardValue.JACK)
                    }
                );
                wins.Add(new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.QUEEN),
                        new CardDescription(f, CardValue.JACK),
                        new CardDescription(f, CardValue.TEN)
                    }
                );
                wins.Add(new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.JACK),
                        new CardDescription(f, CardValue.TEN),
                        new CardDescription(f, CardValue.NINE)
                    }
                );
                wins.Add(new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.TEN),
                        new CardDescription(f, CardValue.NINE),
                        new CardDescription(f, CardValue.EIGHT)
                    }
                );
                wins.Add(new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.NINE),
                        new CardDescription(f, CardValue.EIGHT),
                        new CardDescription(f, CardValue.SEVEN)
                    }
                );
                wins.Add(new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.EIGHT),
                        new CardDescription(f, CardValue.SEVEN),
                        new CardDescription(f, CardValue.SIX)
                    }
                );
                wins.Add(new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.SEVEN),
                        new CardDescription(f, CardValue.SIX),
                        new CardDescription(f, CardValue.FIVE)
                    }
                );
                wins.Add(new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.SIX),
                        new CardDescription(f, CardValue.FIVE),
                        new CardDescription(f, CardValue.FOUR)
                    }
                );
                wins.Add(new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.FIVE),
                        new CardDescription(f, CardValue.FOUR),
                        new CardDescription(f, CardValue.THREE)
                    }
                );
                wins.Add(new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.FOUR),
                        new CardDescription(f, CardValue.THREE),
                        new CardDescription(f, CardValue.TWO)
                    }
                );
                // ACE-low run. No run such as KING ACE TWO, with ACE in the middle, is generated.
                wins.Add(new List<CardDescription>()
                    {
                        new CardDescription(f, CardValue.THREE),
                        new CardDescription(f, CardValue.TWO),
                        new CardDescription(f, CardValue.ACE)
                    }
                );
            }
            // The run lists are returned before the value-only triples are built;
            // GetAllThreeWinningCombos puts the triples first regardless.
            return wins;
        }

        /// <summary>
        /// Thirteen lists, one for each value from ACE down to TWO, each holding that value three
        /// times.
        /// </summary>
        private List<List<CardDescription>> GetThreeSameValueWinningCombos()
        {
            List<List<CardDescription>> wins = new List<List<CardDescription>>()
            {
                new List<CardDescription>()
                {
                    // As with the four-card sets, only the value is given and the face is left at
                    // its constructor default.
                    new CardDescription(value: CardValue.ACE),
                    new CardDescription(value: CardValue.ACE),
                    new CardDescription(value: CardValue.ACE)
                },
                new List<CardDescription>()
                {
                    new CardDescription(value: CardValue.KING),
                    new CardDescription(value: CardValue.KING),
                    new CardDescription(value: CardValue.KING)
                },
                new List<CardDescription>()
                {
                    new CardDescription(value: CardValue.QUEEN),
                    new CardDescription(value: CardValue.QUEEN),
                    new CardDescription(value: CardValue.QUEEN)
                },
                new List<CardDescription>()
                {
                    new CardDescription(value: CardValue.JACK),
                    new CardDescription(value: CardValue.JACK),
                    new CardDescription(value: CardValue.JACK)
                },
                new List<CardDescription>()
                {
                    new CardDescription(value: CardValue.TEN),
                    new CardDescription(value: CardValue.TEN),
                    new CardDescription(value: CardValue.TEN)
                },
                new List<CardDescription>()
                {
                    new CardDescription(value: CardValue.NINE),
                    new CardDescription(value: CardValue.NINE),
                    new CardDescription(value: CardValue.NINE)
                },
                new List<CardDescription>()
                {
                    new CardDescription(value: CardValue.EIGHT),
                    new CardDescription(value: CardValue.EIGHT),
                    new CardDescription(value: CardValue.EIGHT)
                },
                new List<CardDescription>()
                {
                    new CardDescription(value: CardValue.SEVEN),
                    new CardDescription(value: CardValue.SEVEN),
                    new CardDescription(value: CardValue.SEVEN)
                },
                new List<CardDescription>()
                {
                    new CardDescription(value: CardValue.SIX),
                    new CardDescription(value: CardValue.SIX),
                    new CardDescription(value: CardValue.SIX)
                },
                new List<CardDescription>()
                {
                    new CardDescription(value: CardValue.FIVE),
                    new CardDescription(value: CardValue.FIVE),
                    new CardDescription(value: CardValue.FIVE)
                },
                                new List<CardDescription>()
                {
                    new CardDescription(value: CardValue.FOUR),
                    new CardDescription(value: CardValue.FOUR),
                    new CardDescription(value: CardValue.FOUR)
                },
                new List<CardDescription>()
                {
                    new CardDescription(value: CardValue.THREE),
                    new CardDescription(value: CardValue.THREE),
                    new CardDescription(value: CardValue.THREE)
                },
                new List<CardDescription>()
                {
                    new CardDescription(value: CardValue.TWO),
                    new CardDescription(value: CardValue.TWO),
                    new CardDescription(value: CardValue.TWO)
                }
            };
            // A fresh list on every call, so the cross product in AddWinList_Normal never shares
            // lists with earlier builds.
            return wins;
        }
    }
}
