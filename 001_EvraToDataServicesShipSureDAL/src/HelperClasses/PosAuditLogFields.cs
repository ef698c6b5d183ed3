/*
 * Exposes static EntityField2 accessors for the columns of PosAuditLogEntity, each one used to
 * name a column in LLBLGen queries. A getter passes its PosAuditLogFieldIndex member to
 * EntityFieldFactory.Create and casts the returned object to EntityField2. No state is shared
 * between the properties and nothing is cached, so each read asks the factory again. Several
 * property names (PlkId, PoeId, Rowguid) also appear in other field classes, but each is built
 * from this entity's own index enum, so like-named fields here and there describe columns of
 * different entities.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity PosAuditLogEntity</summary>
    public class PosAuditLogFields
    {
        /// <summary>Creates a new PosAuditLogEntity.CrwId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
        {
            // The getter only maps CrwId through the factory; it carries no value from any entity
            // instance.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogFieldIndex.CrwId);}
        }
    
        /// <summary>Creates a new PosAuditLogEntity.CrwIdTp field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIdTp
        {
            // CrwIdTp has its own enum member, and this getter does not relate it to CrwId.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogFieldIndex.CrwIdTp);}
        }
    
        /// <summary>Creates a new PosAuditLogEntity.PlkId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkId
        {
            // Built from PosAuditLogFieldIndex.PlkId, not PosAttributeLookupFieldIndex.PlkId, so
            // this field names the audit log's column.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogFieldIndex.PlkId);}
        }
    
        /// <summary>Creates a new PosAuditLogEntity.PoeId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PoeId
        {
            // Likewise uses PosAuditLogFieldIndex.PoeId, so it is distinct from
            // PosAuditLogEventTypeFields.PoeId.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogFieldIndex.PoeId);}
        }
    
        /// <summary>Creates a new PosAuditLogEntity.PolCreatedBy field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PolCreatedBy
        {
            // Each read returns the result of a fresh Create call, so holding the reference is up
            // to the caller.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogFieldIndex.PolCreatedBy);}
        }
    
        /// <summary>Creates a new PosAuditLogEntity.PolCreatedOn field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PolCreatedOn
        {
            // Passing another enum member here would silently point this property at a different
            // audit log column.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogFieldIndex.PolCreatedOn);}
        }
    
        /// <summary>Creates a new PosAuditLogEntity.PolDescription field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PolDescription
        {
            // For example, reading PolDescription sends PosAuditLogFieldIndex.PolDescription to
            // Create and returns that object as EntityField2.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogFieldIndex.PolDescription);}
        }
    
        /// <summary>Creates a new PosAuditLogEntity.PolId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PolId
        {
            // Static, so it is reached as PosAuditLogFields.PolId without an instance of the
            // class.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogFieldIndex.PolId);}
        }
    
        /// <summary>Creates a new PosAuditLogEntity.PolNewId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PolNewId
        {
            // PolNewId and PolOldId below use separate enum members, and neither getter refers to
            // the other.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogFieldIndex.PolNewId);}
        }
    
        /// <summary>Creates a new PosAuditLogEntity.PolNewValue field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PolNewValue
        {
            // Same lookup-and-cast path as PolNewId, with the PolNewValue index.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogFieldIndex.PolNewValue);}
        }
    
        /// <summary>Creates a new PosAuditLogEntity.PolOldId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PolOldId
        {
            // Counterpart to PolNewId, differing only in the enum member passed.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogFieldIndex.PolOldId);}
        }
    
        /// <summary>Creates a new PosAuditLogEntity.PolOldValue field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PolOldValue
        {
            // Counterpart to PolNewValue, using PolOldValue as the index.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogFieldIndex.PolOldValue);}
        }
    
        /// <summary>Creates a new PosAuditLogEntity.PolParam1 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PolParam1
        {
            // Maps PolParam1 through the factory; the getter adds no conversion or default.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogFieldIndex.PolParam1);}
        }
    
        /// <summary>Creates a new PosAuditLogEntity.PolUpdatedBy field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PolUpdatedBy
        {
            // Renaming PosAuditLogFieldIndex.PolUpdatedBy breaks compilation here, before any
            // query runs.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogFieldIndex.PolUpdatedBy);}
        }
    
        /// <summary>Creates a new PosAuditLogEntity.PolUpdatedOn field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PolUpdatedOn
        {
            // PolUpdatedOn and PolUpdatedUtc below are separate columns with separate enum
            // members; this getter does not convert between them.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogFieldIndex.PolUpdatedOn);}
        }
    
        /// <summary>Creates a new PosAuditLogEntity.PolUpdatedUtc field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PolUpdatedUtc
        {
            // Returns the field for PolUpdatedUtc; any time-zone handling is not done by this
            // getter.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogFieldIndex.PolUpdatedUtc);}
        }
    
        /// <summary>Creates a new PosAuditLogEntity.RecId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecId
        {
            // The cast to EntityField2 throws InvalidCastException if the factory returns another
            // field type for RecId.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogFieldIndex.RecId);}
        }
    
        /// <summary>Creates a new PosAuditLogEntity.RnkId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
        {
            // Same path as the other getters: the RnkId enum member goes to the factory, and the
            // result is cast.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogFieldIndex.RnkId);}
        }
    
        /// <summary>Creates a new PosAuditLogEntity.RoleIdentifier field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
        {
            // Maps RoleIdentifier through EntityFieldFactory.Create, exactly as the neighbouring
            // getters do.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogFieldIndex.RoleIdentifier);}
        }
    
        /// <summary>Creates a new PosAuditLogEntity.Rowguid field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            // Built from this entity's index enum, so it refers to the audit log's Rowguid column
            // only.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogFieldIndex.Rowguid);}
        }
    
        /// <summary>Creates a new PosAuditLogEntity.VesId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
        {
            // Final accessor of the class; VesId is looked up the same way as every other column
            // here.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAuditLogFieldIndex.VesId);}
        }
    }
}
