namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    
    /// <summary>
    /// Field Creation Class for entity VessaccompEntity
    /// </summary>
    public class VessaccompFields
    {
        /// <summary>
        /// Creates a new VessaccompEntity.CoyId field instance
        /// </summary>
        public static EntityField2 CoyId{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.CoyId);}}

        /// <summary>
        /// Creates a new VessaccompEntity.InvAddr1 field instance
        /// </summary>
        public static EntityField2 InvAddr1{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.InvAddr1);}}

        /// <summary>
        /// Creates a new VessaccompEntity.InvAddr2 field instance
        /// </summary>
        public static EntityField2 InvAddr2{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.InvAddr2);}}

        /// <summary>
        /// Creates a new VessaccompEntity.InvAddr3 field instance
        /// </summary>
        public static EntityField2 InvAddr3{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.InvAddr3);}}

        /// <summary>
        /// Creates a new VessaccompEntity.InvAddr4 field instance
        /// </summary>
        public static EntityField2 InvAddr4{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.InvAddr4);}}

        /// <summary>
        /// Creates a new VessaccompEntity.InvAddr5 field instance
        /// </summary>
        public static EntityField2 InvAddr5{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.InvAddr5);}}

        /// <summary>
        /// Creates a new VessaccompEntity.InvAddr6 field instance
        /// </summary>
        public static EntityField2 InvAddr6{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.InvAddr6);}}

        /// <summary>
        /// Creates a new VessaccompEntity.Rowguid field instance
        /// </summary>
        public static EntityField2 Rowguid{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.Rowguid);}}

        /// <summary>
        /// Creates a new VessaccompEntity.VccCmpid field instance
        /// </summary>
        public static EntityField2 VccCmpid{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.VccCmpid);}}

        /// <summary>
        /// Creates a new VessaccompEntity.VccMgmtEnd field instance
        /// </summary>
        public static EntityField2 VccMgmtEnd{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.VccMgmtEnd);}}

        /// <summary>
        /// Creates a new VessaccompEntity.VccMgmtStart field instance
        /// </summary>
        public static EntityField2 VccMgmtStart{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.VccMgmtStart);}}

        /// <summary>
        /// Creates a new VessaccompEntity.VccRunMgmtEnd field instance
        /// </summary>
        public static EntityField2 VccRunMgmtEnd{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.VccRunMgmtEnd);}}

        /// <summary>
        /// Creates a new VessaccompEntity.VccRunMgmtStart field instance
        /// </summary>
        public static EntityField2 VccRunMgmtStart{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.VccRunMgmtStart);}}

        /// <summary>
        /// Creates a new VessaccompEntity.VccShortCode field instance
        /// </summary>
        public static EntityField2 VccShortCode{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.VccShortCode);}}

        /// <summary>
        /// Creates a new VessaccompEntity.VccSummerBudgetEnd field instance
        /// </summary>
        public static EntityField2 VccSummerBudgetEnd{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.VccSummerBudgetEnd);}}

        /// <summary>
        /// Creates a new VessaccompEntity.VccSummerBudgetStart field instance
        /// </summary>
        public static EntityField2 VccSummerBudgetStart{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.VccSummerBudgetStart);}}

        /// <summary>
        /// Creates a new VessaccompEntity.VccSummerSeasonEnd field instance
        /// </summary>
        public static EntityField2 VccSummerSeasonEnd{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.VccSummerSeasonEnd);}}

        /// <summary>
        /// Creates a new VessaccompEntity.VccSummerSeasonStart field instance
        /// </summary>
        public static EntityField2 VccSummerSeasonStart{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.VccSummerSeasonStart);}}

        /// <summary>
        /// Creates a new VessaccompEntity.VccUpdatedBy field instance
        /// </summary>
        public static EntityField2 VccUpdatedBy{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.VccUpdatedBy);}}

        /// <summary>
        /// Creates a new VessaccompEntity.VccUpdatedOn field instance
        /// </summary>
        public static EntityField2 VccUpdatedOn{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.VccUpdatedOn);}}

        /// <summary>
        /// Creates a new VessaccompEntity.VccVcode field instance
        /// </summary>
        public static EntityField2 VccVcode{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.VccVcode);}}

        /// <summary>
        /// Creates a new VessaccompEntity.VccVesName field instance
        /// </summary>
        public static EntityField2 VccVesName{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.VccVesName);}}

        /// <summary>
        /// Creates a new VessaccompEntity.VccWinterBudgetEnd field instance
        /// </summary>
        public static EntityField2 VccWinterBudgetEnd{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.VccWinterBudgetEnd);}}

        /// <summary>
        /// Creates a new VessaccompEntity.VccWinterBudgetStart field instance
        /// </summary>
        public static EntityField2 VccWinterBudgetStart{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.VccWinterBudgetStart);}}

        /// <summary>
        /// Creates a new VessaccompEntity.VccWinterSeasonEnd field instance
        /// </summary>
        public static EntityField2 VccWinterSeasonEnd{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.VccWinterSeasonEnd);}}

        /// <summary>
        /// Creates a new VessaccompEntity.VccWinterSeasonStart field instance
        /// </summary>
        public static EntityField2 VccWinterSeasonStart{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.VccWinterSeasonStart);}}

        /// <summary>
        /// Creates a new VessaccompEntity.VesId field instance
        /// </summary>
        public static EntityField2 VesId{ get { return (EntityField2)EntityFieldFactory.Create(VessaccompFieldIndex.VesId);}}
    }
}
