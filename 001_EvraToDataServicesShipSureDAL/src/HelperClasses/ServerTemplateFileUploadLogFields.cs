using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ServerTemplateFileUploadLogEntity</summary>
	public class ServerTemplateFileUploadLogFields
	{
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ServerTemplateFileUploadLogFieldIndex.Rowguid); }}
		/// <summary>Creates a new TulCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TulCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ServerTemplateFileUploadLogFieldIndex.TulCreatedBy); }}
		/// <summary>Creates a new TulCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TulCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ServerTemplateFileUploadLogFieldIndex.TulCreatedOn); }}
		/// <summary>Creates a new TulErrorDetails field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TulErrorDetails { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ServerTemplateFileUploadLogFieldIndex.TulErrorDetails); }}
		/// <summary>Creates a new TulFilename field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TulFilename { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ServerTemplateFileUploadLogFieldIndex.TulFilename); }}
		/// <summary>Creates a new TulFolderLocation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TulFolderLocation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ServerTemplateFileUploadLogFieldIndex.TulFolderLocation); }}
		/// <summary>Creates a new TulId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TulId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ServerTemplateFileUploadLogFieldIndex.TulId); }}
		/// <summary>Creates a new TulIsSuccess field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TulIsSuccess { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ServerTemplateFileUploadLogFieldIndex.TulIsSuccess); }}
		/// <summary>Creates a new TulMatchedId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TulMatchedId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ServerTemplateFileUploadLogFieldIndex.TulMatchedId); }}
		/// <summary>Creates a new TulMatchedTableName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TulMatchedTableName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ServerTemplateFileUploadLogFieldIndex.TulMatchedTableName); }}
		/// <summary>Creates a new TulUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TulUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ServerTemplateFileUploadLogFieldIndex.TulUpdatedBy); }}
		/// <summary>Creates a new TulUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TulUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ServerTemplateFileUploadLogFieldIndex.TulUpdatedOn); }}
	}
}
