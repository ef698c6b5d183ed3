using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity CurrencyHistoryEntity</summary>
    public class CurrencyHistoryFields
    {
        /// <summary>Creates a new CurrencyHistoryEntity.CrhAuthorised field instance</summary>
        public static EntityField2 CrhAuthorised { get { return ((EntityField2)EntityFieldFactory.Create(CurrencyHistoryFieldIndex.CrhAuthorised));}}
        /// <summary>Creates a new CurrencyHistoryEntity.CrhAuthorisedBy field instance</summary>
        public static EntityField2 CrhAuthorisedBy { get { return ((EntityField2)EntityFieldFactory.Create(CurrencyHistoryFieldIndex.CrhAuthorisedBy));}}
        /// <summary>Creates a new CurrencyHistoryEntity.CrhAuthorisedByRoleIdentifier field instance</summary>
        public static EntityField2 CrhAuthorisedByRoleIdentifier { get { return ((EntityField2)EntityFieldFactory.Create(CurrencyHistoryFieldIndex.CrhAuthorisedByRoleIdentifier));}}
        /// <summary>Creates a new CurrencyHistoryEntity.CrhAuthorisedOn field instance</summary>
        public static EntityField2 CrhAuthorisedOn { get { return ((EntityField2)EntityFieldFactory.Create(CurrencyHistoryFieldIndex.CrhAuthorisedOn));}}
        /// <summary>Creates a new CurrencyHistoryEntity.CrhCreatedBy field instance</summary>
        public static EntityField2 CrhCreatedBy { get { return ((EntityField2)EntityFieldFactory.Create(CurrencyHistoryFieldIndex.CrhCreatedBy));}}
        /// <summary>Creates a new CurrencyHistoryEntity.CrhCreatedByRoleIdentifier field instance</summary>
        public static EntityField2 CrhCreatedByRoleIdentifier { get { return ((EntityField2)EntityFieldFactory.Create(CurrencyHistoryFieldIndex.CrhCreatedByRoleIdentifier));}}
        /// <summary>Creates a new CurrencyHistoryEntity.CrhCreatedOn field instance</summary>
        public static EntityField2 CrhCreatedOn { get { return ((EntityField2)EntityFieldFactory.Create(CurrencyHistoryFieldIndex.CrhCreatedOn));}}
        /// <summary>Creates a new CurrencyHistoryEntity.CrhDateEffective field instance</summary>
        public static EntityField2 CrhDateEffective { get { return ((EntityField2)EntityFieldFactory.Create(CurrencyHistoryFieldIndex.CrhDateEffective));}}
        /// <summary>Creates a new CurrencyHistoryEntity.CrhId field instance</summary>
        public static EntityField2 CrhId { get { return ((EntityField2)EntityFieldFactory.Create(CurrencyHistoryFieldIndex.CrhId));}}
        /// <summary>Creates a new CurrencyHistoryEntity.CrhIsClosingEntry field instance</summary>
        public static EntityField2 CrhIsClosingEntry { get { return ((EntityField2)EntityFieldFactory.Create(CurrencyHistoryFieldIndex.CrhIsClosingEntry));}}
        /// <summary>Creates a new CurrencyHistoryEntity.CrhRate field instance</summary>
        public static EntityField2 CrhRate { get { return ((EntityField2)EntityFieldFactory.Create(CurrencyHistoryFieldIndex.CrhRate));}}
        /// <summary>Creates a new CurrencyHistoryEntity.CrhUpdatedBy field instance</summary>
        public static EntityField2 CrhUpdatedBy { get { return ((EntityField2)EntityFieldFactory.Create(CurrencyHistoryFieldIndex.CrhUpdatedBy));}}
        /// <summary>Creates a new CurrencyHistoryEntity.CrhUpdatedByRoleIdentifier field instance</summary>
        public static EntityField2 CrhUpdatedByRoleIdentifier { get { return ((EntityField2)EntityFieldFactory.Create(CurrencyHistoryFieldIndex.CrhUpdatedByRoleIdentifier));}}
        /// <summary>Creates a new CurrencyHistoryEntity.CrhUpdatedOn field instance</summary>
        public static EntityField2 CrhUpdatedOn { get { return ((EntityField2)EntityFieldFactory.Create(CurrencyHistoryFieldIndex.CrhUpdatedOn));}}
        /// <summary>Creates a new CurrencyHistoryEntity.CurId field instance</summary>
        public static EntityField2 CurId { get { return ((EntityField2)EntityFieldFactory.Create(CurrencyHistoryFieldIndex.CurId));}}
        /// <summary>Creates a new CurrencyHistoryEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid { get { return ((EntityField2)EntityFieldFactory.Create(CurrencyHistoryFieldIndex.Rowguid));}}
    }
}
