/*
 * Exposes columns of the ENTSupOrderLine entity as static EntityField2 properties for LLBLGen Pro
 * queries. Each getter boxes its ENTSupOrderLineFieldIndex member as Enum, passes it to
 * EntityFieldFactory.Create and casts the result back to EntityField2. No value is cached, so
 * every read calls the factory again, and no state links one property to another.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Only static members are declared, so callers use the type name and never need an instance.
    /// </summary>
    public class ENTSupOrderLineFields
    {
        /// <summary>
        /// The boxed value stays typed as ENTSupOrderLineFieldIndex, which keeps this CmpId apart
        /// from ENTSupOrderFields.CmpId even though both are passed to the same factory method as
        /// Enum.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderLineFieldIndex.CmpId);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderLineFieldIndex.CurId);
            }
        }

        /// <summary>
        /// The explicit cast to EntityField2 throws InvalidCastException if the factory returns
        /// another kind of field for this index. The property does no checking of its own.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EolId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderLineFieldIndex.EolId);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EslCreatedBy
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderLineFieldIndex.EslCreatedBy);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EslCreatedOn
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderLineFieldIndex.EslCreatedOn);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EslDiscount
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderLineFieldIndex.EslDiscount);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EslExWorksDays
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderLineFieldIndex.EslExWorksDays);
            }
        }

        /// <summary>
        /// Each read returns whatever the factory produces on that call. Hold the result in a local
        /// when the same field must be referenced more than once in a query.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EslId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderLineFieldIndex.EslId);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EslNotes
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderLineFieldIndex.EslNotes);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EslUnitPrice
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderLineFieldIndex.EslUnitPrice);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EslUnits
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderLineFieldIndex.EslUnits);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EslUpdatedBy
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderLineFieldIndex.EslUpdatedBy);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EslUpdatedOn
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderLineFieldIndex.EslUpdatedOn);
            }
        }

        /// <summary>
        /// This EsoId comes from the line index enum. To relate lines to ENTSupOrder rows on this
        /// column, compare it with ENTSupOrderFields.EsoId rather than using this property on both
        /// sides.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsoId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderLineFieldIndex.EsoId);
            }
        }

        /// <summary>
        /// Rowguid is repeated across the field classes, so the declaring class, not the name,
        /// decides which entity's column is used.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) ENTSupOrderLineFieldIndex.Rowguid);
            }
        }
    }
}
