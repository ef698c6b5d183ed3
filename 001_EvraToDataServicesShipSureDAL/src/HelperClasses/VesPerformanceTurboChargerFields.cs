namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesPerformanceTurboChargerEntity</summary>
	public class VesPerformanceTurboChargerFields
	{
		/// <summary>Creates a new VesPerformanceTurboChargerEntity.EtcBlowerInletTempField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtcBlowerInletTemp { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTurboChargerFieldIndex.EtcBlowerInletTemp);}}
		/// <summary>Creates a new VesPerformanceTurboChargerEntity.EtcDeletedField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtcDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTurboChargerFieldIndex.EtcDeleted);}}
		/// <summary>Creates a new VesPerformanceTurboChargerEntity.EtcExhGasInletField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtcExhGasInlet { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTurboChargerFieldIndex.EtcExhGasInlet);}}
		/// <summary>Creates a new VesPerformanceTurboChargerEntity.EtcExhgasOutletField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtcExhgasOutlet { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTurboChargerFieldIndex.EtcExhgasOutlet);}}
		/// <summary>Creates a new VesPerformanceTurboChargerEntity.EtcIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtcId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTurboChargerFieldIndex.EtcId);}}
		/// <summary>Creates a new VesPerformanceTurboChargerEntity.EtcInletField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtcInlet { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTurboChargerFieldIndex.EtcInlet);}}
		/// <summary>Creates a new VesPerformanceTurboChargerEntity.EtcOutletField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtcOutlet { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTurboChargerFieldIndex.EtcOutlet);}}
		/// <summary>Creates a new VesPerformanceTurboChargerEntity.EtcRevolutionPerMinuteField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtcRevolutionPerMinute { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTurboChargerFieldIndex.EtcRevolutionPerMinute);}}
		/// <summary>Creates a new VesPerformanceTurboChargerEntity.EtcUpdatedByField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtcUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTurboChargerFieldIndex.EtcUpdatedBy);}}
		/// <summary>Creates a new VesPerformanceTurboChargerEntity.EtcUpdatedOnField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtcUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTurboChargerFieldIndex.EtcUpdatedOn);}}
		/// <summary>Creates a new VesPerformanceTurboChargerEntity.PtrIdMainEngineField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrIdMainEngine { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTurboChargerFieldIndex.PtrIdMainEngine);}}
		/// <summary>Creates a new VesPerformanceTurboChargerEntity.RowguidField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTurboChargerFieldIndex.Rowguid);}}
		/// <summary>Creates a new VesPerformanceTurboChargerEntity.VmpIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTurboChargerFieldIndex.VmpId);}}
	}
}
