namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    /// <summary>Field Creation Class for entity FNFundRequestAuditLogEntity</summary>
    public class FNFundRequestAuditLogFields
    {
        /// <summary>Creates a new FNFundRequestAuditLogEntity.FalCreatedBy field instance</summary>
        public static EntityField2 FalCreatedBy
        {
            // Column selection depends only on the FNFundRequestAuditLogFieldIndex member passed.
            // The factory runs on every read, so this class holds no cached field.
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestAuditLogFieldIndex.FalCreatedBy)));}
        }
        
        /// <summary>Creates a new FNFundRequestAuditLogEntity.FalCreatedOn field instance</summary>
        public static EntityField2 FalCreatedOn
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestAuditLogFieldIndex.FalCreatedOn)));}
        }
        
        /// <summary>Creates a new FNFundRequestAuditLogEntity.FalDesc field instance</summary>
        public static EntityField2 FalDesc
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestAuditLogFieldIndex.FalDesc)));}
        }
        
        /// <summary>Creates a new FNFundRequestAuditLogEntity.FalId field instance</summary>
        public static EntityField2 FalId
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestAuditLogFieldIndex.FalId)));}
        }
        
        /// <summary>Creates a new FNFundRequestAuditLogEntity.FalUpdatedBy field instance</summary>
        public static EntityField2 FalUpdatedBy
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestAuditLogFieldIndex.FalUpdatedBy)));}
        }
        
        /// <summary>Creates a new FNFundRequestAuditLogEntity.FalUpdatedOn field instance</summary>
        public static EntityField2 FalUpdatedOn
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestAuditLogFieldIndex.FalUpdatedOn)));}
        }
        
        /// <summary>Creates a new FNFundRequestAuditLogEntity.FalUpdatedUtc field instance</summary>
        public static EntityField2 FalUpdatedUtc
        {
            // FalUpdatedUtc and FalUpdatedOn are separate index members. A filter on one places no
            // condition on the other.
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestAuditLogFieldIndex.FalUpdatedUtc)));}
        }

        /// <summary>Creates a new FNFundRequestAuditLogEntity.FatId field instance</summary>
        public static EntityField2 FatId
        {
            // This is built from the audit log's own index enum. It is not the same field object
            // as FNFundRequestAuditEventTypeFields.FatId, even though the names match.
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestAuditLogFieldIndex.FatId)));}
        }

        /// <summary>Creates a new FNFundRequestAuditLogEntity.FltId field instance</summary>
        public static EntityField2 FltId
        {
            // This FltId belongs to the audit log entity. The equally named properties in the
            // setting and contact field classes name their own entities' columns.
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestAuditLogFieldIndex.FltId)));}
        }

        /// <summary>Creates a new FNFundRequestAuditLogEntity.RoleIdentifier field instance</summary>
        public static EntityField2 RoleIdentifier
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestAuditLogFieldIndex.RoleIdentifier)));}
        }

        /// <summary>Creates a new FNFundRequestAuditLogEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestAuditLogFieldIndex.Rowguid)));}
        }
        
    }
}
