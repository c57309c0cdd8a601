// Stand-in for the framework's Portability collections, which are not part of this project.
using System;
using System.Collections.Generic;

namespace Intuit.Spc.Foundations.Portability.Collections
{
    /// <summary>
    /// UML:
    /// Class SpcfArrayList
    /// </summary>
    public class SpcfArrayList<T> : SpcfList<T>
    {
        /// <summary>
        /// The class's own type argument plays no part; callers name the item type here.
        /// </summary>
        public static SpcfList<U> CreateInstance<U>()
        {
            return new SpcfArrayList<U>();
        }

        public void Add(T item)
        {
            mItems.Add(item);
        }

        public override int Size
        {
            get
            {
                return mItems.Count;
            }
        }

        public override T GetItem(int index)
        {
            return mItems[index];
        }

        private List<T> mItems = new List<T>();
    }
}
