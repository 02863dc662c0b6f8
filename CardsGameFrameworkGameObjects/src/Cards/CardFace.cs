namespace CardsGameFramework.GameObjects.Cards
{
    /*
     * usual card faces are the hearts, spades, clubs and diamonds; 
     * could also include the jokers
     * if playing UNO, the faces may be various colours, with special face of Change Colour/Pick Up Four
     */
    public enum CardFace
    {
        //usual
        HEART = 1,
        /// <summary>
        /// Suit numbering differs from the list order used by the card sets, so code should not
        /// rely on the number to give a suit's position.
        /// </summary>
        SPADE = 2,
        CLUB = 3,
        DIAMOND = 4,

        /// <summary>
        /// JOKER sits between the suits and the colours; the card sets give it no value.
        /// </summary>
        JOKER = 5,
        //UNO colours

        RED = 6,
        YELLOW = 7,
        BLUE = 8,
        GREEN = 9,

        /// <summary>
        /// These two faces are the wild cards and are always dealt with a null value.
        /// </summary>
        PICK_UP_FOUR = 10,
        CHANGE_COLOUR = 11,
    }
}
