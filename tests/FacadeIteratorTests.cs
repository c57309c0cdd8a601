/*
 * Checks three facade iterators against one contract. Next returns the next item, MoveNext
 * advances and keeps that item as Current, and HasNext reports whether more remain. After the end,
 * Next throws SpcfNoSuchElementException and Remove throws SpcfUnsupportedOperationException. The
 * list iterator walks an SpcfArrayList and the entity list iterator walks an SpcfDataList. The
 * entity set iterator draws from an inner list iterator and turns each item into a facade element
 * through the set it is given.
 */
using System;
using Intuit.Spc.Foundations.Portability;
using Intuit.Spc.Foundations.Portability.Collections;
using Intuit.Spc.Foundations.Subsystem.DataAccess.Util.Collection;
using Xunit;

namespace Intuit.Spc.Foundations.Subsystem.OrchestrationUtil.Tests
{
    /// <summary>
    /// UML:
    /// Class FacadeIteratorTests
    /// </summary>
    public class FacadeIteratorTests
    {
        [Fact]
        public void ListIteratorWalksTheListInOrderThenEnds()
        {
            SpcfArrayList<String> list = new SpcfArrayList<String>();
            list.Add("a");
            list.Add("b");
            list.Add("c");
            SpcfFacadeListIterator<String> iterator = new SpcfFacadeListIterator<String>(list);

            // HasNext does not consume an item: the Next that follows still returns "a".
            Assert.True(iterator.HasNext());
            Assert.Equal("a", iterator.Next());
            // Next and MoveNext share one position, so after Next has taken "a", MoveNext lands on
            // "b" and the next call to Next moves on to "c".
            Assert.True(iterator.MoveNext());
            Assert.Equal("b", iterator.Current);
            Assert.Equal("c", iterator.Next());
            // Three items have been taken by three advances, so HasNext and MoveNext both now
            // report the end.
            Assert.False(iterator.HasNext());
            Assert.False(iterator.MoveNext());
            Assert.Throws<SpcfNoSuchElementException>(() => iterator.Next());
            Assert.Throws<SpcfUnsupportedOperationException>(() => iterator.Remove());
        }

        [Fact]
        public void EntityListIteratorWalksTheDataListThenEnds()
        {
            SpcfDataList<String> list = new SpcfDataList<String>();
            list.Add("a");
            list.Add("b");
            SpcfFacadeEntityListIterator<String> iterator = new SpcfFacadeEntityListIterator<String>(list);

            // A data list starts at the same position as a plain list, so the first Next gives the
            // first item added.
            Assert.Equal("a", iterator.Next());
            Assert.True(iterator.MoveNext());
            Assert.Equal("b", iterator.Current);
            Assert.False(iterator.MoveNext());
            Assert.Throws<SpcfNoSuchElementException>(() => iterator.Next());
            Assert.Throws<SpcfUnsupportedOperationException>(() => iterator.Remove());
        }

        [Fact]
        public void EntitySetIteratorWrapsEachInnerItemThenEnds()
        {
            SpcfArrayList<int> list = new SpcfArrayList<int>();
            list.Add(1);
            list.Add(2);
            list.Add(3);
            // The outer iterator yields strings while the inner one walks ints, and WrappingSet
            // converts each int as it passes.
            SpcfFacadeEntitySetIterator<String, int> iterator = new SpcfFacadeEntitySetIterator<String, int>(new WrappingSet(), new SpcfFacadeListIterator<int>(list));

            // Inner item 1 becomes "<1>" through WrappingSet.CreateFacadeElement.
            Assert.Equal("<1>", iterator.Next());
            Assert.True(iterator.MoveNext());
            Assert.Equal("<2>", iterator.Current);
            Assert.Equal("<3>", iterator.Next());
            Assert.False(iterator.HasNext());
            Assert.False(iterator.MoveNext());
            Assert.Throws<SpcfNoSuchElementException>(() => iterator.Next());
            Assert.Throws<SpcfUnsupportedOperationException>(() => iterator.Remove());
        }

        /// <summary>
        /// The caller's facade set: wraps each inner number as a string.
        /// </summary>
        private class WrappingSet : ISpcfFacadeEntitySet<String, int>
        {
            public String CreateFacadeElement(int complexTypeElement)
            {
                return "<" + complexTypeElement + ">";
            }
        }
    }
}
