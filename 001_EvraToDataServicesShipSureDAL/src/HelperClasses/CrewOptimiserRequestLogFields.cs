namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewOptimiserRequestLogEntity</summary>
	public class CrewOptimiserRequestLogFields
	{
		/// <summary>Creates a new CrewOptimiserRequestLogEntity.SOrlIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrlId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestLogFieldIndex.OrlId); }}

		/// <summary>Creates a new CrewOptimiserRequestLogEntity.SOrqIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrqId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestLogFieldIndex.OrqId); }}

		/// <summary>Creates a new CrewOptimiserRequestLogEntity.SOrlEventField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrlEvent { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestLogFieldIndex.OrlEvent); }}

		/// <summary>Creates a new CrewOptimiserRequestLogEntity.SOrlDescriptionField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrlDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestLogFieldIndex.OrlDescription); }}

		/// <summary>Creates a new CrewOptimiserRequestLogEntity.SOrlOldValueField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrlOldValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestLogFieldIndex.OrlOldValue); }}

		/// <summary>Creates a new CrewOptimiserRequestLogEntity.SOrlNewValueField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrlNewValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestLogFieldIndex.OrlNewValue); }}

		/// <summary>Creates a new CrewOptimiserRequestLogEntity.SOrlCreatedByField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrlCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestLogFieldIndex.OrlCreatedBy); }}

		/// <summary>Creates a new CrewOptimiserRequestLogEntity.SOrlCreatedOnField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrlCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestLogFieldIndex.OrlCreatedOn); }}

		/// <summary>Creates a new CrewOptimiserRequestLogEntity.SRowguidField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestLogFieldIndex.Rowguid); }}
	}
}
