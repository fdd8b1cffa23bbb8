/*
 * Checks that ValueObject equality, hash codes and the == operator come from the components
 * GetEqualityComponents yields, in order.
 */
using System.Collections.Generic;
using TalriTro.Domain.Base;
using Xunit;

namespace TalriTro.Domain.Tests
{
    public class ValueObjectTests
    {
        private class Point : ValueObject<Point>
        {
            private readonly int x;
            private readonly int y;

            public Point(int x, int y)
            {
                this.x = x;
                this.y = y;
            }

            /// <summary>
            /// The order matters, so Point(1, 2) yields 1 then 2 and is not equal to Point(2, 1).
            /// </summary>
            protected override IEnumerable<object> GetEqualityComponents()
            {
                yield return x;
                yield return y;
            }
        }

        [Fact]
        public void ValuesAreEqualByTheirComponentsInOrder()
        {
            Assert.True(new Point(1, 2) == new Point(1, 2));
            Assert.Equal(new Point(1, 2).GetHashCode(), new Point(1, 2).GetHashCode());
            Assert.False(new Point(1, 2).Equals(new Point(2, 1)));
            // Comparing with null gives false and does not throw.
            Assert.False(new Point(1, 2).Equals(null));
        }
    }
}
