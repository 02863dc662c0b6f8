/*
 * Supplies game-wide random integers from one static Random instance that every caller shares.
 */
using System;
using System.Linq;

namespace GameObjects.GameManager
{
    public static class SharedValues
    {
        private static Random rand = new Random();
        public static int RandomNumber(int from, int to)
        {
            if (from > to)
                throw new InvalidOperationException("TO CANNOT BE GREATER THAN FROM");
            // The upper bound is exclusive, so RandomNumber(1, 6) yields 1 to 5, and equal bounds
            // return from.
            return rand.Next(from, to);
        } 
               
    }
}
