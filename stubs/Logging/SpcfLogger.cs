// Stand-in for the framework's logging, which is not part of this project: one line a message to
// standard error.
using System;

namespace Intuit.Spc.Foundations.Primary.Logging
{
    /// <summary>
    /// UML:
    /// Class SpcfLogger
    /// </summary>
    public class SpcfLogger
    {
        public SpcfLogger(Type type)
        {
            mType = type;
        }

        public void Debug(String message)
        {
            Console.Error.WriteLine("DEBUG " + mType.Name + ": " + message);
        }

        public void Fatal(String message, Exception exception)
        {
            Console.Error.WriteLine("FATAL " + mType.Name + ": " + message + exception.Message);
        }

        private Type mType;
    }
}
