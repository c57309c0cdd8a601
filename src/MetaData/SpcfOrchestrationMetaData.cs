/*
 * Describes one orchestration metadata record as an entity whose thirteen values are stored
 * through the base class's property mechanism, not in fields. The nested id class holds one static
 * id per value, and the id's name is the same as the property it backs. Its DefaultValue gives
 * each id's default. Each public property reads and writes its value by passing the matching id's
 * PropertyDefinition to GetPropertyImplementation or SetPropertyImplementation. To add a value,
 * add an id field, a DefaultValue branch and a property pair together.
 */
using System;
using Intuit.Spc.Foundations.Subsystem.DataAccess.Entity;

namespace Intuit.Spc.Foundations.Subsystem.OrchestrationUtil.MetaData
{

    /// <summary>
    /// UML:
    /// Class SpcfOrchestrationMetaData
    /// </summary>
    public class SpcfOrchestrationMetaData : SpcfEntity
    {
        /// <summary>
        /// Typed property ids for this entity; sealed with a private constructor, so the static
        /// fields below are the only instances.
        /// </summary>
        public sealed class SpcfOrchestrationMetaDataPropertyId : SpcfPropertyId
        {
            /// <summary>
            /// Every id is bound to the SpcfOrchestrationMetaData type and a name string, and that
            /// name equals the name of the property that uses it.
            /// </summary>
            private SpcfOrchestrationMetaDataPropertyId(string name) : base(typeof (SpcfOrchestrationMetaData), name)
            {
            }

            /// <summary>
            /// Each id is created once when the class initializes, so the identity checks in
            /// DefaultValue can tell the ids apart.
            /// </summary>
            public static readonly SpcfOrchestrationMetaDataPropertyId OrchestrationName = new SpcfOrchestrationMetaDataPropertyId("OrchestrationName");
            public static readonly SpcfOrchestrationMetaDataPropertyId OrchestrationType = new SpcfOrchestrationMetaDataPropertyId("OrchestrationType");
            public static readonly SpcfOrchestrationMetaDataPropertyId PropertyName = new SpcfOrchestrationMetaDataPropertyId("PropertyName");
            public static readonly SpcfOrchestrationMetaDataPropertyId ActionType = new SpcfOrchestrationMetaDataPropertyId("ActionType");
            public static readonly SpcfOrchestrationMetaDataPropertyId DataEntityName = new SpcfOrchestrationMetaDataPropertyId("DataEntityName");
            public static readonly SpcfOrchestrationMetaDataPropertyId ArchitectureType = new SpcfOrchestrationMetaDataPropertyId("ArchitectureType");
            public static readonly SpcfOrchestrationMetaDataPropertyId Extensible = new SpcfOrchestrationMetaDataPropertyId("Extensible");
            public static readonly SpcfOrchestrationMetaDataPropertyId Disabled = new SpcfOrchestrationMetaDataPropertyId("Disabled");
            public static readonly SpcfOrchestrationMetaDataPropertyId Authorization = new SpcfOrchestrationMetaDataPropertyId("Authorization");
            public static readonly SpcfOrchestrationMetaDataPropertyId Extending = new SpcfOrchestrationMetaDataPropertyId("Extending");
            public static readonly SpcfOrchestrationMetaDataPropertyId DefinedAt = new SpcfOrchestrationMetaDataPropertyId("DefinedAt");
            public static readonly SpcfOrchestrationMetaDataPropertyId Transactionable = new SpcfOrchestrationMetaDataPropertyId("Transactionable");
            public static readonly SpcfOrchestrationMetaDataPropertyId Synchronous = new SpcfOrchestrationMetaDataPropertyId("Synchronous");

