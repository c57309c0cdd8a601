// Stand-in for the framework's Portability collections, which are not part of this project.
using System;

namespace Intuit.Spc.Foundations.Portability.Collections
{
    /// <summary>
    /// UML:
    /// Interface ISpcfIterator
    /// </summary>
    public interface ISpcfIterator<T>
    {
        Boolean HasNext();

        T Next();

        Boolean MoveNext();
    }
}
