// Stand-in for the framework's data access collections, which are not part of this project.
using System;

namespace Intuit.Spc.Foundations.Subsystem.DataAccess.Util.Collection
{
    /// <summary>
    /// UML:
    /// Interface ISpcfUnmodifiableDataSet
    /// </summary>
    public interface ISpcfUnmodifiableDataSet<T>
    {
    }
}
