namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesPerformanceTrialCylinderEntity</summary>
	public class VesPerformanceTrialCylinderFields
	{
		/// <summary>Creates a new VesPerformanceTrialCylinderEntity.LpdIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LpdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTrialCylinderFieldIndex.LpdId);}}
		/// <summary>Creates a new VesPerformanceTrialCylinderEntity.PtrIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTrialCylinderFieldIndex.PtrId);}}
		/// <summary>Creates a new VesPerformanceTrialCylinderEntity.RowguidField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTrialCylinderFieldIndex.Rowguid);}}
		/// <summary>Creates a new VesPerformanceTrialCylinderEntity.VcpCompPressureField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcpCompPressure { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTrialCylinderFieldIndex.VcpCompPressure);}}
		/// <summary>Creates a new VesPerformanceTrialCylinderEntity.VcpCylinderHeadOutletFwtempField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcpCylinderHeadOutletFwtemp { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTrialCylinderFieldIndex.VcpCylinderHeadOutletFwtemp);}}
		/// <summary>Creates a new VesPerformanceTrialCylinderEntity.VcpCylinderNumberField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcpCylinderNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTrialCylinderFieldIndex.VcpCylinderNumber);}}
		/// <summary>Creates a new VesPerformanceTrialCylinderEntity.VcpDeletedField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcpDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTrialCylinderFieldIndex.VcpDeleted);}}
		/// <summary>Creates a new VesPerformanceTrialCylinderEntity.VcpExhaustGasTemperatureField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcpExhaustGasTemperature { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTrialCylinderFieldIndex.VcpExhaustGasTemperature);}}
		/// <summary>Creates a new VesPerformanceTrialCylinderEntity.VcpFuelRackField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcpFuelRack { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTrialCylinderFieldIndex.VcpFuelRack);}}
		/// <summary>Creates a new VesPerformanceTrialCylinderEntity.VcpIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTrialCylinderFieldIndex.VcpId);}}
		/// <summary>Creates a new VesPerformanceTrialCylinderEntity.VcpMaxPressureField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcpMaxPressure { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTrialCylinderFieldIndex.VcpMaxPressure);}}
		/// <summary>Creates a new VesPerformanceTrialCylinderEntity.VcpMfioffsetField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcpMfioffset { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTrialCylinderFieldIndex.VcpMfioffset);}}
		/// <summary>Creates a new VesPerformanceTrialCylinderEntity.VcpPfioffsetField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcpPfioffset { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTrialCylinderFieldIndex.VcpPfioffset);}}
		/// <summary>Creates a new VesPerformanceTrialCylinderEntity.VcpUpdatedByField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcpUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTrialCylinderFieldIndex.VcpUpdatedBy);}}
		/// <summary>Creates a new VesPerformanceTrialCylinderEntity.VcpUpdatedOnField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcpUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTrialCylinderFieldIndex.VcpUpdatedOn);}}
		/// <summary>Creates a new VesPerformanceTrialCylinderEntity.VcpVitindexField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcpVitindex { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceTrialCylinderFieldIndex.VcpVitindex);}}
	}
}
