// Stand-in for the framework's Portability layer, which is not part of this project.
using System;

namespace Intuit.Spc.Foundations.Portability
{
    /// <summary>
    /// UML:
    /// Class SpcfNoSuchElementException
    /// </summary>
    public class SpcfNoSuchElementException : Exception
    {
        public SpcfNoSuchElementException(String message) : base(message)
        {
        }
    }
}
