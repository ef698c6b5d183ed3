/*
 * Gives static EntityField2 accessors for the seven columns of PosAuditLogEventTypeEntity. Each
 * getter passes a PosAuditLogEventTypeFieldIndex member to EntityFieldFactory.Create and casts the
 * result, creating a field on each read with no caching or state here.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity PosAuditLogEventTypeEntity</summary>
    public class PosAuditLogEventTypeFields
    {
        /// <summary>Creates a new PosAuditLogEventTypeEntity.PoeCreatedBy field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PoeCreatedBy
        {
            // A wrong enum member here would yield a field for another column of the same entity
            // without any compile error.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogEventTypeFieldIndex.PoeCreatedBy);}
        }
    
        /// <summary>Creates a new PosAuditLogEventTypeEntity.PoeCreatedOn field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PoeCreatedOn
        {
            // Every read calls the factory anew, so callers needing one shared instance should
            // store the result.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogEventTypeFieldIndex.PoeCreatedOn);}
        }
    
        /// <summary>Creates a new PosAuditLogEventTypeEntity.PoeId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PoeId
        {
            // PosAuditLogFields.PoeId is a separate property built from PosAuditLogFieldIndex. The
            // two fields refer to different entities.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogEventTypeFieldIndex.PoeId);}
        }
    
        /// <summary>Creates a new PosAuditLogEventTypeEntity.PoeName field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PoeName
        {
            // For example, reading PoeName sends PosAuditLogEventTypeFieldIndex.PoeName to Create
            // and returns it as EntityField2.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogEventTypeFieldIndex.PoeName);}
        }
    
        /// <summary>Creates a new PosAuditLogEventTypeEntity.PoeUpdatedBy field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PoeUpdatedBy
        {
            // Same lookup-and-cast path as the getters above, using PoeUpdatedBy.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogEventTypeFieldIndex.PoeUpdatedBy);}
        }
    
        /// <summary>Creates a new PosAuditLogEventTypeEntity.PoeUpdatedOn field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PoeUpdatedOn
        {
            // If the factory returned a non-EntityField2 object, this cast would throw
            // InvalidCastException.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogEventTypeFieldIndex.PoeUpdatedOn);}
        }
    
        /// <summary>Creates a new PosAuditLogEventTypeEntity.Rowguid field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            // Uses this entity's own index enum, so it is not interchangeable with the other
            // classes' Rowguid fields.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogEventTypeFieldIndex.Rowguid);}
        }
    }
}
