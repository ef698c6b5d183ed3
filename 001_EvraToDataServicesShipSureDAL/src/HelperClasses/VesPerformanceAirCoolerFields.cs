using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity VesPerformanceAirCoolerEntity</summary>
    public class VesPerformanceAirCoolerFields
    {
        /// <summary>Creates a new VesPerformanceAirCoolerEntity.EacAirInletTemp field instance</summary>
        public static EntityField2 EacAirInletTemp { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceAirCoolerFieldIndex.EacAirInletTemp);}}
        /// <summary>Creates a new VesPerformanceAirCoolerEntity.EacAirOutletTemp field instance</summary>
        public static EntityField2 EacAirOutletTemp { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceAirCoolerFieldIndex.EacAirOutletTemp);}}
        /// <summary>Creates a new VesPerformanceAirCoolerEntity.EacDeleted field instance</summary>
        public static EntityField2 EacDeleted { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceAirCoolerFieldIndex.EacDeleted);}}
        /// <summary>Creates a new VesPerformanceAirCoolerEntity.EacId field instance</summary>
        public static EntityField2 EacId { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceAirCoolerFieldIndex.EacId);}}
        /// <summary>Creates a new VesPerformanceAirCoolerEntity.EacInletTemp field instance</summary>
        public static EntityField2 EacInletTemp { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceAirCoolerFieldIndex.EacInletTemp);}}
        /// <summary>Creates a new VesPerformanceAirCoolerEntity.EacOutletTemp field instance</summary>
        public static EntityField2 EacOutletTemp { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceAirCoolerFieldIndex.EacOutletTemp);}}
        /// <summary>Creates a new VesPerformanceAirCoolerEntity.EacPressureDrop field instance</summary>
        public static EntityField2 EacPressureDrop { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceAirCoolerFieldIndex.EacPressureDrop);}}
        /// <summary>Creates a new VesPerformanceAirCoolerEntity.EacScavAirTempOutlet field instance</summary>
        public static EntityField2 EacScavAirTempOutlet { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceAirCoolerFieldIndex.EacScavAirTempOutlet);}}
        /// <summary>Creates a new VesPerformanceAirCoolerEntity.EacUpdatedBy field instance</summary>
        public static EntityField2 EacUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceAirCoolerFieldIndex.EacUpdatedBy);}}
        /// <summary>Creates a new VesPerformanceAirCoolerEntity.EacUpdatedOn field instance</summary>
        public static EntityField2 EacUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceAirCoolerFieldIndex.EacUpdatedOn);}}
        /// <summary>Creates a new VesPerformanceAirCoolerEntity.EacWaterLevel field instance</summary>
        public static EntityField2 EacWaterLevel { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceAirCoolerFieldIndex.EacWaterLevel);}}
        /// <summary>Creates a new VesPerformanceAirCoolerEntity.PtrIdMainEngine field instance</summary>
        public static EntityField2 PtrIdMainEngine { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceAirCoolerFieldIndex.PtrIdMainEngine);}}
        /// <summary>Creates a new VesPerformanceAirCoolerEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceAirCoolerFieldIndex.Rowguid);}}
        /// <summary>Creates a new VesPerformanceAirCoolerEntity.VmpId field instance</summary>
        public static EntityField2 VmpId { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceAirCoolerFieldIndex.VmpId);}}
	}
}
