namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    
    /// <summary>
    /// Field Creation Class for entity VatReportCompanyEntity
    /// </summary>
    public class VatReportCompanyFields
    {
        /// <summary>
        /// Creates a new VatReportCompanyEntity.CompanyName field instance
        /// </summary>
        public static EntityField2 CompanyName{ get { return (EntityField2)EntityFieldFactory.Create(VatReportCompanyFieldIndex.CompanyName);}}

        /// <summary>
        /// Creates a new VatReportCompanyEntity.CoyId field instance
        /// </summary>
        public static EntityField2 CoyId{ get { return (EntityField2)EntityFieldFactory.Create(VatReportCompanyFieldIndex.CoyId);}}

        /// <summary>
        /// Creates a new VatReportCompanyEntity.FnlIdForCategory field instance
        /// </summary>
        public static EntityField2 FnlIdForCategory{ get { return (EntityField2)EntityFieldFactory.Create(VatReportCompanyFieldIndex.FnlIdForCategory);}}

        /// <summary>
        /// Creates a new VatReportCompanyEntity.FnlIdForType field instance
        /// </summary>
        public static EntityField2 FnlIdForType{ get { return (EntityField2)EntityFieldFactory.Create(VatReportCompanyFieldIndex.FnlIdForType);}}

        /// <summary>
        /// Creates a new VatReportCompanyEntity.Rowguid field instance
        /// </summary>
        public static EntityField2 Rowguid{ get { return (EntityField2)EntityFieldFactory.Create(VatReportCompanyFieldIndex.Rowguid);}}

        /// <summary>
        /// Creates a new VatReportCompanyEntity.VrcActive field instance
        /// </summary>
        public static EntityField2 VrcActive{ get { return (EntityField2)EntityFieldFactory.Create(VatReportCompanyFieldIndex.VrcActive);}}

        /// <summary>
        /// Creates a new VatReportCompanyEntity.VrcCreatedBy field instance
        /// </summary>
        public static EntityField2 VrcCreatedBy{ get { return (EntityField2)EntityFieldFactory.Create(VatReportCompanyFieldIndex.VrcCreatedBy);}}

        /// <summary>
        /// Creates a new VatReportCompanyEntity.VrcCreatedOn field instance
        /// </summary>
        public static EntityField2 VrcCreatedOn{ get { return (EntityField2)EntityFieldFactory.Create(VatReportCompanyFieldIndex.VrcCreatedOn);}}

        /// <summary>
        /// Creates a new VatReportCompanyEntity.VrcForEntityCoy field instance
        /// </summary>
        public static EntityField2 VrcForEntityCoy{ get { return (EntityField2)EntityFieldFactory.Create(VatReportCompanyFieldIndex.VrcForEntityCoy);}}

        /// <summary>
        /// Creates a new VatReportCompanyEntity.VrcId field instance
        /// </summary>
        public static EntityField2 VrcId{ get { return (EntityField2)EntityFieldFactory.Create(VatReportCompanyFieldIndex.VrcId);}}

        /// <summary>
        /// Creates a new VatReportCompanyEntity.VrcUpdatedBy field instance
        /// </summary>
        public static EntityField2 VrcUpdatedBy{ get { return (EntityField2)EntityFieldFactory.Create(VatReportCompanyFieldIndex.VrcUpdatedBy);}}

        /// <summary>
        /// Creates a new VatReportCompanyEntity.VrcUpdatedOn field instance
        /// </summary>
        public static EntityField2 VrcUpdatedOn{ get { return (EntityField2)EntityFieldFactory.Create(VatReportCompanyFieldIndex.VrcUpdatedOn);}}
    }
}
