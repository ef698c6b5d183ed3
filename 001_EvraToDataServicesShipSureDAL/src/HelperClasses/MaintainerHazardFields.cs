namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MaintainerHazardEntity</summary>
	public class MaintainerHazardFields
	{
		/// <summary>Creates a new MaintainerHazardEntity.MraId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MraId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerHazardFieldIndex.MraId); }}
		/// <summary>Creates a new MaintainerHazardEntity.MrhActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrhActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerHazardFieldIndex.MrhActive); }}
		/// <summary>Creates a new MaintainerHazardEntity.MrhConsequences field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrhConsequences { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerHazardFieldIndex.MrhConsequences); }}
		/// <summary>Creates a new MaintainerHazardEntity.MrhControls field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrhControls { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerHazardFieldIndex.MrhControls); }}
		/// <summary>Creates a new MaintainerHazardEntity.MrhCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrhCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerHazardFieldIndex.MrhCreatedBy); }}
		/// <summary>Creates a new MaintainerHazardEntity.MrhCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrhCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerHazardFieldIndex.MrhCreatedOn); }}
		/// <summary>Creates a new MaintainerHazardEntity.MrhDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrhDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerHazardFieldIndex.MrhDeleted); }}
		/// <summary>Creates a new MaintainerHazardEntity.MrhDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrhDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerHazardFieldIndex.MrhDescription); }}
		/// <summary>Creates a new MaintainerHazardEntity.MrhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrhId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerHazardFieldIndex.MrhId); }}
		/// <summary>Creates a new MaintainerHazardEntity.MrhInitialLikelihood field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrhInitialLikelihood { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerHazardFieldIndex.MrhInitialLikelihood); }}
		/// <summary>Creates a new MaintainerHazardEntity.MrhInitialSeverity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrhInitialSeverity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerHazardFieldIndex.MrhInitialSeverity); }}
		/// <summary>Creates a new MaintainerHazardEntity.MrhIsAdditionalHazard field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrhIsAdditionalHazard { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerHazardFieldIndex.MrhIsAdditionalHazard); }}
		/// <summary>Creates a new MaintainerHazardEntity.MrhLikelihood field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrhLikelihood { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerHazardFieldIndex.MrhLikelihood); }}
		/// <summary>Creates a new MaintainerHazardEntity.MrhNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrhNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerHazardFieldIndex.MrhNo); }}
		/// <summary>Creates a new MaintainerHazardEntity.MrhSeverity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrhSeverity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerHazardFieldIndex.MrhSeverity); }}
		/// <summary>Creates a new MaintainerHazardEntity.MrhSourceId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrhSourceId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerHazardFieldIndex.MrhSourceId); }}
		/// <summary>Creates a new MaintainerHazardEntity.MrhUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrhUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerHazardFieldIndex.MrhUpdatedBy); }}
		/// <summary>Creates a new MaintainerHazardEntity.MrhUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrhUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerHazardFieldIndex.MrhUpdatedOn); }}
		/// <summary>Creates a new MaintainerHazardEntity.RagId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RagId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerHazardFieldIndex.RagId); }}
		/// <summary>Creates a new MaintainerHazardEntity.RghId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RghId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerHazardFieldIndex.RghId); }}
		/// <summary>Creates a new MaintainerHazardEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerHazardFieldIndex.Rowguid); }}
		/// <summary>Creates a new MaintainerHazardEntity.VlkIdSource field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdSource { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerHazardFieldIndex.VlkIdSource); }}
	}
}
