/*
 * Exposes columns of the ENTSupOrder entity as static properties that each return an LLBLGen Pro
 * EntityField2 for use when building queries. Every getter follows the same path: it takes its
 * ENTSupOrderFieldIndex member, boxes it as Enum, passes it to EntityFieldFactory.Create and casts
 * the result to EntityField2. The class keeps no state and caches nothing, so the factory runs
 * again on every read. The properties can be read in any order and from any number of callers
 * without affecting one another here.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Declared as an ordinary class, but every member shown is static, so an instance adds
    /// nothing; callers reach each field through the type name.
    /// </summary>
    public class ENTSupOrderFields
    {
        /// <summary>
        /// The (Enum) cast boxes the index value but keeps its enum type, so the factory receives
        /// ENTSupOrderFieldIndex.CmpId rather than the same-named member of
        /// ENTSupOrderLineFieldIndex. The outer cast throws InvalidCastException if the factory
        /// returns something that is not an EntityField2.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.CmpId);
            }
        }

        /// <summary>
        /// CoyId also appears in EntPurchUnmatchedInvoiceFields, built from a different index enum.
        /// A filter that compares an order with an unmatched invoice on this column needs one field
        /// from each class, not this property twice.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
        {
            get
            {
                // The property name and its index member are tied together only by this line.
                // Renaming one does not rename the other, and removing the enum member stops this
                // line from compiling.
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.CoyId);
            }
        }

        /// <summary>
        /// There is no backing field, so two reads give the results of two separate factory calls.
        /// Keep the result in a local when one query must use the same field object in several
        /// places.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.CurId);
            }
        }

        /// <summary>
        /// EpoOrderNo is exposed here and in EntPurchUnmatchedInvoiceFields. Each version resolves
        /// through its own entity's index enum, so the two are not interchangeable even though
        /// their names match.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoOrderNo
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EpoOrderNo);
            }
        }

        /// <summary>
        /// This class declares no data type or nullability for the field. Whatever the factory sets
        /// up for this index decides which values a predicate on this field can take.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoAuthorised
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoAuthorised);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoAuthorisedBy
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoAuthorisedBy);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoComments
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoComments);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoCreatedBy
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoCreatedBy);
            }
        }

        /// <summary>
        /// The created-on, updated-on and other date fields have no special handling here. They
        /// follow the same factory path as every other property, and any conversion of values
        /// happens outside this class.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoCreatedOn
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoCreatedOn);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoDateEnqReceived
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoDateEnqReceived);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoDateEnqResp
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoDateEnqResp);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoDateEnqSent
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoDateEnqSent);
            }
        }

        /// <summary>
        /// The getter does no database work itself. It only calls the factory and casts the result,
        /// so reading a property never fetches or changes a row.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoDateOrdered
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoDateOrdered);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoDiscount
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoDiscount);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoEnquired
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoEnquired);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoExWorksCountry
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoExWorksCountry);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoExWorksDays
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoExWorksDays);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoExWorksLoc
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoExWorksLoc);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoFreightCost
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoFreightCost);
            }
        }

        /// <summary>
        /// Properties are listed alphabetically by name, not in the index enum's order. A
        /// property's position in the class has no effect on the field it returns.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoFull
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoFull);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoHazard
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoHazard);
            }
        }

        /// <summary>
        /// EsoId also appears in ENTSupOrderLineFields, taken from ENTSupOrderLineFieldIndex. A
        /// filter that matches lines to this entity on EsoId uses that class's field on one side
        /// and this one on the other.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoId);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoIsLinked
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoIsLinked);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoIsPreferred
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoIsPreferred);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoIsProformaRequested
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoIsProformaRequested);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoNotes
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoNotes);
            }
        }

        /// <summary>
        /// Flag-like members such as this one get no default value or filter from this class. A
        /// query that should skip rows on this column has to add its own predicate using the
        /// returned field.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoOrderDeleted
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoOrderDeleted);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoOrdered
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoOrdered);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoOrderedBy
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoOrderedBy);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoOrderValidTill
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoOrderValidTill);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoPreferredReason
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoPreferredReason);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoReference
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoReference);
            }
        }

        /// <summary>
        /// Each call passes exactly one index member, so the returned field stands for a single
        /// column. Building a condition across several columns means reading several properties and
        /// combining their fields.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoSendMail
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoSendMail);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoSolcount
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoSolcount);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoTotalCost
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoTotalCost);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoUpdatedBy
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoUpdatedBy);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoUpdatedOn
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.EsoUpdatedOn);
            }
        }

        /// <summary>
        /// Called the same way as the other properties. Only the enum member passed to the factory
        /// changes, so editing this line changes which column every caller of PsoId gets.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsoId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.PsoId);
            }
        }

        /// <summary>
        /// Rowguid is present in all three field classes in this folder. Each resolves through its
        /// own index enum, so code must pick the class that matches the entity being queried.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.Rowguid);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SptId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.SptId);
            }
        }

        /// <summary>
        /// Because the class has no mutable state, concurrent readers of this or any other property
        /// share nothing here. Any sharing, if it exists, happens inside the factory.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SqtId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderFieldIndex.SqtId);
            }
        }
    }
}
