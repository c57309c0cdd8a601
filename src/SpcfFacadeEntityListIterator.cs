/*
 * Walks an ISpcfDataList forward by index, one item at a time. It does not support removal.
 */
using System;
using Intuit.Spc.Foundations.Portability;
using Intuit.Spc.Foundations.Portability.Collections;
using Intuit.Spc.Foundations.Subsystem.DataAccess.Util.Collection;

namespace Intuit.Spc.Foundations.Subsystem.OrchestrationUtil
{

    /// <summary>
    /// UML:
    /// Class SpcfFacadeEntityListIterator
    /// </summary>
    public class SpcfFacadeEntityListIterator<T> : SpcfIterator<T>
    {
        /// <param name="dataList"></param>
        public SpcfFacadeEntityListIterator(ISpcfDataList<T> dataList)
        {
            mList = dataList;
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
                // For example, position 0 returns item 0 and leaves the position at 1.
                mCurrentItem = mList.GetItem(mCurrentPos++);
                return mCurrentItem;
            }
            throw new SpcfNoSuchElementException("index if out of range");
        }

        /// <summary>
        /// Returns false at the end instead of throwing, and it sets the current item as it
        /// advances.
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

        private ISpcfDataList<T> mList;
        /// <summary>
        /// The index of the next item to read. It starts at 0 and only moves forward.
        /// </summary>
        private int mCurrentPos = 0;
    }
}
