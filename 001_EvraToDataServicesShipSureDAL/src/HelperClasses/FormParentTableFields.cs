using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FormParentTableEntity</summary>
	public class FormParentTableFields
	{
		/// <summary>Creates a new FormParentTableEntity.FormParentId field instance</summary>
		public static EntityField2 FormParentId { get { return (EntityField2)EntityFieldFactory.Create(FormParentTableFieldIndex.FormParentId);}}
		/// <summary>Creates a new FormParentTableEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(FormParentTableFieldIndex.Rowguid);}}
		/// <summary>Creates a new FormParentTableEntity.TableName field instance</summary>
		public static EntityField2 TableName { get { return (EntityField2)EntityFieldFactory.Create(FormParentTableFieldIndex.TableName);}}
	}
}
