// Stand-in for the framework's data access entities, which are not part of this project.
using System;

namespace Intuit.Spc.Foundations.Subsystem.DataAccess.Entity
{
    /// <summary>
    /// UML:
    /// Class SpcfPropertyId
    /// </summary>
    public abstract class SpcfPropertyId
    {
        /// <summary>
        /// The owner and name place the property in the framework's metadata, which this stand-in
        /// does not keep: entities key their values by the definition alone.
        /// </summary>
        protected SpcfPropertyId(Type owner, String name)
        {
            mPropertyDefinition = new SpcfPropertyDefinition(this);
        }

        public SpcfPropertyDefinition PropertyDefinition
        {
            get
            {
                return mPropertyDefinition;
            }
        }

        /// <summary>
        /// What an entity answers for the property until a value is set.
        /// </summary>
        public virtual Object DefaultValue
        {
            get
            {
                return null;
            }
        }

        private SpcfPropertyDefinition mPropertyDefinition;
    }
}
