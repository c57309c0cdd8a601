// Stand-in for the framework's data access collections, which are not part of this project.
using System;

namespace Intuit.Spc.Foundations.Subsystem.DataAccess.Util.Collection
{
    /// <summary>
    /// UML:
    /// Interface ISpcfDataList
    /// </summary>
    public interface ISpcfDataList<T>
    {
        int Size { get; }

        T GetItem(int index);
    }
}
