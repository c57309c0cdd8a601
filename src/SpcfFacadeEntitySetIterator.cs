/*
 * Changes an iterator over elements of type S into an iterator over facade elements of type T. It
 * asks the data set to build each facade element only as the underlying iterator advances. Whether
 * another element exists depends only on the underlying iterator.
 */
using System;
using Intuit.Spc.Foundations.Portability;
using Intuit.Spc.Foundations.Portability.Collections;
using Intuit.Spc.Foundations.Subsystem.DataAccess;

namespace Intuit.Spc.Foundations.Subsystem.OrchestrationUtil
{

    /// <summary>
    /// UML:
    /// Class SpcfFacadeEntitySetIterator
    /// </summary>
    public class SpcfFacadeEntitySetIterator<T, S> : SpcfIterator<T>
    {
        /// <param name="dataSet"></param>
        /// <param name="complexTypeIterator"></param>
        public SpcfFacadeEntitySetIterator(ISpcfFacadeEntitySet<T,S> dataSet, ISpcfIterator<S> complexTypeIterator)
        {
            mDataSet = dataSet;
			mIterator = complexTypeIterator;
		}

        /// <return>Boolean</return>
        public override Boolean HasNext()
        {
            // The answer comes straight from the underlying iterator, because there is one facade
            // element for each source element.
            return mIterator.HasNext();
        }

        /// <summary>
        /// Next does not check HasNext, so at the end the result depends on how the underlying
        /// iterator's Next behaves. Next also does not set mCurrentItem.
        /// </summary>
        public override T Next()
        {
            // CreateFacadeElement runs on every call, and nothing is cached between calls.
            return mDataSet.CreateFacadeElement(mIterator.Next());
        }

        public override Boolean MoveNext()
        {
            if (HasNext())
            {
                // The facade item is kept as the current item, so MoveNext callers read it from
                // there.
                mCurrentItem = Next();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removal is not supported, even though the underlying iterator is kept.
        /// </summary>
        public override void Remove()
        {
            throw new SpcfUnsupportedOperationException();
        }

        private ISpcfIterator<S> mIterator;
		private ISpcfFacadeEntitySet<T,S> mDataSet;
	}
}
