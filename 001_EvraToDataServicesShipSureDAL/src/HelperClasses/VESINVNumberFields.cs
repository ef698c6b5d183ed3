namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    
    /// <summary>
    /// Field Creation Class for entity VESINVNumberEntity
    /// </summary>
    public class VESINVNumberFields
    {
        /// <summary>
        /// Creates a new VESINVNumberEntity.CoyId field instance
        /// </summary>
        public static EntityField2 CoyId{ get { return (EntityField2)EntityFieldFactory.Create(VESINVNumberFieldIndex.CoyId);}}

        /// <summary>
        /// Creates a new VESINVNumberEntity.InvId field instance
        /// </summary>
        public static EntityField2 InvId{ get { return (EntityField2)EntityFieldFactory.Create(VESINVNumberFieldIndex.InvId);}}

        /// <summary>
        /// Creates a new VESINVNumberEntity.InvNumberLen field instance
        /// </summary>
        public static EntityField2 InvNumberLen{ get { return (EntityField2)EntityFieldFactory.Create(VESINVNumberFieldIndex.InvNumberLen);}}

        /// <summary>
        /// Creates a new VESINVNumberEntity.InvPrefix field instance
        /// </summary>
        public static EntityField2 InvPrefix{ get { return (EntityField2)EntityFieldFactory.Create(VESINVNumberFieldIndex.InvPrefix);}}

        /// <summary>
        /// Creates a new VESINVNumberEntity.InvSeed field instance
        /// </summary>
        public static EntityField2 InvSeed{ get { return (EntityField2)EntityFieldFactory.Create(VESINVNumberFieldIndex.InvSeed);}}

        /// <summary>
        /// Creates a new VESINVNumberEntity.Rowguid field instance
        /// </summary>
        public static EntityField2 Rowguid{ get { return (EntityField2)EntityFieldFactory.Create(VESINVNumberFieldIndex.Rowguid);}}
    }
}
