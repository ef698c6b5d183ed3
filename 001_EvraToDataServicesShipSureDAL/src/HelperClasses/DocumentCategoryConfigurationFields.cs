namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DocumentCategoryConfigurationEntity</summary>
	public class DocumentCategoryConfigurationFields
	{
		/// <summary>Creates a new DocumentCategoryConfigurationEntity.Active field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Active { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((DocumentCategoryConfigurationFieldIndex.Active)); }}
		/// <summary>Creates a new DocumentCategoryConfigurationEntity.CtcAdditionalFolder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtcAdditionalFolder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((DocumentCategoryConfigurationFieldIndex.CtcAdditionalFolder)); }}
		/// <summary>Creates a new DocumentCategoryConfigurationEntity.CtcEndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtcEndDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((DocumentCategoryConfigurationFieldIndex.CtcEndDate)); }}
		/// <summary>Creates a new DocumentCategoryConfigurationEntity.CtcId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtcId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((DocumentCategoryConfigurationFieldIndex.CtcId)); }}
		/// <summary>Creates a new DocumentCategoryConfigurationEntity.CtcImplementation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtcImplementation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((DocumentCategoryConfigurationFieldIndex.CtcImplementation)); }}
		/// <summary>Creates a new DocumentCategoryConfigurationEntity.CtcImplementationDownload field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtcImplementationDownload { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((DocumentCategoryConfigurationFieldIndex.CtcImplementationDownload)); }}
		/// <summary>Creates a new DocumentCategoryConfigurationEntity.CtcImplementationUpload field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtcImplementationUpload { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((DocumentCategoryConfigurationFieldIndex.CtcImplementationUpload)); }}
		/// <summary>Creates a new DocumentCategoryConfigurationEntity.CtcStartDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtcStartDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((DocumentCategoryConfigurationFieldIndex.CtcStartDate)); }}
		/// <summary>Creates a new DocumentCategoryConfigurationEntity.CtcThumbImplementationDownload field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtcThumbImplementationDownload { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((DocumentCategoryConfigurationFieldIndex.CtcThumbImplementationDownload)); }}
		/// <summary>Creates a new DocumentCategoryConfigurationEntity.CtcThumbImplementationUpload field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtcThumbImplementationUpload { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((DocumentCategoryConfigurationFieldIndex.CtcThumbImplementationUpload)); }}
		/// <summary>Creates a new DocumentCategoryConfigurationEntity.EtxId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtxId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((DocumentCategoryConfigurationFieldIndex.EtxId)); }}
		/// <summary>Creates a new DocumentCategoryConfigurationEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((DocumentCategoryConfigurationFieldIndex.Rowguid)); }}
	}
}
