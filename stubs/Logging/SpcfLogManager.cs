// Stand-in for the framework's logging, which is not part of this project.
using System;

namespace Intuit.Spc.Foundations.Primary.Logging
{
    /// <summary>
    /// UML:
    /// Class SpcfLogManager
    /// </summary>
    public class SpcfLogManager
    {
        public static SpcfLogger GetLogger(Type type)
        {
            return new SpcfLogger(type);
        }
    }
}