            /// <summary>
            /// Picks a default by comparing this instance against each static id in turn. For
            /// example, the OrchestrationType id returns "Operation" and the ArchitectureType id
            /// returns "Composite".
            /// </summary>
            public override Object DefaultValue
            {
                get
                {
                    // The string ids with no fixed default (names, action, authorization,
                    // extending, defined-at) return null.
                    if(this == OrchestrationName)
                    {
                        return null; 
                    }
                    if(this == OrchestrationType)
                    {
                        return "Operation"; 
                    }
                    if(this == PropertyName)
                    {
                        return null; 
                    }
                    if(this == ActionType)
                    {
                        return null; 
                    }
                    if(this == DataEntityName)
                    {
                        return null; 
                    }
                    if(this == ArchitectureType)
                    {
                        return "Composite"; 
                    }
                    // The four bool-typed ids return false rather than null, matching the (bool)
                    // unboxing casts in their getters, which would throw on null.
                    if(this == Extensible)
                    {
                        return false; 
                    }
                    if(this == Disabled)
                    {
                        return false; 
                    }
                    if(this == Authorization)
                    {
                        return null; 
                    }
                    if(this == Extending)
                    {
                        return null; 
                    }
                    if(this == DefinedAt)
                    {
                        return null; 
                    }
                    if(this == Transactionable)
                    {
                        return false; 
                    }
                    if(this == Synchronous)
                    {
                        return false; 
                    }
                    // Reached only by an id that matches none of the comparisons above, and it
                    // gets null.
                    return null;
                }
            }
        }

        /// <summary>
        /// The string getters cast the stored object with (string). A stored null comes back as
        /// null, and a value of another type throws InvalidCastException.
        /// </summary>
        public virtual string OrchestrationName
        {
            get
            {
                return (string)GetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.OrchestrationName.PropertyDefinition);
            }
            set
            {
                SetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.OrchestrationName.PropertyDefinition, value);
            }
        }

        /// <summary>
        /// When nothing else is set, DefaultValue gives "Operation" as this value's default.
        /// </summary>
        public virtual string OrchestrationType
        {
            get
            {
                return (string)GetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.OrchestrationType.PropertyDefinition);
            }
            set
            {
                SetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.OrchestrationType.PropertyDefinition, value);
            }
        }

        public virtual string PropertyName
        {
            get
            {
                return (string)GetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.PropertyName.PropertyDefinition);
            }
            set
            {
                SetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.PropertyName.PropertyDefinition, value);
            }
        }

        public virtual string ActionType
        {
            get
            {
                return (string)GetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.ActionType.PropertyDefinition);
            }
            set
            {
                SetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.ActionType.PropertyDefinition, value);
            }
        }

        public virtual string DataEntityName
        {
            get
            {
                return (string)GetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.DataEntityName.PropertyDefinition);
            }
            set
            {
                SetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.DataEntityName.PropertyDefinition, value);
            }
        }

        /// <summary>
        /// When nothing else is set, DefaultValue gives "Composite" as this value's default.
        /// </summary>
        public virtual string ArchitectureType
        {
            get
            {
                return (string)GetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.ArchitectureType.PropertyDefinition);
            }
            set
            {
                SetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.ArchitectureType.PropertyDefinition, value);
            }
        }

        /// <summary>
        /// The bool getters unbox with (bool), so the stored object must be a non-null boxed bool.
        /// A setter stores the boxed value it is given.
        /// </summary>
        public virtual bool Extensible
        {
            get
            {
                return (bool)GetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.Extensible.PropertyDefinition);
            }
            set
            {
                SetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.Extensible.PropertyDefinition, value);
            }
        }

        public virtual bool Disabled
        {
            get
            {
                return (bool)GetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.Disabled.PropertyDefinition);
            }
            set
            {
                SetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.Disabled.PropertyDefinition, value);
            }
        }

        public virtual string Authorization
        {
            get
            {
                return (string)GetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.Authorization.PropertyDefinition);
            }
            set
            {
                SetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.Authorization.PropertyDefinition, value);
            }
        }

        public virtual string Extending
        {
            get
            {
                return (string)GetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.Extending.PropertyDefinition);
            }
            set
            {
                SetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.Extending.PropertyDefinition, value);
            }
        }

        public virtual string DefinedAt
        {
            get
            {
                return (string)GetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.DefinedAt.PropertyDefinition);
            }
            set
            {
                SetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.DefinedAt.PropertyDefinition, value);
            }
        }

        public virtual bool Transactionable
        {
            get
            {
                return (bool)GetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.Transactionable.PropertyDefinition);
            }
            set
            {
                SetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.Transactionable.PropertyDefinition, value);
            }
        }

        public virtual bool Synchronous
        {
            get
            {
                return (bool)GetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.Synchronous.PropertyDefinition);
            }
            set
            {
                SetPropertyImplementation(SpcfOrchestrationMetaDataPropertyId.Synchronous.PropertyDefinition, value);
            }
        }
    }


}
