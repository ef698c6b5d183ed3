namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewOptimiserRequestStatusEntity</summary>
	public class CrewOptimiserRequestStatusFields
	{
		/// <summary>Creates a new CrewOptimiserRequestStatusEntity.SOrsIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestStatusFieldIndex.OrsId); }}

		/// <summary>Creates a new CrewOptimiserRequestStatusEntity.SOrsDescriptionField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrsDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestStatusFieldIndex.OrsDescription); }}

		/// <summary>Creates a new CrewOptimiserRequestStatusEntity.SOrsPollingRequiredField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrsPollingRequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestStatusFieldIndex.OrsPollingRequired); }}

		/// <summary>Creates a new CrewOptimiserRequestStatusEntity.SOrsActiveField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrsActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestStatusFieldIndex.OrsActive); }}

		/// <summary>Creates a new CrewOptimiserRequestStatusEntity.SOrsCreatedByField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrsCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestStatusFieldIndex.OrsCreatedBy); }}

		/// <summary>Creates a new CrewOptimiserRequestStatusEntity.SOrsCreatedOnField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrsCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestStatusFieldIndex.OrsCreatedOn); }}

		/// <summary>Creates a new CrewOptimiserRequestStatusEntity.SRowguidField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestStatusFieldIndex.Rowguid); }}
	}
}
