/*
 * Exposes columns of the EntPurchUnmatchedInvoice entity as static EntityField2 properties. Each
 * getter boxes its EntPurchUnmatchedInvoiceFieldIndex member as Enum, passes it to
 * EntityFieldFactory.Create and casts the returned value to EntityField2. Nothing is stored
 * between calls, so each property read runs the factory afresh. The properties do not depend on
 * one another and can be read in any order.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// All members are static, so an instance of this class holds nothing and is never needed.
    /// </summary>
    public class EntPurchUnmatchedInvoiceFields
    {
        /// <summary>
        /// CoyId, CurId and EpoOrderNo share their names with properties in ENTSupOrderFields but
        /// are built from this entity's own index enum. Joins or comparisons between the two
        /// entities need the field from each class.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
        {
            get
            {
                // Because the cast keeps the enum's type when boxing,
                // EntPurchUnmatchedInvoiceFieldIndex.CoyId reaches the factory as a member of this
                // enum, not as a bare number. That is what tells it apart from other entities'
                // CoyId members.
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) EntPurchUnmatchedInvoiceFieldIndex.CoyId);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) EntPurchUnmatchedInvoiceFieldIndex.CurId);
            }
        }

        /// <summary>
        /// Renaming this property does not change the index member it reads. Changing the member
        /// name in the enum breaks this line at compile time.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoOrderNo
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) EntPurchUnmatchedInvoiceFieldIndex.EpoOrderNo);
            }
        }

        /// <summary>
        /// Rowguid appears in every field class in this folder. Only the declaring class decides
        /// which entity's column the returned field refers to.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) EntPurchUnmatchedInvoiceFieldIndex.Rowguid);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UmiCreatedBy
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) EntPurchUnmatchedInvoiceFieldIndex.UmiCreatedBy);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UmiCreatedOn
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) EntPurchUnmatchedInvoiceFieldIndex.UmiCreatedOn);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UmiFreight
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) EntPurchUnmatchedInvoiceFieldIndex.UmiFreight);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UmiGoodsValue
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) EntPurchUnmatchedInvoiceFieldIndex.UmiGoodsValue);
            }
        }

        /// <summary>
        /// The getter has no backing field, so repeated reads give the results of separate factory
        /// calls. Keep a reference when one query uses this field in several places.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UmiId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) EntPurchUnmatchedInvoiceFieldIndex.UmiId);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UmiInvoiceDate
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) EntPurchUnmatchedInvoiceFieldIndex.UmiInvoiceDate);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UmiInvoiceNumber
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) EntPurchUnmatchedInvoiceFieldIndex.UmiInvoiceNumber);
            }
        }

        /// <summary>
        /// This class applies no default filter on the deleted or processed flags. A query that
        /// should leave such rows out must add its own predicate using these fields.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UmiIsDeleted
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) EntPurchUnmatchedInvoiceFieldIndex.UmiIsDeleted);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UmiIsProcessed
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) EntPurchUnmatchedInvoiceFieldIndex.UmiIsProcessed);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UmiJournaltype
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) EntPurchUnmatchedInvoiceFieldIndex.UmiJournaltype);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UmiSource
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) EntPurchUnmatchedInvoiceFieldIndex.UmiSource);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UmiSupplierId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) EntPurchUnmatchedInvoiceFieldIndex.UmiSupplierId);
            }
        }

        /// <summary>
        /// The amount fields (freight, goods value, tax and total) are returned without any
        /// rounding or currency handling here. Calculations between them belong to the code that
        /// uses the fields.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UmiTax1
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) EntPurchUnmatchedInvoiceFieldIndex.UmiTax1);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UmiTotalAmount
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) EntPurchUnmatchedInvoiceFieldIndex.UmiTotalAmount);
            }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UmiUpdatedBy
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) EntPurchUnmatchedInvoiceFieldIndex.UmiUpdatedBy);
            }
        }

        /// <summary>
        /// A cast failure here would surface as InvalidCastException at the first read of this
        /// property. There is no static initialisation in this class that could fail earlier.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UmiUpdatedOn
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum) EntPurchUnmatchedInvoiceFieldIndex.UmiUpdatedOn);
            }
        }
    }
}
