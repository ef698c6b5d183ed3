using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EnvironmentManagerDocumentEntity</summary>
	public class EnvironmentManagerDocumentFields
	{
		/// <summary>Creates a new EnvironmentManagerDocumentEntity.EmdCreatedBy field instance</summary>
		public static EntityField2 EmdCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerDocumentFieldIndex.EmdCreatedBy); }}
		/// <summary>Creates a new EnvironmentManagerDocumentEntity.EmdCreatedOn field instance</summary>
		public static EntityField2 EmdCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerDocumentFieldIndex.EmdCreatedOn); }}
		/// <summary>Creates a new EnvironmentManagerDocumentEntity.EmdDescription field instance</summary>
		public static EntityField2 EmdDescription { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerDocumentFieldIndex.EmdDescription); }}
		/// <summary>Creates a new EnvironmentManagerDocumentEntity.EmdId field instance</summary>
		public static EntityField2 EmdId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerDocumentFieldIndex.EmdId); }}
		/// <summary>Creates a new EnvironmentManagerDocumentEntity.EmdIsDeleted field instance</summary>
		public static EntityField2 EmdIsDeleted { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerDocumentFieldIndex.EmdIsDeleted); }}
		/// <summary>Creates a new EnvironmentManagerDocumentEntity.EmdPrimaryKey field instance</summary>
		public static EntityField2 EmdPrimaryKey { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerDocumentFieldIndex.EmdPrimaryKey); }}
		/// <summary>Creates a new EnvironmentManagerDocumentEntity.EmdTableName field instance</summary>
		public static EntityField2 EmdTableName { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerDocumentFieldIndex.EmdTableName); }}
		/// <summary>Creates a new EnvironmentManagerDocumentEntity.EmdTitle field instance</summary>
		public static EntityField2 EmdTitle { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerDocumentFieldIndex.EmdTitle); }}
		/// <summary>Creates a new EnvironmentManagerDocumentEntity.EmdUpdatedBy field instance</summary>
		public static EntityField2 EmdUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerDocumentFieldIndex.EmdUpdatedBy); }}
		/// <summary>Creates a new EnvironmentManagerDocumentEntity.EmdUpdatedOn field instance</summary>
		public static EntityField2 EmdUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerDocumentFieldIndex.EmdUpdatedOn); }}
		/// <summary>Creates a new EnvironmentManagerDocumentEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerDocumentFieldIndex.Rowguid); }}
	}
}
