// Stand-in for the framework's data access entities, which are not part of this project.
using System;

namespace Intuit.Spc.Foundations.Subsystem.DataAccess.Entity
{
    /// <summary>
    /// UML:
    /// Class SpcfPropertyDefinition
    /// </summary>
    public class SpcfPropertyDefinition
    {
        public SpcfPropertyDefinition(SpcfPropertyId propertyId)
        {
            mPropertyId = propertyId;
        }

        public SpcfPropertyId PropertyId
        {
            get
            {
                return mPropertyId;
            }
        }

        private SpcfPropertyId mPropertyId;
    }
}
