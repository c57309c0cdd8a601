// Stand-in for the framework's Portability collections, which are not part of this project.
using System;

namespace Intuit.Spc.Foundations.Portability.Collections
{
    /// <summary>
    /// UML:
    /// Class SpcfList
    /// </summary>
    public abstract class SpcfList<T>
    {
        public abstract int Size { get; }

        public abstract T GetItem(int index);
    }
}
