namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    /// <summary>Field Creation Class for entity GeneralLedgerReportTypeEntity</summary>
    public class GeneralLedgerReportTypeFields {
        /// <summary>Creates a new GeneralLedgerReportTypeEntity.Rowguid field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.GeneralLedgerReportTypeFieldIndex.Rowguid)))); } }

        /// <summary>Creates a new GeneralLedgerReportTypeEntity.RtdDeleted field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RtdDeleted { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.GeneralLedgerReportTypeFieldIndex.RtdDeleted)))); } }

        /// <summary>Creates a new GeneralLedgerReportTypeEntity.RtdDesc field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RtdDesc { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.GeneralLedgerReportTypeFieldIndex.RtdDesc)))); } }

        /// <summary>Creates a new GeneralLedgerReportTypeEntity.RtdId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RtdId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.GeneralLedgerReportTypeFieldIndex.RtdId)))); } }

    }
}
