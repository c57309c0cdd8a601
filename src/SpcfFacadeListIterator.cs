/*
 * Walks an SpcfList forward by index, one item at a time. It does not support removal.
 */
using System;
using Intuit.Spc.Foundations.Portability;
using Intuit.Spc.Foundations.Portability.Collections;

namespace Intuit.Spc.Foundations.Subsystem.OrchestrationUtil
{

    /// <summary>
    /// UML:
    /// Class SpcfFacadeListIterator
    /// </summary>
    public class SpcfFacadeListIterator<T> : SpcfIterator<T>
    {
        /// <param name="arrayList"></param>
        public SpcfFacadeListIterator(SpcfList<T> arrayList)
        {
            mList = arrayList;
        }

        /// <return>Boolean</return>
        public override Boolean HasNext()
        {
            // Size is read on each call, so the check uses the list's current length.
            return mCurrentPos < mList.Size;
        }

        public override T Next()
        {
            if (HasNext())
            {
                // The post-increment reads the item at the current index and then moves forward.
                // For example, on a list of 2 items this succeeds twice, and a third call throws
                // SpcfNoSuchElementException.
                mCurrentItem = mList.GetItem(mCurrentPos++);
                return mCurrentItem;
            }
            throw new SpcfNoSuchElementException("index if out of range");
        }

        /// <summary>
        /// Returns false at the end instead of throwing.
        /// </summary>
        public override Boolean MoveNext()
        {
            if (HasNext())
            {
                mCurrentItem = Next();
                return true;
            }
            return false;
        }

        public override void Remove()
        {
            throw new SpcfUnsupportedOperationException();
        }

        /// <summary>
        /// The index of the next item to read. It starts at 0 and only moves forward.
        /// </summary>
        private int mCurrentPos = 0;
        private SpcfList<T> mList;
    }
}
