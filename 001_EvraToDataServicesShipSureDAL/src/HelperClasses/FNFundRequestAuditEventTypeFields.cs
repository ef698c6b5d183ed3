namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    /// <summary>Field Creation Class for entity FNFundRequestAuditEventTypeEntity</summary>
    public class FNFundRequestAuditEventTypeFields
    {
        /// <summary>Creates a new FNFundRequestAuditEventTypeEntity.FatCreatedBy field instance</summary>
        public static EntityField2 FatCreatedBy
        {
            // Each getter passes a FNFundRequestAuditEventTypeFieldIndex member to the factory.
            // The cast to EntityField2 fails at run time, not compile time, if the result is some
            // other type.
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestAuditEventTypeFieldIndex.FatCreatedBy)));}
        }
        
        /// <summary>Creates a new FNFundRequestAuditEventTypeEntity.FatCreatedOn field instance</summary>
        public static EntityField2 FatCreatedOn
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestAuditEventTypeFieldIndex.FatCreatedOn)));}
        }
        
        /// <summary>Creates a new FNFundRequestAuditEventTypeEntity.FatId field instance</summary>
        public static EntityField2 FatId
        {
            // This has the same name as FNFundRequestAuditLogFields.FatId but takes a different
            // index enum. The two are separate field objects on different entities.
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestAuditEventTypeFieldIndex.FatId)));}
        }
        
        /// <summary>Creates a new FNFundRequestAuditEventTypeEntity.FatName field instance</summary>
        public static EntityField2 FatName
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestAuditEventTypeFieldIndex.FatName)));}
        }
        
        /// <summary>Creates a new FNFundRequestAuditEventTypeEntity.FatUpdatedBy field instance</summary>
        public static EntityField2 FatUpdatedBy
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestAuditEventTypeFieldIndex.FatUpdatedBy)));}
        }
        
        /// <summary>Creates a new FNFundRequestAuditEventTypeEntity.FatUpdatedOn field instance</summary>
        public static EntityField2 FatUpdatedOn
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestAuditEventTypeFieldIndex.FatUpdatedOn)));}
        }
        
        /// <summary>Creates a new FNFundRequestAuditEventTypeEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestAuditEventTypeFieldIndex.Rowguid)));}
        }
        
    }
}
