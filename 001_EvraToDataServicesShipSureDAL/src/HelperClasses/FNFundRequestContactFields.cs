namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    /// <summary>Field Creation Class for entity FNFundRequestContactEntity</summary>
    public class FNFundRequestContactFields
    {
        /// <summary>Creates a new FNFundRequestContactEntity.FctId field instance</summary>
        public static EntityField2 FctId
        {
            // Because this FctId is read through FNFundRequestContactFieldIndex, it names the
            // contact entity's column, not the one FNFundRequestContactTypeFields.FctId returns.
            // As in every getter here, the cast to EntityField2 is only checked at run time.
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestContactFieldIndex.FctId)));}
        }

        /// <summary>Creates a new FNFundRequestContactEntity.FltId field instance</summary>
        public static EntityField2 FltId
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestContactFieldIndex.FltId)));}
        }

        /// <summary>Creates a new FNFundRequestContactEntity.FnlId field instance</summary>
        public static EntityField2 FnlId
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestContactFieldIndex.FnlId)));}
        }
        
        /// <summary>Creates a new FNFundRequestContactEntity.FrcCreatedBy field instance</summary>
        public static EntityField2 FrcCreatedBy
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestContactFieldIndex.FrcCreatedBy)));}
        }
        
        /// <summary>Creates a new FNFundRequestContactEntity.FrcCreatedOn field instance</summary>
        public static EntityField2 FrcCreatedOn
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestContactFieldIndex.FrcCreatedOn)));}
        }

        /// <summary>Creates a new FNFundRequestContactEntity.FrcDeleted field instance</summary>
        public static EntityField2 FrcDeleted
        {
            // FrcDeleted is returned like any other field. Nothing in this class applies it to
            // queries, so any filtering on it must be added by the caller.
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestContactFieldIndex.FrcDeleted)));}
        }

        /// <summary>Creates a new FNFundRequestContactEntity.FrcId field instance</summary>
        public static EntityField2 FrcId
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestContactFieldIndex.FrcId)));}
        }
        
        /// <summary>Creates a new FNFundRequestContactEntity.FrcUpdatedBy field instance</summary>
        public static EntityField2 FrcUpdatedBy
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestContactFieldIndex.FrcUpdatedBy)));}
        }
        
        /// <summary>Creates a new FNFundRequestContactEntity.FrcUpdatedOn field instance</summary>
        public static EntityField2 FrcUpdatedOn
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestContactFieldIndex.FrcUpdatedOn)));}
        }

        /// <summary>Creates a new FNFundRequestContactEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestContactFieldIndex.Rowguid)));}
        }

        /// <summary>Creates a new FNFundRequestContactEntity.UsrId field instance</summary>
        public static EntityField2 UsrId
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FNFundRequestContactFieldIndex.UsrId)));}
        }

    }
}
