// Stand-in for the framework's Portability layer, which is not part of this project.
using System;

namespace Intuit.Spc.Foundations.Portability
{
    /// <summary>
    /// UML:
    /// Class SpcfUnsupportedOperationException
    /// </summary>
    public class SpcfUnsupportedOperationException : Exception
    {
        public SpcfUnsupportedOperationException() : base("The operation is not supported")
        {
        }
    }
}
