/*
 * Checks that RandomNumber(3, 6) stays within 3 to 5, so the upper bound is excluded, and that a
 * minimum above the maximum throws InvalidOperationException.
 */
using System;
using GameObjects.GameManager;
using Xunit;

namespace CardsGameFrameworkGameObjects.Tests
{
    public class SharedValuesTests
    {
        [Fact]
        public void RandomNumberStaysInItsRange()
        {
            for (int i = 0; i < 100; i++)
            {
                int number = SharedValues.RandomNumber(3, 6);
                Assert.InRange(number, 3, 5);
            }
            Assert.Throws<InvalidOperationException>(() => SharedValues.RandomNumber(6, 3));
        }
    }
}
