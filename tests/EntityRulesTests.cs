/*
 * Checks the entity classes in memory only: assigning, reassigning or clearing a child's reference
 * is expected to update the parent's set and the child's key field, and adding a child to a
 * parent's set is expected to set the child's reference. A key cannot be set once its reference is
 * assigned, and PropertyChanging and PropertyChanged are expected only when a value really
 * changes.
 */
using System.Collections.Generic;
using System.Data.Linq;
using VelnoTra;
using Xunit;

namespace VelnoTra.Tests
{
    // The entity rules, in memory, with no database.
    public class EntityRulesTests
    {
        [Fact]
        public void AssigningAReferenceJoinsTheParentsSetAndCopiesItsKey()
        {
            // The key 7 is set only in memory; the test expects the child to copy it from the
            // parent.
            var state = new accState { IDState = 7 };
            var history = new accUserHistory { accState = state };

            Assert.Contains(history, state.accUserHistories);
            Assert.Equal(7, history.IDStateHistory);
        }

        [Fact]
        public void ReassigningAReferenceMovesTheChildToTheNewParent()
        {
            var first = new accGroupProperty { IDGroupProperty = 1 };
            var second = new accGroupProperty { IDGroupProperty = 2 };
            var property = new accProperty { accGroupProperty = first };

            property.accGroupProperty = second;

            // Moving the child is expected to take it out of the old parent's set, not merely add
            // it to the new one.
            Assert.Empty(first.accProperties);
            Assert.Contains(property, second.accProperties);
            Assert.Equal(2, property.IDGroupProperty);
        }

        [Fact]
        public void ClearingAReferenceLeavesTheParentAndResetsTheKey()
        {
            var property = new accProperty { IDProperty = 3 };
            var value = new accuserproperty { accProperty = property };

            value.accProperty = null;

            Assert.Empty(property.accuserproperties);
            // The key is expected to return to 0 once the reference is removed.
            Assert.Equal(0, value.IDProperty);
        }

        [Fact]
        public void AddingAChildToTheParentsSetSetsTheChildsReference()
        {
            var user = new accUser { IDUser = 5 };
            var value = new accuserproperty();

            user.accuserproperties.Add(value);

            Assert.Same(user, value.accUser);
            Assert.Equal(5, value.IDUser);
        }

        [Fact]
        public void SettingAKeyOnceItsReferenceIsAssignedThrows()
        {
            var history = new accUserHistory { accUser = new accUser { IDUser = 1 } };

            // Once the reference is assigned the key cannot be set directly, so code that moves a
            // child to another parent has to assign the reference instead.
            Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => history.IDUser = 2);
        }

        [Fact]
        public void PropertyChangedTellsRealChangesOnly()
        {
            var user = new accUser();
            var changed = new List<string>();
            int changing = 0;
            user.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            user.PropertyChanging += (s, e) => changing++;

            user.NameUser = "ann";
            // Assigning the same value a second time is expected to raise neither event, so each
            // list records exactly one change.
            user.NameUser = "ann";

            Assert.Equal(new[] { "NameUser" }, changed);
            Assert.Equal(1, changing);
        }
    }
}
