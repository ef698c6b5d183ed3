namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesPerformanceCylinderEntity</summary>
	public class VesPerformanceCylinderFields
	{
		/// <summary>Creates a new VesPerformanceCylinderEntity.EcdAreaOfDiagramField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EcdAreaOfDiagram { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.EcdAreaOfDiagram);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.EcdCompPressureField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EcdCompPressure { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.EcdCompPressure);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.EcdCompPressureCorrectedField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EcdCompPressureCorrected { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.EcdCompPressureCorrected);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.EcdCylinderNumberField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EcdCylinderNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.EcdCylinderNumber);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.EcdDeletedField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EcdDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.EcdDeleted);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.EcdExhaustGasTemperatureField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EcdExhaustGasTemperature { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.EcdExhaustGasTemperature);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.EcdFuelRackField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EcdFuelRack { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.EcdFuelRack);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.EcdFuelRackCorrectedField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EcdFuelRackCorrected { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.EcdFuelRackCorrected);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.EcdIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EcdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.EcdId);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.EcdIndicativePowerField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EcdIndicativePower { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.EcdIndicativePower);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.EcdIndicativePressureField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EcdIndicativePressure { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.EcdIndicativePressure);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.EcdJacketCoolingWaterOutletField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EcdJacketCoolingWaterOutlet { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.EcdJacketCoolingWaterOutlet);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.EcdLengthOfDiagramField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EcdLengthOfDiagram { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.EcdLengthOfDiagram);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.EcdMaxPressureField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EcdMaxPressure { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.EcdMaxPressure);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.EcdMaxPressureCorrectedField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EcdMaxPressureCorrected { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.EcdMaxPressureCorrected);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.EcdMeanEffectivePowerField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EcdMeanEffectivePower { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.EcdMeanEffectivePower);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.EcdMeanEffectivePressureField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EcdMeanEffectivePressure { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.EcdMeanEffectivePressure);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.EcdMfioffsetField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EcdMfioffset { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.EcdMfioffset);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.EcdPfioffsetField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EcdPfioffset { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.EcdPfioffset);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.EcdTcexhaustCorrectedField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EcdTcexhaustCorrected { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.EcdTcexhaustCorrected);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.EcdTscavengeCorrectedField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EcdTscavengeCorrected { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.EcdTscavengeCorrected);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.EcdUpdatedByField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EcdUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.EcdUpdatedBy);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.EcdUpdatedOnField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EcdUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.EcdUpdatedOn);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.EcdVitindexField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EcdVitindex { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.EcdVitindex);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.PtrIdMainEngineField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrIdMainEngine { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.PtrIdMainEngine);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.RowguidField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.Rowguid);}}
		/// <summary>Creates a new VesPerformanceCylinderEntity.VmpIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceCylinderFieldIndex.VmpId);}}
	}
}
