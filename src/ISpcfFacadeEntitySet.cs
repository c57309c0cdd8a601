/*
 * Declares a read-only data set of facade elements of type T that can build one such element from
 * an element of type S.
 */
using Intuit.Spc.Foundations.Portability.Collections;
using Intuit.Spc.Foundations.Subsystem.DataAccess.Util.Collection;

namespace Intuit.Spc.Foundations.Subsystem.OrchestrationUtil
{
    /// <summary>
    /// UML:
    /// Interface ISpcfFacadeEntitySet
    /// </summary>
    public interface ISpcfFacadeEntitySet<T, S> : ISpcfUnmodifiableDataSet<T>
    {
        T CreateFacadeElement(S complexTypeElement);
    }

}
