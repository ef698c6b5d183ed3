namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    /// <summary>Field Creation Class for entity GeneralLedgerReportDefinitionMasterEntity</summary>
    public class GeneralLedgerReportDefinitionMasterFields {
        /// <summary>Creates a new GeneralLedgerReportDefinitionMasterEntity.RdmCoyGroup field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmCoyGroup { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.GeneralLedgerReportDefinitionMasterFieldIndex.RdmCoyGroup)))); } }

        /// <summary>Creates a new GeneralLedgerReportDefinitionMasterEntity.RdmCoyType field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmCoyType { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.GeneralLedgerReportDefinitionMasterFieldIndex.RdmCoyType)))); } }

        /// <summary>Creates a new GeneralLedgerReportDefinitionMasterEntity.RdmDesc field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmDesc { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.GeneralLedgerReportDefinitionMasterFieldIndex.RdmDesc)))); } }

        /// <summary>Creates a new GeneralLedgerReportDefinitionMasterEntity.RdmId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.GeneralLedgerReportDefinitionMasterFieldIndex.RdmId)))); } }

        /// <summary>Creates a new GeneralLedgerReportDefinitionMasterEntity.RdmMultiVessel field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmMultiVessel { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.GeneralLedgerReportDefinitionMasterFieldIndex.RdmMultiVessel)))); } }

        /// <summary>Creates a new GeneralLedgerReportDefinitionMasterEntity.RdmReportPath field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmReportPath { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.GeneralLedgerReportDefinitionMasterFieldIndex.RdmReportPath)))); } }

        /// <summary>Creates a new GeneralLedgerReportDefinitionMasterEntity.RdmReportTitle field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmReportTitle { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.GeneralLedgerReportDefinitionMasterFieldIndex.RdmReportTitle)))); } }

        /// <summary>Creates a new GeneralLedgerReportDefinitionMasterEntity.RdmReportType field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmReportType { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.GeneralLedgerReportDefinitionMasterFieldIndex.RdmReportType)))); } }

        /// <summary>Creates a new GeneralLedgerReportDefinitionMasterEntity.RdmUpdatedBy field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmUpdatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.GeneralLedgerReportDefinitionMasterFieldIndex.RdmUpdatedBy)))); } }

        /// <summary>Creates a new GeneralLedgerReportDefinitionMasterEntity.RdmUpdatedOn field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmUpdatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.GeneralLedgerReportDefinitionMasterFieldIndex.RdmUpdatedOn)))); } }

        /// <summary>Creates a new GeneralLedgerReportDefinitionMasterEntity.Rowguid field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.GeneralLedgerReportDefinitionMasterFieldIndex.Rowguid)))); } }

    }
}
