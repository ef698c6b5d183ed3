namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPMRiskHazardEntity.</summary>
	public class PPMRiskHazardFields
	{
		/// <summary>Creates a new PPMRiskHazardEntity.MlaIdSource field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdSource { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskHazardFieldIndex.MlaIdSource); }}
		/// <summary>Creates a new PPMRiskHazardEntity.PrzActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrzActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskHazardFieldIndex.PrzActive); }}
		/// <summary>Creates a new PPMRiskHazardEntity.PrzConsequences field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrzConsequences { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskHazardFieldIndex.PrzConsequences); }}
		/// <summary>Creates a new PPMRiskHazardEntity.PrzControls field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrzControls { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskHazardFieldIndex.PrzControls); }}
		/// <summary>Creates a new PPMRiskHazardEntity.PrzCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrzCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskHazardFieldIndex.PrzCreatedBy); }}
		/// <summary>Creates a new PPMRiskHazardEntity.PrzCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrzCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskHazardFieldIndex.PrzCreatedOn); }}
		/// <summary>Creates a new PPMRiskHazardEntity.PrzDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrzDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskHazardFieldIndex.PrzDeleted); }}
		/// <summary>Creates a new PPMRiskHazardEntity.PrzDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrzDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskHazardFieldIndex.PrzDescription); }}
		/// <summary>Creates a new PPMRiskHazardEntity.PrzId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrzId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskHazardFieldIndex.PrzId); }}
		/// <summary>Creates a new PPMRiskHazardEntity.PrzInitialLikelihood field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrzInitialLikelihood { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskHazardFieldIndex.PrzInitialLikelihood); }}
		/// <summary>Creates a new PPMRiskHazardEntity.PrzInitialSeverity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrzInitialSeverity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskHazardFieldIndex.PrzInitialSeverity); }}
		/// <summary>Creates a new PPMRiskHazardEntity.PrzIsAdditionalHazard field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrzIsAdditionalHazard { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskHazardFieldIndex.PrzIsAdditionalHazard); }}
		/// <summary>Creates a new PPMRiskHazardEntity.PrzLikelihood field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrzLikelihood { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskHazardFieldIndex.PrzLikelihood); }}
		/// <summary>Creates a new PPMRiskHazardEntity.PrzNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrzNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskHazardFieldIndex.PrzNo); }}
		/// <summary>Creates a new PPMRiskHazardEntity.PrzSeverity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrzSeverity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskHazardFieldIndex.PrzSeverity); }}
		/// <summary>Creates a new PPMRiskHazardEntity.PrzSourceId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrzSourceId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskHazardFieldIndex.PrzSourceId); }}
		/// <summary>Creates a new PPMRiskHazardEntity.PrzUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrzUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskHazardFieldIndex.PrzUpdatedBy); }}
		/// <summary>Creates a new PPMRiskHazardEntity.PrzUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrzUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskHazardFieldIndex.PrzUpdatedOn); }}
		/// <summary>Creates a new PPMRiskHazardEntity.PrzUpdatedSite field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrzUpdatedSite { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskHazardFieldIndex.PrzUpdatedSite); }}
		/// <summary>Creates a new PPMRiskHazardEntity.RagId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RagId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskHazardFieldIndex.RagId); }}
		/// <summary>Creates a new PPMRiskHazardEntity.RghId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RghId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskHazardFieldIndex.RghId); }}
		/// <summary>Creates a new PPMRiskHazardEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskHazardFieldIndex.Rowguid); }}
		/// <summary>Creates a new PPMRiskHazardEntity.RraId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RraId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskHazardFieldIndex.RraId); }}
		/// <summary>Creates a new PPMRiskHazardEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskHazardFieldIndex.VesId); }}
	}
}
