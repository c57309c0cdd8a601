// Stand-in for the framework's data access component, which is not part of this project.
using System;

namespace Intuit.Spc.Foundations.Subsystem.DataAccess.ObjectServices
{
    /// <summary>
    /// UML:
    /// Class SpcfDataAccessComponent
    /// </summary>
    public class SpcfDataAccessComponent
    {
        public SpcfObjectContext CurrentContext
        {
            get
            {
                return mCurrentContext;
            }
        }

        private SpcfObjectContext mCurrentContext = new SpcfObjectContext();
    }
}
