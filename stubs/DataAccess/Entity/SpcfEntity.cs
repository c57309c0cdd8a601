// Stand-in for the framework's data access entities, which are not part of this project.
using System;
using System.Collections.Generic;

namespace Intuit.Spc.Foundations.Subsystem.DataAccess.Entity
{
    /// <summary>
    /// UML:
    /// Class SpcfEntity
    /// </summary>
    public abstract class SpcfEntity
    {
        /// <summary>
        /// The value set for the property, else its identifier's default; a value set to null
        /// stays null.
        /// </summary>
        protected Object GetPropertyImplementation(SpcfPropertyDefinition definition)
        {
            Object value;
            if (mValues.TryGetValue(definition, out value))
            {
                return value;
            }
            return definition.PropertyId.DefaultValue;
        }

        protected void SetPropertyImplementation(SpcfPropertyDefinition definition, Object value)
        {
            mValues[definition] = value;
        }

        private Dictionary<SpcfPropertyDefinition, Object> mValues = new Dictionary<SpcfPropertyDefinition, Object>();
    }
}
