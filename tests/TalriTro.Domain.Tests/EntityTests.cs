/*
 * Checks how Entity equality and copying work through two small subclasses: entities are equal
 * when type and id match, and CopyFrom copies properties but keeps the target's id.
 */
using TalriTro.Domain.Base;
using Xunit;

namespace TalriTro.Domain.Tests
{
    public class EntityTests
    {
        /// <summary>
        /// Name gives CopyFrom a property other than Id to copy.
        /// </summary>
        private class Item : Entity
        {
            public Item(string id) : base(id) { }
            public string Name { get; set; }
        }

        private class OtherItem : Entity
        {
            public OtherItem(string id) : base(id) { }
        }

        [Fact]
        public void EntitiesAreEqualByTypeAndId()
        {
            Assert.True(new Item("a").Equals(new Item("a")));
            Assert.Equal(new Item("a").GetHashCode(), new Item("a").GetHashCode());
            Assert.False(new Item("a").Equals(new Item("b")));
            // The same id on a different subclass does not count as equal.
            Assert.False(new Item("a").Equals(new OtherItem("a")));
            // Entities with an empty id are not equal, even to each other.
            Assert.False(new Item("").Equals(new Item("")));
        }

        [Fact]
        public void EqualityOperatorsFollowEqualsAndNull()
        {
            Assert.True(new Item("a") == new Item("a"));
            Assert.True(new Item("a") != new Item("b"));
            Assert.True((Item)null == null);
            Assert.True(new Item("a") != null);
        }

        [Fact]
        public void CopyFromCopiesPropertiesAndKeepsTheTargetsId()
        {
            var target = new Item("target");

            target.CopyFrom(new Item("source") { Name = "copied" });

            Assert.Equal("copied", target.Name);
            // CopyFrom does not overwrite the target's Id.
            Assert.Equal("target", target.Id);
        }
    }
}
