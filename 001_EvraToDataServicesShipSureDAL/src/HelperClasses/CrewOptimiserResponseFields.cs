namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewOptimiserResponseEntity</summary>
	public class CrewOptimiserResponseFields
	{
		/// <summary>Creates a new CrewOptimiserResponseEntity.SOreIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OreId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseFieldIndex.OreId); }}

		/// <summary>Creates a new CrewOptimiserResponseEntity.SOrqIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrqId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseFieldIndex.OrqId); }}

		/// <summary>Creates a new CrewOptimiserResponseEntity.SOreStatusField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OreStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseFieldIndex.OreStatus); }}

		/// <summary>Creates a new CrewOptimiserResponseEntity.SOreCompliancePercentOverallField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OreCompliancePercentOverall { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseFieldIndex.OreCompliancePercentOverall); }}

		/// <summary>Creates a new CrewOptimiserResponseEntity.SOreUnplannedBerthCountField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OreUnplannedBerthCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseFieldIndex.OreUnplannedBerthCount); }}

		/// <summary>Creates a new CrewOptimiserResponseEntity.SOreRecruitmentCountField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OreRecruitmentCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseFieldIndex.OreRecruitmentCount); }}

		/// <summary>Creates a new CrewOptimiserResponseEntity.SOreReliefCountField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OreReliefCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseFieldIndex.OreReliefCount); }}

		/// <summary>Creates a new CrewOptimiserResponseEntity.SOreResponseFileNameField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OreResponseFileName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseFieldIndex.OreResponseFileName); }}

		/// <summary>Creates a new CrewOptimiserResponseEntity.SOreCreatedByField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OreCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseFieldIndex.OreCreatedBy); }}

		/// <summary>Creates a new CrewOptimiserResponseEntity.SOreCreatedOnField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OreCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseFieldIndex.OreCreatedOn); }}

		/// <summary>Creates a new CrewOptimiserResponseEntity.SOreUpdatedByField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OreUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseFieldIndex.OreUpdatedBy); }}

		/// <summary>Creates a new CrewOptimiserResponseEntity.SOreUpdatedOnField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OreUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseFieldIndex.OreUpdatedOn); }}

		/// <summary>Creates a new CrewOptimiserResponseEntity.SRowguidField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseFieldIndex.Rowguid); }}

		/// <summary>Creates a new CrewOptimiserResponseEntity.SSitIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseFieldIndex.SitId); }}
	}
}
