/*
 * Card keeps a card's face and value description, its screen position and three display flags:
 * turned, highlighted and chosen. SetPosition writes the position through the X and Y properties,
 * and ShowCard and HideCard only flip the turned flag. ToString reads a private Name that is built
 * lazily from the description plus a random number and then cached. It returns that name with its
 * last underscore-separated segment removed, so the random suffix is dropped.
 */
using System;
using GameObjects.GameManager;

namespace CardsGameFramework.GameObjects.Cards
{
    public class Card
    {
        #region private_variables

        private int x = 0;
        private int y = 0;
        /// <summary>
        /// A new card starts out shown; it stays shown until HideCard is called or Turned is set to
        /// false.
        /// </summary>
        private bool turned = true;
        private bool highlighted = false;
        private bool chosen = false;

        /// <summary>
        /// Stays null until Name is first read; after that the built string is reused, so the
        /// random part stays fixed for this card.
        /// </summary>
        private string name = null;

        private CardDescription description;
        #endregion private_variables

        #region public_methods

        public Card(CardValue? cValue, CardFace? cFace, int x, int y)
        {
            this.description = new CardDescription(cFace, cValue);
            this.SetPosition(x, y);
        }

        /// <summary>
        /// Without coordinates, X and Y keep their field defaults of 0.
        /// </summary>
        public Card(CardValue? cValue, CardFace? cFace)
        {
            this.description = new CardDescription(cFace, cValue);
        }

        /// <summary>
        /// sets the cards position
        /// </summary>
        /// <param name="x">x coordinate</param>
        /// <param name="y">y coordinate</param>
        public void SetPosition(int x, int y)
        {
            // Goes through the properties, so any logic later added to the X or Y setters also
            // applies here.
            this.X = x;
            this.Y = y;
        }

        /// <summary>
        /// shows the card
        /// </summary>
        public void ShowCard()
        {
            this.turned = true;
        }

        /// <summary>
        /// hides the card
        /// </summary>
        public void HideCard()
        {
            this.turned = false;
        }
        #endregion public_methods

        #region public_properties

        /// <summary>
        /// card x coordinate
        /// </summary>
        public int X
        {
            get
            {
                return (x);
            }
            set
            {
                x = value;
            }
        }

        /// <summary>
        /// card y coordinate
        /// </summary>
        public int Y
        {
            get
            {
                return (y);
            }
            set
            {
                y = value;
            }
        }

        /// <summary>
        /// card's description
        /// </summary>
        public CardDescription Description
        {
            get
            {
                return (description);
            }
            // Replacing the description after Name has been built does not rebuild the name, so
            // ToString keeps reporting the old face and value.
            set
            {
                description = value;
            }
        }

        /// <summary>
        /// property representing if the card is turned
        /// </summary>
        public bool Turned
        {
            get
            {
                return (turned);
            }
            set
            {
                turned = value;
            }
        }

        /// <summary>
        /// property representing if the card is highlighted
        /// </summary>
        public bool Highlighted
        {
            get
            {
                return (highlighted);
            }
            set
            {
                highlighted = value;
            }
        }

        /// <summary>
        /// property representing if the card is chosen
        /// </summary>
        public bool Chosen
        {
            get
            {
                return (chosen);
            }
            set
            {
                chosen = value;
            }
        }
        #endregion public_properties

        #region overriden_methods

        /// <summary>
        /// For example, the name "CARD_Hearts_Ace_123*" has its last underscore just before the
        /// random part, so this returns "CARD_Hearts_Ace".
        /// </summary>
        public override string ToString()
        {
            return Name.Substring(0, Name.LastIndexOf("_"));
        }
        #endregion overriden_methods

        #region private_methods

        /// <summary>
        /// name of the card
        /// </summary>
        private string Name
        {
            get
            {
                // The three branches cover face only, value only, and both; the IsNullOrEmpty test
                // means a name is built at most once.
                if (string.IsNullOrEmpty(name) == true
                    && this.Description.Face != null
                    && this.Description.Value == null)
                {
                    // The nullable enum is concatenated by its name, then a random number from
                    // SharedValues and a trailing asterisk are appended.
                    this.name = "CARD_" + this.Description.Face + "_"
                        + SharedValues.RandomNumber(0, 99999999) + "*";
                }
                else if (string.IsNullOrEmpty(name) == true
                    && this.Description.Face == null
                    && this.Description.Value != null)
                {
                    this.name = "CARD_" + this.Description.Value + "_"
                        + SharedValues.RandomNumber(0, 99999999) + "*";
                }
                else if (string.IsNullOrEmpty(name) == true
                    && this.Description.Face != null
                    && this.Description.Value != null)
                {
                    this.name = "CARD_" + this.Description.Face + "_"
                        + this.Description.Value + "_" + SharedValues.RandomNumber(0, 99999999) + "*";
                }
                // When both face and value are null, none of the branches runs and this returns
                // null.
                return (name);
            }
        }
        #endregion private_methods
    }
}
