// Stand-in for the framework's Portability layer, which is not part of this project.
using System;

namespace Intuit.Spc.Foundations.Portability
{
    /// <summary>
    /// UML:
    /// Class SpcfApplicationException
    /// </summary>
    public class SpcfApplicationException : Exception
    {
        public SpcfApplicationException(String message) : base(message)
        {
        }

        public SpcfApplicationException(String message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
