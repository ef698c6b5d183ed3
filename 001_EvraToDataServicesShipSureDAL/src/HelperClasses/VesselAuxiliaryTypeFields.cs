namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    
    /// <summary>
    /// Field Creation Class for entity VesselAuxiliaryTypeEntity
    /// </summary>
    public class VesselAuxiliaryTypeFields
    {
        /// <summary>
        /// Creates a new VesselAuxiliaryTypeEntity.AutActive field instance
        /// </summary>
        public static EntityField2 AutActive{ get { return (EntityField2)EntityFieldFactory.Create(VesselAuxiliaryTypeFieldIndex.AutActive);}}

        /// <summary>
        /// Creates a new VesselAuxiliaryTypeEntity.AutDesc field instance
        /// </summary>
        public static EntityField2 AutDesc{ get { return (EntityField2)EntityFieldFactory.Create(VesselAuxiliaryTypeFieldIndex.AutDesc);}}

        /// <summary>
        /// Creates a new VesselAuxiliaryTypeEntity.AutUpdatedBy field instance
        /// </summary>
        public static EntityField2 AutUpdatedBy{ get { return (EntityField2)EntityFieldFactory.Create(VesselAuxiliaryTypeFieldIndex.AutUpdatedBy);}}

        /// <summary>
        /// Creates a new VesselAuxiliaryTypeEntity.AutUpdatedOn field instance
        /// </summary>
        public static EntityField2 AutUpdatedOn{ get { return (EntityField2)EntityFieldFactory.Create(VesselAuxiliaryTypeFieldIndex.AutUpdatedOn);}}

        /// <summary>
        /// Creates a new VesselAuxiliaryTypeEntity.AuxCodeType field instance
        /// </summary>
        public static EntityField2 AuxCodeType{ get { return (EntityField2)EntityFieldFactory.Create(VesselAuxiliaryTypeFieldIndex.AuxCodeType);}}

        /// <summary>
        /// Creates a new VesselAuxiliaryTypeEntity.Rowguid field instance
        /// </summary>
        public static EntityField2 Rowguid{ get { return (EntityField2)EntityFieldFactory.Create(VesselAuxiliaryTypeFieldIndex.Rowguid);}}
    }
}
