// Stand-in for the framework's Portability collections, which are not part of this project.
using System;

namespace Intuit.Spc.Foundations.Portability.Collections
{
    /// <summary>
    /// UML:
    /// Class SpcfIterator
    /// </summary>
    public abstract class SpcfIterator<T> : ISpcfIterator<T>
    {
        public abstract Boolean HasNext();

        public abstract T Next();

        public abstract Boolean MoveNext();

        public abstract void Remove();

        /// <summary>
        /// The item that the derived iterator last stored as current.
        /// </summary>
        public T Current
        {
            get
            {
                return mCurrentItem;
            }
        }

        protected T mCurrentItem;
    }
}
