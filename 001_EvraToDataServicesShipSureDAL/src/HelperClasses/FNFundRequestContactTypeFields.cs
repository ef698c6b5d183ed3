namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    /// <summary>Field Creation Class for entity FNFundRequestContactTypeEntity</summary>
    public class FNFundRequestContactTypeFields
    {
        /// <summary>Creates a new FNFundRequestContactTypeEntity.FctCreatedBy field instance</summary>
        public static EntityField2 FctCreatedBy
        {
            // The FNFundRequestContactTypeFieldIndex member alone decides the column. The cast to
            // EntityField2 throws at run time if the factory's result is of another type.
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestContactTypeFieldIndex.FctCreatedBy)));}
        }
        
        /// <summary>Creates a new FNFundRequestContactTypeEntity.FctCreatedOn field instance</summary>
        public static EntityField2 FctCreatedOn
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestContactTypeFieldIndex.FctCreatedOn)));}
        }
        
        /// <summary>Creates a new FNFundRequestContactTypeEntity.FctDeleted field instance</summary>
        public static EntityField2 FctDeleted
        {
            // Nothing in this class applies FctDeleted to queries, so callers must add any
            // condition on it themselves.
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestContactTypeFieldIndex.FctDeleted)));}
        }
        
        /// <summary>Creates a new FNFundRequestContactTypeEntity.FctDesc field instance</summary>
        public static EntityField2 FctDesc
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestContactTypeFieldIndex.FctDesc)));}
        }
        
        /// <summary>Creates a new FNFundRequestContactTypeEntity.FctId field instance</summary>
        public static EntityField2 FctId
        {
            // This shares its name with FNFundRequestContactFields.FctId but comes from a
            // different index enum, so it names the contact type entity's column.
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestContactTypeFieldIndex.FctId)));}
        }
        
        /// <summary>Creates a new FNFundRequestContactTypeEntity.FctUpdatedBy field instance</summary>
        public static EntityField2 FctUpdatedBy
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestContactTypeFieldIndex.FctUpdatedBy)));}
        }
        
        /// <summary>Creates a new FNFundRequestContactTypeEntity.FctUpdatedOn field instance</summary>
        public static EntityField2 FctUpdatedOn
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestContactTypeFieldIndex.FctUpdatedOn)));}
        }
        
        /// <summary>Creates a new FNFundRequestContactTypeEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestContactTypeFieldIndex.Rowguid)));}
        }
        
    }
}
