namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    /// <summary>Field Creation Class for entity GeneralLedgerSplitDetailEntity</summary>
    public class GeneralLedgerSplitDetailFields {
        /// <summary>Creates a new GeneralLedgerSplitDetailEntity.GltId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.GeneralLedgerSplitDetailFieldIndex.GltId)))); } }

        /// <summary>Creates a new GeneralLedgerSplitDetailEntity.GsdCalcMethod field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GsdCalcMethod { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.GeneralLedgerSplitDetailFieldIndex.GsdCalcMethod)))); } }

        /// <summary>Creates a new GeneralLedgerSplitDetailEntity.GsdEndDate field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GsdEndDate { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.GeneralLedgerSplitDetailFieldIndex.GsdEndDate)))); } }

        /// <summary>Creates a new GeneralLedgerSplitDetailEntity.GsdId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GsdId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.GeneralLedgerSplitDetailFieldIndex.GsdId)))); } }

        /// <summary>Creates a new GeneralLedgerSplitDetailEntity.GsdStartDate field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GsdStartDate { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.GeneralLedgerSplitDetailFieldIndex.GsdStartDate)))); } }

        /// <summary>Creates a new GeneralLedgerSplitDetailEntity.GsdType field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GsdType { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.GeneralLedgerSplitDetailFieldIndex.GsdType)))); } }

        /// <summary>Creates a new GeneralLedgerSplitDetailEntity.GsdUpdatedBy field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GsdUpdatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.GeneralLedgerSplitDetailFieldIndex.GsdUpdatedBy)))); } }

        /// <summary>Creates a new GeneralLedgerSplitDetailEntity.GsdUpdatedOn field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GsdUpdatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.GeneralLedgerSplitDetailFieldIndex.GsdUpdatedOn)))); } }

        /// <summary>Creates a new GeneralLedgerSplitDetailEntity.Rowguid field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.GeneralLedgerSplitDetailFieldIndex.Rowguid)))); } }

    }
}
