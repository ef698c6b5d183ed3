namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesPerformanceEngineReadingEntity</summary>
	public class VesPerformanceEngineReadingFields
	{
		/// <summary>Creates a new VesPerformanceEngineReadingEntity.MpeDeletedField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MpeDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceEngineReadingFieldIndex.MpeDeleted);}}
		/// <summary>Creates a new VesPerformanceEngineReadingEntity.MpeIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MpeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceEngineReadingFieldIndex.MpeId);}}
		/// <summary>Creates a new VesPerformanceEngineReadingEntity.MpeLookupValueField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MpeLookupValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceEngineReadingFieldIndex.MpeLookupValue);}}
		/// <summary>Creates a new VesPerformanceEngineReadingEntity.MpeSourceIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MpeSourceId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceEngineReadingFieldIndex.MpeSourceId);}}
		/// <summary>Creates a new VesPerformanceEngineReadingEntity.MpeUpdatedByField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MpeUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceEngineReadingFieldIndex.MpeUpdatedBy);}}
		/// <summary>Creates a new VesPerformanceEngineReadingEntity.MpeUpdatedOnField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MpeUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceEngineReadingFieldIndex.MpeUpdatedOn);}}
		/// <summary>Creates a new VesPerformanceEngineReadingEntity.MpeValueField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MpeValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceEngineReadingFieldIndex.MpeValue);}}
		/// <summary>Creates a new VesPerformanceEngineReadingEntity.MpeValueBitField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MpeValueBit { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceEngineReadingFieldIndex.MpeValueBit);}}
		/// <summary>Creates a new VesPerformanceEngineReadingEntity.PtrIdMainEngineField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrIdMainEngine { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceEngineReadingFieldIndex.PtrIdMainEngine);}}
		/// <summary>Creates a new VesPerformanceEngineReadingEntity.RowguidField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceEngineReadingFieldIndex.Rowguid);}}
		/// <summary>Creates a new VesPerformanceEngineReadingEntity.TalIdEngineParameterField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TalIdEngineParameter { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceEngineReadingFieldIndex.TalIdEngineParameter);}}
		/// <summary>Creates a new VesPerformanceEngineReadingEntity.TalIdEngineParameterValueField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TalIdEngineParameterValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceEngineReadingFieldIndex.TalIdEngineParameterValue);}}
		/// <summary>Creates a new VesPerformanceEngineReadingEntity.VmpIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPerformanceEngineReadingFieldIndex.VmpId);}}
	}
}
