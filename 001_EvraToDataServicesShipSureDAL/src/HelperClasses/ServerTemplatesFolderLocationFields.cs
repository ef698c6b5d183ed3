using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ServerTemplatesFolderLocationEntity</summary>
	public class ServerTemplatesFolderLocationFields
	{
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ServerTemplatesFolderLocationFieldIndex.Rowguid); }}
		/// <summary>Creates a new StlCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StlCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ServerTemplatesFolderLocationFieldIndex.StlCreatedBy); }}
		/// <summary>Creates a new StlCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StlCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ServerTemplatesFolderLocationFieldIndex.StlCreatedOn); }}
		/// <summary>Creates a new StlFolderLocation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StlFolderLocation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ServerTemplatesFolderLocationFieldIndex.StlFolderLocation); }}
		/// <summary>Creates a new StlGroup field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StlGroup { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ServerTemplatesFolderLocationFieldIndex.StlGroup); }}
		/// <summary>Creates a new StlId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StlId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ServerTemplatesFolderLocationFieldIndex.StlId); }}
		/// <summary>Creates a new StlIsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StlIsActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ServerTemplatesFolderLocationFieldIndex.StlIsActive); }}
		/// <summary>Creates a new StlIsPrimaryLocation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StlIsPrimaryLocation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ServerTemplatesFolderLocationFieldIndex.StlIsPrimaryLocation); }}
		/// <summary>Creates a new StlUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StlUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ServerTemplatesFolderLocationFieldIndex.StlUpdatedBy); }}
		/// <summary>Creates a new StlUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StlUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ServerTemplatesFolderLocationFieldIndex.StlUpdatedOn); }}
	}
}
