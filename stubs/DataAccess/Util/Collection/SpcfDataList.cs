// Stand-in for the framework's data access collections, which are not part of this project.
using System;
using Intuit.Spc.Foundations.Portability.Collections;

namespace Intuit.Spc.Foundations.Subsystem.DataAccess.Util.Collection
{
    /// <summary>
    /// UML:
    /// Class SpcfDataList
    /// </summary>
    public class SpcfDataList<T> : SpcfArrayList<T>, ISpcfDataList<T>
    {
    }
}
