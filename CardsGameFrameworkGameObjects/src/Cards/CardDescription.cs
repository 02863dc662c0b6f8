/*
 * Describes a card by an optional face and an optional value. The checker treats a null face or
 * value as matching anything, and jokers are built with a null value.
 */
namespace CardsGameFramework.GameObjects.Cards
{
    public class CardDescription
    {
        public CardDescription(CardFace? cFace = null, CardValue? value = null)
        {
            this.face = cFace;
            this.value = value;
        }

        private CardFace? face;
        public CardFace? Face
        {
            get { return face; }
            set { face = value; }
        }
        private CardValue? value;
        public CardValue? Value
        {
            set { this.value = value; }
            get { return this.value; }
        }
    }
}
